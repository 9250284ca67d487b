/*
 * Wraps WebClient for simple synchronous requests. The GET returns the body as text, and the POST
 * sends a JSON string with a UTF-8 JSON content type and returns the reply. Both decode with UTF-8
 * and dispose the client after each call.
 */
using System.Net;
using System.Text;

namespace mapPoiExport.util
{
    /// <summary>
    /// HTTP请求工具，UTF-8编码
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// GET请求，返回响应内容
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string HTTPJsonGet(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                // A non-success status raises WebException here, which callers such as
                // AuthConfig.Generate catch.
                return client.DownloadString(url);
            }
        }

        /// <summary>
        /// POST提交JSON，返回响应内容
        /// </summary>
        /// <param name="url"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        public string HTTPJsonPost(string url, string json)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                return client.UploadString(url, json);
            }
        }
    }
}
