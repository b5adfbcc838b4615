namespace Jallazo.SharedControls
{
    partial class BTRStrategySettingFormEx
    {
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup14)).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup14)).Size = new System.Drawing.Size(513, 312);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup14)).TextVisible = false;
            //
            // layoutControlItem164
            //
            this.layoutControlItem164.Control = this.timeICEStart_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).CustomizationFormText = "开始时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).Location = new System.Drawing.Point(23, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).Name = "layoutControlItem50";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).Size = new System.Drawing.Size(470, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).Text = "开始时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem164)).TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem165
            //
            this.layoutControlItem165.Control = this.timeICEEnd_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem165)).CustomizationFormText = "结束时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem165)).Location = new System.Drawing.Point(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem165)).Name = "layoutControlItem51";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem165)).Size = new System.Drawing.Size(470, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem165)).Text = "结束时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem165)).TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem167
            //
            this.layoutControlItem167.Control = this.cbICEPriceType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem167)).CustomizationFormText = "价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem167)).Location = new System.Drawing.Point(23, 66);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem167)).Name = "layoutControlItem62";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem167)).Size = new System.Drawing.Size(470, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem167)).Text = "价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem167)).TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem168
            //
            this.layoutControlItem168.Control = this.ck_Ice_BeginTime_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem168)).CustomizationFormText = "layoutControlItem53";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem168)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem168)).MaxSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem168)).MinSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem168)).Name = "layoutControlItem53";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem168)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem168)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem168)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem168)).TextVisible = false;
            //
            // layoutControlItem169
            //
            this.layoutControlItem169.Control = this.ck_Ice_EndTime_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem169)).CustomizationFormText = "layoutControlItem55";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem169)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem169)).MaxSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem169)).MinSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem169)).Name = "layoutControlItem55";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem169)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem169)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem169)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem169)).TextVisible = false;
            //
            // layoutControlItem171
            //
            this.layoutControlItem171.Control = this.ck_Ice_PriceType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem171)).CustomizationFormText = "layoutControlItem57";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem171)).Location = new System.Drawing.Point(0, 66);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem171)).MaxSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem171)).MinSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem171)).Name = "layoutControlItem57";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem171)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem171)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem171)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem171)).TextVisible = false;
            //
            // layoutControlItem172
            //
            this.layoutControlItem172.Control = this.ck_Ice_VolumeType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem172)).CustomizationFormText = "layoutControlItem59";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem172)).Location = new System.Drawing.Point(0, 132);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem172)).MaxSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem172)).MinSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem172)).Name = "layoutControlItem59";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem172)).Size = new System.Drawing.Size(23, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem172)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem172)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem172)).TextVisible = false;
            //
            // emptySpaceItem17
            //
            this.emptySpaceItem17.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)).CustomizationFormText = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)).Location = new System.Drawing.Point(0, 280);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)).Name = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)).Size = new System.Drawing.Size(493, 12);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)).TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem174
            //
            this.layoutControlItem174.Control = this.rg_ICEVolumeType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem174)).Location = new System.Drawing.Point(23, 132);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem174)).Name = "layoutControlItem61";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem174)).Size = new System.Drawing.Size(470, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem174)).Text = "数量类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem174)).TextSize = new System.Drawing.Size(72, 14);
            //
            // lc_ICEMinVolume_Sell
            //
            this.lc_ICEMinVolume_Sell.Control = this.spinICEMinVolume_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume_Sell)).CustomizationFormText = "每单比例";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume_Sell)).Location = new System.Drawing.Point(23, 161);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume_Sell)).Name = "lc_ICEMinVolume_Sell";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume_Sell)).Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume_Sell)).Size = new System.Drawing.Size(470, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume_Sell)).Text = "固定数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume_Sell)).TextSize = new System.Drawing.Size(72, 14);
            //
            // lc_ICEMaxVolume_Sell
            //
            this.lc_ICEMaxVolume_Sell.Control = this.spinICEMaxVolume_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume_Sell)).Location = new System.Drawing.Point(23, 185);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume_Sell)).Name = "lc_ICEMaxVolume_Sell";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume_Sell)).Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume_Sell)).Size = new System.Drawing.Size(470, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume_Sell)).Text = "最大数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume_Sell)).TextSize = new System.Drawing.Size(72, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume_Sell)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem177
            //
            this.layoutControlItem177.Control = this.ck_Ice_MinVol_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem177)).Location = new System.Drawing.Point(0, 161);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem177)).MaxSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem177)).MinSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem177)).Name = "layoutControlItem67";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem177)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem177)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem177)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem177)).TextVisible = false;
            //
            // lc_CK_MaxVolume_Sell
            //
            this.lc_CK_MaxVolume_Sell.Control = this.ck_Ice_MaxVol_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume_Sell)).Location = new System.Drawing.Point(0, 185);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume_Sell)).MaxSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume_Sell)).MinSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume_Sell)).Name = "lc_CK_MaxVolume_Sell";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume_Sell)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume_Sell)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume_Sell)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume_Sell)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume_Sell)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem179
            //
            this.layoutControlItem179.Control = this.ck_Ice_PriceFloatType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem179)).Location = new System.Drawing.Point(0, 90);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem179)).MaxSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem179)).MinSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem179)).Name = "layoutControlItem70";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem179)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem179)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem179)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem179)).TextVisible = false;
            //
            // layoutControlItem180
            //
            this.layoutControlItem180.Control = this.spinICEPriceTick_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem180)).Location = new System.Drawing.Point(398, 90);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem180)).Name = "layoutControlItem69";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem180)).Size = new System.Drawing.Size(68, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem180)).Text = "浮动价格比例";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem180)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem180)).TextVisible = false;
            //
            // layoutControlItem181
            //
            this.layoutControlItem181.Control = this.ck_Ice_OrderType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem181)).CustomizationFormText = "layoutControlItem58";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem181)).Location = new System.Drawing.Point(0, 256);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem181)).MaxSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem181)).MinSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem181)).Name = "layoutControlItem58";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem181)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem181)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem181)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem181)).TextVisible = false;
            //
            // layoutControlItem182
            //
            this.layoutControlItem182.Control = this.cbICEVolumeType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem182)).CustomizationFormText = "目标量设置";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem182)).Location = new System.Drawing.Point(23, 256);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem182)).Name = "layoutControlItem52";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem182)).Size = new System.Drawing.Size(470, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem182)).Text = "发单类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem182)).TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem183
            //
            this.layoutControlItem183.Control = this.lciIceRadioTip_Sell;
            this.layoutControlItem183.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem183)).Location = new System.Drawing.Point(466, 90);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem183)).Name = "layoutControlItem54";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem183)).Size = new System.Drawing.Size(27, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem183)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem183)).TextVisible = false;
            this.layoutControlItem183.TrimClientAreaToControl = false;
            //
            // layoutControlItem184
            //
            this.layoutControlItem184.Control = this.cmbIceRadioType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem184)).CustomizationFormText = "价格浮动类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem184)).Location = new System.Drawing.Point(23, 90);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem184)).Name = "lciICERadioType";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem184)).Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem184)).Size = new System.Drawing.Size(375, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem184)).Text = "价格浮动类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem184)).TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem192
            //
            this.layoutControlItem192.Control = this.labelControl13;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem192)).CustomizationFormText = "layoutControlItem105";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem192)).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem192)).Name = "layoutControlItem192";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem192)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem192)).Size = new System.Drawing.Size(493, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem192)).Text = "layoutControlItem105";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem192)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem192)).TextVisible = false;
            //
            // layoutControlItem196
            //
            this.layoutControlItem196.Control = this.labelControl15;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem196)).CustomizationFormText = "layoutControlItem110";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem196)).Location = new System.Drawing.Point(0, 114);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem196)).Name = "layoutControlItem196";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem196)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem196)).Size = new System.Drawing.Size(493, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem196)).Text = "layoutControlItem110";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem196)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem196)).TextVisible = false;
            //
            // layoutControlItem197
            //
            this.layoutControlItem197.Control = this.labelControl14;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem197)).CustomizationFormText = "layoutControlItem114";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem197)).Location = new System.Drawing.Point(0, 209);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem197)).Name = "layoutControlItem197";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem197)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem197)).Size = new System.Drawing.Size(493, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem197)).Text = "layoutControlItem114";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem197)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem197)).TextVisible = false;
            //
            // layoutControlItem170
            //
            this.layoutControlItem170.Control = this.ck_Ice_CancelType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).CustomizationFormText = "layoutControlItem56";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).Location = new System.Drawing.Point(0, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).MaxSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).MinSize = new System.Drawing.Size(23, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).Name = "layoutControlItem56";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).Size = new System.Drawing.Size(23, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem170)).TextVisible = false;
            //
            // layoutControlItem173
            //
            this.layoutControlItem173.Control = this.rg_ICEInterTimeType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem173)).Location = new System.Drawing.Point(23, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem173)).Name = "layoutControlItem60";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem173)).Size = new System.Drawing.Size(321, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem173)).Text = "自动撤单类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem173)).TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem166
            //
            this.layoutControlItem166.Control = this.spinICEFreq_Sell;
            this.layoutControlItem166.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem166)).CustomizationFormText = "下单间隔(秒)";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem166)).Location = new System.Drawing.Point(344, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem166)).Name = "lc_InterTime";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem166)).Size = new System.Drawing.Size(149, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem166)).Text = "撤单间隔(秒)";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem166)).TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem166.TrimClientAreaToControl = false;
            //
            // NormalTradePage
            //
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.NormalTradePage)).Caption = "普通委托";
            ((System.Windows.Forms.Control)(this.NormalTradePage)).Controls.Add(this.tabPane6);
            ((System.Windows.Forms.Control)(this.NormalTradePage)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.NormalTradePage)).Name = "NormalTradePage";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.NormalTradePage)).Size = new System.Drawing.Size(511, 376);
            //
            // tabPane6
            //
            ((System.Windows.Forms.Control)(this.tabPane6)).Controls.Add(this.tnpNormalBuyCfg);
            ((System.Windows.Forms.Control)(this.tabPane6)).Controls.Add(this.tnpNormalSellCfg);
            ((System.Windows.Forms.Control)(this.tabPane6)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.tabPane6)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.tabPane6)).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)(this.tabPane6)).Name = "tabPane6";
            ((DevExpress.XtraBars.Docking2010.Base.BaseMutableList<DevExpress.XtraBars.Navigation.NavigationPageBase>)(((DevExpress.XtraBars.Navigation.NavigationFrame)(this.tabPane6)).Pages)).AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpNormalBuyCfg,
            this.tnpNormalSellCfg});
            ((DevExpress.XtraBars.Navigation.NavigationPane)(this.tabPane6)).RegularSize = new System.Drawing.Size(511, 376);
            this.tabPane6.SelectedPage = this.tnpNormalBuyCfg;
            ((System.Windows.Forms.Control)(this.tabPane6)).Size = new System.Drawing.Size(511, 376);
            this.tabPane6.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            ((System.Windows.Forms.Control)(this.tabPane6)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.tabPane6)).Text = "tabPane6";
            //
            // tnpNormalBuyCfg
            //
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.tnpNormalBuyCfg)).Caption = "买入";
            ((System.Windows.Forms.Control)(this.tnpNormalBuyCfg)).Controls.Add(this.layoutControl6);
            ((System.Windows.Forms.Control)(this.tnpNormalBuyCfg)).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)(this.tnpNormalBuyCfg)).Name = "tnpNormalBuyCfg";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.tnpNormalBuyCfg)).Size = new System.Drawing.Size(511, 348);
            //
            // layoutControl6
            //
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.txt_PriceTick);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.ck_Nml_TriggerTime);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.labelControl2);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.ck_Nml_Price);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.ck_Nml_Volume);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.ck_Nml_Ticks);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.ck_Nml_PriceType);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.spTick);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.cbeNormalPriceType);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.teVolume);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.tePrice);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.teTriggerTime);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.layoutControl6)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup8;
            ((System.Windows.Forms.Control)(this.layoutControl6)).Size = new System.Drawing.Size(511, 348);
            ((System.Windows.Forms.Control)(this.layoutControl6)).TabIndex = 1;
            ((System.Windows.Forms.Control)(this.layoutControl6)).Text = "layoutControl6";
            //
            // txt_PriceTick
            //
            ((System.Windows.Forms.Control)(this.txt_PriceTick)).Location = new System.Drawing.Point(474, 68);
            ((System.Windows.Forms.Control)(this.txt_PriceTick)).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)(this.txt_PriceTick)).Name = "txt_PriceTick";
            ((System.Windows.Forms.Control)(this.txt_PriceTick)).Size = new System.Drawing.Size(25, 14);
            ((DevExpress.XtraEditors.BaseControl)(this.txt_PriceTick)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.txt_PriceTick)).TabIndex = 17;
            ((System.Windows.Forms.Control)(this.txt_PriceTick)).Text = "0.00";
            //
            // ck_Nml_TriggerTime
            //
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).Location = new System.Drawing.Point(12, 117);
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).Name = "ck_Nml_TriggerTime";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_TriggerTime.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).Size = new System.Drawing.Size(23, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_TriggerTime)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).TabIndex = 16;
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).Tag = "39";
            this.ck_Nml_TriggerTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // labelControl2
            //
            ((DevExpress.Utils.ImageOptions)(this.labelControl2.ImageOptions)).Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            ((System.Windows.Forms.Control)(this.labelControl2)).Location = new System.Drawing.Point(483, 15);
            ((System.Windows.Forms.Control)(this.labelControl2)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.labelControl2)).Name = "labelControl2";
            ((System.Windows.Forms.Control)(this.labelControl2)).Size = new System.Drawing.Size(16, 16);
            ((DevExpress.XtraEditors.BaseControl)(this.labelControl2)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.labelControl2)).TabIndex = 15;
            ((DevExpress.XtraEditors.BaseControl)(this.labelControl2)).ToolTip = "当沪市价格类型为五档转撤销,五档转限价,本方最优,对手方最优\r\n时，保护价默认为对应的涨跌停价。";
            //
            // ck_Nml_Price
            //
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).Location = new System.Drawing.Point(12, 39);
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).Name = "ck_Nml_Price";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_Price.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).Size = new System.Drawing.Size(23, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_Price)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).TabIndex = 14;
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).Tag = "38";
            ((DevExpress.XtraEditors.BaseEdit)(this.ck_Nml_Price)).EditValueChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_Nml_Volume
            //
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).Location = new System.Drawing.Point(12, 91);
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).Name = "ck_Nml_Volume";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_Volume.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).Size = new System.Drawing.Size(23, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_Volume)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).TabIndex = 13;
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).Tag = "37";
            this.ck_Nml_Volume.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_Nml_Ticks
            //
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).Location = new System.Drawing.Point(12, 65);
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).Name = "ck_Nml_Ticks";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_Ticks.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).Size = new System.Drawing.Size(23, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_Ticks)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).TabIndex = 12;
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).Tag = "36";
            this.ck_Nml_Ticks.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_Nml_PriceType
            //
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).Location = new System.Drawing.Point(12, 13);
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).Name = "ck_Nml_PriceType";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_PriceType.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).Size = new System.Drawing.Size(23, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_PriceType)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).TabIndex = 11;
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).Tag = "35";
            this.ck_Nml_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // spTick
            //
            ((DevExpress.XtraEditors.BaseEdit)(this.spTick)).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.spTick)).Location = new System.Drawing.Point(122, 64);
            ((System.Windows.Forms.Control)(this.spTick)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.spTick)).Name = "spTick";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spTick.Properties)).Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spTick.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spTick.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spTick.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spTick.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTick.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spTick.Properties)).Mask.EditMask = "N00";
            ((System.Windows.Forms.Control)(this.spTick)).Size = new System.Drawing.Size(348, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.spTick)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.spTick)).TabIndex = 10;
            ((DevExpress.XtraEditors.BaseEdit)(this.spTick)).EditValueChanged += new System.EventHandler(this.spTick_EditValueChanged);
            //
            // cbeNormalPriceType
            //
            ((System.Windows.Forms.Control)(this.cbeNormalPriceType)).Location = new System.Drawing.Point(122, 12);
            ((System.Windows.Forms.Control)(this.cbeNormalPriceType)).Name = "cbeNormalPriceType";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.cbeNormalPriceType.Properties)).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.cbeNormalPriceType.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.cbeNormalPriceType.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.cbeNormalPriceType.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.cbeNormalPriceType.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.cbeNormalPriceType.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)(this.cbeNormalPriceType)).Size = new System.Drawing.Size(357, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.cbeNormalPriceType)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.cbeNormalPriceType)).TabIndex = 6;
            this.cbeNormalPriceType.SelectedIndexChanged += new System.EventHandler(this.cbePriceType_SelectedIndexChanged);
            //
            // teVolume
            //
            ((DevExpress.XtraEditors.BaseEdit)(this.teVolume)).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.teVolume)).Location = new System.Drawing.Point(122, 90);
            ((System.Windows.Forms.Control)(this.teVolume)).Name = "teVolume";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teVolume.Properties)).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teVolume.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teVolume.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teVolume.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.teVolume.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teVolume.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.teVolume.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.teVolume.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.teVolume.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.teVolume)).Size = new System.Drawing.Size(377, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.teVolume)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.teVolume)).TabIndex = 9;
            //
            // tePrice
            //
            ((DevExpress.XtraEditors.BaseEdit)(this.tePrice)).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.tePrice)).Location = new System.Drawing.Point(122, 38);
            ((System.Windows.Forms.Control)(this.tePrice)).Name = "tePrice";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.tePrice.Properties)).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.tePrice.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.tePrice.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.tePrice.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.tePrice.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.tePrice.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.tePrice.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.tePrice)).Size = new System.Drawing.Size(377, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.tePrice)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.tePrice)).TabIndex = 8;
            //
            // teTriggerTime
            //
            ((DevExpress.XtraEditors.BaseEdit)(this.teTriggerTime)).EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
            ((System.Windows.Forms.Control)(this.teTriggerTime)).Location = new System.Drawing.Point(122, 116);
            ((System.Windows.Forms.Control)(this.teTriggerTime)).Name = "teTriggerTime";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).AllowFocused = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.teTriggerTime.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).DisplayFormat.FormatString = "HH:mm:ss";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((System.Windows.Forms.Control)(this.teTriggerTime)).Size = new System.Drawing.Size(377, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.teTriggerTime)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.teTriggerTime)).TabIndex = 10;
            //
            // layoutControlGroup8
            //
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup8)).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup8.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.emptySpaceItem11,
            this.lcTip,
            this.layoutControlItem74,
            this.LcTip2,
            this.layoutControlItem76,
            this.lciPrice,
            this.lciPrice2,
            this.layoutControlItem77,
            this.lciTriggerTime,
            this.lciTriggerTimeTip,
            this.lcTip1});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Size = new System.Drawing.Size(511, 348);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).TextVisible = false;
            //
            // layoutControlItem72
            //
            this.layoutControlItem72.Control = this.cbeNormalPriceType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).CustomizationFormText = "报价";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Location = new System.Drawing.Point(27, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Name = "layoutControlItem72";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Size = new System.Drawing.Size(444, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Text = "价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).TextSize = new System.Drawing.Size(80, 14);
            //
            // layoutControlItem73
            //
            this.layoutControlItem73.Control = this.teVolume;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).CustomizationFormText = "数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Location = new System.Drawing.Point(27, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Name = "layoutControlItem73";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Size = new System.Drawing.Size(464, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Text = "委托数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).TextSize = new System.Drawing.Size(80, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // emptySpaceItem11
            //
            this.emptySpaceItem11.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).Location = new System.Drawing.Point(0, 130);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).Name = "emptySpaceItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).Size = new System.Drawing.Size(491, 198);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).TextSize = new System.Drawing.Size(0, 0);
            //
            // lcTip
            //
            this.lcTip.Control = this.spTick;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip)).Location = new System.Drawing.Point(27, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip)).Name = "lcTip";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip)).Size = new System.Drawing.Size(435, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip)).Text = "价格浮动(Tick)";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip)).TextSize = new System.Drawing.Size(80, 14);
            //
            // layoutControlItem74
            //
            this.layoutControlItem74.Control = this.ck_Nml_PriceType;
            this.layoutControlItem74.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Name = "layoutControlItem74";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Size = new System.Drawing.Size(27, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).TextVisible = false;
            this.layoutControlItem74.TrimClientAreaToControl = false;
            //
            // LcTip2
            //
            this.LcTip2.Control = this.ck_Nml_Ticks;
            this.LcTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LcTip2)).Location = new System.Drawing.Point(0, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LcTip2)).Name = "LcTip2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LcTip2)).Size = new System.Drawing.Size(27, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LcTip2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LcTip2)).TextVisible = false;
            this.LcTip2.TrimClientAreaToControl = false;
            //
            // layoutControlItem76
            //
            this.layoutControlItem76.Control = this.ck_Nml_Volume;
            this.layoutControlItem76.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Location = new System.Drawing.Point(0, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Name = "layoutControlItem76";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Size = new System.Drawing.Size(27, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).TextVisible = false;
            this.layoutControlItem76.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lciPrice
            //
            this.lciPrice.Control = this.tePrice;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).CustomizationFormText = "指定价格";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).Location = new System.Drawing.Point(27, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).Name = "lciPrice";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).Size = new System.Drawing.Size(464, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).Text = "价格";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).TextSize = new System.Drawing.Size(80, 14);
            //
            // lciPrice2
            //
            this.lciPrice2.Control = this.ck_Nml_Price;
            this.lciPrice2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice2)).Location = new System.Drawing.Point(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice2)).Name = "lciPrice2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice2)).Size = new System.Drawing.Size(27, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice2)).TextVisible = false;
            this.lciPrice2.TrimClientAreaToControl = false;
            //
            // layoutControlItem77
            //
            this.layoutControlItem77.Control = this.labelControl2;
            this.layoutControlItem77.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Location = new System.Drawing.Point(471, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Name = "layoutControlItem77";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Size = new System.Drawing.Size(20, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).TextVisible = false;
            this.layoutControlItem77.TrimClientAreaToControl = false;
            //
            // lciTriggerTime
            //
            this.lciTriggerTime.Control = this.teTriggerTime;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).CustomizationFormText = "触发时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).Location = new System.Drawing.Point(27, 104);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).Name = "lciTriggerTime";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).Size = new System.Drawing.Size(464, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).Text = "触发时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).TextSize = new System.Drawing.Size(80, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lciTriggerTimeTip
            //
            this.lciTriggerTimeTip.Control = this.ck_Nml_TriggerTime;
            this.lciTriggerTimeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).Location = new System.Drawing.Point(0, 104);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).Name = "lciTriggerTimeTip";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).Size = new System.Drawing.Size(27, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).TextVisible = false;
            this.lciTriggerTimeTip.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lcTip1
            //
            this.lcTip1.Control = this.txt_PriceTick;
            this.lcTip1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip1)).Location = new System.Drawing.Point(462, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip1)).Name = "lcTip1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip1)).Size = new System.Drawing.Size(29, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip1)).TextVisible = false;
            this.lcTip1.TrimClientAreaToControl = false;
            //
            // tnpNormalSellCfg
            //
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.tnpNormalSellCfg)).Caption = "卖出";
            ((System.Windows.Forms.Control)(this.tnpNormalSellCfg)).Controls.Add(this.layoutControl13);
            ((System.Windows.Forms.Control)(this.tnpNormalSellCfg)).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)(this.tnpNormalSellCfg)).Name = "tnpNormalSellCfg";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.tnpNormalSellCfg)).Size = new System.Drawing.Size(511, 348);
            //
            // layoutControl13
            //
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.ck_Nml_TriggerTime_Sell);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.labelControl7);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.ck_Nml_Price_Sell);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.ck_Nml_Volume_Sell);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.ck_Nml_Ticks_Sell);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.ck_Nml_PriceType_Sell);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.spTick_Sell);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.cbeNormalPriceType_Sell);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.teVolume_Sell);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.tePrice_Sell);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Controls.Add(this.teTriggerTime_Sell);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.layoutControl13)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.layoutControl13)).Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup15;
            ((System.Windows.Forms.Control)(this.layoutControl13)).Size = new System.Drawing.Size(511, 348);
            ((System.Windows.Forms.Control)(this.layoutControl13)).TabIndex = 1;
            ((System.Windows.Forms.Control)(this.layoutControl13)).Text = "layoutControl13";
            //
            // ck_Nml_TriggerTime_Sell
            //
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime_Sell)).Location = new System.Drawing.Point(12, 117);
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime_Sell)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime_Sell)).Name = "ck_Nml_TriggerTime_Sell";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_TriggerTime_Sell.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime_Sell)).Size = new System.Drawing.Size(23, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_TriggerTime_Sell)).StyleController = this.layoutControl13;
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime_Sell)).TabIndex = 16;
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime_Sell)).Tag = "1039";
            this.ck_Nml_TriggerTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // labelControl7
            //
            ((DevExpress.Utils.ImageOptions)(this.labelControl7.ImageOptions)).Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
            ((System.Windows.Forms.Control)(this.labelControl7)).Location = new System.Drawing.Point(483, 15);
            ((System.Windows.Forms.Control)(this.labelControl7)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.labelControl7)).Name = "labelControl7";
            ((System.Windows.Forms.Control)(this.labelControl7)).Size = new System.Drawing.Size(16, 16);
            ((DevExpress.XtraEditors.BaseControl)(this.labelControl7)).StyleController = this.layoutControl13;
            ((System.Windows.Forms.Control)(this.labelControl7)).TabIndex = 15;
            ((DevExpress.XtraEditors.BaseControl)(this.labelControl7)).ToolTip = "当沪市价格类型为五档转撤销,五档转限价,本方最优,对手方最优\r\n时，保护价默认为对应的涨跌停价。";
            //
            // ck_Nml_Price_Sell
            //
            ((System.Windows.Forms.Control)(this.ck_Nml_Price_Sell)).Location = new System.Drawing.Point(12, 39);
            ((System.Windows.Forms.Control)(this.ck_Nml_Price_Sell)).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)(this.ck_Nml_Price_Sell)).Name = "ck_Nml_Price_Sell";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_Price_Sell.Properties)).Caption = "";
        }
    }
}
