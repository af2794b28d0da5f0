namespace Welbelix.SAL {
    /// <summary>
    ///  我脱离的聚会列表
    /// </summary>
    public class GetQuitPartyResponse : BaseResponse {
        /// <summary>
        /// Gets or sets the member list.
        /// </summary>
        /// <value>The members.</value>
        public PartyMemberResult[] members { get; set; }

        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        /// <value>The count.</value>
        public int count { get; set; }

        /// <summary>
        /// Gets or sets the total count.
        /// </summary>
        /// <value>The total count.</value>
        public int total_count { get; set; }
    }
}
