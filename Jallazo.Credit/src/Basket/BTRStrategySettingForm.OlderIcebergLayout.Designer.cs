namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingForm
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            this.layoutControlItem33.Control = this.ck_TWAP_PriceType;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            this.layoutControlItem34.Control = this.ck_TWAP_VolumeType;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            this.LcTwapErroTryTypeTip.Control = this.spTWAPErroNum;
            this.LcTwapErroTryTypeTip.CustomizationFormText = "下单间隔(秒)";
            this.LcTwapErroTryTypeTip.Location = new System.Drawing.Point(348, 228);
            this.LcTwapErroTryTypeTip.Name = "LcTwapErroTryTypeTip";
            this.LcTwapErroTryTypeTip.Size = new System.Drawing.Size(83, 24);
            this.LcTwapErroTryTypeTip.Text = "错误重试次数";
            this.LcTwapErroTryTypeTip.TextSize = new System.Drawing.Size(0, 0);
            this.LcTwapErroTryTypeTip.TextVisible = false;
            this.LcTwapErroTryTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem66.Control = this.ck_TWAP_ErrNum;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            this.layoutControlItem78.Control = this.cmbTwapErroTryType;
            this.layoutControlItem78.Location = new System.Drawing.Point(23, 228);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem78.Text = "错误重试";
            this.layoutControlItem78.TextSize = new System.Drawing.Size(72, 14);
            this.lciTWAPRadioType.Control = this.cmbTwapRadioType;
            this.lciTWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPRadioType.Location = new System.Drawing.Point(23, 162);
            this.lciTWAPRadioType.Name = "lciTWAPRadioType";
            this.lciTWAPRadioType.Size = new System.Drawing.Size(326, 24);
            this.lciTWAPRadioType.Text = "价格浮动类型";
            this.lciTWAPRadioType.TextSize = new System.Drawing.Size(72, 14);
            this.LciDFloat.Control = this.spTWAPRatio;
            this.LciDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciDFloat.Location = new System.Drawing.Point(349, 162);
            this.LciDFloat.Name = "LciDFloat";
            this.LciDFloat.Size = new System.Drawing.Size(55, 24);
            this.LciDFloat.Text = "价格浮动比例(%)";
            this.LciDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciDFloat.TextVisible = false;
            this.lciTWAPRadioTypeCheckedit.Control = this.ck_TWAP_PriceFloatTick;
            this.lciTWAPRadioTypeCheckedit.Location = new System.Drawing.Point(0, 162);
            this.lciTWAPRadioTypeCheckedit.Name = "lciTWAPRadioTypeCheckedit";
            this.lciTWAPRadioTypeCheckedit.Size = new System.Drawing.Size(23, 24);
            this.lciTWAPRadioTypeCheckedit.TextSize = new System.Drawing.Size(0, 0);
            this.lciTWAPRadioTypeCheckedit.TextVisible = false;
            this.LciTWAPRadioTypePencet.Control = this.lciTwapRadioTip;
            this.LciTWAPRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPRadioTypePencet.CustomizationFormText = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.Location = new System.Drawing.Point(404, 162);
            this.LciTWAPRadioTypePencet.Name = "LciTWAPRadioTypePencet";
            this.LciTWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPRadioTypePencet.Text = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPRadioTypePencet.TextVisible = false;
            this.LciTWAPRadioTypePencet.TrimClientAreaToControl = false;
            this.LCTWAPTip1.Control = this.labelControl3;
            this.LCTWAPTip1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCTWAPTip1.Location = new System.Drawing.Point(431, 162);
            this.LCTWAPTip1.Name = "LCTWAPTip1";
            this.LCTWAPTip1.Size = new System.Drawing.Size(20, 24);
            this.LCTWAPTip1.TextSize = new System.Drawing.Size(0, 0);
            this.LCTWAPTip1.TextVisible = false;
            this.LCTWAPTip1.TrimClientAreaToControl = false;
            this.layoutControlItem79.Control = this.labelControl4;
            this.layoutControlItem79.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem79.Location = new System.Drawing.Point(431, 204);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            this.layoutControlItem79.TrimClientAreaToControl = false;
            this.layoutControlItem80.Control = this.labelControl5;
            this.layoutControlItem80.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem80.Location = new System.Drawing.Point(431, 228);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;
            this.layoutControlItem80.TrimClientAreaToControl = false;
            this.layoutControlItem90.Control = this.cbeTwapInterTime;
            this.layoutControlItem90.Location = new System.Drawing.Point(23, 96);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(329, 24);
            this.layoutControlItem90.Text = "下单间隔(秒)";
            this.layoutControlItem90.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem13.Control = this.lblTwap;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem102";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem13.Size = new System.Drawing.Size(451, 18);
            this.layoutControlItem13.Text = "layoutControlItem102";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem119.Control = this.labelControl33;
            this.layoutControlItem119.CustomizationFormText = "layoutControlItem119";
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem119.Size = new System.Drawing.Size(451, 18);
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextVisible = false;
            this.lc_Twap_Delay1.Control = this.ck_Twap_Delay;
            this.lc_Twap_Delay1.Location = new System.Drawing.Point(0, 24);
            this.lc_Twap_Delay1.Name = "lc_Twap_Delay1";
            this.lc_Twap_Delay1.Size = new System.Drawing.Size(23, 24);
            this.lc_Twap_Delay1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Twap_Delay1.TextVisible = false;
            this.lc_Twap_Delay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_Delay2.Control = this.ck_Twap_NDelay;
            this.lc_Twap_Delay2.Location = new System.Drawing.Point(23, 24);
            this.lc_Twap_Delay2.Name = "lc_Twap_Delay2";
            this.lc_Twap_Delay2.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.lc_Twap_Delay2.Size = new System.Drawing.Size(160, 24);
            this.lc_Twap_Delay2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Twap_Delay2.TextVisible = false;
            this.lc_Twap_Delay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_Delay3.Control = this.sp_Twap_Delay;
            this.lc_Twap_Delay3.Location = new System.Drawing.Point(183, 24);
            this.lc_Twap_Delay3.Name = "lc_Twap_Delay3";
            this.lc_Twap_Delay3.Size = new System.Drawing.Size(232, 24);
            this.lc_Twap_Delay3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Twap_Delay3.TextVisible = false;
            this.lc_Twap_Delay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_Delay4.Control = this.labelControl18;
            this.lc_Twap_Delay4.Location = new System.Drawing.Point(415, 24);
            this.lc_Twap_Delay4.Name = "lc_Twap_Delay4";
            this.lc_Twap_Delay4.Size = new System.Drawing.Size(16, 24);
            this.lc_Twap_Delay4.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Twap_Delay4.TextVisible = false;
            this.lc_Twap_Delay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_Delay5.Control = this.lbl_Twap_Delay;
            this.lc_Twap_Delay5.Location = new System.Drawing.Point(431, 24);
            this.lc_Twap_Delay5.Name = "lc_Twap_Delay5";
            this.lc_Twap_Delay5.Size = new System.Drawing.Size(20, 24);
            this.lc_Twap_Delay5.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Twap_Delay5.TextVisible = false;
            this.lc_Twap_Delay5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_EndDelay1.Control = this.ck_Twap_EndDelay;
            this.lc_Twap_EndDelay1.Location = new System.Drawing.Point(0, 72);
            this.lc_Twap_EndDelay1.Name = "lc_Twap_EndDelay1";
            this.lc_Twap_EndDelay1.Size = new System.Drawing.Size(23, 24);
            this.lc_Twap_EndDelay1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Twap_EndDelay1.TextVisible = false;
            this.lc_Twap_EndDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_EndDelay2.Control = this.ck_Twap_NEndDelay;
            this.lc_Twap_EndDelay2.Location = new System.Drawing.Point(23, 72);
            this.lc_Twap_EndDelay2.Name = "lc_Twap_EndDelay2";
            this.lc_Twap_EndDelay2.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.lc_Twap_EndDelay2.Size = new System.Drawing.Size(160, 24);
            this.lc_Twap_EndDelay2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Twap_EndDelay2.TextVisible = false;
            this.lc_Twap_EndDelay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_EndDelay3.Control = this.sp_Twap_EndDelay;
            this.lc_Twap_EndDelay3.Location = new System.Drawing.Point(183, 72);
            this.lc_Twap_EndDelay3.Name = "lc_Twap_EndDelay3";
            this.lc_Twap_EndDelay3.Size = new System.Drawing.Size(232, 24);
            this.lc_Twap_EndDelay3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Twap_EndDelay3.TextVisible = false;
            this.lc_Twap_EndDelay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_EndDelay4.Control = this.labelControl19;
            this.lc_Twap_EndDelay4.Location = new System.Drawing.Point(415, 72);
            this.lc_Twap_EndDelay4.Name = "lc_Twap_EndDelay4";
            this.lc_Twap_EndDelay4.Size = new System.Drawing.Size(16, 24);
            this.lc_Twap_EndDelay4.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Twap_EndDelay4.TextVisible = false;
            this.lc_Twap_EndDelay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_Twap_EndDelay5.Control = this.lbl_Twap_EndDelay;
            this.lc_Twap_EndDelay5.Location = new System.Drawing.Point(431, 72);
            this.lc_Twap_EndDelay5.Name = "lc_Twap_EndDelay5";
            this.lc_Twap_EndDelay5.Size = new System.Drawing.Size(20, 24);
            this.lc_Twap_EndDelay5.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Twap_EndDelay5.TextVisible = false;
            this.lc_Twap_EndDelay5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ICEPage
            // 
            this.ICEPage.Caption = "Iceberg";
            this.ICEPage.Controls.Add(this.layoutControl5);
            this.ICEPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ICEPage.Name = "ICEPage";
            this.ICEPage.Size = new System.Drawing.Size(470, 314);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.labelControl13);
            this.layoutControl5.Controls.Add(this.labelControl12);
            this.layoutControl5.Controls.Add(this.labelControl11);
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
            this.layoutControl5.Size = new System.Drawing.Size(470, 314);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // labelControl13
            // 
            this.labelControl13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.ImageOptions.Image")));
            this.labelControl13.Location = new System.Drawing.Point(444, 268);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(16, 16);
            this.labelControl13.StyleController = this.layoutControl5;
            this.labelControl13.TabIndex = 48;
            this.labelControl13.ToolTip = "发单类型:全成即补|部成即补\r\n全成即补：前一个子单全部成交完成，后一个子单才会发单。\r\n部成即补：前一个" +
    "子单部分成交，后一个子单即委托出去，但是必须等到第一个子单全部成交，第二个子单部分成交，才可以委" +
    "托第三个子单。";
            // 
            // labelControl12
            // 
            this.labelControl12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            this.labelControl12.Location = new System.Drawing.Point(444, 102);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(16, 16);
            this.labelControl12.StyleController = this.layoutControl5;
            this.labelControl12.TabIndex = 47;
            this.labelControl12.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // labelControl11
            // 
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(444, 241);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 16);
            this.labelControl11.StyleController = this.layoutControl5;
            this.labelControl11.TabIndex = 46;
            this.labelControl11.ToolTip = "时间触发：当达到撤单时间间隔时，撤销未成交委托并重新下单；\r\n行情触发：当行情最新价格发生变化时，撤销未成交委托并重" +
    "新下单；";
            // 
            // lciIceRadioTip
            // 
            this.lciIceRadioTip.Location = new System.Drawing.Point(417, 103);
            this.lciIceRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciIceRadioTip.Name = "lciIceRadioTip";
            this.lciIceRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciIceRadioTip.StyleController = this.layoutControl5;
            this.lciIceRadioTip.TabIndex = 37;
            this.lciIceRadioTip.Text = "Tick";
            // 
            // ck_Ice_PriceFloatType
            // 
            this.ck_Ice_PriceFloatType.Location = new System.Drawing.Point(10, 100);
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
            0,
            0,
            0,
            0});
            this.spinICEPriceTick.Location = new System.Drawing.Point(362, 100);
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
            this.spinICEPriceTick.Size = new System.Drawing.Size(51, 20);
            this.spinICEPriceTick.StyleController = this.layoutControl5;
            this.spinICEPriceTick.TabIndex = 35;
            // 
            // ck_Ice_MaxVol
            // 
            this.ck_Ice_MaxVol.Location = new System.Drawing.Point(10, 195);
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
            this.ck_Ice_MinVol.Location = new System.Drawing.Point(10, 171);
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
            this.spinICEMaxVolume.Location = new System.Drawing.Point(107, 195);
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
            this.spinICEMaxVolume.Size = new System.Drawing.Size(353, 20);
            this.spinICEMaxVolume.StyleController = this.layoutControl5;
            this.spinICEMaxVolume.TabIndex = 32;
            // 
            // rg_ICEVolumeType
            // 
            this.rg_ICEVolumeType.Location = new System.Drawing.Point(107, 142);
            this.rg_ICEVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rg_ICEVolumeType.Name = "rg_ICEVolumeType";
            this.rg_ICEVolumeType.Properties.Columns = 2;
            this.rg_ICEVolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数量")});
            this.rg_ICEVolumeType.Size = new System.Drawing.Size(353, 25);
            this.rg_ICEVolumeType.StyleController = this.layoutControl5;
            this.rg_ICEVolumeType.TabIndex = 31;
            this.rg_ICEVolumeType.SelectedIndexChanged += new System.EventHandler(this.rg_ICEVolumeType_SelectedIndexChanged);
            // 
            // rg_ICEInterTimeType
            // 
            this.rg_ICEInterTimeType.Location = new System.Drawing.Point(107, 237);
            this.rg_ICEInterTimeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rg_ICEInterTimeType.Name = "rg_ICEInterTimeType";
            this.rg_ICEInterTimeType.Properties.Columns = 2;
            this.rg_ICEInterTimeType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_ICEInterTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "时间驱动"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情驱动")});
            this.rg_ICEInterTimeType.Size = new System.Drawing.Size(203, 25);
            this.rg_ICEInterTimeType.StyleController = this.layoutControl5;
            this.rg_ICEInterTimeType.TabIndex = 30;
            this.rg_ICEInterTimeType.SelectedIndexChanged += new System.EventHandler(this.rg_ICEInterTimeType_SelectedIndexChanged);
            // 
            // timeICEStart
            // 
            this.timeICEStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEStart.Location = new System.Drawing.Point(107, 10);
            this.timeICEStart.Name = "timeICEStart";
            this.timeICEStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEStart.Size = new System.Drawing.Size(353, 20);
            this.timeICEStart.StyleController = this.layoutControl5;
            this.timeICEStart.TabIndex = 4;
            // 
            // timeICEEnd
            // 
            this.timeICEEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEEnd.Location = new System.Drawing.Point(107, 34);
            this.timeICEEnd.Name = "timeICEEnd";
            this.timeICEEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEEnd.Size = new System.Drawing.Size(353, 20);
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
            this.spinICEFreq.Location = new System.Drawing.Point(388, 239);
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
            this.spinICEFreq.Size = new System.Drawing.Size(52, 20);
            this.spinICEFreq.StyleController = this.layoutControl5;
            this.spinICEFreq.TabIndex = 6;
            // 
            // cbICEPriceType
            // 
            this.cbICEPriceType.EditValue = "对手价一";
            this.cbICEPriceType.Location = new System.Drawing.Point(107, 76);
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
            this.cbICEPriceType.Size = new System.Drawing.Size(353, 20);
            this.cbICEPriceType.StyleController = this.layoutControl5;
            this.cbICEPriceType.TabIndex = 20;
            // 
            // cbICEVolumeType
            // 
            this.cbICEVolumeType.EditValue = "全成即补";
            this.cbICEVolumeType.Location = new System.Drawing.Point(107, 266);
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
            this.cbICEVolumeType.Size = new System.Drawing.Size(333, 20);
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
            this.spinICEMinVolume.Location = new System.Drawing.Point(107, 171);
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
            this.spinICEMinVolume.Size = new System.Drawing.Size(353, 20);
            this.spinICEMinVolume.StyleController = this.layoutControl5;
            this.spinICEMinVolume.TabIndex = 23;
            // 
            // ck_Ice_BeginTime
            // 
            this.ck_Ice_BeginTime.Location = new System.Drawing.Point(10, 10);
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
            this.ck_Ice_EndTime.Location = new System.Drawing.Point(10, 34);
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
            this.ck_Ice_CancelType.Location = new System.Drawing.Point(10, 237);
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
            this.ck_Ice_PriceType.Location = new System.Drawing.Point(10, 76);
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
            this.ck_Ice_OrderType.Location = new System.Drawing.Point(10, 266);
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
            this.ck_Ice_VolumeType.Location = new System.Drawing.Point(10, 142);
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
            this.cmbIceRadioType.EditValue = "比例";
            this.cmbIceRadioType.Location = new System.Drawing.Point(107, 100);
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
            this.cmbIceRadioType.Size = new System.Drawing.Size(251, 20);
            this.cmbIceRadioType.StyleController = this.layoutControl5;
            this.cmbIceRadioType.TabIndex = 45;
            this.cmbIceRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbIceRadioType_SelectedIndexChanged);
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl37.Appearance.Options.UseForeColor = true;
            this.labelControl37.Location = new System.Drawing.Point(17, 58);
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
            this.labelControl32.Location = new System.Drawing.Point(17, 124);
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
            this.labelControl38.Location = new System.Drawing.Point(17, 219);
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
            this.layoutControlItem87,
            this.layoutControlItem88,
            this.layoutControlItem107,
            this.layoutControlItem110,
            this.layoutControlItem114,
            this.layoutControlItem56,
            this.layoutControlItem60,
            this.lc_InterTime,
            this.layoutControlItem84});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(470, 314);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.timeICEStart;
            this.layoutControlItem50.CustomizationFormText = "开始时间";
            this.layoutControlItem50.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(431, 24);
            this.layoutControlItem50.Text = "开始时间";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.timeICEEnd;
            this.layoutControlItem51.CustomizationFormText = "结束时间";
            this.layoutControlItem51.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(431, 24);
            this.layoutControlItem51.Text = "结束时间";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.cbICEPriceType;
        }
    }
}
