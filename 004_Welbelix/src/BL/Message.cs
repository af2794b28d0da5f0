/*
 * Holds a chat message in the form kept in the local SQLite store, and builds one from a server
 * MessageResult by copying its fields and turning its tick timestamp into a DateTime through
 * ToChinaTime.
 */
using System;
using Welbelix.DL.SQLite;

namespace Welbelix.BL
{
    public class Message : Contracts.BusinessEntityBase
    {
        public string MessageId { get; set; }
        public string Alert { get; set; }
        public string Content { get; set; }
        public DateTime CreateTime { get; set; }
        public long CreateTimeTicks { get; set; }
        public string Tag { get; set; }
        public string PassportId { get; set; }
        public string PartyId { get; set; }
        public int PartyIndex { get; set; }
        public bool IsRead { get; set; }
        public bool IsSending { get; set; }
        public bool SendFailed { get; set; }
        /// <summary>
        /// AvatarUrl and Silent carry the SQLite layer's Ignore attribute, so they are set in
        /// memory but are not meant to be stored columns.
        /// </summary>
        [Ignore]
        public string AvatarUrl { get; set; }
        [Ignore]
        public bool Silent { get; set; }

        public static Message GetMessage(SAL.MessageResult result)
        {
            if (result != null)
            {
                Message msg = new Message();
                msg.Alert = result.alert;
                msg.Content = result.content;
                // time_samp is read as .NET ticks, so a value of 0 gives 0001-01-01 00:00:00
                // before conversion.
                msg.CreateTime = new DateTime(result.time_samp).ToChinaTime();
                msg.CreateTimeTicks = result.time_samp;
                msg.Tag = result.tag;
                msg.PassportId = result.passport_id;
                msg.PartyId = result.party_id;
                msg.MessageId = result.message_id;
                msg.PartyIndex = result.party_index;
                // IsRead, IsSending and SendFailed are left at false here.
                return msg;
            }
            return null;
        }
    }
}
