/*
 * Top-level shape that the "gd" search deserializes its response into with JavaScriptSerializer.
 * Only Status, Info and Pois are read there.
 */
using System;
using System.Collections.Generic;

namespace mapPoiExport.map.search.bean.gaode
{
    public class Result
    {
        /// <summary>
        /// A value of 0 makes the search throw BusException with Info as its message; any other
        /// value is treated as success.
        /// </summary>
        private int status;

        public int Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }
        private String info;
        public String Info
        {
            get
            {
                return info;
            }

            set
            {
                info = value;
            }
        }
        /// <summary>
        /// Not read by the search, which loops over Pois.Count instead.
        /// </summary>
        private int count;

        public int Count
        {
            get
            {
                return count;
            }

            set
            {
                count = value;
            }
        }

        private List<POI> pois;

        public List<POI> Pois
        {
            get
            {
                return pois;
            }

            set
            {
                pois = value;
            }
        }
    }
}
