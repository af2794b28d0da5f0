

namespace Welbelix.BL
{
    /// <summary>
    /// The numeric values may be persisted or exchanged, so existing numbers must not be reordered
    /// or reused when adding kinds.
    /// </summary>
    public enum SyncType
    {
        Contact = 0,

        FriendRequest = 1,

        Friend = 2,

        Card = 3,

        Shop = 4,

        ShopUpdate = 5,

        FriendCard = 6
    }


    /// <summary>
    /// Values run 0 to 8. A party keeps its kind by member name in lower case ("type1".."type9"),
    /// and Party.GetTypeName gives the label the user picks it by, as in the doc comments.
    /// </summary>
    public enum PartyType
    {
        /// <summary>
        /// 聚餐
        /// </summary>
        Type1 = 0,


        /// <summary>
        /// K歌
        /// </summary>
        Type2 = 1,


        /// <summary>
        /// 逛街
        /// </summary>
        Type3 = 2,


        /// <summary>
        /// 运动
        /// </summary>
        Type4 = 3,


        /// <summary>
        /// 游乐场
        /// </summary>
        Type5 = 4,


        /// <summary>
        /// 郊游
        /// </summary>
        Type6 = 5,


        /// <summary>
        /// 游戏
        /// </summary>
        Type7 = 6,


        /// <summary>
        /// 酒吧
        /// </summary>
        Type8 = 7,


        /// <summary>
        /// 电影
        /// </summary>
        Type9 = 8,
    }
}
