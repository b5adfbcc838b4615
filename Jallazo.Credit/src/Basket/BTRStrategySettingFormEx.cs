/*
 * Continues the designer-style VWAP settings layout: places date and delay items, then builds the
 * sell tab's editors, event handlers and root layout group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.BizAdapter;
using System.Diagnostics.Eventing.Reader;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every referenced control and layout item must already be instantiated; the resource
        /// manager supplies the tooltip label images.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            this.layoutControlItem124.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem124.TextVisible = false;
            //
            // layoutControlItem123
            //
            this.layoutControlItem123.Control = this.lblVwap;
            this.layoutControlItem123.CustomizationFormText = "layoutControlItem104";
            this.layoutControlItem123.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem123.Name = "layoutControlItem123";
            this.layoutControlItem123.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem123.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem123.Text = "layoutControlItem104";
            this.layoutControlItem123.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem123.TextVisible = false;
            //
            // layoutControlItem35
            //
            this.layoutControlItem35.Control = this.ck_VWAP_BeginDate;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            //
            // layoutControlItem14
            //
            this.layoutControlItem14.Control = this.dateVWAPStart;
            this.layoutControlItem14.Location = new System.Drawing.Point(23, 138);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem14.Text = "开始日期";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem38
            //
            this.layoutControlItem38.Control = this.ck_VWAP_EndDate;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            //
            // layoutControlItem15
            //
            this.layoutControlItem15.Control = this.dateVWAPEnd;
            this.layoutControlItem15.Location = new System.Drawing.Point(23, 162);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem15.Text = "结束日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem125
            //
            this.layoutControlItem125.Control = this.labelControl36;
            this.layoutControlItem125.CustomizationFormText = "layoutControlItem117";
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem125.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem125.Text = "layoutControlItem117";
            this.layoutControlItem125.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem125.TextVisible = false;
            //
            // layoutControlItem228
            //
            this.layoutControlItem228.Control = this.cke_VwapAdd_Delay;
            this.layoutControlItem228.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem228.Name = "layoutControlItem228";
            this.layoutControlItem228.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 2, 2, 2);
            this.layoutControlItem228.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem228.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem228.TextVisible = false;
            //
            // layoutControlItem229
            //
            this.layoutControlItem229.Control = this.cke_VwapAdd_EndDelay;
            this.layoutControlItem229.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem229.Name = "layoutControlItem229";
            this.layoutControlItem229.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 2, 2, 2);
            this.layoutControlItem229.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem229.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem229.TextVisible = false;
            //
            // layoutControlItem230
            //
            this.layoutControlItem230.Control = this.sp_VwapAdd_Delay;
            this.layoutControlItem230.Location = new System.Drawing.Point(145, 24);
            this.layoutControlItem230.Name = "layoutControlItem230";
            this.layoutControlItem230.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem230.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem230.TextVisible = false;
            //
            // layoutControlItem231
            //
            this.layoutControlItem231.Control = this.sp_VwapAdd_EndDelay;
            this.layoutControlItem231.Location = new System.Drawing.Point(145, 72);
            this.layoutControlItem231.Name = "layoutControlItem231";
            this.layoutControlItem231.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem231.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem231.TextVisible = false;
            //
            // layoutControlItem232
            //
            this.layoutControlItem232.Control = this.lblToolTip9;
            this.layoutControlItem232.Location = new System.Drawing.Point(472, 24);
            this.layoutControlItem232.Name = "layoutControlItem232";
            this.layoutControlItem232.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem232.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem232.TextVisible = false;
            //
            // layoutControlItem233
            //
            this.layoutControlItem233.Control = this.lblToolTip10;
            this.layoutControlItem233.Location = new System.Drawing.Point(472, 72);
            this.layoutControlItem233.Name = "layoutControlItem233";
            this.layoutControlItem233.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem233.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem233.TextVisible = false;
            //
            // layoutControlItem234
            //
            this.layoutControlItem234.Control = this.labelControl26;
            this.layoutControlItem234.Location = new System.Drawing.Point(456, 24);
            this.layoutControlItem234.Name = "layoutControlItem234";
            this.layoutControlItem234.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem234.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem234.TextVisible = false;
            //
            // layoutControlItem235
            //
            this.layoutControlItem235.Control = this.labelControl27;
            this.layoutControlItem235.Location = new System.Drawing.Point(456, 72);
            this.layoutControlItem235.Name = "layoutControlItem235";
            this.layoutControlItem235.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem235.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem235.TextVisible = false;
            //
            // layoutControlItem161
            //
            layoutControlItem161.Control = this.cbeVwapIntetType;
            layoutControlItem161.Location = new System.Drawing.Point(23, 96);
            layoutControlItem161.Name = "layoutControlItem161";
            layoutControlItem161.Size = new System.Drawing.Size(370, 24);
            layoutControlItem161.Text = "下单间隔";
            layoutControlItem161.TextSize = new System.Drawing.Size(72, 14);
            // 
            // tnpVWAPSellCfg
            // 
            tnpVWAPSellCfg.Caption = "卖出";
            tnpVWAPSellCfg.Controls.Add(this.layoutControl9);
            tnpVWAPSellCfg.Name = "tnpVWAPSellCfg";
            tnpVWAPSellCfg.Size = new System.Drawing.Size(512, 363);
            // 
            // layoutControl9
            // 
            this.layoutControl9.AllowCustomization = false;
            this.layoutControl9.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl9.Controls.Add(this.cbeVwapIntetType_Sell);
            this.layoutControl9.Controls.Add(this.labelControl29);
            this.layoutControl9.Controls.Add(this.labelControl28);
            this.layoutControl9.Controls.Add(this.lblToolTip12);
            this.layoutControl9.Controls.Add(this.lblToolTip11);
            this.layoutControl9.Controls.Add(this.sp_VwapAdd_SellEndDelay);
            this.layoutControl9.Controls.Add(this.sp_VwapAdd_SellDelay);
            this.layoutControl9.Controls.Add(this.cke_VwapAdd_SellEndDelay);
            this.layoutControl9.Controls.Add(this.cke_VwapAdd_SellDelay);
            this.layoutControl9.Controls.Add(this.ck_VWAP_PriceFloatTick_Sell);
            this.layoutControl9.Controls.Add(this.cmbVwapTryErroType_Sell);
            this.layoutControl9.Controls.Add(this.ck_VWAP_ErrNum_Sell);
            this.layoutControl9.Controls.Add(this.ck_VWAP_VolumeType_Sell);
            this.layoutControl9.Controls.Add(this.ck_VWAP_PriceType_Sell);
            this.layoutControl9.Controls.Add(this.ck_VWAP_EndTime_Sell);
            this.layoutControl9.Controls.Add(this.ck_VWAP_EndDate_Sell);
            this.layoutControl9.Controls.Add(this.ck_VWAP_Inter_Sell);
            this.layoutControl9.Controls.Add(this.ck_VWAP_BeginTime_Sell);
            this.layoutControl9.Controls.Add(this.ck_VWAP_BeginDate_Sell);
            this.layoutControl9.Controls.Add(this.dateVWAPEnd_Sell);
            this.layoutControl9.Controls.Add(this.dateVWAPStart_Sell);
            this.layoutControl9.Controls.Add(this.timeVWAPEnd_Sell);
            this.layoutControl9.Controls.Add(this.timeVWAPStart_Sell);
            this.layoutControl9.Controls.Add(this.spinVWAPFreq_Sell);
            this.layoutControl9.Controls.Add(this.cbVWAPPriceType_Sell);
            this.layoutControl9.Controls.Add(this.cbVWAPVolumeType_Sell);
            this.layoutControl9.Controls.Add(this.spVWAPErroNum_Sell);
            this.layoutControl9.Controls.Add(this.cmbVwapRadioType_Sell);
            this.layoutControl9.Controls.Add(this.spVWAPRatio_Sell);
            this.layoutControl9.Controls.Add(this.lciVwapRadioTip_Sell);
            this.layoutControl9.Controls.Add(this.labelControl8);
            this.layoutControl9.Controls.Add(this.labelControl9);
            this.layoutControl9.Controls.Add(this.labelControl7);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup11;
            this.layoutControl9.Size = new System.Drawing.Size(512, 363);
            this.layoutControl9.TabIndex = 2;
            this.layoutControl9.Text = "layoutControl1";
            // 
            // cbeVwapIntetType_Sell
            // 
            this.cbeVwapIntetType_Sell.EditValue = "指定间隔";
            this.cbeVwapIntetType_Sell.Location = new System.Drawing.Point(111, 108);
            this.cbeVwapIntetType_Sell.Name = "cbeVwapIntetType_Sell";
            this.cbeVwapIntetType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeVwapIntetType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeVwapIntetType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVwapIntetType_Sell.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeVwapIntetType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeVwapIntetType_Sell.Size = new System.Drawing.Size(301, 20);
            this.cbeVwapIntetType_Sell.StyleController = this.layoutControl9;
            this.cbeVwapIntetType_Sell.TabIndex = 57;
            this.cbeVwapIntetType_Sell.SelectedIndexChanged += cbeVwapIntetType_Sell_SelectedIndexChanged;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(468, 84);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(12, 14);
            this.labelControl29.StyleController = this.layoutControl9;
            this.labelControl29.TabIndex = 56;
            this.labelControl29.Text = "秒";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(468, 36);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(12, 14);
            this.labelControl28.StyleController = this.layoutControl9;
            this.labelControl28.TabIndex = 55;
            this.labelControl28.Text = "秒";
            // 
            // lblToolTip12
            // 
            this.lblToolTip12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip12.ImageOptions.Image")));
            this.lblToolTip12.Location = new System.Drawing.Point(484, 84);
            this.lblToolTip12.Name = "lblToolTip12";
            this.lblToolTip12.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip12.StyleController = this.layoutControl9;
            this.lblToolTip12.TabIndex = 54;
            this.lblToolTip12.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // lblToolTip11
            // 
            this.lblToolTip11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip11.ImageOptions.Image")));
            this.lblToolTip11.Location = new System.Drawing.Point(484, 36);
            this.lblToolTip11.Name = "lblToolTip11";
            this.lblToolTip11.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip11.StyleController = this.layoutControl9;
            this.lblToolTip11.TabIndex = 53;
            this.lblToolTip11.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // sp_VwapAdd_SellEndDelay
            // 
            this.sp_VwapAdd_SellEndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_VwapAdd_SellEndDelay.Location = new System.Drawing.Point(157, 84);
            this.sp_VwapAdd_SellEndDelay.Name = "sp_VwapAdd_SellEndDelay";
            this.sp_VwapAdd_SellEndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_VwapAdd_SellEndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_VwapAdd_SellEndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_VwapAdd_SellEndDelay.Properties.IsFloatValue = false;
            this.sp_VwapAdd_SellEndDelay.Properties.Mask.EditMask = "N00";
            this.sp_VwapAdd_SellEndDelay.Size = new System.Drawing.Size(307, 20);
            this.sp_VwapAdd_SellEndDelay.StyleController = this.layoutControl9;
            this.sp_VwapAdd_SellEndDelay.TabIndex = 52;
            this.sp_VwapAdd_SellEndDelay.Tag = "12";
            // 
            // sp_VwapAdd_SellDelay
            // 
            this.sp_VwapAdd_SellDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_VwapAdd_SellDelay.Location = new System.Drawing.Point(157, 36);
            this.sp_VwapAdd_SellDelay.Name = "sp_VwapAdd_SellDelay";
            this.sp_VwapAdd_SellDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_VwapAdd_SellDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_VwapAdd_SellDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_VwapAdd_SellDelay.Properties.IsFloatValue = false;
            this.sp_VwapAdd_SellDelay.Properties.Mask.EditMask = "N00";
            this.sp_VwapAdd_SellDelay.Size = new System.Drawing.Size(307, 20);
            this.sp_VwapAdd_SellDelay.StyleController = this.layoutControl9;
            this.sp_VwapAdd_SellDelay.TabIndex = 51;
            this.sp_VwapAdd_SellDelay.Tag = "11";
            // 
            // cke_VwapAdd_SellEndDelay
            // 
            this.cke_VwapAdd_SellEndDelay.Location = new System.Drawing.Point(35, 84);
            this.cke_VwapAdd_SellEndDelay.Name = "cke_VwapAdd_SellEndDelay";
            this.cke_VwapAdd_SellEndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_VwapAdd_SellEndDelay.Size = new System.Drawing.Size(118, 19);
            this.cke_VwapAdd_SellEndDelay.StyleController = this.layoutControl9;
            this.cke_VwapAdd_SellEndDelay.TabIndex = 50;
            // 
            // cke_VwapAdd_SellDelay
            // 
            this.cke_VwapAdd_SellDelay.Location = new System.Drawing.Point(35, 36);
            this.cke_VwapAdd_SellDelay.Name = "cke_VwapAdd_SellDelay";
            this.cke_VwapAdd_SellDelay.Properties.Caption = "开始时间依次后推";
            this.cke_VwapAdd_SellDelay.Size = new System.Drawing.Size(118, 19);
            this.cke_VwapAdd_SellDelay.StyleController = this.layoutControl9;
            this.cke_VwapAdd_SellDelay.TabIndex = 49;
            // 
            // ck_VWAP_PriceFloatTick_Sell
            // 
            this.ck_VWAP_PriceFloatTick_Sell.Location = new System.Drawing.Point(12, 240);
            this.ck_VWAP_PriceFloatTick_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_PriceFloatTick_Sell.Name = "ck_VWAP_PriceFloatTick_Sell";
            this.ck_VWAP_PriceFloatTick_Sell.Properties.Caption = "";
            this.ck_VWAP_PriceFloatTick_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_PriceFloatTick_Sell.StyleController = this.layoutControl9;
            this.ck_VWAP_PriceFloatTick_Sell.TabIndex = 40;
            this.ck_VWAP_PriceFloatTick_Sell.Tag = "1042";
            this.ck_VWAP_PriceFloatTick_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cmbVwapTryErroType_Sell
            // 
            this.cmbVwapTryErroType_Sell.EditValue = "总是重试";
            this.cmbVwapTryErroType_Sell.Location = new System.Drawing.Point(110, 306);
            this.cmbVwapTryErroType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbVwapTryErroType_Sell.Name = "cmbVwapTryErroType_Sell";
            this.cmbVwapTryErroType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapTryErroType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapTryErroType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapTryErroType_Sell.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbVwapTryErroType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapTryErroType_Sell.Size = new System.Drawing.Size(302, 20);
            this.cmbVwapTryErroType_Sell.StyleController = this.layoutControl9;
            this.cmbVwapTryErroType_Sell.TabIndex = 26;
            this.cmbVwapTryErroType_Sell.SelectedIndexChanged += new System.EventHandler(this.cmbVwapTryErroType_Sell_SelectedIndexChanged);
            // 
            // ck_VWAP_ErrNum_Sell
            // 
            this.ck_VWAP_ErrNum_Sell.Location = new System.Drawing.Point(12, 306);
            this.ck_VWAP_ErrNum_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_ErrNum_Sell.Name = "ck_VWAP_ErrNum_Sell";
            this.ck_VWAP_ErrNum_Sell.Properties.Caption = "";
            this.ck_VWAP_ErrNum_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_ErrNum_Sell.StyleController = this.layoutControl9;
            this.ck_VWAP_ErrNum_Sell.TabIndex = 25;
            this.ck_VWAP_ErrNum_Sell.Tag = "1034";
            this.ck_VWAP_ErrNum_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_VolumeType_Sell
            // 
            this.ck_VWAP_VolumeType_Sell.Location = new System.Drawing.Point(12, 282);
            this.ck_VWAP_VolumeType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_VolumeType_Sell.Name = "ck_VWAP_VolumeType_Sell";
            this.ck_VWAP_VolumeType_Sell.Properties.Caption = "";
            this.ck_VWAP_VolumeType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_VolumeType_Sell.StyleController = this.layoutControl9;
            this.ck_VWAP_VolumeType_Sell.TabIndex = 24;
            this.ck_VWAP_VolumeType_Sell.Tag = "1023";
            this.ck_VWAP_VolumeType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_PriceType_Sell
            // 
            this.ck_VWAP_PriceType_Sell.Location = new System.Drawing.Point(12, 216);
            this.ck_VWAP_PriceType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_PriceType_Sell.Name = "ck_VWAP_PriceType_Sell";
            this.ck_VWAP_PriceType_Sell.Properties.Caption = "";
            this.ck_VWAP_PriceType_Sell.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_PriceType_Sell.StyleController = this.layoutControl9;
            this.ck_VWAP_PriceType_Sell.TabIndex = 23;
            this.ck_VWAP_PriceType_Sell.Tag = "1022";
            this.ck_VWAP_PriceType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_EndTime_Sell
            // 
            this.ck_VWAP_EndTime_Sell.Location = new System.Drawing.Point(12, 60);
            this.ck_VWAP_EndTime_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_EndTime_Sell.Name = "ck_VWAP_EndTime_Sell";
            this.ck_VWAP_EndTime_Sell.Properties.Caption = "";
            this.ck_VWAP_EndTime_Sell.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_EndTime_Sell.StyleController = this.layoutControl9;
            this.ck_VWAP_EndTime_Sell.TabIndex = 19;
            this.ck_VWAP_EndTime_Sell.Tag = "1012";
            this.ck_VWAP_EndTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_EndDate_Sell
            // 
            this.ck_VWAP_EndDate_Sell.Location = new System.Drawing.Point(12, 174);
            this.ck_VWAP_EndDate_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_EndDate_Sell.Name = "ck_VWAP_EndDate_Sell";
            this.ck_VWAP_EndDate_Sell.Properties.Caption = "";
            this.ck_VWAP_EndDate_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_EndDate_Sell.StyleController = this.layoutControl9;
            this.ck_VWAP_EndDate_Sell.TabIndex = 18;
            this.ck_VWAP_EndDate_Sell.Tag = "1010";
            this.ck_VWAP_EndDate_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_Inter_Sell
            // 
            this.ck_VWAP_Inter_Sell.Location = new System.Drawing.Point(12, 108);
            this.ck_VWAP_Inter_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_Inter_Sell.Name = "ck_VWAP_Inter_Sell";
            this.ck_VWAP_Inter_Sell.Properties.Caption = "";
            this.ck_VWAP_Inter_Sell.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_Inter_Sell.StyleController = this.layoutControl9;
            this.ck_VWAP_Inter_Sell.TabIndex = 17;
            this.ck_VWAP_Inter_Sell.Tag = "1013";
            this.ck_VWAP_Inter_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_BeginTime_Sell
            // 
            this.ck_VWAP_BeginTime_Sell.Location = new System.Drawing.Point(12, 12);
            this.ck_VWAP_BeginTime_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_BeginTime_Sell.Name = "ck_VWAP_BeginTime_Sell";
            this.ck_VWAP_BeginTime_Sell.Properties.Caption = "";
            this.ck_VWAP_BeginTime_Sell.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_BeginTime_Sell.StyleController = this.layoutControl9;
            this.ck_VWAP_BeginTime_Sell.TabIndex = 16;
            this.ck_VWAP_BeginTime_Sell.Tag = "1011";
            this.ck_VWAP_BeginTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_BeginDate_Sell
            // 
            this.ck_VWAP_BeginDate_Sell.Location = new System.Drawing.Point(12, 150);
            this.ck_VWAP_BeginDate_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_BeginDate_Sell.Name = "ck_VWAP_BeginDate_Sell";
            this.ck_VWAP_BeginDate_Sell.Properties.Caption = "";
            this.ck_VWAP_BeginDate_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_BeginDate_Sell.StyleController = this.layoutControl9;
            this.ck_VWAP_BeginDate_Sell.TabIndex = 15;
            this.ck_VWAP_BeginDate_Sell.Tag = "1009";
            this.ck_VWAP_BeginDate_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // dateVWAPEnd_Sell
            // 
            this.dateVWAPEnd_Sell.EditValue = null;
            this.dateVWAPEnd_Sell.Location = new System.Drawing.Point(110, 174);
            this.dateVWAPEnd_Sell.Name = "dateVWAPEnd_Sell";
            this.dateVWAPEnd_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd_Sell.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd_Sell.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPEnd_Sell.Size = new System.Drawing.Size(390, 20);
            this.dateVWAPEnd_Sell.StyleController = this.layoutControl9;
            this.dateVWAPEnd_Sell.TabIndex = 14;
            this.dateVWAPEnd_Sell.EditValueChanged += new System.EventHandler(this.dateVWAPEnd_Sell_EditValueChanged);
            // 
            // dateVWAPStart_Sell
            // 
            this.dateVWAPStart_Sell.EditValue = null;
            this.dateVWAPStart_Sell.Location = new System.Drawing.Point(110, 150);
            this.dateVWAPStart_Sell.Name = "dateVWAPStart_Sell";
            this.dateVWAPStart_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart_Sell.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart_Sell.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPStart_Sell.Size = new System.Drawing.Size(390, 20);
            this.dateVWAPStart_Sell.StyleController = this.layoutControl9;
            this.dateVWAPStart_Sell.TabIndex = 13;
            this.dateVWAPStart_Sell.EditValueChanged += new System.EventHandler(this.dateVWAPStart_Sell_EditValueChanged);
            // 
            // timeVWAPEnd_Sell
            // 
            this.timeVWAPEnd_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPEnd_Sell.Location = new System.Drawing.Point(111, 60);
            this.timeVWAPEnd_Sell.Name = "timeVWAPEnd_Sell";
            this.timeVWAPEnd_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPEnd_Sell.Size = new System.Drawing.Size(389, 20);
            this.timeVWAPEnd_Sell.StyleController = this.layoutControl9;
            this.timeVWAPEnd_Sell.TabIndex = 9;
            // 
            // timeVWAPStart_Sell
            // 
            this.timeVWAPStart_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPStart_Sell.Location = new System.Drawing.Point(111, 12);
            this.timeVWAPStart_Sell.Name = "timeVWAPStart_Sell";
            this.timeVWAPStart_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPStart_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPStart_Sell.Size = new System.Drawing.Size(389, 20);
            this.timeVWAPStart_Sell.StyleController = this.layoutControl9;
            this.timeVWAPStart_Sell.TabIndex = 8;
            // 
            // spinVWAPFreq_Sell
            // 
            this.spinVWAPFreq_Sell.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinVWAPFreq_Sell.Location = new System.Drawing.Point(416, 108);
            this.spinVWAPFreq_Sell.Name = "spinVWAPFreq_Sell";
            this.spinVWAPFreq_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq_Sell.Properties.IsFloatValue = false;
            this.spinVWAPFreq_Sell.Properties.Mask.EditMask = "N00";
            this.spinVWAPFreq_Sell.Size = new System.Drawing.Size(84, 20);
            this.spinVWAPFreq_Sell.StyleController = this.layoutControl9;
            this.spinVWAPFreq_Sell.TabIndex = 5;
            this.spinVWAPFreq_Sell.EditValueChanged += new System.EventHandler(this.spinVWAPFreq_Sell_EditValueChanged);
            // 
            // cbVWAPPriceType_Sell
            // 
            this.cbVWAPPriceType_Sell.EditValue = "最优五档转撤销";
            this.cbVWAPPriceType_Sell.Location = new System.Drawing.Point(111, 216);
            this.cbVWAPPriceType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbVWAPPriceType_Sell.Name = "cbVWAPPriceType_Sell";
            this.cbVWAPPriceType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPPriceType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPPriceType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPPriceType_Sell.Properties.DropDownRows = 11;
            this.cbVWAPPriceType_Sell.Properties.Items.AddRange(new object[] {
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
            this.cbVWAPPriceType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPPriceType_Sell.Size = new System.Drawing.Size(389, 20);
            this.cbVWAPPriceType_Sell.StyleController = this.layoutControl9;
            this.cbVWAPPriceType_Sell.TabIndex = 20;
            this.cbVWAPPriceType_Sell.Tag = "";
            this.cbVWAPPriceType_Sell.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_Sell_SelectedIndexChanged);
            // 
            // cbVWAPVolumeType_Sell
            // 
            this.cbVWAPVolumeType_Sell.EditValue = "全部成交";
            this.cbVWAPVolumeType_Sell.Location = new System.Drawing.Point(110, 282);
            this.cbVWAPVolumeType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbVWAPVolumeType_Sell.Name = "cbVWAPVolumeType_Sell";
            this.cbVWAPVolumeType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPVolumeType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPVolumeType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPVolumeType_Sell.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVWAPVolumeType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPVolumeType_Sell.Size = new System.Drawing.Size(390, 20);
            this.cbVWAPVolumeType_Sell.StyleController = this.layoutControl9;
            this.cbVWAPVolumeType_Sell.TabIndex = 22;
            this.cbVWAPVolumeType_Sell.Tag = "";
            // 
            // spVWAPErroNum_Sell
            // 
            this.spVWAPErroNum_Sell.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPErroNum_Sell.Location = new System.Drawing.Point(416, 306);
            this.spVWAPErroNum_Sell.Name = "spVWAPErroNum_Sell";
            this.spVWAPErroNum_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPErroNum_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPErroNum_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPErroNum_Sell.Properties.IsFloatValue = false;
            this.spVWAPErroNum_Sell.Properties.Mask.EditMask = "N00";
            this.spVWAPErroNum_Sell.Properties.MaxLength = 7;
            this.spVWAPErroNum_Sell.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spVWAPErroNum_Sell.Size = new System.Drawing.Size(84, 20);
            this.spVWAPErroNum_Sell.StyleController = this.layoutControl9;
            this.spVWAPErroNum_Sell.TabIndex = 5;
            this.spVWAPErroNum_Sell.EditValueChanged += new System.EventHandler(this.spVWAPErroNum_Sell_EditValueChanged);
            // 
            // cmbVwapRadioType_Sell
            // 
            this.cmbVwapRadioType_Sell.EditValue = "浮动";
            this.cmbVwapRadioType_Sell.Location = new System.Drawing.Point(110, 240);
            this.cmbVwapRadioType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbVwapRadioType_Sell.Name = "cmbVwapRadioType_Sell";
            this.cmbVwapRadioType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapRadioType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapRadioType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapRadioType_Sell.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbVwapRadioType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapRadioType_Sell.Size = new System.Drawing.Size(302, 20);
            this.cmbVwapRadioType_Sell.StyleController = this.layoutControl9;
            this.cmbVwapRadioType_Sell.TabIndex = 38;
            this.cmbVwapRadioType_Sell.SelectedIndexChanged += new System.EventHandler(this.cmbVwapRadioType_Sell_SelectedIndexChanged);
            // 
            // spVWAPRatio_Sell
            // 
            this.spVWAPRatio_Sell.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spVWAPRatio_Sell.Location = new System.Drawing.Point(416, 240);
            this.spVWAPRatio_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spVWAPRatio_Sell.Name = "spVWAPRatio_Sell";
            this.spVWAPRatio_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPRatio_Sell.Size = new System.Drawing.Size(57, 20);
            this.spVWAPRatio_Sell.StyleController = this.layoutControl9;
            this.spVWAPRatio_Sell.TabIndex = 32;
            // 
            // lciVwapRadioTip_Sell
            // 
            this.lciVwapRadioTip_Sell.Location = new System.Drawing.Point(477, 243);
            this.lciVwapRadioTip_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciVwapRadioTip_Sell.Name = "lciVwapRadioTip_Sell";
            this.lciVwapRadioTip_Sell.Size = new System.Drawing.Size(23, 14);
            this.lciVwapRadioTip_Sell.StyleController = this.layoutControl9;
            this.lciVwapRadioTip_Sell.TabIndex = 39;
            this.lciVwapRadioTip_Sell.Text = "Tick";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(19, 132);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.StyleController = this.layoutControl9;
            this.labelControl8.TabIndex = 47;
            this.labelControl8.Text = "样本范围";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(19, 198);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.StyleController = this.layoutControl9;
            this.labelControl9.TabIndex = 46;
            this.labelControl9.Text = "价格设置";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(19, 264);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.StyleController = this.layoutControl9;
            this.labelControl7.TabIndex = 48;
            this.labelControl7.Text = "异常设置";
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem106,
            this.lciVwapIntetType_Sell,
            this.emptySpaceItem14,
            this.layoutControlItem110,
            this.layoutControlItem111,
            this.layoutControlItem112,
            this.layoutControlItem113,
            this.layoutControlItem114,
            this.layoutControlItem115,
            this.layoutControlItem118,
            this.layoutControlItem119,
            this.LcVwapTryErroTypeTip_Sell,
            this.layoutControlItem121,
            this.layoutControlItem122,
            this.lciVWAPRadioType_Sell,
            this.LciVWAPDFloat_Sell,
            this.LciVWAPRadioTypePencet_Sell,
            this.lciVWAPRadioTypeCheckedit_Sell,
            this.layoutControlItem126,
            this.layoutControlItem138,
            this.layoutControlItem139,
            this.layoutControlItem109,
            this.layoutControlItem108,
            this.layoutControlItem116,
            this.layoutControlItem117,
            this.layoutControlItem236,
            this.layoutControlItem237,
            this.layoutControlItem238,
            this.layoutControlItem239,
            this.layoutControlItem240,
            this.layoutControlItem241,
            this.layoutControlItem242,
            this.layoutControlItem243,
            this.layoutControlItem13});
            this.layoutControlGroup11.Name = "Root";
            this.layoutControlGroup11.Size = new System.Drawing.Size(512, 363);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.timeVWAPStart_Sell;
            this.layoutControlItem106.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem106.Name = "layoutControlItem16";
            this.layoutControlItem106.Size = new System.Drawing.Size(468, 24);
        }
    }
}
