/*
 * Name/mobile pairs, and the wrapper whose contacts array ContactManager serializes to JSON and
 * compresses for upload.
 */
namespace Welbelix.SAL
{
    public class UploadContactResult
    {
        public string name { get; set; }

        public string mobile { get; set; }
    }

    public class UploadContactCompressResult
    {
        public UploadContactResult[] contacts { get; set; }
    }
}
