using mapPoiExport.map.search.bean;
using System.Collections.Generic;

namespace mapPoiExport.map.search
{
    /// <summary>
    /// 搜索结果回调
    /// </summary>
    public interface SearchCallBack
    {
        /// <summary>
        /// 处理一页搜索结果，返回是否继续搜索下一页
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        bool Run(List<POIResult> list);
    }
}
