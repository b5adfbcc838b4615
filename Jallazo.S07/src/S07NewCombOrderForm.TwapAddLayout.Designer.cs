namespace Jallazo.S07
{
    public partial class S07NewCombOrderForm
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07NewCombOrderForm));
            // 
            // spinICEMinVolume
            // 
            this.spinICEMinVolume.Size = new System.Drawing.Size(293, 20);
            this.spinICEMinVolume.StyleController = this.layoutControl7;
            this.spinICEMinVolume.TabIndex = 23;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(392, 340);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(17, 19);
            this.labelControl8.StyleController = this.layoutControl7;
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Tag = "ICE";
            this.labelControl8.ToolTip = "发单类型:全成即补|部成即补\r\n全成即补：前一个子单全部成交完成，后一个子单才会发单。\r\n部成即补：前一个子单部分成交，后一个子单即委托出去，但是必须等到第一个子单全部成交，第二个子单部分成交" +
    "，才可以委托第三个子单。";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(396, 118);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(13, 18);
            this.labelControl4.StyleController = this.layoutControl7;
            this.labelControl4.TabIndex = 38;
            this.labelControl4.Tag = "TWAP";
            this.labelControl4.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // cmbIceRadioType
            // 
            this.cmbIceRadioType.EditValue = "比例";
            this.cmbIceRadioType.Location = new System.Drawing.Point(116, 118);
            this.cmbIceRadioType.Name = "cmbIceRadioType";
            this.cmbIceRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbIceRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbIceRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIceRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbIceRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIceRadioType.Size = new System.Drawing.Size(154, 20);
            this.cmbIceRadioType.StyleController = this.layoutControl7;
            this.cmbIceRadioType.TabIndex = 45;
            this.cmbIceRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbIceRadioType_SelectedIndexChanged);
            // 
            // lciIceRadioTip
            // 
            this.lciIceRadioTip.Location = new System.Drawing.Point(369, 121);
            this.lciIceRadioTip.Name = "lciIceRadioTip";
            this.lciIceRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciIceRadioTip.StyleController = this.layoutControl7;
            this.lciIceRadioTip.TabIndex = 46;
            this.lciIceRadioTip.Text = "Tick";
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem76,
            this.layoutControlItem77,
            this.layoutControlItem79,
            this.layoutControlItem80,
            this.emptySpaceItem36,
            this.layoutControlItem81,
            this.emptySpaceItem23,
            this.layoutControlItem57,
            this.lc_ICEMinVolume,
            this.layoutControlItem73,
            this.layoutControlItem83,
            this.layoutControlItem94,
            this.layoutControlItem96,
            this.layoutControlItem99,
            this.layoutControlItem100,
            this.layoutControlItem101,
            this.lc_ICEMaxVolume,
            this.layoutControlItem71,
            this.layoutControlItem18,
            this.layoutControlItem63,
            this.lc_IntertTime,
            this.layoutControlItem119,
            this.layoutControlItem121,
            this.layoutControlItem123,
            this.layoutControlItem147,
            this.layoutControlItem118,
            this.layoutControlItem120,
            this.layoutControlItem122});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(420, 424);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.timeICEStart;
            this.layoutControlItem76.CustomizationFormText = "开始时间";
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem76.Text = "开始时间";
            this.layoutControlItem76.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.timeICEEnd;
            this.layoutControlItem77.CustomizationFormText = "结束时间";
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem77.Text = "结束时间";
            this.layoutControlItem77.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.paceICECancleOrder;
            this.layoutControlItem79.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem79.Location = new System.Drawing.Point(348, 382);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem79.Text = "layoutControlItem31";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.paceICEOrderBtn;
            this.layoutControlItem80.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem80.Location = new System.Drawing.Point(294, 382);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem80.Text = "layoutControlItem11";
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;
            // 
            // emptySpaceItem36
            // 
            this.emptySpaceItem36.AllowHotTrack = false;
            this.emptySpaceItem36.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem36.Location = new System.Drawing.Point(88, 382);
            this.emptySpaceItem36.Name = "emptySpaceItem36";
            this.emptySpaceItem36.Size = new System.Drawing.Size(132, 26);
            this.emptySpaceItem36.Text = "emptySpaceItem4";
            this.emptySpaceItem36.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.cbICEPriceType;
            this.layoutControlItem81.CustomizationFormText = "价格类型";
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem81.Text = "    价格类型";
            this.layoutControlItem81.TextSize = new System.Drawing.Size(102, 14);
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.Location = new System.Drawing.Point(0, 372);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(402, 10);
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.rg_VolumeType;
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(139, 25);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(402, 25);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "    委托数量类型";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(102, 14);
            // 
            // lc_ICEMinVolume
            // 
            this.lc_ICEMinVolume.Control = this.spinICEMinVolume;
            this.lc_ICEMinVolume.CustomizationFormText = "每单比例";
            this.lc_ICEMinVolume.Location = new System.Drawing.Point(0, 193);
            this.lc_ICEMinVolume.Name = "lc_ICEMinVolume";
            this.lc_ICEMinVolume.Size = new System.Drawing.Size(402, 24);
            this.lc_ICEMinVolume.Text = "    固定数量";
            this.lc_ICEMinVolume.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.spinICEPriceTick;
            this.layoutControlItem73.Location = new System.Drawing.Point(263, 108);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(95, 24);
            this.layoutControlItem73.Text = "价格浮动比例(%)";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextVisible = false;
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.cbICEVolumeType;
            this.layoutControlItem83.CustomizationFormText = "目标量设置";
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 330);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(381, 24);
            this.layoutControlItem83.Text = "    发单类型";
            this.layoutControlItem83.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.labelControl4;
            this.layoutControlItem94.CustomizationFormText = "layoutControlItem108";
            this.layoutControlItem94.Location = new System.Drawing.Point(385, 108);
            this.layoutControlItem94.MaxSize = new System.Drawing.Size(17, 22);
            this.layoutControlItem94.MinSize = new System.Drawing.Size(17, 22);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem94.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem94.Text = "layoutControlItem108";
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.labelControl22;
            this.layoutControlItem96.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 382);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextVisible = false;
            this.layoutControlItem96.TrimClientAreaToControl = false;
            // 
            // layoutControlItem99
            // 
            this.layoutControlItem99.Control = this.cmbIceRadioType;
            this.layoutControlItem99.CustomizationFormText = "价格浮动类型";
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem99.Text = "      价格浮动类型";
            this.layoutControlItem99.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.lciIceRadioTip;
            this.layoutControlItem100.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem100.CustomizationFormText = "%";
            this.layoutControlItem100.Location = new System.Drawing.Point(358, 108);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem100.Text = "%";
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextVisible = false;
            this.layoutControlItem100.TrimClientAreaToControl = false;
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.btn_IcebergDefault;
            this.layoutControlItem101.Location = new System.Drawing.Point(220, 382);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem101.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem101.TextVisible = false;
            // 
            // lc_ICEMaxVolume
            // 
            this.lc_ICEMaxVolume.Control = this.spinICEMaxVolume;
            this.lc_ICEMaxVolume.Location = new System.Drawing.Point(0, 217);
            this.lc_ICEMaxVolume.Name = "lc_ICEMaxVolume";
            this.lc_ICEMaxVolume.Size = new System.Drawing.Size(402, 24);
            this.lc_ICEMaxVolume.Text = "    最大数量";
            this.lc_ICEMaxVolume.TextSize = new System.Drawing.Size(102, 14);
            this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.labelControl8;
            this.layoutControlItem71.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem71.Location = new System.Drawing.Point(381, 330);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem71.Text = "layoutControlItem51";
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.rg_InterTimeType;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 277);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(382, 29);
            this.layoutControlItem18.Text = "    自动撤单类型";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.labelControl3;
            this.layoutControlItem63.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem63.Location = new System.Drawing.Point(382, 277);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(20, 29);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            this.layoutControlItem63.TrimClientAreaToControl = false;
            // 
            // lc_IntertTime
            // 
            this.lc_IntertTime.Control = this.spinICEFreq;
            this.lc_IntertTime.CustomizationFormText = "撤单时间(秒)";
            this.lc_IntertTime.Location = new System.Drawing.Point(0, 306);
            this.lc_IntertTime.Name = "lc_IntertTime";
            this.lc_IntertTime.Size = new System.Drawing.Size(402, 24);
            this.lc_IntertTime.Text = "        撤单间隔(秒)";
            this.lc_IntertTime.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.labelControl39;
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextVisible = false;
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.labelControl41;
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextVisible = false;
            // 
            // layoutControlItem123
            // 
            this.layoutControlItem123.Control = this.labelControl43;
            this.layoutControlItem123.Location = new System.Drawing.Point(0, 259);
            this.layoutControlItem123.Name = "layoutControlItem123";
            this.layoutControlItem123.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem123.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem123.TextVisible = false;
            // 
            // layoutControlItem147
            // 
            this.layoutControlItem147.Control = this.labelControl53;
            this.layoutControlItem147.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem147.Name = "layoutControlItem147";
            this.layoutControlItem147.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem147.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem147.TextVisible = false;
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.labelControl54;
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextVisible = false;
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.labelControl55;
            this.layoutControlItem120.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem120.TextVisible = false;
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.labelControl56;
            this.layoutControlItem122.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem122.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem122.TextVisible = false;
            // 
            // twapAddPage
            // 
            this.twapAddPage.Caption = "TWAP+";
            this.twapAddPage.Controls.Add(this.layoutControl8);
            this.twapAddPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.twapAddPage.Name = "twapAddPage";
            this.twapAddPage.Size = new System.Drawing.Size(420, 383);
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.cbeTwapAddInterTime);
            this.layoutControl8.Controls.Add(this.labelControl59);
            this.layoutControl8.Controls.Add(this.labelControl58);
            this.layoutControl8.Controls.Add(this.labelControl57);
            this.layoutControl8.Controls.Add(this.timeTWAPAddStart);
            this.layoutControl8.Controls.Add(this.timeTWAPAddEnd);
            this.layoutControl8.Controls.Add(this.spinTWAPAddFreq);
            this.layoutControl8.Controls.Add(this.cbTwapAddPriceType);
            this.layoutControl8.Controls.Add(this.cmbTwapAddRadioType);
            this.layoutControl8.Controls.Add(this.spTWAPAddRatio);
            this.layoutControl8.Controls.Add(this.lciTwapAddRadioTip);
            this.layoutControl8.Controls.Add(this.labelControl44);
            this.layoutControl8.Controls.Add(this.cmbLimitPriceTypeTWAPAdd);
            this.layoutControl8.Controls.Add(this.txtTWAPAddUPPrice);
            this.layoutControl8.Controls.Add(this.labelControl46);
            this.layoutControl8.Controls.Add(this.txtTWAPAddDOWNPrice);
            this.layoutControl8.Controls.Add(this.labelControl48);
            this.layoutControl8.Controls.Add(this.labelControl51);
            this.layoutControl8.Controls.Add(this.cbeTWAPAddVolumeType);
            this.layoutControl8.Controls.Add(this.labelControl50);
            this.layoutControl8.Controls.Add(this.teTwapAddMinVol);
            this.layoutControl8.Controls.Add(this.teTwapAddMaxVol);
            this.layoutControl8.Controls.Add(this.labelControl45);
            this.layoutControl8.Controls.Add(this.cbTwapAddVolumeType);
            this.layoutControl8.Controls.Add(this.labelControl49);
            this.layoutControl8.Controls.Add(this.cbeTwapAddLeftVolTradeType);
            this.layoutControl8.Controls.Add(this.labelControl47);
            this.layoutControl8.Controls.Add(this.lblTWAPAddss);
            this.layoutControl8.Controls.Add(this.PlaceTWAPAddCancleBtn);
            this.layoutControl8.Controls.Add(this.PlaceTWAPAddOrderBtn);
            this.layoutControl8.Controls.Add(this.labelControl52);
            this.layoutControl8.Controls.Add(this.btn_TWAPAddDefault);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup12;
            this.layoutControl8.Size = new System.Drawing.Size(420, 383);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // cbeTwapAddInterTime
            // 
            this.cbeTwapAddInterTime.EditValue = "指定间隔";
            this.cbeTwapAddInterTime.Location = new System.Drawing.Point(118, 58);
            this.cbeTwapAddInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddInterTime.Name = "cbeTwapAddInterTime";
            this.cbeTwapAddInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapAddInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddInterTime.Size = new System.Drawing.Size(166, 20);
            this.cbeTwapAddInterTime.StyleController = this.layoutControl8;
            this.cbeTwapAddInterTime.TabIndex = 54;
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(11, 346);
            this.labelControl59.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl59.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl59.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(381, 2);
            this.labelControl59.StyleController = this.layoutControl8;
            this.labelControl59.TabIndex = 53;
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(11, 238);
            this.labelControl58.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl58.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl58.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(381, 2);
            this.labelControl58.StyleController = this.layoutControl8;
            this.labelControl58.TabIndex = 52;
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(11, 82);
            this.labelControl57.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl57.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl57.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(381, 2);
            this.labelControl57.StyleController = this.layoutControl8;
            this.labelControl57.TabIndex = 51;
            // 
            // timeTWAPAddStart
            // 
            this.timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart.Location = new System.Drawing.Point(118, 10);
            this.timeTWAPAddStart.Name = "timeTWAPAddStart";
            this.timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart.Size = new System.Drawing.Size(274, 20);
            this.timeTWAPAddStart.StyleController = this.layoutControl8;
            this.timeTWAPAddStart.TabIndex = 12;
            this.timeTWAPAddStart.EditValueChanged += new System.EventHandler(this.timeTWAPAddStart_EditValueChanged);
            // 
            // timeTWAPAddEnd
            // 
            this.timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd.Location = new System.Drawing.Point(118, 34);
            this.timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            this.timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd.Size = new System.Drawing.Size(274, 20);
            this.timeTWAPAddEnd.StyleController = this.layoutControl8;
            this.timeTWAPAddEnd.TabIndex = 13;
            this.timeTWAPAddEnd.EditValueChanged += new System.EventHandler(this.timeTWAPAddEnd_EditValueChanged);
            // 
            // spinTWAPAddFreq
            // 
            this.spinTWAPAddFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPAddFreq.Location = new System.Drawing.Point(288, 58);
            this.spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            this.spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPAddFreq.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq.Size = new System.Drawing.Size(104, 20);
            this.spinTWAPAddFreq.StyleController = this.layoutControl8;
            this.spinTWAPAddFreq.TabIndex = 14;
            this.spinTWAPAddFreq.EditValueChanged += new System.EventHandler(this.spinTWAPAddFreq_EditValueChanged);
            // 
            // cbTwapAddPriceType
            // 
            this.cbTwapAddPriceType.EditValue = "本方价一";
            this.cbTwapAddPriceType.Location = new System.Drawing.Point(118, 118);
            this.cbTwapAddPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddPriceType.Name = "cbTwapAddPriceType";
            this.cbTwapAddPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddPriceType.Properties.DropDownRows = 12;
            this.cbTwapAddPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "最优五档转撤销",
            "本方价一",
            "本方价二",
            "本方价三",
            "本方价四",
            "本方价五",
            "最新价",
            "本方最优",
            "对手方最优"});
            this.cbTwapAddPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddPriceType.Size = new System.Drawing.Size(274, 20);
            this.cbTwapAddPriceType.StyleController = this.layoutControl8;
            this.cbTwapAddPriceType.TabIndex = 15;
            this.cbTwapAddPriceType.SelectedIndexChanged += new System.EventHandler(this.cbTwapAddPriceType_SelectedIndexChanged);
            // 
            // cmbTwapAddRadioType
            // 
            this.cmbTwapAddRadioType.EditValue = "比例";
            this.cmbTwapAddRadioType.Location = new System.Drawing.Point(118, 142);
            this.cmbTwapAddRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            this.cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType.Size = new System.Drawing.Size(166, 20);
            this.cmbTwapAddRadioType.StyleController = this.layoutControl8;
            this.cmbTwapAddRadioType.TabIndex = 35;
            this.cmbTwapAddRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapAddRadioType_SelectedIndexChanged);
            // 
            // spTWAPAddRatio
            // 
            this.spTWAPAddRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddRatio.Location = new System.Drawing.Point(288, 142);
            this.spTWAPAddRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddRatio.Name = "spTWAPAddRatio";
            this.spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddRatio.Size = new System.Drawing.Size(55, 20);
            this.spTWAPAddRatio.StyleController = this.layoutControl8;
            this.spTWAPAddRatio.TabIndex = 20;
            // 
            // lciTwapAddRadioTip
            // 
            this.lciTwapAddRadioTip.Location = new System.Drawing.Point(347, 142);
            this.lciTwapAddRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            this.lciTwapAddRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapAddRadioTip.StyleController = this.layoutControl8;
            this.lciTwapAddRadioTip.TabIndex = 36;
            this.lciTwapAddRadioTip.Text = "Tick";
            // 
            // labelControl44
            // 
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl44.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl44.ImageOptions.Image")));
            this.labelControl44.Location = new System.Drawing.Point(374, 142);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl44.Size = new System.Drawing.Size(18, 18);
            this.labelControl44.StyleController = this.layoutControl8;
            this.labelControl44.TabIndex = 30;
            this.labelControl44.Tag = "TWAP";
            this.labelControl44.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
            // 
            // cmbLimitPriceTypeTWAPAdd
            // 
            this.cmbLimitPriceTypeTWAPAdd.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeTWAPAdd.Location = new System.Drawing.Point(118, 166);
            this.cmbLimitPriceTypeTWAPAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbLimitPriceTypeTWAPAdd.Name = "cmbLimitPriceTypeTWAPAdd";
            this.cmbLimitPriceTypeTWAPAdd.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeTWAPAdd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeTWAPAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeTWAPAdd.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeTWAPAdd.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启动价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeTWAPAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeTWAPAdd.Size = new System.Drawing.Size(274, 20);
            this.cmbLimitPriceTypeTWAPAdd.StyleController = this.layoutControl8;
            this.cmbLimitPriceTypeTWAPAdd.TabIndex = 17;
            this.cmbLimitPriceTypeTWAPAdd.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeTWAPAdd_SelectedIndexChanged);
            // 
            // txtTWAPAddUPPrice
            // 
            this.txtTWAPAddUPPrice.Location = new System.Drawing.Point(118, 190);
            this.txtTWAPAddUPPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTWAPAddUPPrice.Name = "txtTWAPAddUPPrice";
            this.txtTWAPAddUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPAddUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPAddUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPAddUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPAddUPPrice.Size = new System.Drawing.Size(254, 20);
            this.txtTWAPAddUPPrice.StyleController = this.layoutControl8;
            this.txtTWAPAddUPPrice.TabIndex = 18;
            // 
            // labelControl46
            // 
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl46.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl46.ImageOptions.Image")));
            this.labelControl46.Location = new System.Drawing.Point(376, 190);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl46.Size = new System.Drawing.Size(16, 18);
            this.labelControl46.StyleController = this.layoutControl8;
            this.labelControl46.TabIndex = 31;
            this.labelControl46.Tag = "TWAP";
            this.labelControl46.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // txtTWAPAddDOWNPrice
            // 
            this.txtTWAPAddDOWNPrice.Location = new System.Drawing.Point(118, 214);
            this.txtTWAPAddDOWNPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTWAPAddDOWNPrice.Name = "txtTWAPAddDOWNPrice";
            this.txtTWAPAddDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPAddDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPAddDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPAddDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPAddDOWNPrice.Size = new System.Drawing.Size(254, 20);
            this.txtTWAPAddDOWNPrice.StyleController = this.layoutControl8;
            this.txtTWAPAddDOWNPrice.TabIndex = 19;
            // 
            // labelControl48
            // 
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl48.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl48.ImageOptions.Image")));
            this.labelControl48.Location = new System.Drawing.Point(376, 214);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl48.Size = new System.Drawing.Size(16, 18);
            this.labelControl48.StyleController = this.layoutControl8;
            this.labelControl48.TabIndex = 32;
            this.labelControl48.Tag = "TWAP";
            this.labelControl48.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl51.Appearance.Options.UseForeColor = true;
            this.labelControl51.Location = new System.Drawing.Point(19, 100);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(48, 14);
            this.labelControl51.StyleController = this.layoutControl8;
            this.labelControl51.TabIndex = 43;
            this.labelControl51.Text = "价格设置";
            // 
            // cbeTWAPAddVolumeType
            // 
            this.cbeTWAPAddVolumeType.EditValue = "自动";
            this.cbeTWAPAddVolumeType.Location = new System.Drawing.Point(118, 274);
            this.cbeTWAPAddVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTWAPAddVolumeType.Name = "cbeTWAPAddVolumeType";
            this.cbeTWAPAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTWAPAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTWAPAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTWAPAddVolumeType.Properties.DropDownRows = 3;
            this.cbeTWAPAddVolumeType.Properties.Items.AddRange(new object[] {
            "自动",
            "低费用",
            "低冲击"});
            this.cbeTWAPAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTWAPAddVolumeType.Size = new System.Drawing.Size(254, 20);
            this.cbeTWAPAddVolumeType.StyleController = this.layoutControl8;
            this.cbeTWAPAddVolumeType.TabIndex = 4;
            this.cbeTWAPAddVolumeType.EditValueChanged += new System.EventHandler(this.cbeTWAPAddVolumeType_EditValueChanged);
            // 
            // labelControl50
            // 
            this.labelControl50.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.ImageOptions.Image")));
            this.labelControl50.Location = new System.Drawing.Point(376, 274);
            this.labelControl50.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(16, 16);
            this.labelControl50.StyleController = this.layoutControl8;
            this.labelControl50.TabIndex = 39;
            this.labelControl50.ToolTip = "低费用：按最小费用拆单；\r\n低冲击：按最低冲击拆单；\r\n自动：根据时间和数量自动选择拆单数量；";
            // 
            // teTwapAddMinVol
            // 
            this.teTwapAddMinVol.Location = new System.Drawing.Point(118, 298);
            this.teTwapAddMinVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.teTwapAddMinVol.Name = "teTwapAddMinVol";
            this.teTwapAddMinVol.Properties.Mask.EditMask = "\\+?[1-9][0-9]*";
            this.teTwapAddMinVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teTwapAddMinVol.Size = new System.Drawing.Size(274, 20);
            this.teTwapAddMinVol.StyleController = this.layoutControl8;
            this.teTwapAddMinVol.TabIndex = 37;
            // 
            // teTwapAddMaxVol
            // 
            this.teTwapAddMaxVol.Location = new System.Drawing.Point(118, 322);
            this.teTwapAddMaxVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.teTwapAddMaxVol.Name = "teTwapAddMaxVol";
            this.teTwapAddMaxVol.Properties.Mask.EditMask = "\\+?[1-9][0-9]*";
            this.teTwapAddMaxVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teTwapAddMaxVol.Size = new System.Drawing.Size(274, 20);
            this.teTwapAddMaxVol.StyleController = this.layoutControl8;
            this.teTwapAddMaxVol.TabIndex = 38;
        }
    }
}
