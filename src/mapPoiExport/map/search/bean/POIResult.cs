/*
 * Provider-neutral record for one point of interest. GaoDeMapOperation builds one for each
 * returned POI, tags it "gd" and passes the page's list to the search callback. Each property only
 * reads or writes its field.
 */
using System;
using System.Collections.Generic;

namespace mapPoiExport.map.search.bean
{
    public class POIResult
    {
        private String id;

        public String Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Empty by default; the "gd" search sets it to "gd".
        /// </summary>
        private String mapType = "";

        private String provinceCode;
        private String provinceName;

        private String cityCode;
        private String cityName;

        private String districtCode;
        private String districtName;

        private String name = "";

        private String address = "";

        /// <summary>
        /// Null until assigned; the "gd" search always assigns a new list, which may stay empty.
        /// </summary>
        private List<string> tel;

        /// <summary>
        /// Coordinates stay as text, copied from the split location string without parsing.
        /// </summary>
        private String lat;

        private String lng;

        public string ProvinceCode { get => provinceCode; set => provinceCode = value; }
        public string ProvinceName { get => provinceName; set => provinceName = value; }
        public string CityCode { get => cityCode; set => cityCode = value; }
        public string CityName { get => cityName; set => cityName = value; }
        public string DistrictCode { get => districtCode; set => districtCode = value; }
        public string DistrictName { get => districtName; set => districtName = value; }
        public string Name { get => name; set => name = value; }
        public string Address { get => address; set => address = value; }
        public string Lat { get => lat; set => lat = value; }
        public string Lng { get => lng; set => lng = value; }
        public string MapType { get => mapType; set => mapType = value; }
        public List<string> Tel { get => tel; set => tel = value; }
    }
}
