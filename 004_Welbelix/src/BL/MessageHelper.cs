/*
 * Extension that parses a stored Message's Content JSON into an IMMessage, returning null when the
 * message is null or has empty content.
 */
namespace Welbelix.BL
{
    public static class MessageHelper
    {
        public static SAL.IMMessage GetIMMessage(this Welbelix.BL.Message message)
        {
            if (message != null && !string.IsNullOrEmpty(message.Content))
            {
                SAL.IMMessage immessage = JsonHelper.ParseFromJson<SAL.IMMessage>(message.Content); 
                return immessage;
            }
            return null;
        }
    }
}
