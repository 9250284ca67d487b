/*
 * Top-level shape of a tengxun search response: status, count, message and a Data list of tengxun
 * POI entries. Each property only reads or writes its field.
 */
using System;
using System.Collections.Generic;

namespace mapPoiExport.map.search.bean.tengxun
{
    public class Result
    {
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
        /// <summary>
        /// The gaode Result names its message and list Info and Pois, so the two response types
        /// differ in their member names.
        /// </summary>
        private String message;

        public String Message
        {
            get
            {
                return message;
            }

            set
            {
                message = value;
            }
        }

        private List<POI> data;

        public List<POI> Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
            }
        }
    }
}
