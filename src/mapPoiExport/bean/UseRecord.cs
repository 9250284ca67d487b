/*
 * Reports an online event. It tries to get the current location, builds a string map of fixed
 * entries, a timestamp and optional location fields, serializes the map to JSON and posts it with
 * HttpHelper. Both stages are wrapped so that any failure is dropped silently and the caller never
 * sees an exception.
 */
using mapPoiExport.map;
using mapPoiExport.map.bean;
using mapPoiExport.util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using static mapPoiExport.util.StringPool;

namespace mapPoiExport.bean
{
    /// <summary>
    /// 使用记录
    /// </summary>
    public class UseRecord
    {

        /// <summary>
        /// 上线记录
        /// </summary>
        public static void Online()
        {
            //获取位置
            Location location = null;
            // A failed location lookup only leaves location null, so the report is still sent
            // without location fields.
            try
            {
                location = MapOperation.generate("tx").GetLocation();
            }
            catch (Exception e) { }

            try
            {
                Dictionary<string, string> paraMap = new Dictionary<string, string>();
                paraMap.Add(GetString(8236), GetString(7338));
                paraMap.Add(GetString(8250), GetString(8268));
                // Gives milliseconds at whole-second precision: a time 12.7 s past the epoch gives
                // 12000.
                paraMap.Add(GetString(8292), DateTimeOffset.UtcNow.ToUnixTimeSeconds() * 1000 + "");
                // Lat, Lng, Province, City and District are added only when a location was
                // obtained.
                if (location != null)
                {
                    paraMap.Add(GetString(8304), location.Lat);
                    paraMap.Add(GetString(8314), location.Lng);
                    paraMap.Add(GetString(8324), location.Province);
                    paraMap.Add(GetString(8344), location.City);
                    paraMap.Add(GetString(1954), location.District);
                }


                // An exception anywhere in this block, including a duplicate key passed to Add, is
                // caught below, and then nothing is posted.
                JsonSerializer js = new JsonSerializer();
                StringWriter sw = new StringWriter();
                js.Serialize(new JsonTextWriter(sw), paraMap);
                string json = sw.GetStringBuilder().ToString();
                HttpHelper http = new HttpHelper();
                http.HTTPJsonPost(GetString(8356), json);

            }
            catch (Exception e)
            {
            }                    


        }

    }

}
