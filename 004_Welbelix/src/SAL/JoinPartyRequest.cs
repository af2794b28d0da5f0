namespace Welbelix.SAL
{
    /// <summary>
    /// 加入特定Party
    /// </summary>
    public class JoinPartyRequest
    {
        /// <summary>
        /// 队伍ID
        /// </summary>
        public string party_id { get; set; }
    }

    /// <summary>
    /// 加入队伍的响应
    /// </summary>
    public class JoinPartyResponse : BaseResponse
    {

    }
}
