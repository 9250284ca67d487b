/*
 * Reply of the Tencent IP location call; GetLocation throws BusException with Message when Status
 * is non-zero, otherwise reads Result's Location and Ad_info.
 */
namespace mapPoiExport.map.search.bean.tengxun
{
    /// <summary>
    /// IP定位结果，定位信息的位置与行政区划同地点的字段
    /// </summary>
    public class IpResult
    {
        private int status;
        private string message;
        private POI result;

        public int Status { get => status; set => status = value; }
        public string Message { get => message; set => message = value; }
        public POI Result { get => result; set => result = value; }
    }
}
