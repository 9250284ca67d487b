/*
 * Drives MainFrame through its private controls, which Field reads by reflection. The tests cover
 * the start-up lists, the key shown for each map, the suggested export file name and the rules of
 * SearchCallBackImpl. The Run helper resets config.json, the static name map and the static
 * isCollecting flag before each callback run, because those statics would otherwise carry names
 * and state from one run to the next. A Windows Forms timer closes any modal dialog that Export
 * opens, so the click can return.
 */
using mapPoiExport.config;
using mapPoiExport.map.search;
using mapPoiExport.map.search.bean;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static mapPoiExport.Tests.StandInServer;

namespace mapPoiExport.Tests
{
    [Collection("stand-in")]
    public class MainFrameTests
    {
        [Fact]
        public void Start_ListsProvincesAndCities_AndShowsTheUnauthorisedNotice()
        {
            ResetConfig();
            using (MainFrame frame = new MainFrame())
            {
                frame.Show();
                ComboBox province = Field<ComboBox>(frame, "provinceInput");
                ComboBox city = Field<ComboBox>(frame, "cityInput");
                Assert.Equal("地图客户采集工具 1.2.2", frame.Text);
                // 35 entries: the nationwide option "全国" followed by the 34 provinces.
                Assert.Equal(35, province.Items.Count);
                Assert.Equal("全国", province.Items[0]);
                // Choosing a province is expected to refill the city list.
                province.SelectedItem = "湖南省";
                Assert.Contains("长沙市", city.Items.Cast<string>());
                // ResetConfig leaves no AuthCode, so the window starts in the unauthorised state.
                Assert.StartsWith("未授权：最多采集3条数据", Field<ToolStripStatusLabel>(frame, "unAuthMsg").Text);
            }
        }

        [Fact]
        public void ChoosingAMap_ShowsThatMapsOwnSavedKey()
        {
            ResetConfig();
            Config config = new Config();
            config.setCustomMapKey("gd", "gaode-own-key");
            new ConfigHandle().update(config);
            using (MainFrame frame = new MainFrame())
            {
                frame.Show();
                // Index 1 is the map whose saved key is stored under "gd".
                Field<ComboBox>(frame, "mapTypeInput").SelectedIndex = 1;
                Assert.Equal("gaode-own-key", Field<TextBox>(frame, "mapAccessKey").Text);
            }
        }

