/*
 * Turns JSON text into raw Deflate-compressed UTF-8 bytes and back again, and reads any stream
 * fully into a byte array. Compress and Decompress are inverses. No header or length is stored, so
 * Decompress expects exactly what Compress produced. Decompress relies on ReadFullStream to pull
 * out all decompressed data in 4096-byte chunks.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.IO.Compression;

namespace Welbelix.BL
{
    public class ContactCompressHelper
    {
        public static byte[] Compress(string json)
        {
            // Null or empty input yields null rather than an empty array, so callers must be ready
            // for a null result.
            if (!string.IsNullOrEmpty(json))
            {
                var buffer = Encoding.UTF8.GetBytes(json);//将json序列化压缩
                var stream = new MemoryStream();
                using (var compressStream = new DeflateStream(stream, CompressionMode.Compress))
                {
                    compressStream.Write(buffer, 0, buffer.Length);
                    compressStream.Flush();
                    // Closing the deflate stream writes its final block, so reading the memory
                    // stream before this point would return truncated data; ToArray still works
                    // after the memory stream is closed.
                    compressStream.Close();
                    var bytDs = stream.ToArray();

                    return bytDs;
                }
            }
            return null;
        }

        public static string Decompress(byte[] bytDs)
        {
            // A null array throws here.
            var stream = new MemoryStream(bytDs);
            stream.Seek(0, SeekOrigin.Begin);            
            using (var compressStream = new DeflateStream(stream, CompressionMode.Decompress, true))
            {
                var decompress = ReadFullStream(compressStream);

                compressStream.Flush();
                compressStream.Close();
                var ms = new MemoryStream(decompress);
                ms.Seek(0, SeekOrigin.Begin);
                var data = Encoding.UTF8.GetString(ms.ToArray());

                return data;
            }
        }


        public static byte[] ReadFullStream(Stream stream)
        {
            byte[] buffer = new byte[4096];

            using (MemoryStream ms = new MemoryStream())
            {
                while (true)
                {
                    int read = stream.Read(buffer, 0, buffer.Length);
                    // A zero return marks end of stream; a smaller positive count is a partial
                    // chunk, and only that many bytes are copied.
                    if (read <= 0)
                        return ms.ToArray();
                    ms.Write(buffer, 0, read);
                }
            }
        }
    }
}
