/*
 * Downloads a URL into a named file in the user's personal folder and returns the local path.
 * GetFilePath builds that same path, so callers can locate the file from the name alone.
 */
using System;
using System.Net;
using System.IO;
using System.Threading.Tasks;

namespace Welbelix
{
    public class FileDownloadHelper
    {
        public async static Task<string> DownloadFile(string url, string filename)
        {
            string path = FileDownloadHelper.GetFilePath(filename);

            WebClient webClient = new WebClient();
            // Errors surface as exceptions when this task is awaited.
            await webClient.DownloadFileTaskAsync(new Uri(url), path);

            return path;
        }

        public static string GetFilePath(string filename)
        {
            string dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            var path = Path.Combine(dir, filename);
            return path;
        }
    }
}
