/*
 * Holds per-user settings for map access keys and daily usage counters, along with the limits that
 * apply when the user is unauthorized. Map keys are chosen by a map type string: "gd", "tx", and
 * any other value, including null, which falls to the third key set. A non-empty custom key always
 * wins; otherwise the default key comes from the static authConfig, which the static constructor
 * builds once and every instance shares. Collect and export counts are tied to curDay, a local
 * yyyyMMdd stamp, and a day change resets both counters together.
 */
using mapPoiExport.bean;
using System;

namespace mapPoiExport.config
{
    /// <summary>
    /// 页面配置信息
    /// </summary>
    public class Config
    {

        #region 属性
        /// <summary>
        /// Shared by all instances and built once in the static constructor; getDefaultMapKey reads
        /// its keys from here.
        /// </summary>
        private static AuthConfig authConfig;

        /// <summary>
        /// 在线授权码
        /// </summary>
        private AuthCode authCode;

        /// <summary>
        /// 默认腾讯访问key
        /// </summary>
        private string tengxunAccessKey;

        /// <summary>
        /// 默认高德访问key
        /// </summary>
        private string gaodeAccessKey;

        /// <summary>
        /// 默认百度访问key
        /// </summary>
        private string baiduAccessKey;

        /// <summary>
        /// 自定义腾讯访问key
        /// </summary>
        private string myTengxunAccessKey;

        /// <summary>
        /// 自定义高德访问key
        /// </summary>
        private string myGaodeAccessKey;

        /// <summary>
        /// 自定义百度访问key
        /// </summary>
        private string myBaiduAccessKey;

        /// <summary>
        /// 当天采集数量日期
        /// </summary>
        private string curDay;
        /// <summary>
        /// 当天采集导出数量
        /// </summary>
        private int exportCount;
        /// <summary>
        /// 当天采集数量
        /// </summary>
        private int collectCount;

        /// <summary>
        /// 未授权可查看在线
        /// </summary>
        private int unAuthViewCount;
        /// <summary>
        /// 未授权最大导出数量
        /// </summary>
        private int unAuthMaxExportCount;
        /// <summary>
        /// 未授权最大采集数量
        /// </summary>
        private int unAuthMaxCollectCount;
        /// <summary>
        /// 授权码
        /// </summary>
        private string ciphertext;


        public AuthCode AuthCode { get => authCode; set => authCode = value; }
        public string TengxunAccessKey { get => tengxunAccessKey; set => tengxunAccessKey = value; }
        public string GaodeAccessKey { get => gaodeAccessKey; set => gaodeAccessKey = value; }
        public string BaiduAccessKey { get => baiduAccessKey; set => baiduAccessKey = value; }
        public string CurDay { get => curDay; set => curDay = value; }
        public int ExportCount { get => exportCount;  set => exportCount = value; }
        public int CollectCount { get => collectCount;  set => collectCount = value; }
        public int UnAuthViewCount { get => unAuthViewCount; set => unAuthViewCount = value; }
        public string Ciphertext { get => ciphertext; set => ciphertext = value; }
        public int UnAuthMaxExportCount { get => unAuthMaxExportCount;  set => unAuthMaxExportCount = value; }
        public int UnAuthMaxCollectCount { get => unAuthMaxCollectCount;  set => unAuthMaxCollectCount = value; }
        public string MyTengxunAccessKey { get => myTengxunAccessKey; set => myTengxunAccessKey = value; }
        public string MyGaodeAccessKey { get => myGaodeAccessKey; set => myGaodeAccessKey = value; }
        public string MyBaiduAccessKey { get => myBaiduAccessKey; set => myBaiduAccessKey = value; }


        #endregion

        #region 构造

        /// <summary>
        /// Starts with empty keys and zero counts. The unauthorized limits default to 10 views, 1
        /// export and 3 collections. curDay stays null, so the first Add call starts a new day.
        /// </summary>
        public Config()
        {
            tengxunAccessKey = "";
            gaodeAccessKey = "";
            baiduAccessKey = "";
            myTengxunAccessKey = "";
            myGaodeAccessKey = "";
            myBaiduAccessKey = "";
            exportCount = 0;
            collectCount = 0;
            unAuthViewCount = 10;
            unAuthMaxExportCount = 1;
            unAuthMaxCollectCount = 3;
        }

