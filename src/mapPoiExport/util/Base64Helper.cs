using System;
using System.Text;

namespace mapPoiExport.util
{
    /// <summary>
    /// Base64工具
    /// </summary>
    public class Base64Helper
    {
        /// <summary>
        /// Base64解码为UTF-8文本
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string Base64Decode(string s)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(s));
        }
    }
}
