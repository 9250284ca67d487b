/*
 * Holds one place as latitude and longitude text plus province, city and district names;
 * TengXunMapOperation.GetLocation fills it from an IP location reply.
 */
namespace mapPoiExport.map.bean
{
    /// <summary>
    /// 所在位置
    /// </summary>
    public class Location
    {
        private string lat;
        private string lng;
        private string province;
        private string city;
        private string district;

        public string Lat { get => lat; set => lat = value; }
        public string Lng { get => lng; set => lng = value; }
        public string Province { get => province; set => province = value; }
        public string City { get => city; set => city = value; }
        public string District { get => district; set => district = value; }
    }
}
