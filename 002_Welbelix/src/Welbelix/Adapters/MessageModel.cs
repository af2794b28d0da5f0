/*
 * Wraps a Message with two list-only flags: whether its timestamp header shows, and whether the
 * signed-in user sent it.
 */
using Welbelix.BL;

namespace Welbelix.Adapters
{
    public class MessageModel
    {
        public MessageModel(Message message)
        {
            Message = message;
        }

        public Message Message { get; set; }

        public bool ShowHeader { get; set; }

        private bool? _isSender;
        public bool IsSender
        {
            get
            {
                // Computed on first read and cached, so a later change of signed-in passport is
                // not reflected.
                if (!_isSender.HasValue)
                {
                    _isSender = Message != null && Message.PassportId == PassportManager.GetPassportId();
                }
                return _isSender.Value;
            }
        }        
    }
}
