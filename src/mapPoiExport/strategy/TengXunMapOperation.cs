/*
 * Runs a Tencent place search page by page and also finds the caller's place from its IP. search
 * fills key, keyword and city into the template and starts at page index 1. The private search
 * swaps in the page number, fetches and deserializes the page, throws BusException with the API's
 * message on a non-zero status, and maps each POI to a POIResult tagged "tx". It recurses to the
 * next page while the callback returns true. GetLocation reads the saved "tx" key from the
 * configuration, not from any SearchParam.
 */
using mapPoiExport.common;
using mapPoiExport.config;
using mapPoiExport.map;
using mapPoiExport.map.search;
using mapPoiExport.map.search.bean;
using mapPoiExport.map.search.bean.tengxun;
using mapPoiExport.util;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Script.Serialization;
using Location = mapPoiExport.map.bean.Location;

namespace mapPoiExport.strategy
{
    public class TengXunMapOperation : MapOperation
    {

        /** 地点搜索 keyword:关键词,boundary:搜索城市,page_size:每页记录数据,page_index:当前页数 */
        private static String SEARCH_API = ConfigurationManager.AppSettings["tengxunApi"] + "/ws/place/v1/search?key={key}&keyword={keyword}" +
            "&boundary=region({city},0)&page_size=20&page_index={page}";

        /** IP定位，不传ip时定位调用方 */
        private static String IP_LOCATION_API = ConfigurationManager.AppSettings["tengxunApi"] + "/ws/location/v1/ip?key={key}";

        public override Location GetLocation()
        {
            // The key comes from the config that ConfigHandle generates, so a custom key saved for
            // "tx" is the one used here.
            String url = IP_LOCATION_API.Replace("{key}", new ConfigHandle().generate().getMapKey("tx"));
            IpResult result = new JavaScriptSerializer().Deserialize<IpResult>(new HttpHelper().HTTPJsonGet(url));
            if (result.Status != 0)
            {
                throw new BusException(result.Message);
            }
            Location location = new Location();
            // Coordinates are turned into strings; province, city and district come from the
            // administrative block of the reply.
            location.Lat = result.Result.Location.Lat + "";
            location.Lng = result.Result.Location.Lng + "";
            location.Province = result.Result.Ad_info.Province;
            location.City = result.Result.Ad_info.City;
            location.District = result.Result.Ad_info.District;
            return location;
        }

        public override void search(SearchParam param, SearchCallBack callBack)
        {
            String url = SEARCH_API;
            url = url.Replace("{key}", param.MapKey);
            url = url.Replace("{keyword}", param.Keyword);
            // With no city the boundary becomes region(,0).
            url = url.Replace("{city}", string.IsNullOrEmpty(param.City) ? "" : param.City);
            // Unlike Baidu's 0, Tencent's page_index starts at 1.
            search(url, 1, callBack);
        }

        private void search(String url, int page, SearchCallBack callBack)
        {
            String retJson = new HttpHelper().HTTPJsonGet(url.Replace("{page}", page + ""));
            Result result = new JavaScriptSerializer().Deserialize<Result>(retJson);
            if (result.Status != 0)
            {
                //使用这种方式来处理异常
                throw new BusException(result.Message);
            }

            List<POIResult> list = new List<POIResult>();
            foreach (POI poi in result.Data)
            {
                POIResult poiResult = new POIResult();
                poiResult.Id = poi.Id;
                poiResult.MapType = "tx";
                poiResult.Name = poi.Title;
                poiResult.ProvinceName = poi.Ad_info.Province;
                poiResult.CityName = poi.Ad_info.City;
                // Of the two map operations shown, only this one fills DistrictCode, taken from
                // Adcode.
                poiResult.DistrictCode = poi.Ad_info.Adcode;
                poiResult.DistrictName = poi.Ad_info.District;
                poiResult.Lat = poi.Location.Lat + "";
                poiResult.Lng = poi.Location.Lng + "";
                poiResult.Address = poi.Address;
                // Tencent separates numbers with semicolons; for example,
                // "0731-84112233;13807311234" gives two entries, and empty pieces are dropped.
                poiResult.Tel = new List<string>(poi.Tel.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                list.Add(poiResult);
            }

            if (callBack.Run(list))
            {
                // Paging goes on only while the callback returns true; a recording callback that
                // stops on an empty page ends here.
                search(url, page + 1, callBack);
            }
        }
    }
}
