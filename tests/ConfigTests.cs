using mapPoiExport.bean;
using mapPoiExport.config;
using mapPoiExport.util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static mapPoiExport.Tests.StandInServer;

namespace mapPoiExport.Tests
{
    [Collection("stand-in")]
    public class ConfigTests
    {
        [Fact]
        public void ProvinceAndCity_ListsEveryProvinceWithItsCities_AndAMunicipalityAsItsOwnCity()
        {
            List<Region> regions = Region.ProvinceAndCity();
            // Expects 34 province-level regions.
            Assert.Equal(34, regions.Count);
            Assert.Contains(regions.Single(r => r.Name == "湖南省").Cities, c => c.Name == "株洲市");
            // A municipality lists only itself as its city.
            Assert.Equal(new[] { "上海市" }, regions.Single(r => r.Name == "上海市").Cities.Select(c => c.Name));
        }

        [Fact]
        public void DailyCounters_StartAgainOnANewDay()
        {
            Config config = new Config();
            // A past day makes the stored counts 3 and 1 stale, so both getters report 0 and the
            // adds start from zero: two collects give 2, one export gives 1.
            config.CurDay = "20000101";
            config.CollectCount = 3;
            config.ExportCount = 1;
            Assert.Equal(0, config.GetCurDayCollectCount());
            Assert.Equal(0, config.GetCurDayExportCount());

            config.AddCurDayExportCount();
            config.AddCurDayCollectCount();
            config.AddCurDayCollectCount();
            Assert.Equal(2, config.GetCurDayCollectCount());
            Assert.Equal(1, config.GetCurDayExportCount());
        }

        [Fact]
        public void ConfigHandle_KeepsWhatUpdateWrote()
        {
            // With config.json deleted, a freshly generated config starts at 0 collects.
            ResetConfig();
            Assert.Equal(0, new ConfigHandle().generate().GetCurDayCollectCount());
            Config config = new ConfigHandle().generate();
            config.AddCurDayCollectCount();
            config.setCustomMapKey("tx", "tengxun-own-key");
            new ConfigHandle().update(config);

            // A new handle reads back what update saved: the custom "tx" key, the server default
            // for "gd", and no AuthCode.
            Config read = new ConfigHandle().generate();
            Assert.Equal(1, read.GetCurDayCollectCount());
            Assert.Equal("tengxun-own-key", read.getMapKey("tx"));
            Assert.Equal("gaode-default-key", read.getMapKey("gd"));
            Assert.Null(read.AuthCode);
        }

        [Fact]
        public void AuthCode_RefusesACodeNotMadeForThisMachine()
        {
            AuthCode code = new AuthCode();
            code.Time = "20261210";
            // The code hashes the time around another machine's string, so verify must fail on
            // this machine.
            code.Code = Md5Util.Encrypt(code.Time + "ANOTHER-MACHINE" + code.Time);
            Assert.False(code.verify());
            // The machine code must be stable between calls for verification to work at all.
            Assert.Equal(MachineCode.GetMachineCodeString(), MachineCode.GetMachineCodeString());
        }

        [Fact]
        public void AuthConfig_ReadsTheServersDictionary()
        {
            AuthConfig authConfig = AuthConfig.Generate();
            Assert.Equal(0, authConfig.DefaultMap);
            Assert.Equal(new[] { "1.2.2", "400-000-0000", "gaode-default-key", "tengxun-default-key", "baidu-default-key" },
                new[] { authConfig.NewVersion, authConfig.Tel, authConfig.GaodeAccessKey, authConfig.TengxunAccessKey, authConfig.BaiduAccessKey });
        }

        [Fact]
        public void Excel_HoldsTheGridsHeadersAndRows()
        {
            DataGridView grid = new DataGridView();
            grid.Columns.Add("companyName", "公司名称");
            grid.Columns.Add("phone", "电话");
            grid.Rows.Add("如家酒店", "13807311234");
            // A null cell is expected to come back as an empty string.
            grid.Rows.Add("湘江宾馆", null);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");

            ExcelUtil.Write(path, grid);

            using (FileStream stream = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // LastRowNum is zero-based: a header plus two rows gives 2.
                Assert.Equal(2, sheet.LastRowNum);
                Func<int, string[]> row = i => sheet.GetRow(i).Cells.Select(c => c.StringCellValue).ToArray();
                Assert.Equal(new[] { "公司名称", "电话" }, row(0));
                Assert.Equal(new[] { "如家酒店", "13807311234" }, row(1));
                Assert.Equal(new[] { "湘江宾馆", "" }, row(2));
            }
            File.Delete(path);
        }
    }
}