        /// <summary>
        /// Runs once before Config is first used, so every instance sees the same authConfig from
        /// AuthConfig.Generate.
        /// </summary>
        static Config()
        {
            authConfig = AuthConfig.Generate();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 获取默认kye
        /// </summary>
        /// <param name="mapType"></param>
        /// <returns></returns>
        public string getDefaultMapKey(string mapType)
        {
            // Unrecognized types, including null, return the third default key; the comparison is
            // case-sensitive, so "GD" also ends up there.
            if ("gd".Equals(mapType))
            {
                return authConfig.GaodeAccessKey;
            }
            else if ("tx".Equals(mapType))
            {
                return authConfig.TengxunAccessKey;
            }
            else
            {
                return authConfig.BaiduAccessKey;
            }
        }

        /// <summary>
        /// 获取访问key
        /// </summary>
        /// <param name="mapType"></param>
        /// <returns></returns>
        public string getMapKey(string mapType)
        {
            // Example: with mapType "tx" and myTengxunAccessKey "abc", this returns "abc"; after
            // clearCustomMapKey("tx"), it returns the shared default instead.
            if ("gd".Equals(mapType))
            {
                return isCustomKey(mapType) ? myGaodeAccessKey : getDefaultMapKey(mapType);
            }
            else if ("tx".Equals(mapType))
            {
                return isCustomKey(mapType) ? myTengxunAccessKey : getDefaultMapKey(mapType);
            }
            else
            {
                return isCustomKey(mapType) ? myBaiduAccessKey : getDefaultMapKey(mapType);
            }
        }

        /// <summary>
        /// 设置自定义map key
        /// </summary>
        /// <param name="mapKey"></param>
        public void setCustomMapKey(string mapType, string mapKey)
        {
            // Storing an empty or null key here makes isCustomKey false, so getMapKey goes back to
            // the default key.
            if ("gd".Equals(mapType))
            {
                myGaodeAccessKey = mapKey;
            }
            else if ("tx".Equals(mapType))
            {
                myTengxunAccessKey = mapKey;
            }
            else
            {
                myBaiduAccessKey = mapKey;
            }
        }


        /// <summary>
        /// 清空自定义key
        /// </summary>
        /// <param name="mapType"></param>
        public void clearCustomMapKey(string mapType)
        {
            // Clears to an empty string, which isCustomKey treats the same as null.
            if ("gd".Equals(mapType))
            {
                myGaodeAccessKey = "";
            }
            else if ("tx".Equals(mapType))
            {
                myTengxunAccessKey = "";
            }
            else
            {
                myBaiduAccessKey = "";
            }
        }

        /// <summary>
        /// 自定义key，非空即为自定义
        /// </summary>
        /// <param name="mapType"></param>
        /// <returns></returns>
        public Boolean isCustomKey(string mapType)
        {
            if ("gd".Equals(mapType))
            {
                return !String.IsNullOrEmpty(myGaodeAccessKey);
            }
            else if ("tx".Equals(mapType))
            {
                return !String.IsNullOrEmpty(myTengxunAccessKey);
            }
            else
            {
                return !String.IsNullOrEmpty(myBaiduAccessKey);
            }
        }

        /// <summary>
        /// 增加当天采集数量
        /// </summary>
        public void AddCurDayCollectCount()
        {
            // Uses local time, so the day rolls over at local midnight.
            string newCurDay = DateTime.Now.ToString("yyyyMMdd");
            // A null curDay counts as a new day.
            if (!String.IsNullOrEmpty(curDay) && newCurDay.Equals(curDay))
            {
                collectCount+=1;
            }
            else
            {
                // On a new day, this collection is the first and the export count is reset with
                // it. Example: collectCount 5 and exportCount 2 from an earlier day become 1 and
                // 0.
                collectCount = 1;
                exportCount = 0;
                curDay = newCurDay;
            }
        }

        /// <summary>
        /// 获取当天采集数量
        /// </summary>
        public int GetCurDayCollectCount()
        {
            // Reads without updating: a stale curDay yields 0 but leaves the stored counts in
            // place until the next Add call.
            string newCurDay = DateTime.Now.ToString("yyyyMMdd");
            if (!String.IsNullOrEmpty(curDay) && newCurDay.Equals(curDay))
            {
                return collectCount;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 增加当天导出数量
        /// </summary>
        public void AddCurDayExportCount()
        {
            string newCurDay = DateTime.Now.ToString("yyyyMMdd");
            if (!String.IsNullOrEmpty(curDay) && newCurDay.Equals(curDay))
            {
                exportCount += 1;
            }
            else
            {
                // Mirrors the collect case: the first export of the day sets exportCount to 1 and
                // clears collectCount.
                exportCount = 1;
                collectCount = 0;
                curDay = newCurDay;
            }
        }

        /// <summary>
        /// 获取当天导出数量
        /// </summary>
        /// <returns></returns>
        public int GetCurDayExportCount()
        {
            // Like GetCurDayCollectCount, this returns 0 for a stale or null curDay without
            // changing any state.
            string newCurDay = DateTime.Now.ToString("yyyyMMdd");
            if (!String.IsNullOrEmpty(curDay) && newCurDay.Equals(curDay))
            {
                return exportCount;
            }
            else
            {
                return 0;
            }
        }
        #endregion
    }
}
