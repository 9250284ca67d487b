/*
 * Builds the settings the server pushes down. Generate fetches JSON from the configured server's
 * /api/config, deserializes it into an ApiResult, and copies each dictionary item onto the public
 * property whose name matches the item's name, converting the value with Convert.ChangeType to
 * that property's type. Any failure in the request, parsing or conversion is swallowed, so callers
 * always get an object, at worst with empty strings and DefaultMap 0.
 */
using mapPoiExport.bean;
using mapPoiExport.util;
using System;
using System.Configuration;
using System.Reflection;
using System.Web.Script.Serialization;

namespace mapPoiExport.config
{
    /// <summary>
    /// 服务端下发的配置信息
    /// </summary>
    public class AuthConfig
    {
        /// <summary>
        /// 默认地图，地图下拉框的序号
        /// </summary>
        private int defaultMap;

        /// <summary>
        /// 最新版本号
        /// </summary>
        private string newVersion = "";

        /// <summary>
        /// 新版本说明
        /// </summary>
        private string newVersionDesc = "";

        /// <summary>
        /// 官方网站
        /// </summary>
        private string website = "";

        /// <summary>
        /// 客服电话
        /// </summary>
        private string tel = "";

        /// <summary>
        /// 默认高德访问key
        /// </summary>
        private string gaodeAccessKey = "";

        /// <summary>
        /// 默认腾讯访问key
        /// </summary>
        private string tengxunAccessKey = "";

        /// <summary>
        /// 默认百度访问key
        /// </summary>
        private string baiduAccessKey = "";

        public int DefaultMap { get => defaultMap; set => defaultMap = value; }
        public string NewVersion { get => newVersion; set => newVersion = value; }
        public string NewVersionDesc { get => newVersionDesc; set => newVersionDesc = value; }
        public string Website { get => website; set => website = value; }
        public string Tel { get => tel; set => tel = value; }
        public string GaodeAccessKey { get => gaodeAccessKey; set => gaodeAccessKey = value; }
        public string TengxunAccessKey { get => tengxunAccessKey; set => tengxunAccessKey = value; }
        public string BaiduAccessKey { get => baiduAccessKey; set => baiduAccessKey = value; }

        /// <summary>
        /// 从服务端字典读取配置，服务端不可用时为空配置
        /// </summary>
        /// <returns></returns>
        public static AuthConfig Generate()
        {
            AuthConfig authConfig = new AuthConfig();
            // Properties set before a failing item keep their values, and items after it are not
            // applied, so a DefaultMap value that isn't a number stops the loop partway.
            try
            {
                string json = new HttpHelper().HTTPJsonGet(ConfigurationManager.AppSettings["server"] + "/api/config");
                ApiResult result = new JavaScriptSerializer().Deserialize<ApiResult>(json);
                foreach (DictItem item in result.Data)
                {
                    //字典名称即属性名
                    PropertyInfo property = typeof(AuthConfig).GetProperty(item.Name);
                    // GetProperty is case-sensitive and finds only public properties, so an item
                    // named tel or gaodeAccessKey matches nothing and is ignored.
                    if (property != null)
                    {
                        property.SetValue(authConfig, Convert.ChangeType(item.Value, property.PropertyType));
                    }
                }
            }
            catch (Exception)
            {
            }
            return authConfig;
        }
    }
}
