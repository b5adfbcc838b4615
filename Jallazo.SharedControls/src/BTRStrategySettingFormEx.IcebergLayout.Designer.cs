namespace Jallazo.SharedControls
{
    partial class BTRStrategySettingFormEx
    {
        private void InitializeComponentPart10()
        {
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.txtPrice_Sell;
            this.layoutControlItem109.Location = new System.Drawing.Point(367, 138);
            this.layoutControlItem109.Name = "lcPrice";
            this.layoutControlItem109.Size = new System.Drawing.Size(124, 24);
            this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem109.TextVisible = false;
            this.layoutControlItem109.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.ck_TWAP_BeginTime_Sell;
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem110.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem110.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem110.Name = "layoutControlItem30";
            this.layoutControlItem110.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem110.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem110.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem110.TextVisible = false;
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.ck_TWAP_EndTime_Sell;
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem111.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem111.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem111.Name = "layoutControlItem31";
            this.layoutControlItem111.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem111.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextVisible = false;
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.ck_TWAP_Inter_Sell;
            this.layoutControlItem112.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem112.Name = "layoutControlItem32";
            this.layoutControlItem112.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem112.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem112.TextVisible = false;
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.ck_TWAP_PriceType_Sell;
            this.layoutControlItem113.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem113.Name = "layoutControlItem33";
            this.layoutControlItem113.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.ck_TWAP_VolumeType_Sell;
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem114.Name = "layoutControlItem34";
            this.layoutControlItem114.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem114.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.TextVisible = false;
            // 
            // LcTwapErroTryTypeTip_Sell
            // 
            this.LcTwapErroTryTypeTip_Sell.Control = this.spTWAPErroNum_Sell;
            this.LcTwapErroTryTypeTip_Sell.CustomizationFormText = "下单间隔(秒)";
            this.LcTwapErroTryTypeTip_Sell.Location = new System.Drawing.Point(367, 270);
            this.LcTwapErroTryTypeTip_Sell.Name = "LcTwapErroTryTypeTip_Sell";
            this.LcTwapErroTryTypeTip_Sell.Size = new System.Drawing.Size(124, 24);
            this.LcTwapErroTryTypeTip_Sell.Text = "错误重试次数";
            this.LcTwapErroTryTypeTip_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.LcTwapErroTryTypeTip_Sell.TextVisible = false;
            this.LcTwapErroTryTypeTip_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.ck_TWAP_ErrNum_Sell;
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem116.Name = "layoutControlItem66";
            this.layoutControlItem116.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem116.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem116.TextVisible = false;
            // 
            // layoutControlItem117
            // 
            this.layoutControlItem117.Control = this.cmbTwapErroTryType_Sell;
            this.layoutControlItem117.Location = new System.Drawing.Point(27, 270);
            this.layoutControlItem117.Name = "layoutControlItem78";
            this.layoutControlItem117.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem117.Text = "错误重试";
            this.layoutControlItem117.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lciTWAPRadioType_Sell
            // 
            this.lciTWAPRadioType_Sell.Control = this.cmbTwapRadioType_Sell;
            this.lciTWAPRadioType_Sell.CustomizationFormText = "价格浮动类型";
            this.lciTWAPRadioType_Sell.Location = new System.Drawing.Point(27, 162);
            this.lciTWAPRadioType_Sell.Name = "lciTWAPRadioType_Sell";
            this.lciTWAPRadioType_Sell.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciTWAPRadioType_Sell.Size = new System.Drawing.Size(340, 24);
            this.lciTWAPRadioType_Sell.Text = "价格浮动类型";
            this.lciTWAPRadioType_Sell.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciDFloat_Sell
            // 
            this.LciDFloat_Sell.Control = this.spTWAPRatio_Sell;
            this.LciDFloat_Sell.CustomizationFormText = "价格浮动比例(%)";
            this.LciDFloat_Sell.Location = new System.Drawing.Point(367, 162);
            this.LciDFloat_Sell.Name = "LciDFloat_Sell";
            this.LciDFloat_Sell.Size = new System.Drawing.Size(97, 24);
            this.LciDFloat_Sell.Text = "价格浮动比例(%)";
            this.LciDFloat_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.LciDFloat_Sell.TextVisible = false;
            // 
            // lciTWAPRadioTypeCheckedit_Sell
            // 
            this.lciTWAPRadioTypeCheckedit_Sell.Control = this.ck_TWAP_PriceFloatTick_Sell;
            this.lciTWAPRadioTypeCheckedit_Sell.Location = new System.Drawing.Point(0, 162);
            this.lciTWAPRadioTypeCheckedit_Sell.Name = "lciTWAPRadioTypeCheckedit_Sell";
            this.lciTWAPRadioTypeCheckedit_Sell.Size = new System.Drawing.Size(27, 24);
            this.lciTWAPRadioTypeCheckedit_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.lciTWAPRadioTypeCheckedit_Sell.TextVisible = false;
            // 
            // LciTWAPRadioTypePencet_Sell
            // 
            this.LciTWAPRadioTypePencet_Sell.Control = this.lciTwapRadioTip_Sell;
            this.LciTWAPRadioTypePencet_Sell.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPRadioTypePencet_Sell.CustomizationFormText = "layoutControlItem64";
            this.LciTWAPRadioTypePencet_Sell.Location = new System.Drawing.Point(464, 162);
            this.LciTWAPRadioTypePencet_Sell.Name = "LciTWAPRadioTypePencet_Sell";
            this.LciTWAPRadioTypePencet_Sell.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPRadioTypePencet_Sell.Text = "layoutControlItem64";
            this.LciTWAPRadioTypePencet_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPRadioTypePencet_Sell.TextVisible = false;
            this.LciTWAPRadioTypePencet_Sell.TrimClientAreaToControl = false;
            // 
            // layoutControlItem158
            // 
            this.layoutControlItem158.Control = this.labelControl9;
            this.layoutControlItem158.CustomizationFormText = "layoutControlItem102";
            this.layoutControlItem158.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem158.Name = "layoutControlItem158";
            this.layoutControlItem158.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem158.Size = new System.Drawing.Size(491, 18);
            this.layoutControlItem158.Text = "layoutControlItem102";
            this.layoutControlItem158.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem158.TextVisible = false;
            // 
            // layoutControlItem159
            // 
            this.layoutControlItem159.Control = this.labelControl8;
            this.layoutControlItem159.CustomizationFormText = "layoutControlItem119";
            this.layoutControlItem159.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem159.Name = "layoutControlItem159";
            this.layoutControlItem159.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem159.Size = new System.Drawing.Size(491, 18);
            this.layoutControlItem159.Text = "layoutControlItem119";
            this.layoutControlItem159.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem159.TextVisible = false;
            // 
            // layoutControlItem207
            // 
            this.layoutControlItem207.Control = this.cke_Twap_SellEndDelay;
            this.layoutControlItem207.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem207.Name = "layoutControlItem207";
            this.layoutControlItem207.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            this.layoutControlItem207.Size = new System.Drawing.Size(164, 24);
            this.layoutControlItem207.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem207.TextVisible = false;
            this.layoutControlItem207.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem209
            // 
            this.layoutControlItem209.Control = this.sp_Twap_SellEndDelay;
            this.layoutControlItem209.Location = new System.Drawing.Point(164, 48);
            this.layoutControlItem209.Name = "layoutControlItem209";
            this.layoutControlItem209.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem209.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem209.TextVisible = false;
            this.layoutControlItem209.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem212
            // 
            this.layoutControlItem212.Control = this.lblToolTip4;
            this.layoutControlItem212.Location = new System.Drawing.Point(471, 48);
            this.layoutControlItem212.Name = "layoutControlItem212";
            this.layoutControlItem212.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem212.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem212.TextVisible = false;
            this.layoutControlItem212.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem213
            // 
            this.layoutControlItem213.Control = this.labelControl23;
            this.layoutControlItem213.Location = new System.Drawing.Point(455, 48);
            this.layoutControlItem213.Name = "layoutControlItem213";
            this.layoutControlItem213.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem213.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem213.TextVisible = false;
            this.layoutControlItem213.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // cbe_TwapIntetTimtTyspe_Sell
            // 
            this.cbe_TwapIntetTimtTyspe_Sell.Control = this.cbe_TwapIntetTimtType_Sell;
            this.cbe_TwapIntetTimtTyspe_Sell.Location = new System.Drawing.Point(27, 72);
            this.cbe_TwapIntetTimtTyspe_Sell.Name = "cbe_TwapIntetTimtTyspe_Sell";
            this.cbe_TwapIntetTimtTyspe_Sell.Size = new System.Drawing.Size(340, 24);
            this.cbe_TwapIntetTimtTyspe_Sell.Text = "下单间隔(秒)";
            this.cbe_TwapIntetTimtTyspe_Sell.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem206
            // 
            this.layoutControlItem206.Control = this.cke_Twap_SellDelay;
            this.layoutControlItem206.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem206.Name = "layoutControlItem206";
            this.layoutControlItem206.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            this.layoutControlItem206.Size = new System.Drawing.Size(60, 24);
            this.layoutControlItem206.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem206.TextVisible = false;
            // 
            // layoutControlItem208
            // 
            this.layoutControlItem208.Control = this.sp_Twap_SellDelay;
            this.layoutControlItem208.Location = new System.Drawing.Point(218, 96);
            this.layoutControlItem208.Name = "layoutControlItem208";
            this.layoutControlItem208.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem208.Text = "只成分股依次后退";
            this.layoutControlItem208.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem211
            // 
            this.layoutControlItem211.Control = this.labelControl21;
            this.layoutControlItem211.Location = new System.Drawing.Point(431, 96);
            this.layoutControlItem211.Name = "layoutControlItem211";
            this.layoutControlItem211.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem211.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem211.TextVisible = false;
            // 
            // layoutControlItem210
            // 
            this.layoutControlItem210.Control = this.lblToolTip3;
            this.layoutControlItem210.Location = new System.Drawing.Point(471, 96);
            this.layoutControlItem210.Name = "layoutControlItem210";
            this.layoutControlItem210.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem210.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem210.TextVisible = false;
            // 
            // lci_TWAPSell_CheckMinVol1
            // 
            this.lci_TWAPSell_CheckMinVol1.Control = this.labelControl18;
            this.lci_TWAPSell_CheckMinVol1.Location = new System.Drawing.Point(0, 186);
            this.lci_TWAPSell_CheckMinVol1.Name = "lci_TWAPSell_CheckMinVol1";
            this.lci_TWAPSell_CheckMinVol1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lci_TWAPSell_CheckMinVol1.Size = new System.Drawing.Size(491, 18);
            this.lci_TWAPSell_CheckMinVol1.TextSize = new System.Drawing.Size(0, 0);
            this.lci_TWAPSell_CheckMinVol1.TextVisible = false;
            this.lci_TWAPSell_CheckMinVol1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_TWAPSell_CheckMinVol3
            // 
            this.lci_TWAPSell_CheckMinVol3.Control = this.cbe_TWAPSell_CheckMinVol;
            this.lci_TWAPSell_CheckMinVol3.Location = new System.Drawing.Point(27, 204);
            this.lci_TWAPSell_CheckMinVol3.Name = "lci_TWAPSell_CheckMinVol3";
            this.lci_TWAPSell_CheckMinVol3.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lci_TWAPSell_CheckMinVol3.Size = new System.Drawing.Size(340, 24);
            this.lci_TWAPSell_CheckMinVol3.Text = "单笔最小委托数量";
            this.lci_TWAPSell_CheckMinVol3.TextSize = new System.Drawing.Size(96, 14);
            this.lci_TWAPSell_CheckMinVol3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_TWAPSell_CheckMinVol2
            // 
            this.lci_TWAPSell_CheckMinVol2.Control = this.ck_TWAPSell_CheckMinVol;
            this.lci_TWAPSell_CheckMinVol2.Location = new System.Drawing.Point(0, 204);
            this.lci_TWAPSell_CheckMinVol2.Name = "lci_TWAPSell_CheckMinVol2";
            this.lci_TWAPSell_CheckMinVol2.Size = new System.Drawing.Size(27, 24);
            this.lci_TWAPSell_CheckMinVol2.TextSize = new System.Drawing.Size(0, 0);
            this.lci_TWAPSell_CheckMinVol2.TextVisible = false;
            this.lci_TWAPSell_CheckMinVol2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_TWAPSell_CheckMinVol4
            // 
            this.lci_TWAPSell_CheckMinVol4.Control = this.txt_TWAPSell_CheckMinVol;
            this.lci_TWAPSell_CheckMinVol4.Location = new System.Drawing.Point(367, 204);
            this.lci_TWAPSell_CheckMinVol4.Name = "lci_TWAPSell_CheckMinVol4";
            this.lci_TWAPSell_CheckMinVol4.Size = new System.Drawing.Size(124, 24);
            this.lci_TWAPSell_CheckMinVol4.TextSize = new System.Drawing.Size(0, 0);
            this.lci_TWAPSell_CheckMinVol4.TextVisible = false;
            this.lci_TWAPSell_CheckMinVol4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem247
            // 
            this.layoutControlItem247.Control = this.sp_Twap_SellDelayBatch;
            this.layoutControlItem247.Location = new System.Drawing.Point(60, 96);
            this.layoutControlItem247.Name = "layoutControlItem247";
            this.layoutControlItem247.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItem247.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem247.TextVisible = false;
            // 
            // ICEPage
            // 
            this.ICEPage.Caption = "Iceberg";
            this.ICEPage.Controls.Add(this.tabPane5);
            this.ICEPage.Margin = new System.Windows.Forms.Padding(2);
            this.ICEPage.Name = "ICEPage";
            this.ICEPage.Size = new System.Drawing.Size(511, 376);
            // 
            // tabPane5
            // 
            this.tabPane5.Controls.Add(this.tnpIceBuyCfg);
            this.tabPane5.Controls.Add(this.tnpIceSellCfg);
            this.tabPane5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane5.Location = new System.Drawing.Point(0, 0);
            this.tabPane5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPane5.Name = "tabPane5";
            this.tabPane5.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpIceBuyCfg,
            this.tnpIceSellCfg});
            this.tabPane5.RegularSize = new System.Drawing.Size(512, 376);
            this.tabPane5.SelectedPage = this.tnpIceBuyCfg;
            this.tabPane5.Size = new System.Drawing.Size(511, 376);
            this.tabPane5.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane5.TabIndex = 0;
            this.tabPane5.Text = "tabPane5";
            // 
            // tnpIceBuyCfg
            // 
            this.tnpIceBuyCfg.Caption = "买入";
            this.tnpIceBuyCfg.Controls.Add(this.layoutControl5);
            this.tnpIceBuyCfg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tnpIceBuyCfg.Name = "tnpIceBuyCfg";
            this.tnpIceBuyCfg.Size = new System.Drawing.Size(511, 348);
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
            this.layoutControl5.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup7;
            this.layoutControl5.Size = new System.Drawing.Size(511, 348);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // lciIceRadioTip
            // 
            this.lciIceRadioTip.Location = new System.Drawing.Point(476, 105);
            this.lciIceRadioTip.Margin = new System.Windows.Forms.Padding(2);
            this.lciIceRadioTip.Name = "lciIceRadioTip";
            this.lciIceRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciIceRadioTip.StyleController = this.layoutControl5;
            this.lciIceRadioTip.TabIndex = 37;
            this.lciIceRadioTip.Text = "Tick";
            // 
            // ck_Ice_PriceFloatType
            // 
            this.ck_Ice_PriceFloatType.Location = new System.Drawing.Point(12, 102);
            this.ck_Ice_PriceFloatType.Margin = new System.Windows.Forms.Padding(2);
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
            this.spinICEPriceTick.Location = new System.Drawing.Point(408, 102);
            this.spinICEPriceTick.Margin = new System.Windows.Forms.Padding(2);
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
            this.spinICEPriceTick.Size = new System.Drawing.Size(64, 20);
            this.spinICEPriceTick.StyleController = this.layoutControl5;
            this.spinICEPriceTick.TabIndex = 35;
            // 
            // ck_Ice_MaxVol
            // 
            this.ck_Ice_MaxVol.Location = new System.Drawing.Point(12, 197);
            this.ck_Ice_MaxVol.Margin = new System.Windows.Forms.Padding(2);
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
            this.ck_Ice_MinVol.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Ice_MinVol.Name = "ck_Ice_MinVol";
            this.ck_Ice_MinVol.Properties.Caption = "";
            this.ck_Ice_MinVol.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_MinVol.StyleController = this.layoutControl5;
            this.ck_Ice_MinVol.TabIndex = 33;
            this.ck_Ice_MinVol.Tag = "58";
            this.ck_Ice_MinVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spinICEMaxVolume
            // 
            this.spinICEMaxVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinICEMaxVolume.Location = new System.Drawing.Point(136, 197);
            this.spinICEMaxVolume.Margin = new System.Windows.Forms.Padding(2);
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
            this.spinICEMaxVolume.Size = new System.Drawing.Size(363, 20);
            this.spinICEMaxVolume.StyleController = this.layoutControl5;
            this.spinICEMaxVolume.TabIndex = 32;
            // 
            // rg_ICEVolumeType
            // 
            this.rg_ICEVolumeType.Location = new System.Drawing.Point(110, 144);
            this.rg_ICEVolumeType.Margin = new System.Windows.Forms.Padding(2);
            this.rg_ICEVolumeType.Name = "rg_ICEVolumeType";
            this.rg_ICEVolumeType.Properties.Columns = 2;
            this.rg_ICEVolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数量")});
            this.rg_ICEVolumeType.Size = new System.Drawing.Size(389, 25);
            this.rg_ICEVolumeType.StyleController = this.layoutControl5;
            this.rg_ICEVolumeType.TabIndex = 31;
            this.rg_ICEVolumeType.SelectedIndexChanged += new System.EventHandler(this.rg_ICEVolumeType_SelectedIndexChanged);
            // 
            // rg_ICEInterTimeType
            // 
            this.rg_ICEInterTimeType.Location = new System.Drawing.Point(110, 239);
            this.rg_ICEInterTimeType.Margin = new System.Windows.Forms.Padding(2);
            this.rg_ICEInterTimeType.Name = "rg_ICEInterTimeType";
            this.rg_ICEInterTimeType.Properties.Columns = 2;
            this.rg_ICEInterTimeType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_ICEInterTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "时间驱动"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情驱动")});
            this.rg_ICEInterTimeType.Size = new System.Drawing.Size(240, 25);
            this.rg_ICEInterTimeType.StyleController = this.layoutControl5;
            this.rg_ICEInterTimeType.TabIndex = 30;
            this.rg_ICEInterTimeType.SelectedIndexChanged += new System.EventHandler(this.rg_ICEInterTimeType_SelectedIndexChanged);
            // 
            // timeICEStart
            // 
            this.timeICEStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEStart.Location = new System.Drawing.Point(110, 12);
            this.timeICEStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeICEStart.Name = "timeICEStart";
            this.timeICEStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEStart.Size = new System.Drawing.Size(389, 20);
            this.timeICEStart.StyleController = this.layoutControl5;
            this.timeICEStart.TabIndex = 4;
            // 
            // timeICEEnd
            // 
            this.timeICEEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEEnd.Location = new System.Drawing.Point(110, 36);
            this.timeICEEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeICEEnd.Name = "timeICEEnd";
            this.timeICEEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEEnd.Size = new System.Drawing.Size(389, 20);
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
            this.spinICEFreq.Location = new System.Drawing.Point(429, 241);
            this.spinICEFreq.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.spinICEFreq.Size = new System.Drawing.Size(70, 20);
            this.spinICEFreq.StyleController = this.layoutControl5;
            this.spinICEFreq.TabIndex = 6;
            // 
            // cbICEPriceType
            // 
            this.cbICEPriceType.EditValue = "对手价一";
            this.cbICEPriceType.Location = new System.Drawing.Point(110, 78);
            this.cbICEPriceType.Margin = new System.Windows.Forms.Padding(2);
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
            this.cbICEPriceType.Size = new System.Drawing.Size(389, 20);
            this.cbICEPriceType.StyleController = this.layoutControl5;
            this.cbICEPriceType.TabIndex = 20;
            // 
            // cbICEVolumeType
            // 
            this.cbICEVolumeType.EditValue = "全成即补";
            this.cbICEVolumeType.Location = new System.Drawing.Point(110, 268);
            this.cbICEVolumeType.Margin = new System.Windows.Forms.Padding(2);
            this.cbICEVolumeType.Name = "cbICEVolumeType";
            this.cbICEVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbICEVolumeType.Properties.Items.AddRange(new object[] {
            "全成即补",
            "部成即补"});
            this.cbICEVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEVolumeType.Size = new System.Drawing.Size(389, 20);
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
            this.spinICEMinVolume.Location = new System.Drawing.Point(136, 173);
            this.spinICEMinVolume.Margin = new System.Windows.Forms.Padding(2);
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
            this.spinICEMinVolume.Size = new System.Drawing.Size(363, 20);
            this.spinICEMinVolume.StyleController = this.layoutControl5;
            this.spinICEMinVolume.TabIndex = 23;
            // 
            // ck_Ice_BeginTime
            // 
            this.ck_Ice_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_Ice_BeginTime.Margin = new System.Windows.Forms.Padding(2);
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
            this.ck_Ice_EndTime.Margin = new System.Windows.Forms.Padding(2);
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
            this.ck_Ice_CancelType.Margin = new System.Windows.Forms.Padding(2);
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
            this.ck_Ice_PriceType.Margin = new System.Windows.Forms.Padding(2);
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
            this.ck_Ice_OrderType.Margin = new System.Windows.Forms.Padding(2);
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
            this.ck_Ice_VolumeType.Margin = new System.Windows.Forms.Padding(2);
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
            this.cmbIceRadioType.Location = new System.Drawing.Point(136, 102);
            this.cmbIceRadioType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbIceRadioType.Name = "cmbIceRadioType";
            this.cmbIceRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbIceRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbIceRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIceRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbIceRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIceRadioType.Size = new System.Drawing.Size(268, 20);
            this.cmbIceRadioType.StyleController = this.layoutControl5;
            this.cmbIceRadioType.TabIndex = 45;
            this.cmbIceRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbIceRadioType_SelectedIndexChanged);
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl37.Appearance.Options.UseForeColor = true;
            this.labelControl37.Location = new System.Drawing.Point(20, 60);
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
            this.labelControl32.Location = new System.Drawing.Point(20, 126);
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
            this.labelControl38.Location = new System.Drawing.Point(20, 221);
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
        }
    }
}
