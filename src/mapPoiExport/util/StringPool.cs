/*
 * Maps integer ids to strings. One id returns the embedded region JSON, one builds the online
 * usage-record URL from the server setting, and the rest return fixed field names and values for
 * that record. Any id not listed gives null, so callers must check.
 */
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;

namespace mapPoiExport.util
{
    /// <summary>
    /// 字符串池
    /// </summary>
    public class StringPool
    {
        /// <summary>
        /// 按编号获取字符串
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetString(int id)
        {
            switch (id)
            {
                //省市数据
                case 8472: return ReadResource("mapPoiExport.Region.json");
                //上线记录地址
                case 8356: return ConfigurationManager.AppSettings["server"] + "/api/useRecord/online";
                //上线记录的字段名与固定值
                case 8236: return "appName";
                case 7338: return "地图客户采集工具";
                case 8250: return "version";
                case 8268: return "1.2.2";
                case 8292: return "time";
                case 8304: return "lat";
                case 8314: return "lng";
                case 8324: return "province";
                case 8344: return "city";
                case 1954: return "district";
                default: return null;
            }
        }

        /// <summary>
        /// 读取内嵌资源文本
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string ReadResource(string name)
        {
            // GetManifestResourceStream returns null when no resource has exactly this name, and
            // the StreamReader constructor then throws ArgumentNullException.
            using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(name), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
