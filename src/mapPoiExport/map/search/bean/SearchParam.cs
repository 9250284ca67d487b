/*
 * Carries search settings into MapOperation.search. The "gd" search reads Keyword, City, MapKey
 * and Page to fill its request URL. Every property is a plain wrapper, so nothing is validated on
 * assignment.
 */
using System;

namespace mapPoiExport.map.search.bean
{
    public class SearchParam
    {

        String mapType;
        public String MapType
        {
            get
            {
                return mapType;
            }

            set
            {
                mapType = value;
            }
        }



        /// <summary>
        /// Substituted as is for {key}. A null value just removes the placeholder, because
        /// string.Replace treats a null replacement as empty.
        /// </summary>
        String mapKey;
        public String MapKey
        {
            get
            {
                return mapKey;
            }

            set
            {
                mapKey = value;
            }
        }

        /// <summary>
        /// A null or empty value is sent as an empty city parameter, giving "city=" in the URL.
        /// </summary>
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
        /// <summary>
        /// Substituted as is for {keywords}; as with MapKey, null leaves "keywords=" empty.
        /// </summary>
        String keyword;
        public String Keyword
        {
            get
            {
                return keyword;
            }

            set
            {
                keyword = value;
            }
        }
        String companyNameExclude;
        public String CompanyNameExclude
        {
            get
            {
                return companyNameExclude;
            }

            set
            {
                companyNameExclude = value;
            }
        }
        String companyNameInclude;
        public String CompanyNameInclude
        {
            get
            {
                return companyNameInclude;
            }

            set
            {
                companyNameInclude = value;
            }
        }
        /// <summary>
        /// These flags default to false when never set.
        /// </summary>
        bool isAllowPhoneEmpty;
        public bool IsAllowPhoneEmpty
        {
            get
            {
                return isAllowPhoneEmpty;
            }

            set
            {
                isAllowPhoneEmpty = value;
            }
        }
        bool isOnlySaveFirstPhone;
        public bool IsOnlySaveFirstPhone
        {
            get
            {
                return isOnlySaveFirstPhone;
            }

            set
            {
                isOnlySaveFirstPhone = value;
            }
        }
        bool isOnlyCollectPhone;
        public bool IsOnlyCollectPhone
        {
            get
            {
                return isOnlyCollectPhone;
            }

            set
            {
                isOnlyCollectPhone = value;
            }
        }

        /// <summary>
        /// The first page requested. Each time the callback returns true, the next request uses one
        /// more: starting at 1 the requests go 1, 2, 3 until it returns false. If never set, it is
        /// 0.
        /// </summary>
        private int page;

        public int Page
        {
            get
            {
                return page;
            }

            set
            {
                page = value;
            }
        }
    }
}
