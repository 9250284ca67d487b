using mapPoiExport.bean;
using mapPoiExport.common;
using mapPoiExport.config;
using mapPoiExport.map;
using mapPoiExport.map.bean;
using mapPoiExport.map.search;
using mapPoiExport.map.search.bean;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static mapPoiExport.Tests.StandInServer;

namespace mapPoiExport.Tests
{
    [Collection("stand-in")]
    public class MapOperationTests
    {
        private readonly StandInServer server;

        public MapOperationTests(StandInServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// 记下每一页，直到空页
        /// </summary>
        private class Recorder : SearchCallBack
        {
            public List<List<POIResult>> Pages = new List<List<POIResult>>();

            public bool Run(List<POIResult> list)
            {
                Pages.Add(list);
                // Returning false on an empty page makes that page the last one requested.
                return list.Count > 0;
            }
        }

        private static SearchParam Param(string mapType, string city, string keyword)
        {
            ResetConfig();
            SearchParam param = new SearchParam();
            param.MapKey = new ConfigHandle().generate().getMapKey(mapType);
            param.City = city;
            param.Keyword = keyword;
            return param;
        }

        [Theory]
        [InlineData("gd")]
        [InlineData("tx")]
        [InlineData("bd")]
        public void Search_GivesThePoisOfAKeywordInACity_PageAfterPage(string mapType)
        {
            Recorder recorder = new Recorder();
            // generate returns the operation for the given map code: "gd", "tx" or "bd".
            MapOperation.generate(mapType).search(Param(mapType, "长沙市", "酒店"), recorder);

            // Two pages with data and then an empty one.
            Assert.Equal(3, recorder.Pages.Count);
            Assert.Empty(recorder.Pages.Last());
            // Pages may repeat a POI, so they are grouped by Id before counting the 25 distinct
            // ones.
            List<POIResult> pois = recorder.Pages.SelectMany(p => p).GroupBy(p => p.Id).Select(g => g.First()).ToList();
            Assert.Equal(25, pois.Count);
            Assert.All(pois, p => Assert.Equal(mapType, p.MapType));

            POIResult first = pois.Single(p => p.Id == "P0001");
            Assert.Equal(new[] { "如家酒店(五一广场店)", "湖南省", "长沙市", "芙蓉区", "五一大道318号", "28.196", "112.981" },
                new[] { first.Name, first.ProvinceName, first.CityName, first.DistrictName, first.Address, first.Lat, first.Lng });
            Assert.Equal(new[] { "0731-84112233", "13807311234" }, first.Tel);

            POIResult empty = pois.Single(p => p.Id == "P0006");
            // A POI without phone or address gives an empty Tel list and an empty Address.
            Assert.Empty(empty.Tel);
            Assert.Equal("", empty.Address);
        }

        [Theory]
        [InlineData("gd", "INVALID_USER_KEY")]
        [InlineData("tx", "key格式错误")]
        [InlineData("bd", "APP不存在，AK有误请检查再重试")]
        public void Search_WithAWrongKey_ThrowsTheApisMessage(string mapType, string message)
        {
            SearchParam param = Param(mapType, "长沙市", "酒店");
            param.MapKey = "wrong-key";
            BusException e = Assert.Throws<BusException>(() => MapOperation.generate(mapType).search(param, new Recorder()));
            Assert.Equal(message, e.Message);
        }

        [Fact]
        public void Online_PostsTheUsageRecordWithThisMachinesPlace()
        {
            ResetConfig();
            Location location = MapOperation.generate("tx").GetLocation();
            Assert.Equal(new[] { "湖南省", "长沙市", "芙蓉区", "28.194", "112.982" },
                new[] { location.Province, location.City, location.District, location.Lat, location.Lng });

            // Drains older output so that the line taken next is the record Online posts; TryTake
            // then waits up to 5000 ms.
            while (server.Lines.TryTake(out _)) { }
            UseRecord.Online();
            Assert.True(server.Lines.TryTake(out string record, 5000));
            Assert.Contains("\"version\": \"1.2.2\"", record);
            Assert.Contains("\"city\": \"长沙市\"", record);
        }
    }
}
