using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx    //为买卖两次再次封装并 整理UI
    {
        #region [ Code ]

        private void InitializeComponentPart9()
        {
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.TextVisible = false;
            // 
            // LcTwapErroTryTypeTip_Sell
            // 
            this.LcTwapErroTryTypeTip_Sell.Control = this.spTWAPErroNum_Sell;
            this.LcTwapErroTryTypeTip_Sell.CustomizationFormText = "下单间隔(秒)";
            this.LcTwapErroTryTypeTip_Sell.Location = new System.Drawing.Point(398, 228);
            this.LcTwapErroTryTypeTip_Sell.Name = "LcTwapErroTryTypeTip_Sell";
            this.LcTwapErroTryTypeTip_Sell.Size = new System.Drawing.Size(94, 24);
            this.LcTwapErroTryTypeTip_Sell.Text = "错误重试次数";
            this.LcTwapErroTryTypeTip_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.LcTwapErroTryTypeTip_Sell.TextVisible = false;
            this.LcTwapErroTryTypeTip_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.ck_TWAP_ErrNum_Sell;
            this.layoutControlItem100.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem100.Name = "layoutControlItem66";
            this.layoutControlItem100.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextVisible = false;
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.cmbTwapErroTryType_Sell;
            this.layoutControlItem101.Location = new System.Drawing.Point(23, 228);
            this.layoutControlItem101.Name = "layoutControlItem78";
            this.layoutControlItem101.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem101.Text = "错误重试";
            this.layoutControlItem101.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTWAPRadioType_Sell
            // 
            this.lciTWAPRadioType_Sell.Control = this.cmbTwapRadioType_Sell;
            this.lciTWAPRadioType_Sell.CustomizationFormText = "价格浮动类型";
            this.lciTWAPRadioType_Sell.Location = new System.Drawing.Point(23, 162);
            this.lciTWAPRadioType_Sell.Name = "lciTWAPRadioType_Sell";
            this.lciTWAPRadioType_Sell.Size = new System.Drawing.Size(375, 24);
            this.lciTWAPRadioType_Sell.Text = "价格浮动类型";
            this.lciTWAPRadioType_Sell.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LciDFloat_Sell
            // 
            this.LciDFloat_Sell.Control = this.spTWAPRatio_Sell;
            this.LciDFloat_Sell.CustomizationFormText = "价格浮动比例(%)";
            this.LciDFloat_Sell.Location = new System.Drawing.Point(398, 162);
            this.LciDFloat_Sell.Name = "LciDFloat_Sell";
            this.LciDFloat_Sell.Size = new System.Drawing.Size(67, 24);
            this.LciDFloat_Sell.Text = "价格浮动比例(%)";
            this.LciDFloat_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.LciDFloat_Sell.TextVisible = false;
            // 
            // lciTWAPRadioTypeCheckedit_Sell
            // 
            this.lciTWAPRadioTypeCheckedit_Sell.Control = this.ck_TWAP_PriceFloatTick_Sell;
            this.lciTWAPRadioTypeCheckedit_Sell.Location = new System.Drawing.Point(0, 162);
            this.lciTWAPRadioTypeCheckedit_Sell.Name = "lciTWAPRadioTypeCheckedit_Sell";
            this.lciTWAPRadioTypeCheckedit_Sell.Size = new System.Drawing.Size(23, 24);
            this.lciTWAPRadioTypeCheckedit_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.lciTWAPRadioTypeCheckedit_Sell.TextVisible = false;
            // 
            // LciTWAPRadioTypePencet_Sell
            // 
            this.LciTWAPRadioTypePencet_Sell.Control = this.lciTwapRadioTip_Sell;
            this.LciTWAPRadioTypePencet_Sell.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPRadioTypePencet_Sell.CustomizationFormText = "layoutControlItem64";
            this.LciTWAPRadioTypePencet_Sell.Location = new System.Drawing.Point(465, 162);
            this.LciTWAPRadioTypePencet_Sell.Name = "LciTWAPRadioTypePencet_Sell";
            this.LciTWAPRadioTypePencet_Sell.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPRadioTypePencet_Sell.Text = "layoutControlItem64";
            this.LciTWAPRadioTypePencet_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPRadioTypePencet_Sell.TextVisible = false;
            this.LciTWAPRadioTypePencet_Sell.TrimClientAreaToControl = false;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.labelControl5;
            this.layoutControlItem104.CustomizationFormText = "layoutControlItem102";
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem104.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem104.Text = "layoutControlItem102";
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextVisible = false;
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.labelControl4;
            this.layoutControlItem105.CustomizationFormText = "layoutControlItem119";
            this.layoutControlItem105.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem105.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem105.Text = "layoutControlItem119";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem105.TextVisible = false;
            // 
            // layoutControlItem204
            // 
            this.layoutControlItem204.Control = this.cke_Twap_SellDelay;
            this.layoutControlItem204.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem204.Name = "layoutControlItem204";
            this.layoutControlItem204.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 2, 2, 2);
            this.layoutControlItem204.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem204.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem204.TextVisible = false;
            // 
            // layoutControlItem205
            // 
            this.layoutControlItem205.Control = this.cke_Twap_SellEndDelay;
            this.layoutControlItem205.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem205.Name = "layoutControlItem205";
            this.layoutControlItem205.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 2, 2, 2);
            this.layoutControlItem205.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem205.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem205.TextVisible = false;
            // 
            // layoutControlItem206
            // 
            this.layoutControlItem206.Control = this.sp_Twap_SellDelay;
            this.layoutControlItem206.Location = new System.Drawing.Point(145, 24);
            this.layoutControlItem206.Name = "layoutControlItem206";
            this.layoutControlItem206.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem206.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem206.TextVisible = false;
            // 
            // layoutControlItem207
            // 
            this.layoutControlItem207.Control = this.sp_Twap_SellEndDelay;
            this.layoutControlItem207.Location = new System.Drawing.Point(145, 72);
            this.layoutControlItem207.Name = "layoutControlItem207";
            this.layoutControlItem207.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem207.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem207.TextVisible = false;
            // 
            // layoutControlItem208
            // 
            this.layoutControlItem208.Control = this.lblToolTip3;
            this.layoutControlItem208.Location = new System.Drawing.Point(472, 24);
            this.layoutControlItem208.Name = "layoutControlItem208";
            this.layoutControlItem208.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem208.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem208.TextVisible = false;
            // 
            // layoutControlItem209
            // 
            this.layoutControlItem209.Control = this.lblToolTip4;
            this.layoutControlItem209.Location = new System.Drawing.Point(472, 72);
            this.layoutControlItem209.Name = "layoutControlItem209";
            this.layoutControlItem209.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem209.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem209.TextVisible = false;
            // 
            // layoutControlItem210
            // 
            this.layoutControlItem210.Control = this.labelControl20;
            this.layoutControlItem210.Location = new System.Drawing.Point(456, 24);
            this.layoutControlItem210.Name = "layoutControlItem210";
            this.layoutControlItem210.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem210.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem210.TextVisible = false;
            // 
            // layoutControlItem211
            // 
            this.layoutControlItem211.Control = this.labelControl21;
            this.layoutControlItem211.Location = new System.Drawing.Point(456, 72);
            this.layoutControlItem211.Name = "layoutControlItem211";
            this.layoutControlItem211.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem211.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem211.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.cbeTwapIntetType_Sell;
            this.layoutControlItem26.Location = new System.Drawing.Point(23, 96);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem26.Text = "下单间隔(秒)";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(72, 14);
            // 
            // ICEPage
            // 
            this.ICEPage.Caption = "Iceberg";
            this.ICEPage.Controls.Add(this.tabPane4);
            this.ICEPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ICEPage.Name = "ICEPage";
            this.ICEPage.Size = new System.Drawing.Size(512, 391);
            // 
            // tabPane4
            // 
            this.tabPane4.Controls.Add(this.tnpIceBuyCfg);
            this.tabPane4.Controls.Add(this.tnpIceSellCfg);
            this.tabPane4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane4.Location = new System.Drawing.Point(0, 0);
            this.tabPane4.Name = "tabPane4";
            this.tabPane4.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpIceBuyCfg,
            this.tnpIceSellCfg});
            this.tabPane4.RegularSize = new System.Drawing.Size(512, 391);
            this.tabPane4.SelectedPage = this.tnpIceBuyCfg;
            this.tabPane4.Size = new System.Drawing.Size(512, 391);
            this.tabPane4.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane4.TabIndex = 0;
            this.tabPane4.Text = "tabPane4";
            // 
            // tnpIceBuyCfg
            // 
            this.tnpIceBuyCfg.Caption = "买入";
            this.tnpIceBuyCfg.Controls.Add(this.layoutControl5);
            this.tnpIceBuyCfg.Name = "tnpIceBuyCfg";
            this.tnpIceBuyCfg.Size = new System.Drawing.Size(512, 363);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.lciIceRadioTip);
            this.layoutControl5.Controls.Add(this.ck_Ice_PriceFloatType);
            this.layoutControl5.Controls.Add(this.spinICEPriceTick);
            this.layoutControl5.Controls.Add(this.ck_Ice_MaxVol);
            this.layoutControl5.Controls.Add(this.ck_Ice_MinVol);
            this.layoutControl5.Controls.Add(this.spinICEMaxVolume);
            this.layoutControl5.Controls.Add(this.rg_ICEVolumeType);
            this.layoutControl5.Controls.Add(this.rg_ICEInterTimeType);
            this.layoutControl5.Controls.Add(this.timeICEStart);
            this.layoutControl5.Controls.Add(this.timeICEEnd);
            this.layoutControl5.Controls.Add(this.spinICEFreq);
            this.layoutControl5.Controls.Add(this.cbICEPriceType);
            this.layoutControl5.Controls.Add(this.cbICEVolumeType);
            this.layoutControl5.Controls.Add(this.spinICEMinVolume);
            this.layoutControl5.Controls.Add(this.ck_Ice_BeginTime);
            this.layoutControl5.Controls.Add(this.ck_Ice_EndTime);
            this.layoutControl5.Controls.Add(this.ck_Ice_CancelType);
            this.layoutControl5.Controls.Add(this.ck_Ice_PriceType);
            this.layoutControl5.Controls.Add(this.ck_Ice_OrderType);
            this.layoutControl5.Controls.Add(this.ck_Ice_VolumeType);
            this.layoutControl5.Controls.Add(this.cmbIceRadioType);
            this.layoutControl5.Controls.Add(this.labelControl37);
            this.layoutControl5.Controls.Add(this.labelControl32);
            this.layoutControl5.Controls.Add(this.labelControl38);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup7;
            this.layoutControl5.Size = new System.Drawing.Size(512, 363);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // lciIceRadioTip
            // 
            this.lciIceRadioTip.Location = new System.Drawing.Point(477, 105);
            this.lciIceRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciIceRadioTip.Name = "lciIceRadioTip";
            this.lciIceRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciIceRadioTip.StyleController = this.layoutControl5;
            this.lciIceRadioTip.TabIndex = 37;
            this.lciIceRadioTip.Text = "Tick";
            // 
            // ck_Ice_PriceFloatType
            // 
            this.ck_Ice_PriceFloatType.Location = new System.Drawing.Point(12, 102);
            this.ck_Ice_PriceFloatType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_PriceFloatType.Name = "ck_Ice_PriceFloatType";
            this.ck_Ice_PriceFloatType.Properties.Caption = "";
            this.ck_Ice_PriceFloatType.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_PriceFloatType.StyleController = this.layoutControl5;
            this.ck_Ice_PriceFloatType.TabIndex = 36;
            this.ck_Ice_PriceFloatType.Tag = "31";
            this.ck_Ice_PriceFloatType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spinICEPriceTick
            // 
            this.spinICEPriceTick.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinICEPriceTick.Location = new System.Drawing.Point(423, 102);
            this.spinICEPriceTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinICEPriceTick.Name = "spinICEPriceTick";
            this.spinICEPriceTick.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEPriceTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEPriceTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEPriceTick.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinICEPriceTick.Properties.MinValue = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.spinICEPriceTick.Size = new System.Drawing.Size(50, 20);
            this.spinICEPriceTick.StyleController = this.layoutControl5;
            this.spinICEPriceTick.TabIndex = 35;
            // 
            // ck_Ice_MaxVol
            // 
            this.ck_Ice_MaxVol.Location = new System.Drawing.Point(12, 197);
            this.ck_Ice_MaxVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_MaxVol.Name = "ck_Ice_MaxVol";
            this.ck_Ice_MaxVol.Properties.Caption = "";
            this.ck_Ice_MaxVol.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_MaxVol.StyleController = this.layoutControl5;
            this.ck_Ice_MaxVol.TabIndex = 34;
            this.ck_Ice_MaxVol.Tag = "30";
            this.ck_Ice_MaxVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_Ice_MinVol
            // 
            this.ck_Ice_MinVol.Location = new System.Drawing.Point(12, 173);
            this.ck_Ice_MinVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_MinVol.Name = "ck_Ice_MinVol";
            this.ck_Ice_MinVol.Properties.Caption = "";
            this.ck_Ice_MinVol.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_MinVol.StyleController = this.layoutControl5;
            this.ck_Ice_MinVol.TabIndex = 33;
            this.ck_Ice_MinVol.Tag = "29";
            this.ck_Ice_MinVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spinICEMaxVolume
            // 
            this.spinICEMaxVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinICEMaxVolume.Location = new System.Drawing.Point(110, 197);
            this.spinICEMaxVolume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinICEMaxVolume.Name = "spinICEMaxVolume";
            this.spinICEMaxVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEMaxVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEMaxVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEMaxVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinICEMaxVolume.Properties.IsFloatValue = false;
            this.spinICEMaxVolume.Properties.Mask.EditMask = "N00";
            this.spinICEMaxVolume.Size = new System.Drawing.Size(390, 20);
            this.spinICEMaxVolume.StyleController = this.layoutControl5;
            this.spinICEMaxVolume.TabIndex = 32;
            // 
            // rg_ICEVolumeType
            // 
            this.rg_ICEVolumeType.Location = new System.Drawing.Point(110, 144);
            this.rg_ICEVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rg_ICEVolumeType.Name = "rg_ICEVolumeType";
            this.rg_ICEVolumeType.Properties.Columns = 2;
            this.rg_ICEVolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数量")});
            this.rg_ICEVolumeType.Size = new System.Drawing.Size(390, 25);
            this.rg_ICEVolumeType.StyleController = this.layoutControl5;
            this.rg_ICEVolumeType.TabIndex = 31;
            this.rg_ICEVolumeType.SelectedIndexChanged += new System.EventHandler(this.rg_ICEVolumeType_SelectedIndexChanged);
            // 
            // rg_ICEInterTimeType
            // 
            this.rg_ICEInterTimeType.Location = new System.Drawing.Point(110, 239);
            this.rg_ICEInterTimeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rg_ICEInterTimeType.Name = "rg_ICEInterTimeType";
            this.rg_ICEInterTimeType.Properties.Columns = 2;
            this.rg_ICEInterTimeType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_ICEInterTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "时间驱动"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情驱动")});
            this.rg_ICEInterTimeType.Size = new System.Drawing.Size(155, 25);
            this.rg_ICEInterTimeType.StyleController = this.layoutControl5;
            this.rg_ICEInterTimeType.TabIndex = 30;
            this.rg_ICEInterTimeType.SelectedIndexChanged += new System.EventHandler(this.rg_ICEInterTimeType_SelectedIndexChanged);
            // 
            // timeICEStart
            // 
            this.timeICEStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEStart.Location = new System.Drawing.Point(110, 12);
            this.timeICEStart.Name = "timeICEStart";
            this.timeICEStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEStart.Size = new System.Drawing.Size(390, 20);
            this.timeICEStart.StyleController = this.layoutControl5;
            this.timeICEStart.TabIndex = 4;
            // 
            // timeICEEnd
            // 
            this.timeICEEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEEnd.Location = new System.Drawing.Point(110, 36);
            this.timeICEEnd.Name = "timeICEEnd";
            this.timeICEEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEEnd.Size = new System.Drawing.Size(390, 20);
            this.timeICEEnd.StyleController = this.layoutControl5;
            this.timeICEEnd.TabIndex = 5;
            // 
            // spinICEFreq
            // 
            this.spinICEFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinICEFreq.Location = new System.Drawing.Point(344, 241);
            this.spinICEFreq.Name = "spinICEFreq";
            this.spinICEFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEFreq.Properties.IsFloatValue = false;
            this.spinICEFreq.Properties.Mask.EditMask = "N00";
            this.spinICEFreq.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.spinICEFreq.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinICEFreq.Size = new System.Drawing.Size(156, 20);
            this.spinICEFreq.StyleController = this.layoutControl5;
            this.spinICEFreq.TabIndex = 6;
            // 
            // cbICEPriceType
            // 
            this.cbICEPriceType.EditValue = "本方价一";
            this.cbICEPriceType.Location = new System.Drawing.Point(110, 78);
            this.cbICEPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbICEPriceType.Name = "cbICEPriceType";
            this.cbICEPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbICEPriceType.Properties.DropDownRows = 11;
            this.cbICEPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "本方价一",
            "最新价"});
            this.cbICEPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEPriceType.Size = new System.Drawing.Size(390, 20);
            this.cbICEPriceType.StyleController = this.layoutControl5;
            this.cbICEPriceType.TabIndex = 20;
            // 
            // cbICEVolumeType
            // 
            this.cbICEVolumeType.EditValue = "全成即补";
            this.cbICEVolumeType.Location = new System.Drawing.Point(110, 268);
            this.cbICEVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbICEVolumeType.Name = "cbICEVolumeType";
            this.cbICEVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbICEVolumeType.Properties.Items.AddRange(new object[] {
            "全成即补",
            "部成即补"});
            this.cbICEVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEVolumeType.Size = new System.Drawing.Size(390, 20);
            this.cbICEVolumeType.StyleController = this.layoutControl5;
            this.cbICEVolumeType.TabIndex = 22;
            // 
            // spinICEMinVolume
            // 
            this.spinICEMinVolume.EditValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinICEMinVolume.Location = new System.Drawing.Point(110, 173);
            this.spinICEMinVolume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinICEMinVolume.Name = "spinICEMinVolume";
            this.spinICEMinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEMinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEMinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEMinVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinICEMinVolume.Properties.IsFloatValue = false;
            this.spinICEMinVolume.Properties.Mask.EditMask = "N00";
            this.spinICEMinVolume.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinICEMinVolume.Size = new System.Drawing.Size(390, 20);
            this.spinICEMinVolume.StyleController = this.layoutControl5;
            this.spinICEMinVolume.TabIndex = 23;
            // 
            // ck_Ice_BeginTime
            // 
            this.ck_Ice_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_Ice_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_BeginTime.Name = "ck_Ice_BeginTime";
            this.ck_Ice_BeginTime.Properties.Caption = "";
            this.ck_Ice_BeginTime.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_BeginTime.StyleController = this.layoutControl5;
            this.ck_Ice_BeginTime.TabIndex = 24;
            this.ck_Ice_BeginTime.Tag = "24";
            this.ck_Ice_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_Ice_EndTime
            // 
            this.ck_Ice_EndTime.Location = new System.Drawing.Point(12, 36);
            this.ck_Ice_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_EndTime.Name = "ck_Ice_EndTime";
            this.ck_Ice_EndTime.Properties.Caption = "";
            this.ck_Ice_EndTime.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_EndTime.StyleController = this.layoutControl5;
            this.ck_Ice_EndTime.TabIndex = 25;
            this.ck_Ice_EndTime.Tag = "25";
            this.ck_Ice_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_Ice_CancelType
            // 
            this.ck_Ice_CancelType.Location = new System.Drawing.Point(12, 239);
            this.ck_Ice_CancelType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_CancelType.Name = "ck_Ice_CancelType";
            this.ck_Ice_CancelType.Properties.Caption = "";
            this.ck_Ice_CancelType.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_CancelType.StyleController = this.layoutControl5;
            this.ck_Ice_CancelType.TabIndex = 26;
            this.ck_Ice_CancelType.Tag = "26";
            this.ck_Ice_CancelType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_Ice_PriceType
            // 
            this.ck_Ice_PriceType.Location = new System.Drawing.Point(12, 78);
            this.ck_Ice_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_PriceType.Name = "ck_Ice_PriceType";
            this.ck_Ice_PriceType.Properties.Caption = "";
            this.ck_Ice_PriceType.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_PriceType.StyleController = this.layoutControl5;
            this.ck_Ice_PriceType.TabIndex = 27;
            this.ck_Ice_PriceType.Tag = "27";
            this.ck_Ice_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_Ice_OrderType
            // 
            this.ck_Ice_OrderType.Location = new System.Drawing.Point(12, 268);
            this.ck_Ice_OrderType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_OrderType.Name = "ck_Ice_OrderType";
            this.ck_Ice_OrderType.Properties.Caption = "";
            this.ck_Ice_OrderType.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_OrderType.StyleController = this.layoutControl5;
            this.ck_Ice_OrderType.TabIndex = 28;
            this.ck_Ice_OrderType.Tag = "28";
            this.ck_Ice_OrderType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_Ice_VolumeType
            // 
            this.ck_Ice_VolumeType.Location = new System.Drawing.Point(12, 144);
            this.ck_Ice_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_VolumeType.Name = "ck_Ice_VolumeType";
            this.ck_Ice_VolumeType.Properties.Caption = "";
            this.ck_Ice_VolumeType.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_VolumeType.StyleController = this.layoutControl5;
            this.ck_Ice_VolumeType.TabIndex = 29;
            this.ck_Ice_VolumeType.Tag = "29";
            this.ck_Ice_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cmbIceRadioType
            // 
            this.cmbIceRadioType.EditValue = "浮动";
            this.cmbIceRadioType.Location = new System.Drawing.Point(110, 102);
            this.cmbIceRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbIceRadioType.Name = "cmbIceRadioType";
            this.cmbIceRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbIceRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbIceRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIceRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbIceRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIceRadioType.Size = new System.Drawing.Size(309, 20);
            this.cmbIceRadioType.StyleController = this.layoutControl5;
            this.cmbIceRadioType.TabIndex = 45;
            this.cmbIceRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbIceRadioType_SelectedIndexChanged);
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl37.Appearance.Options.UseForeColor = true;
            this.labelControl37.Location = new System.Drawing.Point(19, 60);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(48, 14);
            this.labelControl37.StyleController = this.layoutControl5;
            this.labelControl37.TabIndex = 52;
            this.labelControl37.Text = "价格设置";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl32.Appearance.Options.UseForeColor = true;
            this.labelControl32.Location = new System.Drawing.Point(19, 126);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(48, 14);
            this.labelControl32.StyleController = this.layoutControl5;
            this.labelControl32.TabIndex = 51;
            this.labelControl32.Text = "数量设置";
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl38.Appearance.Options.UseForeColor = true;
            this.labelControl38.Location = new System.Drawing.Point(19, 221);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(48, 14);
            this.labelControl38.StyleController = this.layoutControl5;
            this.labelControl38.TabIndex = 53;
            this.labelControl38.Text = "交易设置";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem62,
            this.layoutControlItem53,
            this.layoutControlItem55,
            this.layoutControlItem57,
            this.layoutControlItem59,
            this.emptySpaceItem3,
            this.layoutControlItem61,
            this.lc_ICEMinVolume,
            this.lc_ICEMaxVolume,
            this.layoutControlItem67,
            this.lc_CK_MaxVolume,
            this.layoutControlItem70,
            this.layoutControlItem69,
            this.layoutControlItem58,
            this.layoutControlItem52,
            this.layoutControlItem54,
            this.lciICERadioType,
            this.layoutControlItem141,
            this.layoutControlItem147,
            this.layoutControlItem150,
            this.layoutControlItem56,
            this.layoutControlItem60,
            this.lc_InterTime});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(512, 363);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.timeICEStart;
            this.layoutControlItem50.CustomizationFormText = "开始时间";
            this.layoutControlItem50.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem50.Text = "开始时间";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.timeICEEnd;
            this.layoutControlItem51.CustomizationFormText = "结束时间";
            this.layoutControlItem51.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem51.Text = "结束时间";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.cbICEPriceType;
            this.layoutControlItem62.CustomizationFormText = "价格类型";
            this.layoutControlItem62.Location = new System.Drawing.Point(23, 66);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem62.Text = "价格类型";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.ck_Ice_BeginTime;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.ck_Ice_EndTime;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.ck_Ice_PriceType;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.ck_Ice_VolumeType;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(23, 29);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 280);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(492, 63);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.rg_ICEVolumeType;
            this.layoutControlItem61.Location = new System.Drawing.Point(23, 132);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(469, 29);
            this.layoutControlItem61.Text = "数量类型";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lc_ICEMinVolume
            // 
            this.lc_ICEMinVolume.Control = this.spinICEMinVolume;
            this.lc_ICEMinVolume.CustomizationFormText = "每单比例";
            this.lc_ICEMinVolume.Location = new System.Drawing.Point(23, 161);
            this.lc_ICEMinVolume.Name = "lc_ICEMinVolume";
            this.lc_ICEMinVolume.Size = new System.Drawing.Size(469, 24);
            this.lc_ICEMinVolume.Text = "固定数量";
            this.lc_ICEMinVolume.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lc_ICEMaxVolume
            // 
            this.lc_ICEMaxVolume.Control = this.spinICEMaxVolume;
            this.lc_ICEMaxVolume.Location = new System.Drawing.Point(23, 185);
            this.lc_ICEMaxVolume.Name = "lc_ICEMaxVolume";
            this.lc_ICEMaxVolume.Size = new System.Drawing.Size(469, 24);
            this.lc_ICEMaxVolume.Text = "最大数量";
            this.lc_ICEMaxVolume.TextSize = new System.Drawing.Size(72, 14);
            this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.ck_Ice_MinVol;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // lc_CK_MaxVolume
            // 
            this.lc_CK_MaxVolume.Control = this.ck_Ice_MaxVol;
            this.lc_CK_MaxVolume.Location = new System.Drawing.Point(0, 185);
            this.lc_CK_MaxVolume.Name = "lc_CK_MaxVolume";
            this.lc_CK_MaxVolume.Size = new System.Drawing.Size(23, 24);
            this.lc_CK_MaxVolume.TextSize = new System.Drawing.Size(0, 0);
            this.lc_CK_MaxVolume.TextVisible = false;
        }

        #endregion



    }
}
