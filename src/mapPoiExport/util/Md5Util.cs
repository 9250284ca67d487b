/*
 * Hashes the UTF-8 bytes of a string with MD5 and returns the 16-byte digest as 32 lowercase hex
 * characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace mapPoiExport.util
{
    /// <summary>
    /// MD5工具
    /// </summary>
    public class Md5Util
    {
        /// <summary>
        /// UTF-8文本的MD5，十六进制小写
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string Encrypt(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s)))
                {
                    // x2 pads each byte to two digits, e.g. 0x0A becomes 0a, keeping the length
                    // fixed at 32.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
