/*
 * Latitude and longitude as doubles for a tengxun POI, whereas the gaode POI holds one "lng,lat"
 * string that the search splits.
 */
namespace mapPoiExport.map.search.bean.tengxun
{
    public class Location
    { /// 纬度
        private double lat;

        public double Lat
        {
            get
            {
                return lat;
            }

            set
            {
                lat = value;
            }
        }
        private double lng;
        public double Lng
        {
            get
            {
                return lng;
            }

            set
            {
                lng = value;
            }
        }
    }
}
