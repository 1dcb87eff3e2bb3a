/*
 * Sends a blocking HTTP GET and returns the body decoded as UTF-8.
 */
using System.Net;
using System.Text;

namespace CsPlatform
{
    public static class HttpTools
    {
        /// <summary>
        /// GET url?query，返回UTF-8文本
        /// </summary>
        public static string HttpGet(string url, string query)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                // The query is appended after "?" unchanged, so callers must URL-encode values
                // themselves.
                return client.DownloadString(url + "?" + query);
            }
        }
    }
}
