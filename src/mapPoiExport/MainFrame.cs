/*
 * Drives the map customer collection form. On load it fills the province list from Region data,
 * reads the saved configuration to show the unauthorized limits, and may start a new-version
 * notice on a separate thread. Start builds a SearchParam from the inputs and passes it, with a
 * SearchCallBackImpl, to the MapOperation for the selected map. Each batch of POIs goes to the
 * callback, which filters them, removes duplicates and appends rows to the grid. The static
 * isCollecting flag and dataGridNameMap are shared by the form and the callback, and daily collect
 * and export counts are read and written back through ConfigHandle around each run or export.
 */
using mapPoiExport.bean;
using mapPoiExport.common;
using mapPoiExport.component;
using mapPoiExport.config;
using mapPoiExport.map;
using mapPoiExport.map.search;
using mapPoiExport.map.search.bean;
using mapPoiExport.util;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
namespace mapPoiExport
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Shown in the window title and compared with authConfig.NewVersion; any difference from a
        /// non-empty NewVersion triggers the new-version notice.
        /// </summary>
        private string version;
        /// <summary>
        /// provinceInput item i+1 matches element i here, because MainFrame_Load inserts "全国" at
        /// index 0 before the regions.
        /// </summary>
        private List<Region> provinceAndCity;

        /// <summary>
        /// Static so SearchCallBackImpl can read it. startBtn_Click sets it true, and stopBtn_Click
        /// or the end of a run sets it false; Run returns false once it is false, which ends the
        /// search.
        /// </summary>
        public static bool isCollecting;
        private AuthForm authForm;
        private config.AuthConfig authConfig;
        /// <summary>
        /// Names of POIs already seen in the current run. Only the keys are checked, and
        /// startBtn_Click clears the map, so duplicates are detected per run.
        /// </summary>
        public static Dictionary<string, string> dataGridNameMap = new Dictionary<string, string>();
        /// <summary>
        /// 地图下拉框各项对应的地图类型：百度、高德、腾讯
        /// </summary>
        private static readonly string[] mapTypeCodes = { "bd", "gd", "tx" };
        /// <summary>
        /// 主窗体
        /// </summary>
        public MainFrame()
        {
            InitializeComponent();
            this.version = "1.2.2";
            this.provinceAndCity = bean.Region.ProvinceAndCity();
            // Supplies DefaultMap, NewVersion, NewVersionDesc, Website and Tel, which are used
            // later by this form.
            this.authConfig = config.AuthConfig.Generate();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainFrame_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex fires MapType_SelectedIndexChanged, which loads any saved
            // custom key into mapAccessKey. DefaultMap must be 0 to 2, because that handler
            // indexes the three-entry mapTypeCodes.
            this.mapTypeInput.SelectedIndex = this.authConfig.DefaultMap;
            this.provinceInput.Items.Clear();
            //填充省列表框
            this.provinceInput.Items.Add("全国");
            for (int i = 0; i < provinceAndCity.Count; i++)
            {
                this.provinceInput.Items.Add(this.provinceAndCity[i].Name);
            }
            // Selecting "全国" fires ProvinceInputChanged, which fills cityInput only from a Region
            // whose Name equals the selected text.
            this.provinceInput.SelectedIndex = 0;
            this.stopBtn.Enabled = false;
            //获取统计信息 
            ConfigHandle configHandle = new ConfigHandle();
            Config configEntity = configHandle.generate();
            // Counts as authorized only when an AuthCode exists and verify() passes; otherwise the
            // limits are shown and openAuthBtn stays visible.
            if (configEntity.AuthCode != null && configEntity.AuthCode.verify())
            {
                this.unAuthMsg.Text = "";
                this.openAuthBtn.Visible = false;
            }
            else
            {
                this.unAuthMsg.Text = "未授权：最多采集" + configEntity.UnAuthMaxCollectCount + "条数据、可预览" + configEntity.UnAuthViewCount + "条数据、每天最多导出" + configEntity.UnAuthMaxExportCount + "次数据。";
            }
            //初始化窗口
            this.authForm = new AuthForm();
            this.authForm.Visible = false;
            UseRecord.Online();
            //版本号
            this.Text = "地图客户采集工具 " + this.version;
            //启动新版本检查
            if (!string.IsNullOrEmpty(this.authConfig.NewVersion) && !this.version.Equals(this.authConfig.NewVersion))
            {
                // Runs on its own thread so Load can return and the form can appear. The 1000 ms
                // sleep delays the notice, and DefaultDesktopOnly shows the box on the desktop,
                // since this thread owns no window.
                Thread t = new Thread(new ThreadStart(() =>
                {
                    Thread.Sleep(1000);
                    DialogResult result = MessageBox.Show(this.authConfig.NewVersionDesc, "新版本通知", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    if (result == DialogResult.OK)
                    {
                        BrowserHelper.OpenBrowserUrl(this.authConfig.Website);
                    }
                }));
                t.Start();
            }
        }
        /// <summary>
        /// 选中地图变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MapType_SelectedIndexChanged(object sender, EventArgs e)
        {
            config.Config configEntity = new ConfigHandle().generate();
            // The combo index maps to a code, e.g. index 1 gives "gd". If no custom key is saved
            // for that code, mapAccessKey keeps whatever text it already had.
            string mapType = mapTypeCodes[this.mapTypeInput.SelectedIndex];
            if (configEntity.isCustomKey(mapType))
            {
                this.mapAccessKey.Text = configEntity.getMapKey(mapType);
            }
        }

        /// <summary>
        /// 选中省
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProvinceInputChanged(object sender, EventArgs e)
        {
            this.cityInput.Items.Clear();
            // When no region name matches, the city list stays empty and nothing is selected, so
            // startBtn_Click refuses to start.
            string provinceName = this.provinceInput.SelectedItem.ToString();
            for (int i = 0; i < this.provinceAndCity.Count; i++)
            {
                if (this.provinceAndCity[i].Name.Equals(provinceName))
                {
                    for (int j = 0; j < this.provinceAndCity[i].Cities.Count; j++)
                    {
                        this.cityInput.Items.Add(this.provinceAndCity[i].Cities[j].Name);
                    }
                }
            }
            if (this.cityInput.Items.Count > 0)
            {
                this.cityInput.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void export_Click(object sender, EventArgs e)
        {
            // The grid keeps a trailing new-row, so a count of 1 or less means it holds no data
            // rows.
            if (!(this.dataGrid.Rows.Count > 1))
            {
                MessageBox.Show("没有需要导出的数据", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Config configEntity = new ConfigHandle().generate();
            // Only a missing AuthCode is limited here; once the day's export count reaches
            // UnAuthMaxExportCount, the auth dialog opens instead.
            if (configEntity.AuthCode == null && configEntity.GetCurDayExportCount() >= configEntity.UnAuthMaxExportCount)
            {
                this.authForm.ShowDialog();
                return;
            }
            else
            {
                // For example, keyword "酒店", province P, city C and map "百度地图" give "酒店_P_C_百度地图".
                // Convert.ToString turns a null city selection into an empty string.
                string fileName = this.keyWordInput.Text.Trim() + "_" + this.provinceInput.SelectedItem.ToString() + "_" + Convert.ToString(this.cityInput.SelectedItem) + "_" + this.mapTypeInput.SelectedItem.ToString();
                ExcelUtil.Export(fileName, this.dataGrid);
                //增加导出次数
                configEntity.AddCurDayExportCount();
                // Persists the incremented daily export count, so the limit holds across restarts
                // of the form.
                new ConfigHandle().update(configEntity);
            }
        }
        /// <summary>
        /// 开始工作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startBtn_Click(object sender, EventArgs e)
        {
            // The grid is cleared before validation, so a start that is then refused still empties
            // the previous results.
            this.dataGrid.Rows.Clear();
            this.dataGrid.Update();
            MainFrame.dataGridNameMap.Clear();
            try
            {
                // Requires at least one city entry and a non-blank selected city; the province
                // choice alone is not enough.
                if (!(this.cityInput.Items.Count > 0 && !string.IsNullOrEmpty(this.cityInput.SelectedItem.ToString().Trim())))
                {
                    MessageBox.Show("请选择采集任务", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(this.keyWordInput.Text.Trim()))
                {
                    MessageBox.Show("请输入活关键词", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string mapType = mapTypeCodes[this.mapTypeInput.SelectedIndex];
                MapOperation mapOperation = MapOperation.generate(mapType);
                Config configEntity = new ConfigHandle().generate();
                // The daily collect quota is checked before any search begins, using the same
                // null-AuthCode rule as export.
                if (configEntity.AuthCode == null && configEntity.GetCurDayCollectCount() >= configEntity.UnAuthMaxCollectCount)
                {
                    this.authForm.ShowDialog();
                    return;
                }
                SearchParam searchParam = new SearchParam();
                searchParam.MapType = this.mapTypeInput.SelectedItem.ToString();
                searchParam.MapKey = configEntity.getMapKey(mapType);
                searchParam.Keyword = keyWordInput.Text.Trim();
                searchParam.City = this.cityInput.SelectedItem.ToString();
                searchParam.CompanyNameExclude = this.companyNameExcludeInput.Text.Trim();
                searchParam.CompanyNameInclude = this.companyNameIncludeInput.Text.Trim();
                searchParam.IsAllowPhoneEmpty = this.isAllowPhoneEmptyCheck.Checked;
                searchParam.IsOnlyCollectPhone = this.isOnlyCollectPhoneCheck.Checked;
                searchParam.IsOnlySaveFirstPhone = this.isOnlySaveFirstPhoneCheck.Checked;

                // Set before search so Run sees true on the first batch. Disabling Start prevents
                // a second run while Stop becomes usable.
                MainFrame.isCollecting = true;
                this.startBtn.Enabled = false;
                this.startBtn.Text = "采集中...";
                this.stopBtn.Enabled = true;
                // Batches keep coming while Run returns true. Run calls Application.DoEvents
                // between batches, which lets a Stop click be processed while this handler is
                // still running.
                mapOperation.search(searchParam, new SearchCallBackImpl(this.dataGrid, searchParam));

                MainFrame.isCollecting = false;
                this.startBtn.Enabled = true;
                this.startBtn.Text = "开始采集";
                this.stopBtn.Enabled = false;
                //增加采集次数
                configEntity.AddCurDayCollectCount();
                new ConfigHandle().update(configEntity);

                // Subtracts one for the trailing new-row, e.g. 31 rows reported as 30 collected.
                MessageBox.Show("开始采集任务执行结束，共采集数据" + (this.dataGrid.Rows.Count - 1).ToString() + "条", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (BusException be)
            {
                throw be;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Resets the buttons on every exit path, including the early validation returns
                // and exceptions.
                MainFrame.isCollecting = false;
                this.startBtn.Enabled = true;
                this.startBtn.Text = "开始采集";
                this.stopBtn.Enabled = false;
            }
        }

        /// <summary>
        ///  停止采集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void stopBtn_Click(object sender, EventArgs e)
        {
            // Only clears the flag; collection ends when the callback next returns false after its
            // current batch.
            MainFrame.isCollecting = false;
        }

        /// <summary>
        /// 打开认证窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openAuthBtn_Click(object sender, EventArgs e)
        {
            this.authForm.ShowDialog();
        }
        /// <summary>
        /// 申请接口访问key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void applyKeyBtn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("宝宝是免费的，是专门为客户需求而免费的（每日配额不限量），前提是需要用户自行申请" + this.mapTypeInput.SelectedItem.ToString() + "" + "开发者密钥，需要你自行提交申请，审核通过后即可生效，请访问并根据官方指引进行申请，点击“确定”按钮打开申请地址。", "^-^ 友情提醒 ^-^", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.OK)
            {
                string mapType = this.mapTypeInput.SelectedItem.ToString();
                string applyUrl = "";
                // Chosen by the selected item's text; any item other than the first two gets the
                // third application page.
                if ("百度地图".Equals(mapType))
                {
                    applyUrl = "http://lbsyun.baidu.com/apiconsole/key";
                }
                else if ("高德地图".Equals(mapType))
                {
                    applyUrl = "https://lbs.amap.com/dev/key/app";
                }
                else
                {
                    applyUrl = "https://lbs.qq.com/dev/console/key/manage";
                }
                BrowserHelper.OpenBrowserUrl(applyUrl);
            }
        }

        private void saveMapKeyBtn_Click(object sender, EventArgs e)
        {
            string mapType = mapTypeCodes[this.mapTypeInput.SelectedIndex];
            string key = this.mapAccessKey.Text.Trim();
            if (string.IsNullOrEmpty(key))
            {
                MessageBox.Show("请输入内容", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // "请输入" is the PlaceHolderStr set on mapAccessKey, so it is rejected as a key.
            if ("请输入".Equals(key))
            {
                MessageBox.Show("请输入正确的地图密钥Key", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Config configEntity = new ConfigHandle().generate();
            configEntity.setCustomMapKey(mapType, key);
            new ConfigHandle().update(configEntity);
            MessageBox.Show("保存客户端密钥Key成功", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void resetMapKeyBtn_Click(object sender, EventArgs e)
        {
            string mapType = mapTypeCodes[this.mapTypeInput.SelectedIndex];
            Config configEntity = new ConfigHandle().generate();
            // Clears the saved key only for the currently selected map code; other maps keep
            // theirs.
            configEntity.clearCustomMapKey(mapType);
            new ConfigHandle().update(configEntity);
            this.mapAccessKey.Text = "";
            MessageBox.Show("重置客户端密钥Key成功，系统将采用服务端统一密钥进行采集", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 总单元格点击事件  跳转到百度、高德、腾讯对应详情页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string columnName = this.dataGrid.Columns[e.ColumnIndex].Name;
            // Only the companyName column reacts to clicks. The hidden ID column supplies the POI
            // id for the detail link.
            if (columnName == "companyName")
            {
                string id = this.dataGrid.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                string name = this.dataGrid.Rows[e.RowIndex].Cells["companyName"].Value.ToString();
                string tel = "";
                // Phone and address may be empty and are guarded, but ID, companyName and latlng
                // are read with ToString directly.
                if (this.dataGrid.Rows[e.RowIndex].Cells["phone"].Value != null)
                {
                    tel = this.dataGrid.Rows[e.RowIndex].Cells["phone"].Value.ToString();
                }
                string address = "";
                if (this.dataGrid.Rows[e.RowIndex].Cells["address"].Value != null)
                {
                    address = this.dataGrid.Rows[e.RowIndex].Cells["address"].Value.ToString();
                }
                string latlng = this.dataGrid.Rows[e.RowIndex].Cells["latlng"].Value.ToString();
                // Rows added by SearchCallBackImpl always have a latlng of at least ",", since it
                // is built as Lat + "," + Lng.
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(latlng))
                {
                    string url = "";
                    // The map is taken from the current combo selection, not from the row's
                    // mapType cell.
                    if ("百度地图".Equals(this.mapTypeInput.SelectedItem.ToString()))
                    {
                        url = "https://api.map.baidu.com/place/detail?uid=" + id;
                    }
                    else if ("高德地图".Equals(this.mapTypeInput.SelectedItem.ToString()))
                    {
                        // This URL puts latlng in the path and passes the address cell as
                        // citycode, with the company name as name.
                        url = "https://www.amap.com/detail/" + latlng + "?citycode=" + address + "&name=" + name + "&dataSource=AMAP_android&sessionId=SESSION_ID_PLACEHOLDER&search=1&sourceId=1001&diu=DEVICE_ID_PLACEHOLDER";
                    }
                    else if ("腾讯地图".Equals(this.mapTypeInput.SelectedItem.ToString()))
                    {
                        url = "https://map.qq.com/m/poi/index?id=" + id;
                    }

                    BrowserHelper.OpenBrowserUrl(url);
                }
            }

        }

        private void websiteBtn_Click(object sender, EventArgs e)
        {
            BrowserHelper.OpenBrowserUrl(authConfig.Website);
        }

        private void customerServiceBtn_Click(object sender, EventArgs e)
        {
            MessageBox.Show("如果您遇到使用技术问题或者有产品需求或者产品定制，请拨打联系客服电话：" + authConfig.Tel, "产品技术支持", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void developBtn_Click(object sender, EventArgs e)
        {
            MessageBox.Show("如果您遇到使用技术问题或者有产品需求或者产品定制，请拨打联系客服电话：" + authConfig.Tel, "技术服务", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 搜索结果回调，将结果过滤后填充到表格
        /// </summary>
        public class SearchCallBackImpl : SearchCallBack
        {
            private DataGridView dataGrid;
            /// <summary>
            /// Shared with the search for the whole run. CompanyNameExclude is normalized in place
            /// by Run, so later batches reuse the converted text.
            /// </summary>
            private SearchParam searchParam;

            public SearchCallBackImpl(DataGridView dataGrid, SearchParam searchParam)
            {
                this.dataGrid = dataGrid;
                this.searchParam = searchParam;
            }

            /// <summary>
            /// Returns true to ask for another batch. It returns false on an empty batch, after
            /// Stop, or once an unauthorized user reaches the preview limit.
            /// </summary>
            public bool Run(List<POIResult> list)
            {
                // Read once per batch for AuthCode and UnAuthViewCount.
                Config configEntity = new ConfigHandle().generate();
                for (int i = 0; i < list.Count; i++)
                {
                    POIResult poi = list[i];
                    //去重
                    if (MainFrame.dataGridNameMap.ContainsKey(poi.Name))
                    {
                        continue;
                    }
                    // The name is recorded before the include, exclude and phone filters, so a
                    // rejected name also blocks later POIs with the same name in this run.
                    MainFrame.dataGridNameMap.Add(poi.Name, poi.Name);
                    //只采集包含关键词的公司
                    if (!string.IsNullOrEmpty(searchParam.CompanyNameInclude) && poi.Name.IndexOf(searchParam.CompanyNameInclude) < 0)
                    {
                        continue;
                    }
                    //排除公司名称包含词
                    if (!string.IsNullOrEmpty(searchParam.CompanyNameExclude))
                    {
                        // Full-width commas become ASCII commas, e.g. "加油站，酒店" becomes ["加油站",
                        // "酒店"]. RemoveEmptyEntries drops the blanks produced by ",," or a
                        // trailing comma.
                        searchParam.CompanyNameExclude = searchParam.CompanyNameExclude.Replace('，', ',');
                        string[] excludeWords = searchParam.CompanyNameExclude.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        bool isExclude = false;
                        for (int j = 0; j < excludeWords.Length; j++)
                        {
                            if (poi.Name.IndexOf(excludeWords[j]) >= 0)
                            {
                                isExclude = true;
                                break;
                            }
                        }
                        if (isExclude)
                        {
                            continue;
                        }
                    }
                    bool hasTel = poi.Tel != null && poi.Tel.Count > 0;
                    // Without IsAllowPhoneEmpty, POIs with a null or empty Tel list are skipped.
                    if (!searchParam.IsAllowPhoneEmpty && !hasTel)
                    {
                        continue;
                    }
                    //只保留一个电话，优先手机号
                    string firstPhone = null;
                    if (searchParam.IsOnlySaveFirstPhone && hasTel)
                    {
                        for (int j = 0; j < poi.Tel.Count; j++)
                        {
                            // An 11-character entry is preferred. For example, ["0731-1234567",
                            // "13800000000"] picks the second, because the first has 12
                            // characters; if no entry has 11, Tel[0] is used.
                            if (poi.Tel[j].Length == 11)
                            {
                                firstPhone = poi.Tel[j];
                                break;
                            }
                        }
                        if (string.IsNullOrEmpty(firstPhone))
                        {
                            firstPhone = poi.Tel[0];
                        }
                    }
                    //只采集存在有效电话的数据
                    if (searchParam.IsOnlyCollectPhone)
                    {
                        // Requires at least one 11-character entry. This runs after firstPhone is
                        // chosen, so it filters rows without changing which phone is kept.
                        if (!hasTel)
                        {
                            continue;
                        }
                        bool hasMobile = false;
                        for (int j = 0; j < poi.Tel.Count; j++)
                        {
                            if (poi.Tel[j].Length == 11)
                            {
                                hasMobile = true;
                                break;
                            }
                        }
                        if (!hasMobile)
                        {
                            continue;
                        }
                    }
                    //未授权时限制预览条数
                    if (configEntity.AuthCode == null && dataGrid.Rows.Count - 1 >= configEntity.UnAuthViewCount)
                    {
                        break;
                    }
                    // Rows.Add places the row before the trailing new-row and returns its index.
                    int rowIndex = dataGrid.Rows.Add(new DataGridViewRow());
                    DataGridViewRow row = dataGrid.Rows[rowIndex];
                    // The sequence number equals the data-row count after adding, e.g. the first
                    // row makes Count 2 and gets 1.
                    row.Cells[0].Value = dataGrid.Rows.Count - 1;
                    // Cell indices follow the column order set in InitializeComponent: no, ID,
                    // mapType, province, city, district, companyName, phone, address, latlng.
                    row.Cells[1].Value = poi.Id;
                    row.Cells[2].Value = poi.MapType;
                    row.Cells[3].Value = poi.ProvinceName;
                    row.Cells[4].Value = poi.CityName;
                    row.Cells[5].Value = poi.DistrictName;
                    row.Cells[6].Value = poi.Name;
                    if (searchParam.IsOnlySaveFirstPhone)
                    {
                        // With IsOnlySaveFirstPhone and no phones, firstPhone stays null and the
                        // cell is left empty.
                        row.Cells[7].Value = firstPhone == null ? "" : firstPhone;
                    }
                    else
                    {
                        // All numbers are joined with commas, e.g. ["a", "b"] becomes "a,b".
                        row.Cells[7].Value = hasTel ? string.Join(",", poi.Tel) : "";
                    }
                    row.Cells[8].Value = poi.Address;
                    row.Cells[9].Value = poi.Lat + "," + poi.Lng;
                }
                dataGrid.Update();
                // Pumps pending UI messages so the grid repaints and a Stop click can clear
                // isCollecting before this method returns.
                Application.DoEvents();
                // Repeats the preview-limit check so the search ends as soon as the limit is
                // reached, even when the limit was hit on the last POI of the batch.
                if (configEntity.AuthCode == null && dataGrid.Rows.Count - 1 >= configEntity.UnAuthViewCount)
                {
                    return false;
                }
                return list.Count != 0 && MainFrame.isCollecting;
            }
        }
    }
}
