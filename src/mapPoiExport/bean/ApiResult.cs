/*
 * Holds a response with a code, a message and a list of DictItem entries; it has no logic, and
 * every field stays null until assigned.
 */
using System.Collections.Generic;

namespace mapPoiExport.bean
{
    public class ApiResult
    {
        public string Code { get => code; set => code = value; }
        public string Msg { get => msg; set => msg = value; }
        public List<DictItem> Data { get => data; set => data = value; }

        private string code;
        private string msg;
        private List<DictItem> data;
    }
}
