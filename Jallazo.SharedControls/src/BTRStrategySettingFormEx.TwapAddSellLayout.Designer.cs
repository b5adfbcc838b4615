using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

#pragma warning disable 1591

namespace Jallazo.SharedControls {
	public partial class BTRStrategySettingFormEx : XtraForm {
		private void InitializeComponentPart15() {
			this.sp_TwapAdd_SellDelay.Properties.Appearance.Options.UseTextOptions = true;
			this.sp_TwapAdd_SellDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.sp_TwapAdd_SellDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.sp_TwapAdd_SellDelay.Properties.IsFloatValue = false;
			this.sp_TwapAdd_SellDelay.Properties.Mask.EditMask = "N00";
			this.sp_TwapAdd_SellDelay.Size = new System.Drawing.Size(104, 20);
			this.sp_TwapAdd_SellDelay.StyleController = this.layoutControl10;
			this.sp_TwapAdd_SellDelay.TabIndex = 59;
			this.sp_TwapAdd_SellDelay.Tag = "7";
			this.sp_TwapAdd_SellDelay.EditValueChanged += new System.EventHandler(this.sp_TwapAdd_SellDelay_EditValueChanged);
			// 
			// cke_TwapAdd_SellEndDelay
			// 
			this.cke_TwapAdd_SellEndDelay.Location = new System.Drawing.Point(34, 60);
			this.cke_TwapAdd_SellEndDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.cke_TwapAdd_SellEndDelay.Name = "cke_TwapAdd_SellEndDelay";
			this.cke_TwapAdd_SellEndDelay.Properties.Caption = "结束时间依次后推";
			this.cke_TwapAdd_SellEndDelay.Size = new System.Drawing.Size(138, 19);
			this.cke_TwapAdd_SellEndDelay.StyleController = this.layoutControl10;
			this.cke_TwapAdd_SellEndDelay.TabIndex = 58;
			// 
			// cke_TwapAdd_SellDelay
			// 
			this.cke_TwapAdd_SellDelay.Location = new System.Drawing.Point(34, 108);
			this.cke_TwapAdd_SellDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.cke_TwapAdd_SellDelay.Name = "cke_TwapAdd_SellDelay";
			this.cke_TwapAdd_SellDelay.Properties.Caption = "每";
			this.cke_TwapAdd_SellDelay.Size = new System.Drawing.Size(34, 19);
			this.cke_TwapAdd_SellDelay.StyleController = this.layoutControl10;
			this.cke_TwapAdd_SellDelay.TabIndex = 57;
			// 
			// ckTwapAddRunVol_Sell
			// 
			this.ckTwapAddRunVol_Sell.Location = new System.Drawing.Point(12, 240);
			this.ckTwapAddRunVol_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.ckTwapAddRunVol_Sell.Name = "ckTwapAddRunVol_Sell";
			this.ckTwapAddRunVol_Sell.Properties.Caption = "";
			this.ckTwapAddRunVol_Sell.Size = new System.Drawing.Size(23, 19);
			this.ckTwapAddRunVol_Sell.StyleController = this.layoutControl10;
			this.ckTwapAddRunVol_Sell.TabIndex = 56;
			this.ckTwapAddRunVol_Sell.Tag = "1060";
			this.ckTwapAddRunVol_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// spTwapAddMaxVol_Sell
			// 
			this.spTwapAddMaxVol_Sell.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spTwapAddMaxVol_Sell.Location = new System.Drawing.Point(358, 240);
			this.spTwapAddMaxVol_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.spTwapAddMaxVol_Sell.Name = "spTwapAddMaxVol_Sell";
			this.spTwapAddMaxVol_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.spTwapAddMaxVol_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spTwapAddMaxVol_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spTwapAddMaxVol_Sell.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spTwapAddMaxVol_Sell.Properties.Mask.EditMask = "N00";
			this.spTwapAddMaxVol_Sell.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.spTwapAddMaxVol_Sell.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spTwapAddMaxVol_Sell.Size = new System.Drawing.Size(141, 20);
			this.spTwapAddMaxVol_Sell.StyleController = this.layoutControl10;
			this.spTwapAddMaxVol_Sell.TabIndex = 55;
			// 
			// spTWAPAddMinVol_Sell
			// 
			this.spTWAPAddMinVol_Sell.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spTWAPAddMinVol_Sell.Location = new System.Drawing.Point(164, 240);
			this.spTWAPAddMinVol_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.spTWAPAddMinVol_Sell.Name = "spTWAPAddMinVol_Sell";
			this.spTWAPAddMinVol_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.spTWAPAddMinVol_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spTWAPAddMinVol_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spTWAPAddMinVol_Sell.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spTWAPAddMinVol_Sell.Properties.Mask.EditMask = "N00";
			this.spTWAPAddMinVol_Sell.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.spTWAPAddMinVol_Sell.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spTWAPAddMinVol_Sell.Size = new System.Drawing.Size(91, 20);
			this.spTWAPAddMinVol_Sell.StyleController = this.layoutControl10;
			this.spTWAPAddMinVol_Sell.TabIndex = 54;
			// 
			// ck_TwapAddAutoVolType_Sell
			// 
			this.ck_TwapAddAutoVolType_Sell.Location = new System.Drawing.Point(12, 216);
			this.ck_TwapAddAutoVolType_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.ck_TwapAddAutoVolType_Sell.Name = "ck_TwapAddAutoVolType_Sell";
			this.ck_TwapAddAutoVolType_Sell.Properties.Caption = "";
			this.ck_TwapAddAutoVolType_Sell.Size = new System.Drawing.Size(23, 19);
			this.ck_TwapAddAutoVolType_Sell.StyleController = this.layoutControl10;
			this.ck_TwapAddAutoVolType_Sell.TabIndex = 53;
			this.ck_TwapAddAutoVolType_Sell.Tag = "1059";
			this.ck_TwapAddAutoVolType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// cbeTwapAddAutoVol_Sell
			// 
			this.cbeTwapAddAutoVol_Sell.EditValue = "自动";
			this.cbeTwapAddAutoVol_Sell.Location = new System.Drawing.Point(138, 216);
			this.cbeTwapAddAutoVol_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.cbeTwapAddAutoVol_Sell.Name = "cbeTwapAddAutoVol_Sell";
			this.cbeTwapAddAutoVol_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeTwapAddAutoVol_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeTwapAddAutoVol_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeTwapAddAutoVol_Sell.Properties.Items.AddRange(new object[] {
            "自动",
            "低费用",
            "低冲击"});
			this.cbeTwapAddAutoVol_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeTwapAddAutoVol_Sell.Size = new System.Drawing.Size(361, 20);
			this.cbeTwapAddAutoVol_Sell.StyleController = this.layoutControl10;
			this.cbeTwapAddAutoVol_Sell.TabIndex = 52;
			// 
			// timeTWAPAddStart_Sell
			// 
			this.timeTWAPAddStart_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			this.timeTWAPAddStart_Sell.Location = new System.Drawing.Point(138, 12);
			this.timeTWAPAddStart_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.timeTWAPAddStart_Sell.Name = "timeTWAPAddStart_Sell";
			this.timeTWAPAddStart_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.timeTWAPAddStart_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.timeTWAPAddStart_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeTWAPAddStart_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.timeTWAPAddStart_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.timeTWAPAddStart_Sell.Size = new System.Drawing.Size(361, 20);
			this.timeTWAPAddStart_Sell.StyleController = this.layoutControl10;
			this.timeTWAPAddStart_Sell.TabIndex = 12;
			// 
			// timeTWAPAddEnd_Sell
			// 
			this.timeTWAPAddEnd_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			this.timeTWAPAddEnd_Sell.Location = new System.Drawing.Point(138, 36);
			this.timeTWAPAddEnd_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.timeTWAPAddEnd_Sell.Name = "timeTWAPAddEnd_Sell";
			this.timeTWAPAddEnd_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.timeTWAPAddEnd_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.timeTWAPAddEnd_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeTWAPAddEnd_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.timeTWAPAddEnd_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.timeTWAPAddEnd_Sell.Size = new System.Drawing.Size(361, 20);
			this.timeTWAPAddEnd_Sell.StyleController = this.layoutControl10;
			this.timeTWAPAddEnd_Sell.TabIndex = 13;
			// 
			// spinTWAPAddFreq_Sell
			// 
			this.spinTWAPAddFreq_Sell.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.spinTWAPAddFreq_Sell.Location = new System.Drawing.Point(399, 84);
			this.spinTWAPAddFreq_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.spinTWAPAddFreq_Sell.Name = "spinTWAPAddFreq_Sell";
			this.spinTWAPAddFreq_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.spinTWAPAddFreq_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinTWAPAddFreq_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinTWAPAddFreq_Sell.Properties.IsFloatValue = false;
			this.spinTWAPAddFreq_Sell.Properties.Mask.EditMask = "N00";
			this.spinTWAPAddFreq_Sell.Size = new System.Drawing.Size(100, 20);
			this.spinTWAPAddFreq_Sell.StyleController = this.layoutControl10;
			this.spinTWAPAddFreq_Sell.TabIndex = 14;
			this.spinTWAPAddFreq_Sell.EditValueChanged += new System.EventHandler(this.spinTWAPAddFreq_Sell_EditValueChanged);
			// 
			// cbTwapAddPriceType_Sell
			// 
			this.cbTwapAddPriceType_Sell.EditValue = "本方价一";
			this.cbTwapAddPriceType_Sell.Location = new System.Drawing.Point(138, 150);
			this.cbTwapAddPriceType_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.cbTwapAddPriceType_Sell.Name = "cbTwapAddPriceType_Sell";
			this.cbTwapAddPriceType_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.cbTwapAddPriceType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbTwapAddPriceType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbTwapAddPriceType_Sell.Properties.DropDownRows = 12;
			this.cbTwapAddPriceType_Sell.Properties.Items.AddRange(new object[] {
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
			this.cbTwapAddPriceType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbTwapAddPriceType_Sell.Size = new System.Drawing.Size(361, 20);
			this.cbTwapAddPriceType_Sell.StyleController = this.layoutControl10;
			this.cbTwapAddPriceType_Sell.TabIndex = 7;
			this.cbTwapAddPriceType_Sell.SelectedIndexChanged += new System.EventHandler(this.cbTwapAddPriceType_Sell_SelectedIndexChanged);
			// 
			// cmbTwapAddRadioType_Sell
			// 
			this.cmbTwapAddRadioType_Sell.EditValue = "浮动";
			this.cmbTwapAddRadioType_Sell.Location = new System.Drawing.Point(164, 174);
			this.cmbTwapAddRadioType_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.cmbTwapAddRadioType_Sell.Name = "cmbTwapAddRadioType_Sell";
			this.cmbTwapAddRadioType_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.cmbTwapAddRadioType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cmbTwapAddRadioType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTwapAddRadioType_Sell.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
			this.cmbTwapAddRadioType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbTwapAddRadioType_Sell.Size = new System.Drawing.Size(231, 20);
			this.cmbTwapAddRadioType_Sell.StyleController = this.layoutControl10;
			this.cmbTwapAddRadioType_Sell.TabIndex = 35;
			this.cmbTwapAddRadioType_Sell.SelectedIndexChanged += new System.EventHandler(this.cmbTwapAddRadioType_Sell_SelectedIndexChanged);
			// 
			// spTWAPAddRatio_Sell
			// 
			this.spTWAPAddRatio_Sell.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.spTWAPAddRatio_Sell.Location = new System.Drawing.Point(399, 174);
			this.spTWAPAddRatio_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.spTWAPAddRatio_Sell.Name = "spTWAPAddRatio_Sell";
			this.spTWAPAddRatio_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.spTWAPAddRatio_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spTWAPAddRatio_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spTWAPAddRatio_Sell.Size = new System.Drawing.Size(69, 20);
			this.spTWAPAddRatio_Sell.StyleController = this.layoutControl10;
			this.spTWAPAddRatio_Sell.TabIndex = 20;
			// 
			// lciTwapAddRadioTip_Sell
			// 
			this.lciTwapAddRadioTip_Sell.Location = new System.Drawing.Point(472, 177);
			this.lciTwapAddRadioTip_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.lciTwapAddRadioTip_Sell.Name = "lciTwapAddRadioTip_Sell";
			this.lciTwapAddRadioTip_Sell.Size = new System.Drawing.Size(27, 14);
			this.lciTwapAddRadioTip_Sell.StyleController = this.layoutControl10;
			this.lciTwapAddRadioTip_Sell.TabIndex = 36;
			this.lciTwapAddRadioTip_Sell.Text = "Ticks";
			// 
			// cbeTwapAddLeftVolTradeType_Sell
			// 
			this.cbeTwapAddLeftVolTradeType_Sell.EditValue = " 全部成交";
			this.cbeTwapAddLeftVolTradeType_Sell.Location = new System.Drawing.Point(138, 306);
			this.cbeTwapAddLeftVolTradeType_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.cbeTwapAddLeftVolTradeType_Sell.Name = "cbeTwapAddLeftVolTradeType_Sell";
			this.cbeTwapAddLeftVolTradeType_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeTwapAddLeftVolTradeType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeTwapAddLeftVolTradeType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeTwapAddLeftVolTradeType_Sell.Properties.DropDownRows = 2;
			this.cbeTwapAddLeftVolTradeType_Sell.Properties.Items.AddRange(new object[] {
            " 全部成交",
            "忽略"});
			this.cbeTwapAddLeftVolTradeType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeTwapAddLeftVolTradeType_Sell.Size = new System.Drawing.Size(361, 20);
			this.cbeTwapAddLeftVolTradeType_Sell.StyleController = this.layoutControl10;
			this.cbeTwapAddLeftVolTradeType_Sell.TabIndex = 39;
			// 
			// cbTwapAddVolumeType_Sell
			// 
			this.cbTwapAddVolumeType_Sell.EditValue = "全部成交";
			this.cbTwapAddVolumeType_Sell.Location = new System.Drawing.Point(138, 282);
			this.cbTwapAddVolumeType_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.cbTwapAddVolumeType_Sell.Name = "cbTwapAddVolumeType_Sell";
			this.cbTwapAddVolumeType_Sell.Properties.Appearance.Options.UseTextOptions = true;
			this.cbTwapAddVolumeType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbTwapAddVolumeType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbTwapAddVolumeType_Sell.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
			this.cbTwapAddVolumeType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbTwapAddVolumeType_Sell.Size = new System.Drawing.Size(361, 20);
			this.cbTwapAddVolumeType_Sell.StyleController = this.layoutControl10;
			this.cbTwapAddVolumeType_Sell.TabIndex = 21;
			// 
			// ck_TWAPAdd_BeginTime_Sell
			// 
			this.ck_TWAPAdd_BeginTime_Sell.Location = new System.Drawing.Point(12, 12);
			this.ck_TWAPAdd_BeginTime_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.ck_TWAPAdd_BeginTime_Sell.Name = "ck_TWAPAdd_BeginTime_Sell";
			this.ck_TWAPAdd_BeginTime_Sell.Properties.Caption = "";
			this.ck_TWAPAdd_BeginTime_Sell.Size = new System.Drawing.Size(23, 19);
			this.ck_TWAPAdd_BeginTime_Sell.StyleController = this.layoutControl10;
			this.ck_TWAPAdd_BeginTime_Sell.TabIndex = 41;
			this.ck_TWAPAdd_BeginTime_Sell.Tag = "1050";
			this.ck_TWAPAdd_BeginTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_TWAPAdd_EndTime_Sell
			// 
			this.ck_TWAPAdd_EndTime_Sell.Location = new System.Drawing.Point(12, 36);
			this.ck_TWAPAdd_EndTime_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.ck_TWAPAdd_EndTime_Sell.Name = "ck_TWAPAdd_EndTime_Sell";
			this.ck_TWAPAdd_EndTime_Sell.Properties.Caption = "";
			this.ck_TWAPAdd_EndTime_Sell.Size = new System.Drawing.Size(23, 19);
			this.ck_TWAPAdd_EndTime_Sell.StyleController = this.layoutControl10;
			this.ck_TWAPAdd_EndTime_Sell.TabIndex = 42;
			this.ck_TWAPAdd_EndTime_Sell.Tag = "1051";
			this.ck_TWAPAdd_EndTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_TWAPAdd_Inter_Sell
			// 
			this.ck_TWAPAdd_Inter_Sell.Location = new System.Drawing.Point(12, 84);
			this.ck_TWAPAdd_Inter_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.ck_TWAPAdd_Inter_Sell.Name = "ck_TWAPAdd_Inter_Sell";
			this.ck_TWAPAdd_Inter_Sell.Properties.Caption = "";
			this.ck_TWAPAdd_Inter_Sell.Size = new System.Drawing.Size(23, 19);
			this.ck_TWAPAdd_Inter_Sell.StyleController = this.layoutControl10;
			this.ck_TWAPAdd_Inter_Sell.TabIndex = 43;
			this.ck_TWAPAdd_Inter_Sell.Tag = "1052";
			this.ck_TWAPAdd_Inter_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_TWAPAdd_PriceType_Sell
			// 
			this.ck_TWAPAdd_PriceType_Sell.Location = new System.Drawing.Point(12, 150);
			this.ck_TWAPAdd_PriceType_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.ck_TWAPAdd_PriceType_Sell.Name = "ck_TWAPAdd_PriceType_Sell";
			this.ck_TWAPAdd_PriceType_Sell.Properties.Caption = "";
			this.ck_TWAPAdd_PriceType_Sell.Size = new System.Drawing.Size(23, 19);
			this.ck_TWAPAdd_PriceType_Sell.StyleController = this.layoutControl10;
			this.ck_TWAPAdd_PriceType_Sell.TabIndex = 44;
			this.ck_TWAPAdd_PriceType_Sell.Tag = "1053";
			this.ck_TWAPAdd_PriceType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_TWAPAdd_PriceFloatTick_Sell
			// 
			this.ck_TWAPAdd_PriceFloatTick_Sell.Location = new System.Drawing.Point(12, 174);
			this.ck_TWAPAdd_PriceFloatTick_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.ck_TWAPAdd_PriceFloatTick_Sell.Name = "ck_TWAPAdd_PriceFloatTick_Sell";
			this.ck_TWAPAdd_PriceFloatTick_Sell.Properties.Caption = "";
			this.ck_TWAPAdd_PriceFloatTick_Sell.Size = new System.Drawing.Size(23, 19);
			this.ck_TWAPAdd_PriceFloatTick_Sell.StyleController = this.layoutControl10;
			this.ck_TWAPAdd_PriceFloatTick_Sell.TabIndex = 45;
			this.ck_TWAPAdd_PriceFloatTick_Sell.Tag = "1054";
			this.ck_TWAPAdd_PriceFloatTick_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_TWAPAdd_VolumeType_Sell
			// 
			this.ck_TWAPAdd_VolumeType_Sell.Location = new System.Drawing.Point(12, 282);
			this.ck_TWAPAdd_VolumeType_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.ck_TWAPAdd_VolumeType_Sell.Name = "ck_TWAPAdd_VolumeType_Sell";
			this.ck_TWAPAdd_VolumeType_Sell.Properties.Caption = "";
			this.ck_TWAPAdd_VolumeType_Sell.Size = new System.Drawing.Size(23, 19);
			this.ck_TWAPAdd_VolumeType_Sell.StyleController = this.layoutControl10;
			this.ck_TWAPAdd_VolumeType_Sell.TabIndex = 50;
			this.ck_TWAPAdd_VolumeType_Sell.Tag = "1056";
			this.ck_TWAPAdd_VolumeType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_TWAPAdd_FinalTrade_Sell
			// 
			this.ck_TWAPAdd_FinalTrade_Sell.Location = new System.Drawing.Point(12, 306);
			this.ck_TWAPAdd_FinalTrade_Sell.Margin = new System.Windows.Forms.Padding(2);
			this.ck_TWAPAdd_FinalTrade_Sell.Name = "ck_TWAPAdd_FinalTrade_Sell";
			this.ck_TWAPAdd_FinalTrade_Sell.Properties.Caption = "";
			this.ck_TWAPAdd_FinalTrade_Sell.Size = new System.Drawing.Size(23, 19);
			this.ck_TWAPAdd_FinalTrade_Sell.StyleController = this.layoutControl10;
			this.ck_TWAPAdd_FinalTrade_Sell.TabIndex = 51;
			this.ck_TWAPAdd_FinalTrade_Sell.Tag = "1057";
			this.ck_TWAPAdd_FinalTrade_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
			this.labelControl3.Appearance.Options.UseForeColor = true;
			this.labelControl3.Location = new System.Drawing.Point(20, 132);
			this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(48, 14);
			this.labelControl3.StyleController = this.layoutControl10;
			this.labelControl3.TabIndex = 43;
			this.labelControl3.Text = "价格设置";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
			this.labelControl5.Appearance.Options.UseForeColor = true;
			this.labelControl5.Location = new System.Drawing.Point(20, 198);
			this.labelControl5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(48, 14);
			this.labelControl5.StyleController = this.layoutControl10;
			this.labelControl5.TabIndex = 45;
			this.labelControl5.Text = "数量设置";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
			this.labelControl4.Appearance.Options.UseForeColor = true;
			this.labelControl4.Location = new System.Drawing.Point(20, 264);
			this.labelControl4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(48, 14);
			this.labelControl4.StyleController = this.layoutControl10;
			this.labelControl4.TabIndex = 49;
			this.labelControl4.Text = "异常设置";
			// 
			// layoutControlGroup12
			// 
			this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup12.GroupBordersVisible = false;
			this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem122,
            this.layoutControlItem123,
            this.lci_TwapAddIniterType_Sell,
            this.layoutControlItem125,
            this.lciTWAPAddRadioType_Sell,
            this.LciTwapAddDFloat_Sell,
            this.LciTWAPAddRadioTypePencet_Sell,
            this.layoutControlItem129,
            this.layoutControlItem130,
            this.emptySpaceItem15,
            this.layoutControlItem131,
            this.layoutControlItem132,
            this.layoutControlItem133,
            this.layoutControlItem134,
            this.lciTWAPAddRadioTypeChk_Sell,
            this.layoutControlItem136,
            this.layoutControlItem137,
            this.layoutControlItem138,
            this.layoutControlItem139,
            this.layoutControlItem140,
            this.layoutControlItem141,
            this.layoutControlItem142,
            this.layoutControlItem126,
            this.layoutControlItem127,
            this.layoutControlItem128,
            this.layoutControlItem223,
            this.layoutControlItem225,
            this.layoutControlItem227,
            this.layoutControlItem229,
            this.layoutControlItem80,
            this.layoutControlItem222,
            this.layoutControlItem224,
            this.layoutControlItem228,
            this.layoutControlItem226,
            this.layoutControlItem248});
			this.layoutControlGroup12.Name = "layoutControlGroup9";
			this.layoutControlGroup12.Size = new System.Drawing.Size(511, 348);
			this.layoutControlGroup12.TextVisible = false;
			// 
			// layoutControlItem122
			// 
			this.layoutControlItem122.Control = this.timeTWAPAddStart_Sell;
			this.layoutControlItem122.CustomizationFormText = "开始时间";
			this.layoutControlItem122.Location = new System.Drawing.Point(27, 0);
			this.layoutControlItem122.Name = "layoutControlItem68";
			this.layoutControlItem122.Size = new System.Drawing.Size(464, 24);
			this.layoutControlItem122.Text = "开始时间";
			this.layoutControlItem122.TextSize = new System.Drawing.Size(96, 14);
			// 
			// layoutControlItem123
			// 
			this.layoutControlItem123.Control = this.timeTWAPAddEnd_Sell;
			this.layoutControlItem123.CustomizationFormText = "结束时间";
			this.layoutControlItem123.Location = new System.Drawing.Point(27, 24);
			this.layoutControlItem123.Name = "layoutControlItem79";
			this.layoutControlItem123.Size = new System.Drawing.Size(464, 24);
			this.layoutControlItem123.Text = "结束时间";
			this.layoutControlItem123.TextSize = new System.Drawing.Size(96, 14);
			// 
			// lci_TwapAddIniterType_Sell
			// 
			this.lci_TwapAddIniterType_Sell.Control = this.spinTWAPAddFreq_Sell;
			this.lci_TwapAddIniterType_Sell.CustomizationFormText = "下单间隔(秒)";
			this.lci_TwapAddIniterType_Sell.Location = new System.Drawing.Point(387, 72);
			this.lci_TwapAddIniterType_Sell.Name = "lci_TwapAddIniterType_Sell";
			this.lci_TwapAddIniterType_Sell.Size = new System.Drawing.Size(104, 24);
			this.lci_TwapAddIniterType_Sell.Text = "下单间隔(秒)";
			this.lci_TwapAddIniterType_Sell.TextSize = new System.Drawing.Size(0, 0);
			this.lci_TwapAddIniterType_Sell.TextVisible = false;
			// 
			// layoutControlItem125
			// 
			this.layoutControlItem125.Control = this.cbTwapAddPriceType_Sell;
			this.layoutControlItem125.CustomizationFormText = "价格类型";
			this.layoutControlItem125.Location = new System.Drawing.Point(27, 138);
			this.layoutControlItem125.Name = "layoutControlItem83";
			this.layoutControlItem125.Size = new System.Drawing.Size(464, 24);
			this.layoutControlItem125.Text = "价格类型";
			this.layoutControlItem125.TextSize = new System.Drawing.Size(96, 14);
			// 
			// lciTWAPAddRadioType_Sell
			// 
			this.lciTWAPAddRadioType_Sell.Control = this.cmbTwapAddRadioType_Sell;
			this.lciTWAPAddRadioType_Sell.CustomizationFormText = "价格浮动类型";
			this.lciTWAPAddRadioType_Sell.Location = new System.Drawing.Point(27, 162);
			this.lciTWAPAddRadioType_Sell.Name = "lciTWAPAddRadioType_Sell";
			this.lciTWAPAddRadioType_Sell.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
			this.lciTWAPAddRadioType_Sell.Size = new System.Drawing.Size(360, 24);
			this.lciTWAPAddRadioType_Sell.Text = "价格浮动类型";
			this.lciTWAPAddRadioType_Sell.TextSize = new System.Drawing.Size(96, 14);
			// 
			// LciTwapAddDFloat_Sell
			// 
			this.LciTwapAddDFloat_Sell.Control = this.spTWAPAddRatio_Sell;
			this.LciTwapAddDFloat_Sell.CustomizationFormText = "价格浮动比例(%)";
			this.LciTwapAddDFloat_Sell.Location = new System.Drawing.Point(387, 162);
			this.LciTwapAddDFloat_Sell.Name = "LciTwapAddDFloat_Sell";
			this.LciTwapAddDFloat_Sell.Size = new System.Drawing.Size(73, 24);
			this.LciTwapAddDFloat_Sell.Text = "价格浮动比例(%)";
			this.LciTwapAddDFloat_Sell.TextSize = new System.Drawing.Size(0, 0);
			this.LciTwapAddDFloat_Sell.TextVisible = false;
			// 
			// LciTWAPAddRadioTypePencet_Sell
			// 
			this.LciTWAPAddRadioTypePencet_Sell.Control = this.lciTwapAddRadioTip_Sell;
			this.LciTWAPAddRadioTypePencet_Sell.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.LciTWAPAddRadioTypePencet_Sell.CustomizationFormText = "LciTWAPRadioTypePencet";
			this.LciTWAPAddRadioTypePencet_Sell.Location = new System.Drawing.Point(460, 162);
			this.LciTWAPAddRadioTypePencet_Sell.Name = "LciTWAPAddRadioTypePencet_Sell";
			this.LciTWAPAddRadioTypePencet_Sell.Size = new System.Drawing.Size(31, 24);
			this.LciTWAPAddRadioTypePencet_Sell.Text = "LciTWAPRadioTypePencet";
			this.LciTWAPAddRadioTypePencet_Sell.TextSize = new System.Drawing.Size(0, 0);
			this.LciTWAPAddRadioTypePencet_Sell.TextVisible = false;
			this.LciTWAPAddRadioTypePencet_Sell.TrimClientAreaToControl = false;
			// 
			// layoutControlItem129
			// 
			this.layoutControlItem129.Control = this.cbeTwapAddLeftVolTradeType_Sell;
			this.layoutControlItem129.CustomizationFormText = "尾单处理";
			this.layoutControlItem129.Location = new System.Drawing.Point(27, 294);
			this.layoutControlItem129.Name = "layoutControlItem84";
			this.layoutControlItem129.Size = new System.Drawing.Size(464, 24);
			this.layoutControlItem129.Text = "尾单处理";
			this.layoutControlItem129.TextSize = new System.Drawing.Size(96, 14);
			// 
			// layoutControlItem130
			// 
			this.layoutControlItem130.Control = this.cbTwapAddVolumeType_Sell;
			this.layoutControlItem130.CustomizationFormText = "目标量设置";
			this.layoutControlItem130.Location = new System.Drawing.Point(27, 270);
			this.layoutControlItem130.Name = "layoutControlItem85";
			this.layoutControlItem130.Size = new System.Drawing.Size(464, 24);
			this.layoutControlItem130.Text = "暂停后运行";
			this.layoutControlItem130.TextSize = new System.Drawing.Size(96, 14);
			// 
			// emptySpaceItem15
			// 
			this.emptySpaceItem15.AllowHotTrack = false;
			this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem6";
			this.emptySpaceItem15.Location = new System.Drawing.Point(0, 318);
			this.emptySpaceItem15.Name = "emptySpaceItem12";
			this.emptySpaceItem15.Size = new System.Drawing.Size(491, 10);
			this.emptySpaceItem15.Text = "emptySpaceItem6";
			this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem131
			// 
			this.layoutControlItem131.Control = this.ck_TWAPAdd_BeginTime_Sell;
			this.layoutControlItem131.CustomizationFormText = "layoutControlItem38";
			this.layoutControlItem131.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem131.Name = "layoutControlItem86";
			this.layoutControlItem131.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem131.Text = "layoutControlItem38";
			this.layoutControlItem131.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem131.TextVisible = false;
			// 
			// layoutControlItem132
			// 
			this.layoutControlItem132.Control = this.ck_TWAPAdd_EndTime_Sell;
			this.layoutControlItem132.CustomizationFormText = "layoutControlItem39";
			this.layoutControlItem132.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem132.Name = "layoutControlItem87";
			this.layoutControlItem132.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem132.Text = "layoutControlItem39";
			this.layoutControlItem132.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem132.TextVisible = false;
			// 
			// layoutControlItem133
			// 
			this.layoutControlItem133.Control = this.ck_TWAPAdd_Inter_Sell;
			this.layoutControlItem133.CustomizationFormText = "layoutControlItem42";
			this.layoutControlItem133.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem133.Name = "layoutControlItem88";
			this.layoutControlItem133.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem133.Text = "layoutControlItem42";
			this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem133.TextVisible = false;
			// 
			// layoutControlItem134
			// 
			this.layoutControlItem134.Control = this.ck_TWAPAdd_PriceType_Sell;
			this.layoutControlItem134.CustomizationFormText = "layoutControlItem43";
			this.layoutControlItem134.Location = new System.Drawing.Point(0, 138);
			this.layoutControlItem134.Name = "layoutControlItem89";
			this.layoutControlItem134.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem134.Text = "layoutControlItem43";
			this.layoutControlItem134.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem134.TextVisible = false;
			// 
			// lciTWAPAddRadioTypeChk_Sell
			// 
			this.lciTWAPAddRadioTypeChk_Sell.Control = this.ck_TWAPAdd_PriceFloatTick_Sell;
			this.lciTWAPAddRadioTypeChk_Sell.CustomizationFormText = "layoutControlItem44";
			this.lciTWAPAddRadioTypeChk_Sell.Location = new System.Drawing.Point(0, 162);
			this.lciTWAPAddRadioTypeChk_Sell.Name = "lciTWAPAddRadioTypeChk_Sell";
			this.lciTWAPAddRadioTypeChk_Sell.Size = new System.Drawing.Size(27, 24);
			this.lciTWAPAddRadioTypeChk_Sell.Text = "layoutControlItem44";
			this.lciTWAPAddRadioTypeChk_Sell.TextSize = new System.Drawing.Size(0, 0);
			this.lciTWAPAddRadioTypeChk_Sell.TextVisible = false;
			// 
			// layoutControlItem136
			// 
			this.layoutControlItem136.Control = this.ck_TWAPAdd_VolumeType_Sell;
			this.layoutControlItem136.CustomizationFormText = "layoutControlItem49";
			this.layoutControlItem136.Location = new System.Drawing.Point(0, 270);
			this.layoutControlItem136.Name = "layoutControlItem92";
			this.layoutControlItem136.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem136.Text = "layoutControlItem49";
			this.layoutControlItem136.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem136.TextVisible = false;
			// 
			// layoutControlItem137
			// 
			this.layoutControlItem137.Control = this.ck_TWAPAdd_FinalTrade_Sell;
			this.layoutControlItem137.CustomizationFormText = "layoutControlItem51";
			this.layoutControlItem137.Location = new System.Drawing.Point(0, 294);
			this.layoutControlItem137.Name = "layoutControlItem93";
			this.layoutControlItem137.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem137.Text = "layoutControlItem51";
			this.layoutControlItem137.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem137.TextVisible = false;
			// 
			// layoutControlItem138
			// 
			this.layoutControlItem138.Control = this.cbeTwapAddAutoVol_Sell;
			this.layoutControlItem138.Location = new System.Drawing.Point(27, 204);
			this.layoutControlItem138.Name = "layoutControlItem91";
			this.layoutControlItem138.Size = new System.Drawing.Size(464, 24);
			this.layoutControlItem138.Text = "数量计算";
			this.layoutControlItem138.TextSize = new System.Drawing.Size(96, 14);
			// 
			// layoutControlItem139
			// 
			this.layoutControlItem139.Control = this.ck_TwapAddAutoVolType_Sell;
			this.layoutControlItem139.Location = new System.Drawing.Point(0, 204);
			this.layoutControlItem139.Name = "layoutControlItem94";
			this.layoutControlItem139.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem139.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem139.TextVisible = false;
			// 
			// layoutControlItem140
			// 
			this.layoutControlItem140.Control = this.spTWAPAddMinVol_Sell;
			this.layoutControlItem140.Location = new System.Drawing.Point(27, 228);
			this.layoutControlItem140.Name = "lcTwapAddRunMinVol";
			this.layoutControlItem140.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
			this.layoutControlItem140.Size = new System.Drawing.Size(220, 24);
			this.layoutControlItem140.Text = "单笔最小数量";
			this.layoutControlItem140.TextSize = new System.Drawing.Size(96, 14);
			this.layoutControlItem140.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// layoutControlItem141
			// 
			this.layoutControlItem141.Control = this.spTwapAddMaxVol_Sell;
			this.layoutControlItem141.Location = new System.Drawing.Point(247, 228);
			this.layoutControlItem141.Name = "lcTwapAddRunMaxVol";
			this.layoutControlItem141.Size = new System.Drawing.Size(244, 24);
			this.layoutControlItem141.Text = "单笔最大数量";
			this.layoutControlItem141.TextSize = new System.Drawing.Size(96, 14);
			this.layoutControlItem141.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// layoutControlItem142
			// 
			this.layoutControlItem142.Control = this.ckTwapAddRunVol_Sell;
			this.layoutControlItem142.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem142.Location = new System.Drawing.Point(0, 228);
			this.layoutControlItem142.Name = "lcTwapAddRunVol";
			this.layoutControlItem142.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem142.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem142.TextVisible = false;
			this.layoutControlItem142.TrimClientAreaToControl = false;
			this.layoutControlItem142.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// layoutControlItem126
			// 
			this.layoutControlItem126.Control = this.labelControl3;
			this.layoutControlItem126.CustomizationFormText = "layoutControlItem111";
			this.layoutControlItem126.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem126.Name = "layoutControlItem126";
			this.layoutControlItem126.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem126.Size = new System.Drawing.Size(491, 18);
			this.layoutControlItem126.Text = "layoutControlItem111";
			this.layoutControlItem126.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem126.TextVisible = false;
			// 
			// layoutControlItem127
			// 
			this.layoutControlItem127.Control = this.labelControl5;
			this.layoutControlItem127.CustomizationFormText = "layoutControlItem113";
			this.layoutControlItem127.Location = new System.Drawing.Point(0, 186);
			this.layoutControlItem127.Name = "layoutControlItem127";
			this.layoutControlItem127.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem127.Size = new System.Drawing.Size(491, 18);
			this.layoutControlItem127.Text = "layoutControlItem113";
			this.layoutControlItem127.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem127.TextVisible = false;
			// 
			// layoutControlItem128
			// 
			this.layoutControlItem128.Control = this.labelControl4;
			this.layoutControlItem128.CustomizationFormText = "layoutControlItem118";
			this.layoutControlItem128.Location = new System.Drawing.Point(0, 252);
			this.layoutControlItem128.Name = "layoutControlItem128";
			this.layoutControlItem128.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
			this.layoutControlItem128.Size = new System.Drawing.Size(491, 18);
			this.layoutControlItem128.Text = "layoutControlItem118";
			this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem128.TextVisible = false;
			// 
			// layoutControlItem223
			// 
			this.layoutControlItem223.Control = this.cke_TwapAdd_SellEndDelay;
			this.layoutControlItem223.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem223.Name = "layoutControlItem223";
			this.layoutControlItem223.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
			this.layoutControlItem223.Size = new System.Drawing.Size(164, 24);
		}
	}
}
