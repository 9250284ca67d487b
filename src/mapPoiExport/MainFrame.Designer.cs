using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mapPoiExport
{
    partial class MainFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel contentPanel;
        private Panel setPanel;
        private Panel operationPanel;
        private Button exportBtn;
        private Button stopBtn;
        private Button startBtn;
        private DataGridView dataGrid;
        private Label collectAreaLabel;
        private ComboBox provinceInput;
        private ComboBox cityInput;
        private ComboBox mapTypeInput;
        private Label mapTypeLabel;
        private Label keyWordLabel;
        private CheckBox isOnlyCollectPhoneCheck;
        private CheckBox isAllowPhoneEmptyCheck;
        private CheckBox isOnlySaveFirstPhoneCheck;
        private TextBox companyNameIncludeInput;
        private Label companyNameIncludeLabel;
        private component.TextBoxEx companyNameExcludeInput;
        private Label companyNameExcludeLabel;
        private TextBox keyWordInput;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel unAuthMsg;
        private ToolStripStatusLabel openAuthBtn;
        private component.TextBoxEx mapAccessKey;
        private LinkLabel applyKeyBtn;
        private Button saveMapKeyBtn;
        private Button resetMapKeyBtn;
        private ToolStripStatusLabel websiteBtn;
        private ToolStripStatusLabel split;
        private DataGridViewTextBoxColumn no;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn mapType;
        private DataGridViewTextBoxColumn province;
        private DataGridViewTextBoxColumn city;
        private DataGridViewTextBoxColumn district;
        private DataGridViewTextBoxColumn companyName;
        private DataGridViewTextBoxColumn phone;
        private DataGridViewTextBoxColumn address;
        private DataGridViewTextBoxColumn latlng;
        private ToolStripStatusLabel split_2;
        private ToolStripStatusLabel customerServiceBtn;
        private ToolStripStatusLabel split_3;
        private ToolStripStatusLabel developBtn;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            this.contentPanel = new System.Windows.Forms.Panel();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mapType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.province = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.city = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.district = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.latlng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.setPanel = new System.Windows.Forms.Panel();
            this.resetMapKeyBtn = new System.Windows.Forms.Button();
            this.saveMapKeyBtn = new System.Windows.Forms.Button();
            this.applyKeyBtn = new System.Windows.Forms.LinkLabel();
            this.mapAccessKey = new mapPoiExport.component.TextBoxEx();
            this.isOnlyCollectPhoneCheck = new System.Windows.Forms.CheckBox();
            this.isAllowPhoneEmptyCheck = new System.Windows.Forms.CheckBox();
            this.companyNameIncludeInput = new System.Windows.Forms.TextBox();
            this.companyNameIncludeLabel = new System.Windows.Forms.Label();
            this.companyNameExcludeInput = new mapPoiExport.component.TextBoxEx();
            this.companyNameExcludeLabel = new System.Windows.Forms.Label();
            this.keyWordInput = new System.Windows.Forms.TextBox();
            this.keyWordLabel = new System.Windows.Forms.Label();
            this.mapTypeInput = new System.Windows.Forms.ComboBox();
            this.mapTypeLabel = new System.Windows.Forms.Label();
            this.cityInput = new System.Windows.Forms.ComboBox();
            this.collectAreaLabel = new System.Windows.Forms.Label();
            this.provinceInput = new System.Windows.Forms.ComboBox();
            this.operationPanel = new System.Windows.Forms.Panel();
            this.exportBtn = new System.Windows.Forms.Button();
            this.stopBtn = new System.Windows.Forms.Button();
            this.startBtn = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.unAuthMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.openAuthBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.split = new System.Windows.Forms.ToolStripStatusLabel();
            this.websiteBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.split_2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.customerServiceBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.split_3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.developBtn = new System.Windows.Forms.ToolStripStatusLabel();
            this.isOnlySaveFirstPhoneCheck = new System.Windows.Forms.CheckBox();
            this.contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.setPanel.SuspendLayout();
            this.operationPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.dataGrid);
            this.contentPanel.Location = new System.Drawing.Point(12, 12);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(960, 399);
            this.contentPanel.TabIndex = 0;
            // 
            // dataGrid
            // 
            this.dataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no,
            this.ID,
            this.mapType,
            this.province,
            this.city,
            this.district,
            this.companyName,
            this.phone,
            this.address,
            this.latlng});
            this.dataGrid.Location = new System.Drawing.Point(1, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.Height = 23;
            this.dataGrid.Size = new System.Drawing.Size(959, 398);
            this.dataGrid.TabIndex = 2;
            this.dataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellContentClick);
            // 
            // no
            // 
            this.no.FillWeight = 80F;
            this.no.Frozen = true;
            this.no.HeaderText = "序号";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.Width = 60;
            // 
            // ID
            // 
            this.ID.Frozen = true;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // mapType
            // 
            this.mapType.Frozen = true;
            this.mapType.HeaderText = "所属地图";
            this.mapType.Name = "mapType";
            this.mapType.ReadOnly = true;
            this.mapType.Width = 80;
            // 
            // province
            // 
            this.province.Frozen = true;
            this.province.HeaderText = "省";
            this.province.Name = "province";
            this.province.ReadOnly = true;
            this.province.Width = 80;
            // 
            // city
            // 
            this.city.Frozen = true;
            this.city.HeaderText = "市";
            this.city.Name = "city";
            this.city.ReadOnly = true;
            this.city.Width = 80;
            // 
            // district
            // 
            this.district.Frozen = true;
            this.district.HeaderText = "区";
            this.district.Name = "district";
            this.district.ReadOnly = true;
            this.district.Width = 80;
            // 
            // companyName
            // 
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(170)))), ((int)(((byte)(237)))));
            this.companyName.DefaultCellStyle = dataGridViewCellStyle2;
            this.companyName.Frozen = true;
            this.companyName.HeaderText = "公司名称";
            this.companyName.Name = "companyName";
            this.companyName.ReadOnly = true;
            this.companyName.Width = 160;
            // 
            // phone
            // 
            this.phone.Frozen = true;
            this.phone.HeaderText = "电话";
            this.phone.Name = "phone";
            this.phone.ReadOnly = true;
            // 
            // address
            // 
            this.address.Frozen = true;
            this.address.HeaderText = "地址";
            this.address.Name = "address";
            this.address.ReadOnly = true;
            this.address.Width = 220;
            // 
            // latlng
            // 
            this.latlng.Frozen = true;
            this.latlng.HeaderText = "经纬度";
            this.latlng.Name = "latlng";
            this.latlng.ReadOnly = true;
            // 
            // setPanel
            // 
            this.setPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.setPanel.Controls.Add(this.resetMapKeyBtn);
            this.setPanel.Controls.Add(this.saveMapKeyBtn);
            this.setPanel.Controls.Add(this.applyKeyBtn);
            this.setPanel.Controls.Add(this.mapAccessKey);
            this.setPanel.Controls.Add(this.isOnlyCollectPhoneCheck);
            this.setPanel.Controls.Add(this.isOnlySaveFirstPhoneCheck);
            this.setPanel.Controls.Add(this.isAllowPhoneEmptyCheck);
            this.setPanel.Controls.Add(this.companyNameIncludeInput);
            this.setPanel.Controls.Add(this.companyNameIncludeLabel);
            this.setPanel.Controls.Add(this.companyNameExcludeInput);
            this.setPanel.Controls.Add(this.companyNameExcludeLabel);
            this.setPanel.Controls.Add(this.keyWordInput);
            this.setPanel.Controls.Add(this.keyWordLabel);
            this.setPanel.Controls.Add(this.mapTypeInput);
            this.setPanel.Controls.Add(this.mapTypeLabel);
            this.setPanel.Controls.Add(this.cityInput);
            this.setPanel.Controls.Add(this.collectAreaLabel);
            this.setPanel.Controls.Add(this.provinceInput);
            this.setPanel.Location = new System.Drawing.Point(12, 421);
            this.setPanel.Name = "setPanel";
            this.setPanel.Size = new System.Drawing.Size(812, 178);
            this.setPanel.TabIndex = 1;
            // 
            // resetMapKeyBtn
            // 
            this.resetMapKeyBtn.Location = new System.Drawing.Point(668, 14);
            this.resetMapKeyBtn.Name = "resetMapKeyBtn";
            this.resetMapKeyBtn.Size = new System.Drawing.Size(37, 23);
            this.resetMapKeyBtn.TabIndex = 18;
            this.resetMapKeyBtn.Text = "重置";
            this.resetMapKeyBtn.UseVisualStyleBackColor = true;
            this.resetMapKeyBtn.Click += new System.EventHandler(this.resetMapKeyBtn_Click);
            // 
            // saveMapKeyBtn
            // 
            this.saveMapKeyBtn.Location = new System.Drawing.Point(625, 14);
            this.saveMapKeyBtn.Name = "saveMapKeyBtn";
            this.saveMapKeyBtn.Size = new System.Drawing.Size(37, 23);
            this.saveMapKeyBtn.TabIndex = 17;
            this.saveMapKeyBtn.Text = "保存";
            this.saveMapKeyBtn.UseVisualStyleBackColor = true;
            this.saveMapKeyBtn.Click += new System.EventHandler(this.saveMapKeyBtn_Click);
            // 
            // applyKeyBtn
            // 
            this.applyKeyBtn.AutoSize = true;
            this.applyKeyBtn.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(170)))), ((int)(((byte)(237)))));
            this.applyKeyBtn.Location = new System.Drawing.Point(713, 22);
            this.applyKeyBtn.Name = "applyKeyBtn";
            this.applyKeyBtn.Size = new System.Drawing.Size(83, 12);
            this.applyKeyBtn.TabIndex = 16;
            this.applyKeyBtn.TabStop = true;
            this.applyKeyBtn.Text = "申请获取密钥Key";
            this.applyKeyBtn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.applyKeyBtn_LinkClicked);
            // 
            // mapAccessKey
            // 
            this.mapAccessKey.Location = new System.Drawing.Point(296, 14);
            this.mapAccessKey.Name = "mapAccessKey";
            this.mapAccessKey.PlaceHolderStr = "请输入";
            this.mapAccessKey.Size = new System.Drawing.Size(323, 21);
            this.mapAccessKey.TabIndex = 14;
            // 
            // isOnlyCollectPhoneCheck
            // 
            this.isOnlyCollectPhoneCheck.AutoSize = true;
            this.isOnlyCollectPhoneCheck.Location = new System.Drawing.Point(602, 151);
            this.isOnlyCollectPhoneCheck.Name = "isOnlyCollectPhoneCheck";
            this.isOnlyCollectPhoneCheck.Size = new System.Drawing.Size(168, 16);
            this.isOnlyCollectPhoneCheck.TabIndex = 13;
            this.isOnlyCollectPhoneCheck.Text = "采集存在【有效电话】的数据";
            this.isOnlyCollectPhoneCheck.UseVisualStyleBackColor = true;
            // 
            // isOnlySaveFirstPhoneCheck
            // 
            this.isOnlySaveFirstPhoneCheck.AutoSize = true;
            this.isOnlySaveFirstPhoneCheck.Location = new System.Drawing.Point(373, 151);
            this.isOnlySaveFirstPhoneCheck.Name = "isOnlySaveFirstPhoneCheck";
            this.isOnlySaveFirstPhoneCheck.Size = new System.Drawing.Size(156, 16);
            this.isOnlySaveFirstPhoneCheck.TabIndex = 12;
            this.isOnlySaveFirstPhoneCheck.Text = "只采集一个【有效电话】";
            this.isOnlySaveFirstPhoneCheck.UseVisualStyleBackColor = true;
            // 
            // isAllowPhoneEmptyCheck
            // 
            this.isAllowPhoneEmptyCheck.AutoSize = true;
            this.isAllowPhoneEmptyCheck.Location = new System.Drawing.Point(168, 151);
            this.isAllowPhoneEmptyCheck.Name = "isAllowPhoneEmptyCheck";
            this.isAllowPhoneEmptyCheck.Size = new System.Drawing.Size(132, 16);
            this.isAllowPhoneEmptyCheck.TabIndex = 11;
            this.isAllowPhoneEmptyCheck.Text = "允许电话为空的数据";
            this.isAllowPhoneEmptyCheck.UseVisualStyleBackColor = true;
            // 
            // companyNameIncludeInput
            // 
            this.companyNameIncludeInput.Location = new System.Drawing.Point(168, 123);
            this.companyNameIncludeInput.Name = "companyNameIncludeInput";
            this.companyNameIncludeInput.Size = new System.Drawing.Size(628, 21);
            this.companyNameIncludeInput.TabIndex = 10;
            // 
            // companyNameIncludeLabel
            // 
            this.companyNameIncludeLabel.AutoSize = true;
            this.companyNameIncludeLabel.Location = new System.Drawing.Point(32, 125);
            this.companyNameIncludeLabel.Name = "companyNameIncludeLabel";
            this.companyNameIncludeLabel.Size = new System.Drawing.Size(137, 12);
            this.companyNameIncludeLabel.TabIndex = 9;
            this.companyNameIncludeLabel.Text = "只采集公司名称包含关键词";
            // 
            // companyNameExcludeInput
            // 
            this.companyNameExcludeInput.Location = new System.Drawing.Point(168, 95);
            this.companyNameExcludeInput.Name = "companyNameExcludeInput";
            this.companyNameExcludeInput.PlaceHolderStr = "用于数据清洗，请用,分隔多个，例如：加油站,商务宾馆,酒店";
            this.companyNameExcludeInput.Size = new System.Drawing.Size(628, 21);
            this.companyNameExcludeInput.TabIndex = 8;
            // 
            // companyNameExcludeLabel
            // 
            this.companyNameExcludeLabel.AutoSize = true;
            this.companyNameExcludeLabel.Location = new System.Drawing.Point(32, 98);
            this.companyNameExcludeLabel.Name = "companyNameExcludeLabel";
            this.companyNameExcludeLabel.Size = new System.Drawing.Size(113, 12);
            this.companyNameExcludeLabel.TabIndex = 7;
            this.companyNameExcludeLabel.Text = "排除公司名称包含词";
            // 
            // keyWordInput
            // 
            this.keyWordInput.Location = new System.Drawing.Point(168, 67);
            this.keyWordInput.Name = "keyWordInput";
            this.keyWordInput.Size = new System.Drawing.Size(628, 21);
            this.keyWordInput.TabIndex = 6;
            // 
            // keyWordLabel
            // 
            this.keyWordLabel.AutoSize = true;
            this.keyWordLabel.Location = new System.Drawing.Point(32, 71);
            this.keyWordLabel.Name = "keyWordLabel";
            this.keyWordLabel.Size = new System.Drawing.Size(113, 12);
            this.keyWordLabel.TabIndex = 5;
            this.keyWordLabel.Text = "采集的活关键词：";
            // 
            // mapTypeInput
            // 
            this.mapTypeInput.FormattingEnabled = true;
            this.mapTypeInput.Items.AddRange(new object[] {
            "百度地图",
            "高德地图",
            "腾讯地图"});
            this.mapTypeInput.Location = new System.Drawing.Point(168, 14);
            this.mapTypeInput.Name = "mapTypeInput";
            this.mapTypeInput.Size = new System.Drawing.Size(121, 20);
            this.mapTypeInput.TabIndex = 4;
            this.mapTypeInput.SelectedIndexChanged += new System.EventHandler(this.MapType_SelectedIndexChanged);
            // 
            // mapTypeLabel
            // 
            this.mapTypeLabel.AutoSize = true;
            this.mapTypeLabel.Location = new System.Drawing.Point(32, 17);
            this.mapTypeLabel.Name = "mapTypeLabel";
            this.mapTypeLabel.Size = new System.Drawing.Size(101, 12);
            this.mapTypeLabel.TabIndex = 3;
            this.mapTypeLabel.Text = "采集客户所属地图";
            // 
            // cityInput
            // 
            this.cityInput.FormattingEnabled = true;
            this.cityInput.Location = new System.Drawing.Point(295, 41);
            this.cityInput.Name = "cityInput";
            this.cityInput.Size = new System.Drawing.Size(121, 20);
            this.cityInput.TabIndex = 2;
            // 
            // collectAreaLabel
            // 
            this.collectAreaLabel.AutoSize = true;
            this.collectAreaLabel.Location = new System.Drawing.Point(32, 44);
            this.collectAreaLabel.Name = "collectAreaLabel";
            this.collectAreaLabel.Size = new System.Drawing.Size(101, 12);
            this.collectAreaLabel.TabIndex = 1;
            this.collectAreaLabel.Text = "采集的客户区域：";
            // 
            // provinceInput
            // 
            this.provinceInput.FormattingEnabled = true;
            this.provinceInput.Location = new System.Drawing.Point(168, 41);
            this.provinceInput.Name = "provinceInput";
            this.provinceInput.Size = new System.Drawing.Size(121, 20);
            this.provinceInput.TabIndex = 0;
            this.provinceInput.SelectedIndexChanged += new System.EventHandler(this.ProvinceInputChanged);
            // 
            // operationPanel
            // 
            this.operationPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.operationPanel.Controls.Add(this.exportBtn);
            this.operationPanel.Controls.Add(this.stopBtn);
            this.operationPanel.Controls.Add(this.startBtn);
            this.operationPanel.Location = new System.Drawing.Point(834, 421);
            this.operationPanel.Name = "operationPanel";
            this.operationPanel.Size = new System.Drawing.Size(138, 178);
            this.operationPanel.TabIndex = 2;
            // 
            // exportBtn
            // 
            this.exportBtn.Location = new System.Drawing.Point(12, 121);
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.Size = new System.Drawing.Size(113, 41);
            this.exportBtn.TabIndex = 2;
            this.exportBtn.Text = "导出数据";
            this.exportBtn.UseVisualStyleBackColor = true;
            this.exportBtn.Click += new System.EventHandler(this.export_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.Location = new System.Drawing.Point(12, 69);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(113, 41);
            this.stopBtn.TabIndex = 1;
            this.stopBtn.Text = "停止采集";
            this.stopBtn.UseVisualStyleBackColor = true;
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // startBtn
            // 
            this.startBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.startBtn.Location = new System.Drawing.Point(12, 17);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(113, 41);
            this.startBtn.TabIndex = 0;
            this.startBtn.Text = "开始采集";
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.AllowMerge = false;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unAuthMsg,
            this.openAuthBtn,
            this.split,
            this.websiteBtn,
            this.split_2,
            this.customerServiceBtn,
            this.split_3,
            this.developBtn});
            this.statusStrip.Location = new System.Drawing.Point(0, 616);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(984, 22);
            this.statusStrip.TabIndex = 3;
            // 
            // unAuthMsg
            // 
            this.unAuthMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(87)))), ((int)(((byte)(34)))));
            this.unAuthMsg.Name = "unAuthMsg";
            this.unAuthMsg.Size = new System.Drawing.Size(0, 17);
            // 
            // openAuthBtn
            // 
            this.openAuthBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(170)))), ((int)(((byte)(237)))));
            this.openAuthBtn.Name = "openAuthBtn";
            this.openAuthBtn.Size = new System.Drawing.Size(80, 17);
            this.openAuthBtn.Text = "点此开始授权";
            this.openAuthBtn.Click += new System.EventHandler(this.openAuthBtn_Click);
            // 
            // split
            // 
            this.split.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.split.Name = "split";
            this.split.Size = new System.Drawing.Size(11, 17);
            this.split.Text = "|";
            // 
            // websiteBtn
            // 
            this.websiteBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(170)))), ((int)(((byte)(237)))));
            this.websiteBtn.Name = "websiteBtn";
            this.websiteBtn.Size = new System.Drawing.Size(56, 17);
            this.websiteBtn.Text = "官方网站";
            this.websiteBtn.Click += new System.EventHandler(this.websiteBtn_Click);
            // 
            // split_2
            // 
            this.split_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.split_2.Name = "split_2";
            this.split_2.Size = new System.Drawing.Size(11, 17);
            this.split_2.Text = "|";
            // 
            // customerServiceBtn
            // 
            this.customerServiceBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(170)))), ((int)(((byte)(237)))));
            this.customerServiceBtn.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(170)))), ((int)(((byte)(237)))));
            this.customerServiceBtn.Name = "customerServiceBtn";
            this.customerServiceBtn.Size = new System.Drawing.Size(56, 17);
            this.customerServiceBtn.Text = "产品技术服务";
            this.customerServiceBtn.Click += new System.EventHandler(this.customerServiceBtn_Click);
            // 
            // split_3
            // 
            this.split_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.split_3.Name = "split_3";
            this.split_3.Size = new System.Drawing.Size(11, 17);
            this.split_3.Text = "|";
            // 
            // developBtn
            // 
            this.developBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(170)))), ((int)(((byte)(237)))));
            this.developBtn.Name = "developBtn";
            this.developBtn.Size = new System.Drawing.Size(236, 17);
            this.developBtn.Text = "长沙方橙信息技术有限公司出品 技术支持";
            this.developBtn.Click += new System.EventHandler(this.developBtn_Click);
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 638);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.operationPanel);
            this.Controls.Add(this.setPanel);
            this.Controls.Add(this.contentPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "地图客户采集导出工具";
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.contentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.setPanel.ResumeLayout(false);
            this.setPanel.PerformLayout();
            this.operationPanel.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
