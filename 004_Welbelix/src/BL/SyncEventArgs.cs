/*
 * Carries a sync type with a settable Handled flag, plus a URL and SMS text pair.
 */
namespace Welbelix.BL
{
    public class SyncEventArgs
    {
        /// <summary>
        /// Kept private with no getter, so handlers can see only Handled.
        /// </summary>
        private SyncType _type;
        public bool Handled { get; set; }

        public SyncEventArgs(SyncType type)
        {
            _type = type;
        }
    }

    public class DownloadAppInfo
    {
        public string Url { get; set; }
        public string SmsContent { get; set; }
    }
}
