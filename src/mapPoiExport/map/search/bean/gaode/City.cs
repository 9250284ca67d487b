/*
 * Plain holder for a city record with name, num, citycode and adcode, all strings left null until
 * set. Each property only reads or writes its field.
 */
using System;

namespace mapPoiExport.map.search.bean.gaode
{
    public class City
    {
        private String name;
        /// <summary>
        /// Num is kept as text like the other values, so nothing parses it as a number.
        /// </summary>
        private String num;

        private String citycode;

        private String adcode;
        public String Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }
        public String Num
        {
            get
            {
                return num;
            }

            set
            {
                num = value;
            }
        }
        public String Citycode
        {
            get
            {
                return citycode;
            }

            set
            {
                citycode = value;
            }
        }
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
    }
}
