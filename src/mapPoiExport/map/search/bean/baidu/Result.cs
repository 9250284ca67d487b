/*
 * Reply of one Baidu search page; a non-zero Status makes BaiDuMapOperation throw BusException
 * with Message, otherwise Results becomes the page passed to the callback.
 */
using System.Collections.Generic;

namespace mapPoiExport.map.search.bean.baidu
{
    /// <summary>
    /// 百度地点检索结果
    /// </summary>
    public class Result
    {
        private int status;
        private string message;
        private List<POI> results;

        public int Status { get => status; set => status = value; }
        public string Message { get => message; set => message = value; }
        public List<POI> Results { get => results; set => results = value; }
    }
}
