#pragma warning disable 108, 114

namespace Jallazo.Credit.Basket
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Data;
    using global::System.Reflection;
    using global::System.Collections.Specialized;
    using global::System.Drawing;
    using global::System.Windows.Forms;
    using global::System.Threading;
    using global::System.Diagnostics;
    using global::System.IO;

    using global::DevExpress.XtraEditors.Mask;
    using global::DevExpress.Utils;
    using global::DevExpress.XtraEditors;
    using global::DevExpress.XtraEditors.Controls;
    using global::DevExpress.XtraGrid.Views.Base;
    using global::DevExpress.XtraLayout;
    using global::DevExpress.XtraCharts;
    using global::DevExpress.XtraEditors.Repository;
    using global::System.Threading.Tasks;
    using global::DevExpress.XtraGrid.Columns;
    using global::DevExpress.XtraBars.Docking2010;
    using global::DevExpress.XtraGrid.Views.Grid;
    using global::DevExpress.XtraBars.Navigation;
    using global::Jallazo.SharedControls;
    public partial class BTRStrategySettingFormEx : XtraForm
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            this.spinTWAPPLUSFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPPLUSFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPPLUSFreq.Properties.IsFloatValue = false;
            this.spinTWAPPLUSFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPPLUSFreq.Size = new System.Drawing.Size(396, 20);
            this.spinTWAPPLUSFreq.StyleController = this.layoutControl3;
            this.spinTWAPPLUSFreq.TabIndex = 6;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.emptySpaceItem10,
            this.layoutControlItem42});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(516, 398);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeTWAPPLUSStart;
            this.layoutControlItem3.CustomizationFormText = "开始时间";
            this.layoutControlItem3.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(473, 24);
            this.layoutControlItem3.Text = "开始时间";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.timeTWAPPLUSEnd;
            this.layoutControlItem5.CustomizationFormText = "结束时间";
            this.layoutControlItem5.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(473, 24);
            this.layoutControlItem5.Text = "结束时间";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spinTWAPPLUSFreq;
            this.layoutControlItem7.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem7.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(473, 24);
            this.layoutControlItem7.Text = "下单间隔(秒)";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.ck_TWAPPLUS_BeiginTime;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.ck_TWAPPLUS_EndTime;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(496, 306);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.ck_TWAPPLUS_Inter;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem42.Tag = "16";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // TWAPNPage
            // 
            this.TWAPNPage.Caption = "TWAP";
            this.TWAPNPage.Controls.Add(this.tabPane2);
            this.TWAPNPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TWAPNPage.Name = "TWAPNPage";
            this.TWAPNPage.Size = new System.Drawing.Size(512, 391);
            // 
            // tabPane2
            // 
            this.tabPane2.Controls.Add(this.tnpTWAPBuyCfg);
            this.tabPane2.Controls.Add(this.tnpTWAPSellCfg);
            this.tabPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane2.Location = new System.Drawing.Point(0, 0);
            this.tabPane2.Name = "tabPane2";
            this.tabPane2.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpTWAPBuyCfg,
            this.tnpTWAPSellCfg});
            this.tabPane2.RegularSize = new System.Drawing.Size(512, 391);
            this.tabPane2.SelectedPage = this.tnpTWAPBuyCfg;
            this.tabPane2.Size = new System.Drawing.Size(512, 391);
            this.tabPane2.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane2.TabIndex = 0;
            this.tabPane2.Text = "tabPane2";
            // 
            // tnpTWAPBuyCfg
            // 
            this.tnpTWAPBuyCfg.Caption = "买入";
            this.tnpTWAPBuyCfg.Controls.Add(this.layoutControl4);
            this.tnpTWAPBuyCfg.Name = "tnpTWAPBuyCfg";
            this.tnpTWAPBuyCfg.Size = new System.Drawing.Size(512, 363);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.cbeTwapIntetType);
            this.layoutControl4.Controls.Add(this.labelControl19);
            this.layoutControl4.Controls.Add(this.labelControl18);
            this.layoutControl4.Controls.Add(this.lblToolTip2);
            this.layoutControl4.Controls.Add(this.lblToolTip1);
            this.layoutControl4.Controls.Add(this.sp_Twap_EndDelay);
            this.layoutControl4.Controls.Add(this.sp_Twap_Delay);
            this.layoutControl4.Controls.Add(this.cke_Twap_EndDelay);
            this.layoutControl4.Controls.Add(this.cke_Twap_Delay);
            this.layoutControl4.Controls.Add(this.ck_TWAP_PriceFloatTick);
            this.layoutControl4.Controls.Add(this.cmbTwapErroTryType);
            this.layoutControl4.Controls.Add(this.ck_TWAP_ErrNum);
            this.layoutControl4.Controls.Add(this.ck_TWAP_VolumeType);
            this.layoutControl4.Controls.Add(this.ck_TWAP_PriceType);
            this.layoutControl4.Controls.Add(this.ck_TWAP_Inter);
            this.layoutControl4.Controls.Add(this.ck_TWAP_EndTime);
            this.layoutControl4.Controls.Add(this.ck_TWAP_BeginTime);
            this.layoutControl4.Controls.Add(this.txtPrice);
            this.layoutControl4.Controls.Add(this.cbVolumeType);
            this.layoutControl4.Controls.Add(this.cbeTwapPriceType);
            this.layoutControl4.Controls.Add(this.timeNTWAPStart);
            this.layoutControl4.Controls.Add(this.timeNTWAPEnd);
            this.layoutControl4.Controls.Add(this.spinNTWAPFreq);
            this.layoutControl4.Controls.Add(this.spTWAPErroNum);
            this.layoutControl4.Controls.Add(this.cmbTwapRadioType);
            this.layoutControl4.Controls.Add(this.spTWAPRatio);
            this.layoutControl4.Controls.Add(this.lciTwapRadioTip);
            this.layoutControl4.Controls.Add(this.lblTwap);
            this.layoutControl4.Controls.Add(this.labelControl33);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup6;
            this.layoutControl4.Size = new System.Drawing.Size(512, 363);
            this.layoutControl4.TabIndex = 1;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // cbeTwapIntetType
            // 
            this.cbeTwapIntetType.EditValue = "指定间隔";
            this.cbeTwapIntetType.Location = new System.Drawing.Point(110, 108);
            this.cbeTwapIntetType.Name = "cbeTwapIntetType";
            this.cbeTwapIntetType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapIntetType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapIntetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapIntetType.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapIntetType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapIntetType.Size = new System.Drawing.Size(293, 20);
            this.cbeTwapIntetType.StyleController = this.layoutControl4;
            this.cbeTwapIntetType.TabIndex = 50;
            this.cbeTwapIntetType.SelectedIndexChanged += new System.EventHandler(this.cbeTwapIntetType_SelectedIndexChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(468, 84);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(12, 14);
            this.labelControl19.StyleController = this.layoutControl4;
            this.labelControl19.TabIndex = 49;
            this.labelControl19.Text = "秒";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(468, 36);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(12, 14);
            this.labelControl18.StyleController = this.layoutControl4;
            this.labelControl18.TabIndex = 48;
            this.labelControl18.Text = "秒";
            // 
            // lblToolTip2
            // 
            this.lblToolTip2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip2.ImageOptions.Image")));
            this.lblToolTip2.Location = new System.Drawing.Point(484, 84);
            this.lblToolTip2.Name = "lblToolTip2";
            this.lblToolTip2.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip2.StyleController = this.layoutControl4;
            this.lblToolTip2.TabIndex = 47;
            this.lblToolTip2.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // lblToolTip1
            // 
            this.lblToolTip1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip1.ImageOptions.Image")));
            this.lblToolTip1.Location = new System.Drawing.Point(484, 36);
            this.lblToolTip1.Name = "lblToolTip1";
            this.lblToolTip1.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip1.StyleController = this.layoutControl4;
            this.lblToolTip1.TabIndex = 46;
            this.lblToolTip1.Tag = "1";
            this.lblToolTip1.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // sp_Twap_EndDelay
            // 
            this.sp_Twap_EndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Twap_EndDelay.Location = new System.Drawing.Point(157, 84);
            this.sp_Twap_EndDelay.Name = "sp_Twap_EndDelay";
            this.sp_Twap_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_EndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Twap_EndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Twap_EndDelay.Properties.IsFloatValue = false;
            this.sp_Twap_EndDelay.Properties.Mask.EditMask = "N00";
            this.sp_Twap_EndDelay.Size = new System.Drawing.Size(307, 20);
            this.sp_Twap_EndDelay.StyleController = this.layoutControl4;
            this.sp_Twap_EndDelay.TabIndex = 45;
            this.sp_Twap_EndDelay.Tag = "2";
            // 
            // sp_Twap_Delay
            // 
            this.sp_Twap_Delay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Twap_Delay.Location = new System.Drawing.Point(157, 36);
            this.sp_Twap_Delay.Name = "sp_Twap_Delay";
            this.sp_Twap_Delay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_Delay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Twap_Delay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Twap_Delay.Properties.IsFloatValue = false;
            this.sp_Twap_Delay.Properties.Mask.EditMask = "N00";
            this.sp_Twap_Delay.Size = new System.Drawing.Size(307, 20);
            this.sp_Twap_Delay.StyleController = this.layoutControl4;
            this.sp_Twap_Delay.TabIndex = 44;
            this.sp_Twap_Delay.Tag = "1";
            // 
            // cke_Twap_EndDelay
            // 
            this.cke_Twap_EndDelay.Location = new System.Drawing.Point(35, 84);
            this.cke_Twap_EndDelay.Name = "cke_Twap_EndDelay";
            this.cke_Twap_EndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_Twap_EndDelay.Size = new System.Drawing.Size(118, 19);
            this.cke_Twap_EndDelay.StyleController = this.layoutControl4;
            this.cke_Twap_EndDelay.TabIndex = 43;
            // 
            // cke_Twap_Delay
            // 
            this.cke_Twap_Delay.Location = new System.Drawing.Point(35, 36);
            this.cke_Twap_Delay.Name = "cke_Twap_Delay";
            this.cke_Twap_Delay.Properties.Caption = "开始时间依次后推";
            this.cke_Twap_Delay.Size = new System.Drawing.Size(118, 19);
            this.cke_Twap_Delay.StyleController = this.layoutControl4;
            this.cke_Twap_Delay.TabIndex = 42;
            // 
            // ck_TWAP_PriceFloatTick
            // 
            this.ck_TWAP_PriceFloatTick.Location = new System.Drawing.Point(12, 174);
            this.ck_TWAP_PriceFloatTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_PriceFloatTick.Name = "ck_TWAP_PriceFloatTick";
            this.ck_TWAP_PriceFloatTick.Properties.Caption = "";
            this.ck_TWAP_PriceFloatTick.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_PriceFloatTick.StyleController = this.layoutControl4;
            this.ck_TWAP_PriceFloatTick.TabIndex = 37;
            this.ck_TWAP_PriceFloatTick.Tag = "40";
            this.ck_TWAP_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cmbTwapErroTryType
            // 
            this.cmbTwapErroTryType.EditValue = "总是重试";
            this.cmbTwapErroTryType.Location = new System.Drawing.Point(110, 240);
            this.cmbTwapErroTryType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapErroTryType.Name = "cmbTwapErroTryType";
            this.cmbTwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapErroTryType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapErroTryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapErroTryType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbTwapErroTryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapErroTryType.Size = new System.Drawing.Size(293, 20);
            this.cmbTwapErroTryType.StyleController = this.layoutControl4;
            this.cmbTwapErroTryType.TabIndex = 16;
            this.cmbTwapErroTryType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapErroTryType_SelectedIndexChanged);
            // 
            // ck_TWAP_ErrNum
            // 
            this.ck_TWAP_ErrNum.Location = new System.Drawing.Point(12, 240);
            this.ck_TWAP_ErrNum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_ErrNum.Name = "ck_TWAP_ErrNum";
            this.ck_TWAP_ErrNum.Properties.Caption = "";
            this.ck_TWAP_ErrNum.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_ErrNum.StyleController = this.layoutControl4;
            this.ck_TWAP_ErrNum.TabIndex = 15;
            this.ck_TWAP_ErrNum.Tag = "33";
            this.ck_TWAP_ErrNum.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_VolumeType
            // 
            this.ck_TWAP_VolumeType.Location = new System.Drawing.Point(12, 216);
            this.ck_TWAP_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_VolumeType.Name = "ck_TWAP_VolumeType";
            this.ck_TWAP_VolumeType.Properties.Caption = "";
            this.ck_TWAP_VolumeType.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_VolumeType.StyleController = this.layoutControl4;
            this.ck_TWAP_VolumeType.TabIndex = 14;
            this.ck_TWAP_VolumeType.Tag = "8";
            this.ck_TWAP_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_PriceType
            // 
            this.ck_TWAP_PriceType.Location = new System.Drawing.Point(12, 150);
            this.ck_TWAP_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_PriceType.Name = "ck_TWAP_PriceType";
            this.ck_TWAP_PriceType.Properties.Caption = "";
            this.ck_TWAP_PriceType.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_PriceType.StyleController = this.layoutControl4;
            this.ck_TWAP_PriceType.TabIndex = 13;
            this.ck_TWAP_PriceType.Tag = "7";
            this.ck_TWAP_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_Inter
            // 
            this.ck_TWAP_Inter.Location = new System.Drawing.Point(12, 108);
            this.ck_TWAP_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_Inter.Name = "ck_TWAP_Inter";
            this.ck_TWAP_Inter.Properties.Caption = "";
            this.ck_TWAP_Inter.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_Inter.StyleController = this.layoutControl4;
            this.ck_TWAP_Inter.TabIndex = 12;
            this.ck_TWAP_Inter.Tag = "6";
            this.ck_TWAP_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_EndTime
            // 
            this.ck_TWAP_EndTime.Location = new System.Drawing.Point(12, 60);
            this.ck_TWAP_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_EndTime.Name = "ck_TWAP_EndTime";
            this.ck_TWAP_EndTime.Properties.Caption = "";
            this.ck_TWAP_EndTime.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_EndTime.StyleController = this.layoutControl4;
            this.ck_TWAP_EndTime.TabIndex = 11;
            this.ck_TWAP_EndTime.Tag = "5";
            this.ck_TWAP_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_BeginTime
            // 
            this.ck_TWAP_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAP_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_BeginTime.Name = "ck_TWAP_BeginTime";
            this.ck_TWAP_BeginTime.Properties.Caption = "";
            this.ck_TWAP_BeginTime.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_BeginTime.StyleController = this.layoutControl4;
            this.ck_TWAP_BeginTime.TabIndex = 10;
            this.ck_TWAP_BeginTime.Tag = "4";
            this.ck_TWAP_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(407, 150);
            this.txtPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPrice.Size = new System.Drawing.Size(93, 20);
            this.txtPrice.StyleController = this.layoutControl4;
            this.txtPrice.TabIndex = 9;
            // 
            // cbVolumeType
            // 
            this.cbVolumeType.EditValue = "全部成交";
            this.cbVolumeType.Location = new System.Drawing.Point(110, 216);
            this.cbVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbVolumeType.Name = "cbVolumeType";
            this.cbVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVolumeType.Size = new System.Drawing.Size(390, 20);
            this.cbVolumeType.StyleController = this.layoutControl4;
            this.cbVolumeType.TabIndex = 8;
            // 
            // cbeTwapPriceType
            // 
            this.cbeTwapPriceType.EditValue = "对手价一";
            this.cbeTwapPriceType.Location = new System.Drawing.Point(110, 150);
            this.cbeTwapPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapPriceType.Name = "cbeTwapPriceType";
            this.cbeTwapPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "最新价",
            "本方价一",
            "本方价二",
            "本方价三",
            "本方价四",
            "本方价五",
            "本方最优",
            "对手方最优",
            "最优五档转撤销"});
            this.cbeTwapPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapPriceType.Size = new System.Drawing.Size(293, 20);
            this.cbeTwapPriceType.StyleController = this.layoutControl4;
            this.cbeTwapPriceType.TabIndex = 7;
            this.cbeTwapPriceType.SelectedIndexChanged += new System.EventHandler(this.cbPriceType_SelectedIndexChanged);
            // 
            // timeNTWAPStart
            // 
            this.timeNTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPStart.Location = new System.Drawing.Point(110, 12);
            this.timeNTWAPStart.Name = "timeNTWAPStart";
            this.timeNTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPStart.Size = new System.Drawing.Size(390, 20);
            this.timeNTWAPStart.StyleController = this.layoutControl4;
            this.timeNTWAPStart.TabIndex = 4;
            // 
            // timeNTWAPEnd
            // 
            this.timeNTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPEnd.Location = new System.Drawing.Point(110, 60);
            this.timeNTWAPEnd.Name = "timeNTWAPEnd";
            this.timeNTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPEnd.Size = new System.Drawing.Size(390, 20);
            this.timeNTWAPEnd.StyleController = this.layoutControl4;
            this.timeNTWAPEnd.TabIndex = 5;
            // 
            // spinNTWAPFreq
            // 
            this.spinNTWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinNTWAPFreq.Location = new System.Drawing.Point(407, 108);
            this.spinNTWAPFreq.Name = "spinNTWAPFreq";
            this.spinNTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinNTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinNTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNTWAPFreq.Properties.IsFloatValue = false;
            this.spinNTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinNTWAPFreq.Size = new System.Drawing.Size(93, 20);
            this.spinNTWAPFreq.StyleController = this.layoutControl4;
            this.spinNTWAPFreq.TabIndex = 6;
            this.spinNTWAPFreq.EditValueChanged += new System.EventHandler(this.spinNTWAPFreq_EditValueChanged);
            // 
            // spTWAPErroNum
            // 
            this.spTWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPErroNum.Location = new System.Drawing.Point(407, 240);
            this.spTWAPErroNum.Name = "spTWAPErroNum";
            this.spTWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPErroNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPErroNum.Properties.IsFloatValue = false;
            this.spTWAPErroNum.Properties.Mask.EditMask = "N00";
            this.spTWAPErroNum.Properties.MaxLength = 7;
            this.spTWAPErroNum.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTWAPErroNum.Size = new System.Drawing.Size(93, 20);
            this.spTWAPErroNum.StyleController = this.layoutControl4;
            this.spTWAPErroNum.TabIndex = 6;
            this.spTWAPErroNum.EditValueChanged += new System.EventHandler(this.spTWAPErroNum_EditValueChanged);
            // 
            // cmbTwapRadioType
            // 
            this.cmbTwapRadioType.EditValue = "浮动";
            this.cmbTwapRadioType.Location = new System.Drawing.Point(110, 174);
            this.cmbTwapRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapRadioType.Name = "cmbTwapRadioType";
            this.cmbTwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapRadioType.Size = new System.Drawing.Size(293, 20);
            this.cmbTwapRadioType.StyleController = this.layoutControl4;
            this.cmbTwapRadioType.TabIndex = 35;
            this.cmbTwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapRadioType_SelectedIndexChanged);
            // 
            // spTWAPRatio
            // 
            this.spTWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPRatio.Location = new System.Drawing.Point(407, 174);
            this.spTWAPRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPRatio.Name = "spTWAPRatio";
            this.spTWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPRatio.Size = new System.Drawing.Size(66, 20);
            this.spTWAPRatio.StyleController = this.layoutControl4;
            this.spTWAPRatio.TabIndex = 20;
            // 
            // lciTwapRadioTip
            // 
            this.lciTwapRadioTip.Location = new System.Drawing.Point(477, 177);
            this.lciTwapRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciTwapRadioTip.Name = "lciTwapRadioTip";
            this.lciTwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapRadioTip.StyleController = this.layoutControl4;
            this.lciTwapRadioTip.TabIndex = 36;
            this.lciTwapRadioTip.Text = "Tick";
            // 
            // lblTwap
            // 
            this.lblTwap.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTwap.Appearance.Options.UseForeColor = true;
            this.lblTwap.Location = new System.Drawing.Point(19, 132);
            this.lblTwap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblTwap.Name = "lblTwap";
            this.lblTwap.Size = new System.Drawing.Size(48, 14);
            this.lblTwap.StyleController = this.layoutControl4;
            this.lblTwap.TabIndex = 40;
            this.lblTwap.Text = "价格设置";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl33.Appearance.Options.UseForeColor = true;
            this.labelControl33.Location = new System.Drawing.Point(19, 198);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.StyleController = this.layoutControl4;
            this.labelControl33.TabIndex = 41;
            this.labelControl33.Text = "异常设置";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.emptySpaceItem9,
            this.layoutControlItem25,
            this.lciTwapIntetType,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.lcPrice,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.LcTwapErroTryTypeTip,
            this.layoutControlItem66,
            this.layoutControlItem78,
            this.lciTWAPRadioType,
            this.LciDFloat,
            this.lciTWAPRadioTypeCheckedit,
            this.LciTWAPRadioTypePencet,
            this.layoutControlItem102,
            this.layoutControlItem103,
            this.layoutControlItem196,
            this.layoutControlItem197,
            this.layoutControlItem198,
            this.layoutControlItem199,
            this.layoutControlItem200,
            this.layoutControlItem201,
            this.layoutControlItem202,
            this.layoutControlItem203,
            this.layoutControlItem244});
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(512, 363);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.timeNTWAPStart;
            this.layoutControlItem24.CustomizationFormText = "开始时间";
            this.layoutControlItem24.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem24.Text = "开始时间";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(492, 91);
            this.emptySpaceItem9.Text = "emptySpaceItem2";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.timeNTWAPEnd;
            this.layoutControlItem25.CustomizationFormText = "结束时间";
            this.layoutControlItem25.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem25.Text = "结束时间";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTwapIntetType
            // 
            this.lciTwapIntetType.Control = this.spinNTWAPFreq;
            this.lciTwapIntetType.CustomizationFormText = "下单间隔(秒)";
            this.lciTwapIntetType.Location = new System.Drawing.Point(395, 96);
            this.lciTwapIntetType.Name = "lciTwapIntetType";
            this.lciTwapIntetType.Size = new System.Drawing.Size(97, 24);
            this.lciTwapIntetType.Text = "下单间隔(秒)";
            this.lciTwapIntetType.TextSize = new System.Drawing.Size(0, 0);
            this.lciTwapIntetType.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.cbeTwapPriceType;
            this.layoutControlItem27.Location = new System.Drawing.Point(23, 138);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem27.Text = "价格类型";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.cbVolumeType;
            this.layoutControlItem28.CustomizationFormText = "目标量设置";
            this.layoutControlItem28.Location = new System.Drawing.Point(23, 204);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem28.Text = "目标量设置";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lcPrice
            // 
            this.lcPrice.Control = this.txtPrice;
            this.lcPrice.Location = new System.Drawing.Point(395, 138);
            this.lcPrice.Name = "lcPrice";
            this.lcPrice.Size = new System.Drawing.Size(97, 24);
            this.lcPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lcPrice.TextVisible = false;
            this.lcPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.ck_TWAP_BeginTime;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.ck_TWAP_EndTime;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.ck_TWAP_Inter;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.ck_TWAP_PriceType;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.ck_TWAP_VolumeType;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // LcTwapErroTryTypeTip
            // 
            this.LcTwapErroTryTypeTip.Control = this.spTWAPErroNum;
            this.LcTwapErroTryTypeTip.CustomizationFormText = "下单间隔(秒)";
            this.LcTwapErroTryTypeTip.Location = new System.Drawing.Point(395, 228);
            this.LcTwapErroTryTypeTip.Name = "LcTwapErroTryTypeTip";
            this.LcTwapErroTryTypeTip.Size = new System.Drawing.Size(97, 24);
            this.LcTwapErroTryTypeTip.Text = "错误重试次数";
            this.LcTwapErroTryTypeTip.TextSize = new System.Drawing.Size(0, 0);
            this.LcTwapErroTryTypeTip.TextVisible = false;
            this.LcTwapErroTryTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.ck_TWAP_ErrNum;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.cmbTwapErroTryType;
            this.layoutControlItem78.Location = new System.Drawing.Point(23, 228);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem78.Text = "错误重试";
            this.layoutControlItem78.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTWAPRadioType
            // 
            this.lciTWAPRadioType.Control = this.cmbTwapRadioType;
            this.lciTWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPRadioType.Location = new System.Drawing.Point(23, 162);
            this.lciTWAPRadioType.Name = "lciTWAPRadioType";
            this.lciTWAPRadioType.Size = new System.Drawing.Size(372, 24);
            this.lciTWAPRadioType.Text = "价格浮动类型";
            this.lciTWAPRadioType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LciDFloat
            // 
            this.LciDFloat.Control = this.spTWAPRatio;
            this.LciDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciDFloat.Location = new System.Drawing.Point(395, 162);
            this.LciDFloat.Name = "LciDFloat";
        }
    }
}
