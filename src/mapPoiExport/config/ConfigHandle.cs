/*
 * Loads and saves the user's Config as UTF-8 JSON in config.json next to the executable (not the
 * working directory), using JavaScriptSerializer both ways so a saved file reads back into the
 * same shape.
 */
using System;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;

namespace mapPoiExport.config
{
    /// <summary>
    /// 配置信息的读取与保存，保存在程序目录的config.json
    /// </summary>
    public class ConfigHandle
    {
        private static readonly string configFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");

        /// <summary>
        /// 读取配置，没有时为新配置
        /// </summary>
        /// <returns></returns>
        public Config generate()
        {
            if (!File.Exists(configFile))
            {
                return new Config();
            }
            // A file that exists but holds malformed JSON throws here rather than falling back to
            // a new Config.
            return new JavaScriptSerializer().Deserialize<Config>(File.ReadAllText(configFile, Encoding.UTF8));
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="config"></param>
        public void update(Config config)
        {
            File.WriteAllText(configFile, new JavaScriptSerializer().Serialize(config), Encoding.UTF8);
        }
    }
}
