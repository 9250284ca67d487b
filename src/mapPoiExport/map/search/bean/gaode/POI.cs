/*
 * Shape of one POI entry in the "gd" search response. GaoDeMapOperation copies its names and codes
 * into a POIResult, mapping Pcode to ProvinceCode, Citycode to CityCode and Adcode to
 * DistrictCode.
 */
using System;

namespace mapPoiExport.map.search.bean.gaode
{
    public class POI
    {
        private string id;
        public string Id { get => id; set => id = value; }
        private string name;
        public string Name { get => name; set => name = value; }
        private string type;
        public string Type { get => type; set => type = value; }
        private string typecode;
        public string Typecode { get => typecode; set => typecode = value; }

        /**
         可能是个string,可能是个数组
         */
        private object address;
        /// <summary>
        /// The search uses a string directly, takes element 0 of a collection and writes "" for
        /// null. An empty collection keeps POIResult's default "".
        /// </summary>
        public object Address { get => address; set => address = value; }

        /// <summary>
        /// Text in the form "lng,lat", which the search splits on the comma.
        /// </summary>
        private string location;
        public string Location { get => this.location; set => this.location = value; }

        private object tel;

        private string pcode;
        public string Pcode { get => pcode; set => pcode = value; }
        private string pname;
        public string Pname { get => pname; set => pname = value; }
        private string citycode;
        public string Citycode { get => citycode; set => citycode = value; }
        private string cityname;
        public string Cityname { get => cityname; set => cityname = value; }
        private string adcode;
        public string Adcode { get => adcode; set => adcode = value; }
        private string adname;
        public string Adname { get => adname; set => adname = value; }
        public object Tel { get => tel; set => tel = value; }
    }
}
