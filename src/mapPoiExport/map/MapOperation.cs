using mapPoiExport.map.bean;
using mapPoiExport.map.search;
using mapPoiExport.map.search.bean;
using mapPoiExport.strategy;
using System;

namespace mapPoiExport.map
{
    /** 地图相关的获取都是在 这类中  个人认为，其实这个类，什么都不用做，因为每个map子类太简单，没有这个父类也能完成 */
    public abstract class MapOperation
    {

        /// <summary>
        /// bd:百度   tx：腾讯 gd ：高德
        /// </summary>
        /// <param name="mapType"></param>
        /// <returns></returns>
        public static MapOperation generate(String mapType)
        {
            // Any code other than "gd" or "tx", including null or an unknown value, returns the
            // Baidu operation.
            if ("gd".Equals(mapType))
            {
                return new GaoDeMapOperation();
            }
            else if ("tx".Equals(mapType))
            {
                return new TengXunMapOperation();
            }
            else
            {
                return new BaiDuMapOperation();
            }
        }

        /// <summary>
        /// 抽象方法
        /// </summary>
        /// <param name="param"></param>
        /// <param name="callBack"></param>
        public abstract void search(SearchParam param, SearchCallBack callBack);

        /// <summary>
        /// 获取本地IP所在的位置
        /// </summary>
        /// <returns></returns>
        public abstract Location GetLocation();
    }
}
