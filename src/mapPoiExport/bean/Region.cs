/*
 * Models a region with a name, code, level and nested child regions, and loads the
 * province-and-city tree from JSON kept in StringPool.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using static mapPoiExport.util.StringPool;

namespace mapPoiExport.bean
{
    public class Region
    {
        private string name;

        private string code;

        private int level;

        private List<Region> cities;

        public string Name { get => name; set => name = value; }
        public string Code { get => code; set => code = value; }
        public int Level { get => level; set => level = value; }
        public List<Region> Cities { get => cities; set => cities = value; }


        public static List<Region> ProvinceAndCity()
        {
          
            // Each call parses the JSON again and returns a new list; JavaScriptSerializer fills
            // Name, Code, Level and Cities by property name, so nested entries become child Region
            // lists.
            string dataJson = GetString(8472);
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Deserialize<List<Region>>(dataJson);
        }
    }
}
