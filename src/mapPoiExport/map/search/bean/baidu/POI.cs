/*
 * Holds one place from a Baidu place search reply, filled by JavaScriptSerializer from the JSON.
 * BaiDuMapOperation copies it into a POIResult: Uid becomes Id, Area becomes DistrictName,
 * Location supplies Lat and Lng, and Telephone is split on commas.
 */
using mapPoiExport.map.search.bean.tengxun;

namespace mapPoiExport.map.search.bean.baidu
{
    /// <summary>
    /// 百度地点
    /// </summary>
    public class POI
    {
        private string uid;
        private string name;
        private Location location;
        private string address;
        private string province;
        private string city;
        private string area;
        private string telephone;

        public string Uid { get => uid; set => uid = value; }
        public string Name { get => name; set => name = value; }
        public Location Location { get => location; set => location = value; }
        public string Address { get => address; set => address = value; }
        public string Province { get => province; set => province = value; }
        /// <summary>
        /// Telephone may be absent; BaiDuMapOperation treats null as an empty string before
        /// splitting it.
        /// </summary>
        public string City { get => city; set => city = value; }
        public string Area { get => area; set => area = value; }
        public string Telephone { get => telephone; set => telephone = value; }
    }
}
