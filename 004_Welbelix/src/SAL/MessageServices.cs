/*
 * Wire contracts for the message endpoints, using lowercase property names.
 * MessageClient.SendMessageAsync posts a SendMessageRequest. GetMessageResponse holds the
 * MessageResult items that Message.GetMessage turns into local Message objects.
 */
namespace Welbelix.SAL
{
    public class SendMessageResponse : BaseResponse
    {
        public string message_id { get; set; }
        public MessageResult message_result { get; set; }
    }

    public class SendMessageRequest
    {
        /// <summary>
        /// 队伍ID
        /// </summary>
        public string party_id { get; set; }
        /// <summary>
        /// 消息正文
        /// </summary>
        public string content { get; set; }
        /// <summary>
        /// 消息标签
        /// </summary>
        public string message_tag { get; set; }
    }

    public class GetMessageResponse : BaseResponse
    {
        public MessageResult[] messages { get; set; }
        /// <summary>
        /// 实际返回记录数
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// 全部的记录数
        /// </summary>
        public int total_count { get; set; }
    }
}
