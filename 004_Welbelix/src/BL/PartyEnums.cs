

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
    /// Values run 0 to 8 and the generic member names carry no meaning; only the doc comments say
    /// which kind each is, so map by number, not by name.
    /// </summary>
    public enum PartyType
    {
        /// <summary>
        /// 旅行
        /// </summary>
        Type1 = 0,


        /// <summary>
        /// 派对
        /// </summary>
        Type2 = 1,


        /// <summary>
        /// 运动
        /// </summary>
        Type3 = 2,


        /// <summary>
        /// 聚餐
        /// </summary>
        Type4 = 3,


        /// <summary>
        /// 社交
        /// </summary>
        Type5 = 4,


        /// <summary>
        /// 会议
        /// </summary>
        Type6 = 5,


        /// <summary>
        /// 购物
        /// </summary>
        Type7 = 6,


        /// <summary>
        /// 看电影
        /// </summary>
        Type8 = 7,


        /// <summary>
        /// 自定义
        /// </summary>
        Type9 = 8,
    }
}
