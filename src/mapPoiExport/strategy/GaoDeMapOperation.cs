/*
 * Runs a paged keyword search against an endpoint whose base address comes from the "gaodeApi" app
 * setting. It turns each returned POI into a POIResult tagged "gd" and hands each page's list to
 * the callback. The public search fills every placeholder except {page}. The private search then
 * inserts the page, parses the JSON into the gaode Result, maps the entries and recurses with page
 * + 1 while the callback returns true. A status of 0 stops everything with a BusException.
 */
using mapPoiExport.common;
using mapPoiExport.map;
using mapPoiExport.map.bean;
using mapPoiExport.map.search;
using mapPoiExport.map.search.bean;
using mapPoiExport.map.search.bean.gaode;
using mapPoiExport.util;
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace mapPoiExport.strategy
{
    public class GaoDeMapOperation : MapOperation
    {

        /** 后面是参数 keyword;分类码,城市,可选值citylimit:是否强制限制在设置的城市内搜索,offset:每页记录数据,page:当前页数,extensions:返回结果控制，extensions=all坐标拾取 */

        private static String TEXT_SEARCH_API = System.Configuration.ConfigurationManager.AppSettings["gaodeApi"] + "/v3/place/text?key={key}&keywords={keywords}&types={types}" +
           "&city={city}&children=1&offset=50&page={page}&extensions=base";

        /// <summary>
        /// Always throws NotSupportedException, so a "gd" operation cannot report the local IP
        /// location.
        /// </summary>
        public override Location GetLocation()
        {
            throw new NotSupportedException();
        }



        /**
         * keyword;分类码,城市,可选值
         * citylimit:是否强制限制在设置的城市内搜索,offset:每页记录数据,page:当前页数,
         * extensions:返回结果控制，extensions=all坐标拾取
         */
        public override void search(SearchParam param, SearchCallBack callBack)
        {
            // {page} stays in the template so that each recursive call can insert its own page
            // number. Replace returns a new string, so the template passed along is never altered.
            String url = TEXT_SEARCH_API;
            url = url.Replace("{keywords}", param.Keyword);
            url = url.Replace("{types}", "");
            url = url.Replace("{citylimit}", "");
            url = url.Replace("{city}", string.IsNullOrEmpty(param.City) ? "" : param.City);
            url = url.Replace("{children}", "1");
            url = url.Replace("{key}", param.MapKey);
            search(url, param.Page, callBack);
        }

        private void search(String url, int page, SearchCallBack callBack)
        {
            //其实这里不应该放个页码
            String retJson = new HttpHelper().HTTPJsonGet(url.Replace("{page}", page + ""));
            JavaScriptSerializer js = new JavaScriptSerializer();
            Result result = js.Deserialize<Result>(retJson);
            if (result.Status == 0)
            {
                //使用这种方式来处理异常
                throw new BusException(result.Info);
            }

            List<POIResult> list = new List<POIResult>();
            for (int i = 0; i < result.Pois.Count; i++)
            {
                POIResult poiResult = new POIResult();
                poiResult.Id = result.Pois[i].Id;
                poiResult.MapType = "gd";
                poiResult.Name = result.Pois[i].Name;
                poiResult.ProvinceCode = result.Pois[i].Pcode;
                poiResult.ProvinceName = result.Pois[i].Pname;
                poiResult.CityCode = result.Pois[i].Citycode;
                poiResult.CityName = result.Pois[i].Cityname;
                poiResult.DistrictCode = result.Pois[i].Adcode;
                poiResult.DistrictName = result.Pois[i].Adname;
                // Location is "lng,lat", so element 1 is the latitude: "116.4,39.9" gives Lat
                // "39.9" and Lng "116.4".
                poiResult.Lat = result.Pois[i].Location.Split(',')[1];
                poiResult.Lng = result.Pois[i].Location.Split(',')[0];
                poiResult.Tel = new List<string>();
                if (result.Pois[i].Tel is string)
                {
                    string tel = (string)result.Pois[i].Tel;
                    // The string is split only when ';' is not its first character, and only the
                    // first two parts are kept: "a;b;c" adds a and b.
                    if (tel.IndexOf(";") > 0)
                    {
                        poiResult.Tel.Add(tel.Split(';')[0]);
                        poiResult.Tel.Add(tel.Split(';')[1]);
                    }
                    else
                    {
                        poiResult.Tel.Add(tel);
                    }
                } else if (result.Pois[i].Tel != null)
                {
                    // Any other non-null value is read as an ICollection, and each element is cast
                    // to string.
                    object[] tels = new System.Collections.ArrayList((System.Collections.ICollection)result.Pois[i].Tel).ToArray();
                    for (int j = 0; j < tels.Length; j++)
                    {
                        poiResult.Tel.Add((string)tels[j]);
                    }
                }

                if (result.Pois[i].Address is string)
                {
                    poiResult.Address = (string)result.Pois[i].Address;
                }
                else if (result.Pois[i].Address != null) {
                    object[] addresses = new System.Collections.ArrayList((System.Collections.ICollection)result.Pois[i].Address).ToArray();
                    if (addresses.Length > 0) {
                        poiResult.Address = (string)addresses[0];
                    }
                }
                else {
                    poiResult.Address = "";
                }
                list.Add(poiResult);
            }

            // Each true return from Run fetches the next page as a nested call. False ends the
            // search after the current page has been delivered.
            bool isContinue = callBack.Run(list);
            if (isContinue) {
                search(url, page + 1, callBack);
            }
        }

    }
}
