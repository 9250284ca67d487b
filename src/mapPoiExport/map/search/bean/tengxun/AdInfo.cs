/*
 * Administrative-area data for a tengxun POI, reached through its Ad_info property. It holds one
 * area code plus province, city and district names, all strings that each property only reads or
 * writes.
 */
using System;

namespace mapPoiExport.map.search.bean.tengxun
{
    public class AdInfo
    {
        /// <summary>
        /// A single code string, whereas the gaode POI carries separate pcode, citycode and adcode
        /// values.
        /// </summary>
        private String adcode;

        public String Adcode
        {
            get
            {
                return adcode;
            }

            set
            {
                adcode = value;
            }
        }
        String province;

        public String Province
        {
            get
            {
                return province;
            }

            set
            {
                province = value;
            }
        }
        String city;

        public String City
        {
            get
            {
                return city;
            }

            set
            {
                city = value;
            }
        }
        String district;

        public String District
        {
            get
            {
                return district;
            }

            set
            {
                district = value;
            }
        }
    }
}