        [Fact]
        public void Export_WithNationwideChosen_OffersAFileNamedWithoutACity()
        {
            ResetConfig();
            using (MainFrame frame = new MainFrame())
            {
                frame.Show();
                ComboBox province = Field<ComboBox>(frame, "provinceInput");
                province.SelectedItem = "湖南省";
                // Choosing a province and then going back to nationwide leaves no city, so the
                // name has an empty slot between the two underscores.
                province.SelectedIndex = 0;
                Field<TextBox>(frame, "keyWordInput").Text = "酒店";
                // Gives the grid a row so that there is something to export.
                Field<DataGridView>(frame, "dataGrid").Rows.Add();
                List<string> offered = new List<string>();
                // PerformClick blocks inside a modal dialog; that dialog keeps the message loop
                // running, so this UI-thread timer still ticks. On each tick it gathers the texts
                // of every other open form and closes it.
                Timer closeDialog = new Timer { Interval = 200 };
                closeDialog.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != frame).ToList())
                    {
                        offered.AddRange(Texts(dialog));
                        dialog.Close();
                    }
                };
                closeDialog.Start();
                Field<Button>(frame, "exportBtn").PerformClick();
                closeDialog.Stop();
                Assert.Contains("酒店_全国__百度地图.xls", offered);
            }
        }

        private static IEnumerable<string> Texts(Control control)
        {
            // Collects the Text of a control and of all its descendants, so the file name inside
            // the save dialog is found.
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }

        private static POIResult Poi(string name, params string[] tel)
        {
            POIResult poi = new POIResult();
            poi.Name = name;
            poi.Tel = new List<string>(tel);
            return poi;
        }

        /// <summary>
        /// 用主窗口的表格执行一页回调，返回是否继续与表格中的公司名称、电话
        /// </summary>
        private static (bool, List<string>, List<string>) Run(SearchParam param, List<POIResult> page, bool collecting = true)
        {
            ResetConfig();
            // Clears names left by earlier runs so that they are not treated as duplicates here.
            MainFrame.dataGridNameMap.Clear();
            // The callback reads this static flag; false is expected to end the search.
            MainFrame.isCollecting = collecting;
            using (MainFrame frame = new MainFrame())
            {
                DataGridView grid = Field<DataGridView>(frame, "dataGrid");
                bool goOn = new MainFrame.SearchCallBackImpl(grid, param).Run(page);
                // Leaves out the grid's blank new-row placeholder.
                List<DataGridViewRow> rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                return (goOn, rows.Select(r => (string)r.Cells["companyName"].Value).ToList(), rows.Select(r => (string)r.Cells["phone"].Value).ToList());
            }
        }

        [Fact]
        public void Callback_KeepsARepeatedNameOnce_AndAppliesIncludeAndExcludeWords()
        {
            SearchParam param = new SearchParam();
            param.IsAllowPhoneEmpty = true;
            param.CompanyNameInclude = "酒店";
            param.CompanyNameExclude = "如家,锦江，汉庭";
            // Expected trace: the first "城市便捷酒店" is kept even without a phone and its repeat is
            // dropped; "湘江宾馆" lacks "酒店"; the three excluded words match even though the list
            // mixes "," and "，"; "橘洲大酒店" is kept.
            var (goOn, names, _) = Run(param, new List<POIResult> {
                Poi("城市便捷酒店"), Poi("城市便捷酒店", "13800000001"), Poi("湘江宾馆"),
                Poi("如家酒店"), Poi("锦江之星酒店"), Poi("汉庭快捷酒店"), Poi("橘洲大酒店") });
            Assert.True(goOn);
            Assert.Equal(new[] { "城市便捷酒店", "橘洲大酒店" }, names);
        }

        [Fact]
        public void Callback_PhoneRules()
        {
            List<POIResult> page = new List<POIResult> {
                Poi("无电话"), Poi("座机", "0731-84112233", "0731-84112234"),
                Poi("座机和手机", "0731-84112235", "13807311234"), Poi("手机", "13907312345") };

            SearchParam param = new SearchParam();
            // With default settings a row with no phone is dropped, and several numbers are joined
            // with commas.
            var (_, names, phones) = Run(param, page);
            Assert.Equal(new[] { "座机", "座机和手机", "手机" }, names);
            Assert.Equal("0731-84112233,0731-84112234", phones[0]);

            param.IsAllowPhoneEmpty = true;
            // With only the first phone saved, "座机和手机" is expected to keep the mobile 13807311234
            // rather than its first-listed landline.
            param.IsOnlySaveFirstPhone = true;
            (_, names, phones) = Run(param, page);
            Assert.Equal(new[] { "无电话", "座机", "座机和手机", "手机" }, names);
            Assert.Equal(new[] { "", "0731-84112233", "13807311234", "13907312345" }, phones);

            // The flags set above stay on; collecting phones only is expected to keep just the
            // entries that have a mobile number.
            param.IsOnlyCollectPhone = true;
            (_, names, _) = Run(param, page);
            Assert.Equal(new[] { "座机和手机", "手机" }, names);
        }

        [Fact]
        public void Callback_Unauthorised_ShowsTenRowsAndEndsTheSearch_AndStopsWhenAskedOrEmpty()
        {
            SearchParam param = new SearchParam();
            List<POIResult> page = Enumerable.Range(1, 15).Select(i => Poi("公司" + i, "13800000000")).ToList();
            // Unauthorised: a page of 15 puts 10 rows in the grid, and the callback returns false.
            var (goOn, names, _) = Run(param, page);
            Assert.False(goOn);
            Assert.Equal(10, names.Count);

            // An empty page ends the search.
            Assert.False(Run(param, new List<POIResult>()).Item1);
            // Clearing isCollecting ends the search even for a short page.
            Assert.False(Run(param, page.Take(3).ToList(), collecting: false).Item1);
        }

        [Fact]
        public void Callback_HandlesAStopClickMadeWhileCollecting()
        {
            ResetConfig();
            MainFrame.dataGridNameMap.Clear();
            MainFrame.isCollecting = true;
            using (MainFrame frame = new MainFrame())
            {
                frame.Show();
                Button stop = Field<Button>(frame, "stopBtn");
                stop.Enabled = true;
                // The queued stop click runs only when the UI thread next handles messages; the
                // test expects Run to see it and return false.
                frame.BeginInvoke(new MethodInvoker(stop.PerformClick));
                SearchCallBack callBack = new MainFrame.SearchCallBackImpl(Field<DataGridView>(frame, "dataGrid"), new SearchParam());
                Assert.False(callBack.Run(new List<POIResult> { Poi("公司", "13800000000") }));
            }
        }
    }
}
