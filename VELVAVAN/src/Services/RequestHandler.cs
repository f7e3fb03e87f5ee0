using System;
using System.Net;
using System.Text;

namespace Evrofen.Net.WinApp.VELVAVAN
{
    public static class RequestHandler
    {
        /// <summary>
        /// Posts a UTF-8 JSON body; the answer's text, or null when the call fails.
        /// </summary>
        public static string PostHttpRequestJson(string url, byte[] body)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    return Encoding.UTF8.GetString(client.UploadData(url, "POST", body));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Downloads a file (the update zip); a failure throws to the caller.
        /// </summary>
        public static byte[] getDataFromStream(string url)
        {
            using (WebClient client = new WebClient())
                return client.DownloadData(url);
        }
    }
}
