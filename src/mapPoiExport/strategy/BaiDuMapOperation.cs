/*
 * Runs a Baidu place search one page at a time and hands each page to a SearchCallBack as
 * POIResult objects. The public search fills key, keyword and city into the URL template but
 * leaves {page} in place. The private search then puts in the page number starting from 0, fetches
 * and deserializes the reply, throws BusException on a non-zero status, and maps every POI. It
 * asks for the next page only while the callback returns true, so the callback alone ends the
 * paging. IP location is not offered for this map.
 */
using mapPoiExport.common;
using mapPoiExport.map;
using mapPoiExport.map.bean;
using mapPoiExport.map.search;
using mapPoiExport.map.search.bean;
using mapPoiExport.map.search.bean.baidu;
using mapPoiExport.util;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Script.Serialization;

namespace mapPoiExport.strategy
{
    public class BaiDuMapOperation : MapOperation
    {

        /** 地点检索 query:关键词,region:城市,city_limit:限制在城市内,page_size:每页记录数据,page_num:当前页数(从0开始) */
        private static String SEARCH_API = ConfigurationManager.AppSettings["baiduApi"] + "/place/v2/search?ak={key}&query={keyword}" +
            "&region={city}&city_limit=true&output=json&page_size=20&page_num={page}";

        public override Location GetLocation()
        {
            // Callers that need the machine's place must use the "tx" operation instead.
            throw new NotSupportedException();
        }

        public override void search(SearchParam param, SearchCallBack callBack)
        {
            String url = SEARCH_API;
            url = url.Replace("{key}", param.MapKey);
            url = url.Replace("{keyword}", param.Keyword);
            // A null or empty city leaves region= with no value in the URL.
            url = url.Replace("{city}", string.IsNullOrEmpty(param.City) ? "" : param.City);
            // Baidu numbers pages from 0, so the first request carries page_num=0.
            search(url, 0, callBack);
        }

        private void search(String url, int page, SearchCallBack callBack)
        {
            // The url passed down still holds {page}, so each call replaces it afresh; for
            // example, the third page sends page_num=2.
            String retJson = new HttpHelper().HTTPJsonGet(url.Replace("{page}", page + ""));
            Result result = new JavaScriptSerializer().Deserialize<Result>(retJson);
            if (result.Status != 0)
            {
                //使用这种方式来处理异常
                throw new BusException(result.Message);
            }

            List<POIResult> list = new List<POIResult>();
            foreach (POI poi in result.Results)
            {
                POIResult poiResult = new POIResult();
                poiResult.Id = poi.Uid;
                poiResult.MapType = "bd";
                poiResult.Name = poi.Name;
                poiResult.ProvinceName = poi.Province;
                poiResult.CityName = poi.City;
                poiResult.DistrictName = poi.Area;
                // Adding "" turns the coordinate into the string form that POIResult stores.
                poiResult.Lat = poi.Location.Lat + "";
                poiResult.Lng = poi.Location.Lng + "";
                poiResult.Address = poi.Address;
                // A missing phone gives an empty list, and "0731-84112233,13807311234" gives two
                // numbers, with empty pieces dropped.
                poiResult.Tel = new List<string>((poi.Telephone ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                list.Add(poiResult);
            }

            if (callBack.Run(list))
            {
                // Each further page adds one level of recursion, so the stack depth equals the
                // number of pages fetched.
                search(url, page + 1, callBack);
            }
        }
    }
}
