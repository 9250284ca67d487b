/*
 * Shape of one POI in the tengxun result's Data list: id, title, address and tel as strings, a
 * type of any shape, plus nested Location and AdInfo objects. Each property only reads or writes
 * its field.
 */
using System;

namespace mapPoiExport.map.search.bean.tengxun
{
    public class POI
    {

        private String id;

        public String Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }
        private String title;

        public String Title
        {
            get
            {
                return title;
            }

            set
            {
                title = value;
            }
        }
        private String address;

        public String Address
        {
            get
            {
                return address;
            }

            set
            {
                address = value;
            }
        }
        /// <summary>
        /// A single string, unlike the gaode POI, whose Tel may be a string or a collection.
        /// </summary>
        private String tel;

        public String Tel
        {
            get
            {
                return tel;
            }

            set
            {
                tel = value;
            }
        }
        private object type;

        public object Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
            }
        }

        /// <summary>
        /// Here Location means the tengxun type with double coordinates, not the Location that
        /// MapOperation.GetLocation returns.
        /// </summary>
        private Location location;

        public Location Location
        {
            get
            {
                return this.location;
            }

            set
            {
                this.location = value;
            }
        }

        private AdInfo ad_info;

        public AdInfo Ad_info
        {
            get
            {
                return ad_info;
            }

            set
            {
                ad_info = value;
            }
        }
    }
}
