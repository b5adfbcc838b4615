/*
 * Configures the designer layout for two order-algorithm pages, POVVA (created hidden) and TWAP,
 * setting editor limits, defaults and tooltips, and wiring click and value-changed handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Google.Protobuf;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System.Drawing.Drawing2D;

namespace Jallazo.S07.separate_make
{
    /// <summary>
    /// 信用委托设置界面类
    /// </summary>
    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>
    {
        #region POVVA
        /// <summary>
        /// Images come from this form's resources. The POVVA ratio spinner accepts whole numbers
        /// from 1 to 100 in steps of 10.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderSettingForm));
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(319, 195);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            this.povvaPage.Caption = "POVVA";
            this.povvaPage.Controls.Add(this.layoutControl5);
            this.povvaPage.Name = "povvaPage";
            this.povvaPage.PageVisible = false;
            this.povvaPage.Size = new System.Drawing.Size(339, 355);
            this.povvaPage.ToolTip = "POVVA：比例成交算法，根据融券价格规定按盘口按比例下单。";
            this.layoutControl5.Controls.Add(this.rg_CreditSellLX);
            this.layoutControl5.Controls.Add(this.spinTPOVVARatio);
            this.layoutControl5.Controls.Add(this.spinTPOVVAFreq);
            this.layoutControl5.Controls.Add(this.btn_TPOVVACancle);
            this.layoutControl5.Controls.Add(this.PlaceTPOVVAOrderBtn);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup9;
            this.layoutControl5.Size = new System.Drawing.Size(339, 355);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // rg_CreditSellLX
            // 
            this.rg_CreditSellLX.Location = new System.Drawing.Point(87, 60);
            this.rg_CreditSellLX.Name = "rg_CreditSellLX";
            this.rg_CreditSellLX.Properties.Columns = 2;
            this.rg_CreditSellLX.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "普通"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "专项")});
            this.rg_CreditSellLX.Size = new System.Drawing.Size(240, 62);
            this.rg_CreditSellLX.StyleController = this.layoutControl5;
            this.rg_CreditSellLX.TabIndex = 22;
            // 
            // spinTPOVVARatio
            // 
            this.spinTPOVVARatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVVARatio.Location = new System.Drawing.Point(87, 12);
            this.spinTPOVVARatio.Name = "spinTPOVVARatio";
            this.spinTPOVVARatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVVARatio.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.spinTPOVVARatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVVARatio.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.spinTPOVVARatio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTPOVVARatio.Properties.IsFloatValue = false;
            this.spinTPOVVARatio.Properties.Mask.EditMask = "N00";
            this.spinTPOVVARatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVVARatio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTPOVVARatio.Size = new System.Drawing.Size(240, 20);
            this.spinTPOVVARatio.StyleController = this.layoutControl5;
            this.spinTPOVVARatio.TabIndex = 5;
            // 
            // spinTPOVVAFreq
            // 
            this.spinTPOVVAFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVVAFreq.Location = new System.Drawing.Point(87, 36);
            this.spinTPOVVAFreq.Name = "spinTPOVVAFreq";
            this.spinTPOVVAFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVVAFreq.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.spinTPOVVAFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVVAFreq.Properties.IsFloatValue = false;
            this.spinTPOVVAFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVVAFreq.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinTPOVVAFreq.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTPOVVAFreq.Size = new System.Drawing.Size(240, 20);
            this.spinTPOVVAFreq.StyleController = this.layoutControl5;
            this.spinTPOVVAFreq.TabIndex = 7;
            // 
            // btn_TPOVVACancle
            // 
            this.btn_TPOVVACancle.Location = new System.Drawing.Point(256, 327);
            this.btn_TPOVVACancle.Name = "btn_TPOVVACancle";
            this.btn_TPOVVACancle.Size = new System.Drawing.Size(71, 16);
            this.btn_TPOVVACancle.StyleController = this.layoutControl5;
            this.btn_TPOVVACancle.TabIndex = 8;
            this.btn_TPOVVACancle.Text = "取消";
            this.btn_TPOVVACancle.Click += new System.EventHandler(this.btn_TPOVVACancle_Click);
            // 
            // PlaceTPOVVAOrderBtn
            // 
            this.PlaceTPOVVAOrderBtn.Location = new System.Drawing.Point(181, 327);
            this.PlaceTPOVVAOrderBtn.Name = "PlaceTPOVVAOrderBtn";
            this.PlaceTPOVVAOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTPOVVAOrderBtn.Size = new System.Drawing.Size(71, 16);
            this.PlaceTPOVVAOrderBtn.StyleController = this.layoutControl5;
            this.PlaceTPOVVAOrderBtn.TabIndex = 6;
            this.PlaceTPOVVAOrderBtn.Text = "确认";
            this.PlaceTPOVVAOrderBtn.Click += new System.EventHandler(this.PlaceTPOVVAOrderBtn_Click);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.emptySpaceItem14,
            this.emptySpaceItem15,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem65});
            this.layoutControlGroup9.Name = "Root";
            this.layoutControlGroup9.Size = new System.Drawing.Size(339, 355);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.spinTPOVVARatio;
            this.layoutControlItem58.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem58.Text = "执行比例(%)";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.spinTPOVVAFreq;
            this.layoutControlItem59.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem59.Text = "下单间隔(秒)";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 315);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(169, 20);
            this.emptySpaceItem14.Text = "emptySpaceItem1";
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 114);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(319, 201);
            this.emptySpaceItem15.Text = "emptySpaceItem2";
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.btn_TPOVVACancle;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem60.Location = new System.Drawing.Point(244, 315);
            this.layoutControlItem60.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.Text = "layoutControlItem30";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.PlaceTPOVVAOrderBtn;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem61.Location = new System.Drawing.Point(169, 315);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.Text = "layoutControlItem7";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.rg_CreditSellLX;
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(319, 66);
            this.layoutControlItem65.Text = "融券券源类型";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(72, 14);
            #endregion 
            #region TWAP
            this.NTWAPPage.Caption = "TWAP";
            this.NTWAPPage.Controls.Add(this.layoutControl6);
            this.NTWAPPage.Name = "NTWAPPage";
            this.NTWAPPage.Size = new System.Drawing.Size(337, 328);
            this.NTWAPPage.ToolTip = "TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.sp_Twap_DelayBatch);
            this.layoutControl6.Controls.Add(this.txt_TWAP_CheckMinVol);
            this.layoutControl6.Controls.Add(this.cmb_TWAP_CheckMinVol);
            this.layoutControl6.Controls.Add(this.lc_TWAP_CheckMinVol2);
            this.layoutControl6.Controls.Add(this.labelControl66);
            this.layoutControl6.Controls.Add(this.lbl_Twap_EndDelay);
            this.layoutControl6.Controls.Add(this.labelControl63);
            this.layoutControl6.Controls.Add(this.sp_Twap_EndDelay);
            this.layoutControl6.Controls.Add(this.ck_Twap_EndDelay);
            this.layoutControl6.Controls.Add(this.lbl_Twap_Delay);
            this.layoutControl6.Controls.Add(this.labelControl61);
            this.layoutControl6.Controls.Add(this.sp_Twap_Delay);
            this.layoutControl6.Controls.Add(this.ck_Twap_Delay);
            this.layoutControl6.Controls.Add(this.labelControl60);
            this.layoutControl6.Controls.Add(this.lcTWAPPriceLmtDW);
            this.layoutControl6.Controls.Add(this.lcTWAPPriceLmtUp);
            this.layoutControl6.Controls.Add(this.cbeTwapInterTime);
            this.layoutControl6.Controls.Add(this.labelControl42);
            this.layoutControl6.Controls.Add(this.labelControl40);
            this.layoutControl6.Controls.Add(this.labelControl38);
            this.layoutControl6.Controls.Add(this.labelControl37);
            this.layoutControl6.Controls.Add(this.labelControl35);
            this.layoutControl6.Controls.Add(this.btn_TWAPDefault);
            this.layoutControl6.Controls.Add(this.cmbTwapErroTryType);
            this.layoutControl6.Controls.Add(this.labelControl21);
            this.layoutControl6.Controls.Add(this.labelControl6);
            this.layoutControl6.Controls.Add(this.labelControl16);
            this.layoutControl6.Controls.Add(this.labelControl15);
            this.layoutControl6.Controls.Add(this.cbVolumeType);
            this.layoutControl6.Controls.Add(this.cbTwapPriceType);
            this.layoutControl6.Controls.Add(this.timeNTWAPStart);
            this.layoutControl6.Controls.Add(this.timeNTWAPEnd);
            this.layoutControl6.Controls.Add(this.spinNTWAPreq);
            this.layoutControl6.Controls.Add(this.simpleButton2);
            this.layoutControl6.Controls.Add(this.PlaceNTWAPOrderBtn);
            this.layoutControl6.Controls.Add(this.labelControl7);
            this.layoutControl6.Controls.Add(this.cmbLimitPriceTypeTWAP);
            this.layoutControl6.Controls.Add(this.txtTWAPUPPrice);
            this.layoutControl6.Controls.Add(this.txtTWAPDOWNPrice);
            this.layoutControl6.Controls.Add(this.spTWAPRatio);
            this.layoutControl6.Controls.Add(this.spTWAPErroNum);
            this.layoutControl6.Controls.Add(this.cmbTwapRadioType);
            this.layoutControl6.Controls.Add(this.lciTwapRadioTip);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup10;
            this.layoutControl6.Size = new System.Drawing.Size(337, 328);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // txt_TWAP_CheckMinVol
            // 
            this.txt_TWAP_CheckMinVol.Location = new System.Drawing.Point(254, 300);
            this.txt_TWAP_CheckMinVol.Name = "txt_TWAP_CheckMinVol";
            this.txt_TWAP_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TWAP_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.txt_TWAP_CheckMinVol.Properties.Mask.EditMask = "[0-9]+";
            this.txt_TWAP_CheckMinVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_TWAP_CheckMinVol.Size = new System.Drawing.Size(95, 20);
            this.txt_TWAP_CheckMinVol.StyleController = this.layoutControl6;
            this.txt_TWAP_CheckMinVol.TabIndex = 69;
            // 
            // cmb_TWAP_CheckMinVol
            // 
            this.cmb_TWAP_CheckMinVol.EditValue = "不做限制";
            this.cmb_TWAP_CheckMinVol.Location = new System.Drawing.Point(127, 300);
            this.cmb_TWAP_CheckMinVol.Name = "cmb_TWAP_CheckMinVol";
            this.cmb_TWAP_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_TWAP_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cmb_TWAP_CheckMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_TWAP_CheckMinVol.Properties.Items.AddRange(new object[] {
            "不做限制",
            "指定数量"});
            this.cmb_TWAP_CheckMinVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_TWAP_CheckMinVol.Size = new System.Drawing.Size(123, 20);
            this.cmb_TWAP_CheckMinVol.StyleController = this.layoutControl6;
            this.cmb_TWAP_CheckMinVol.TabIndex = 68;
            // 
            // lc_TWAP_CheckMinVol2
            // 
            this.lc_TWAP_CheckMinVol2.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lc_TWAP_CheckMinVol2.Appearance.Options.UseForeColor = true;
            this.lc_TWAP_CheckMinVol2.Location = new System.Drawing.Point(12, 282);
            this.lc_TWAP_CheckMinVol2.Name = "lc_TWAP_CheckMinVol2";
            this.lc_TWAP_CheckMinVol2.Size = new System.Drawing.Size(48, 14);
            this.lc_TWAP_CheckMinVol2.StyleController = this.layoutControl6;
            this.lc_TWAP_CheckMinVol2.TabIndex = 67;
            this.lc_TWAP_CheckMinVol2.Text = "数量设置";
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(12, 324);
            this.labelControl66.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl66.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(337, 2);
            this.labelControl66.StyleController = this.layoutControl6;
            this.labelControl66.TabIndex = 66;
            // 
            // lbl_Twap_EndDelay
            // 
            this.lbl_Twap_EndDelay.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("lbl_Twap_EndDelay.ImageOptions.Image")));
            this.lbl_Twap_EndDelay.Location = new System.Drawing.Point(333, 60);
            this.lbl_Twap_EndDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Twap_EndDelay.Name = "lbl_Twap_EndDelay";
            this.lbl_Twap_EndDelay.Size = new System.Drawing.Size(16, 16);
            this.lbl_Twap_EndDelay.StyleController = this.layoutControl6;
            this.lbl_Twap_EndDelay.TabIndex = 65;
            this.lbl_Twap_EndDelay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(317, 60);
            this.labelControl63.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(12, 14);
            this.labelControl63.StyleController = this.layoutControl6;
            this.labelControl63.TabIndex = 64;
            this.labelControl63.Text = "秒";
            // 
            // sp_Twap_EndDelay
            // 
            this.sp_Twap_EndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Twap_EndDelay.Location = new System.Drawing.Point(201, 60);
            this.sp_Twap_EndDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sp_Twap_EndDelay.Name = "sp_Twap_EndDelay";
            this.sp_Twap_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_EndDelay.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.sp_Twap_EndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Twap_EndDelay.Properties.IsFloatValue = false;
            this.sp_Twap_EndDelay.Properties.Mask.EditMask = "N00";
            this.sp_Twap_EndDelay.Size = new System.Drawing.Size(112, 20);
            this.sp_Twap_EndDelay.StyleController = this.layoutControl6;
            this.sp_Twap_EndDelay.TabIndex = 63;
            this.sp_Twap_EndDelay.Tag = "2";
            // 
            // ck_Twap_EndDelay
            // 
            this.ck_Twap_EndDelay.Location = new System.Drawing.Point(32, 60);
            this.ck_Twap_EndDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Twap_EndDelay.Name = "ck_Twap_EndDelay";
            this.ck_Twap_EndDelay.Properties.Caption = "结束时间按票依次后推";
            this.ck_Twap_EndDelay.Size = new System.Drawing.Size(165, 19);
            this.ck_Twap_EndDelay.StyleController = this.layoutControl6;
            this.ck_Twap_EndDelay.TabIndex = 62;
            // 
            // lbl_Twap_Delay
            // 
            this.lbl_Twap_Delay.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("lbl_Twap_Delay.ImageOptions.Image")));
            this.lbl_Twap_Delay.Location = new System.Drawing.Point(333, 108);
            this.lbl_Twap_Delay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Twap_Delay.Name = "lbl_Twap_Delay";
            this.lbl_Twap_Delay.Size = new System.Drawing.Size(16, 16);
            this.lbl_Twap_Delay.StyleController = this.layoutControl6;
            this.lbl_Twap_Delay.TabIndex = 61;
            this.lbl_Twap_Delay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(293, 108);
            this.labelControl61.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(36, 14);
            this.labelControl61.StyleController = this.layoutControl6;
            this.labelControl61.TabIndex = 60;
            this.labelControl61.Text = "秒运行";
            // 
            // sp_Twap_Delay
            // 
            this.sp_Twap_Delay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Twap_Delay.Location = new System.Drawing.Point(239, 108);
            this.sp_Twap_Delay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sp_Twap_Delay.Name = "sp_Twap_Delay";
            this.sp_Twap_Delay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_Delay.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.sp_Twap_Delay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Twap_Delay.Properties.IsFloatValue = false;
            this.sp_Twap_Delay.Properties.Mask.EditMask = "N00";
            this.sp_Twap_Delay.Size = new System.Drawing.Size(50, 20);
            this.sp_Twap_Delay.StyleController = this.layoutControl6;
            this.sp_Twap_Delay.TabIndex = 59;
            this.sp_Twap_Delay.Tag = "1";
            // 
            // ck_Twap_Delay
            // 
            this.ck_Twap_Delay.Location = new System.Drawing.Point(32, 108);
            this.ck_Twap_Delay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Twap_Delay.Name = "ck_Twap_Delay";
            this.ck_Twap_Delay.Properties.Caption = "每";
            this.ck_Twap_Delay.Size = new System.Drawing.Size(34, 19);
            this.ck_Twap_Delay.StyleController = this.layoutControl6;
            this.ck_Twap_Delay.TabIndex = 58;
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(337, 87);
            this.labelControl60.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(12, 14);
            this.labelControl60.StyleController = this.layoutControl6;
            this.labelControl60.TabIndex = 56;
            this.labelControl60.Text = "秒";
            // 
            // lcTWAPPriceLmtDW
            // 
            this.lcTWAPPriceLmtDW.Location = new System.Drawing.Point(337, 255);
            this.lcTWAPPriceLmtDW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcTWAPPriceLmtDW.Name = "lcTWAPPriceLmtDW";
            this.lcTWAPPriceLmtDW.Size = new System.Drawing.Size(12, 14);
            this.lcTWAPPriceLmtDW.StyleController = this.layoutControl6;
            this.lcTWAPPriceLmtDW.TabIndex = 55;
            this.lcTWAPPriceLmtDW.Text = "元";
            // 
            // lcTWAPPriceLmtUp
            // 
            this.lcTWAPPriceLmtUp.Location = new System.Drawing.Point(337, 231);
            this.lcTWAPPriceLmtUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcTWAPPriceLmtUp.Name = "lcTWAPPriceLmtUp";
            this.lcTWAPPriceLmtUp.Size = new System.Drawing.Size(12, 14);
            this.lcTWAPPriceLmtUp.StyleController = this.layoutControl6;
            this.lcTWAPPriceLmtUp.TabIndex = 54;
            this.lcTWAPPriceLmtUp.Text = "元";
            // 
            // cbeTwapInterTime
            // 
            this.cbeTwapInterTime.EditValue = "指定间隔";
            this.cbeTwapInterTime.Location = new System.Drawing.Point(127, 84);
            this.cbeTwapInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapInterTime.Name = "cbeTwapInterTime";
            this.cbeTwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapInterTime.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cbeTwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapInterTime.Size = new System.Drawing.Size(123, 20);
            this.cbeTwapInterTime.StyleController = this.layoutControl6;
            this.cbeTwapInterTime.TabIndex = 53;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(12, 396);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl42.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl42.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(337, 2);
            this.labelControl42.StyleController = this.layoutControl6;
            this.labelControl42.TabIndex = 52;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(12, 276);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl40.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl40.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(337, 2);
            this.labelControl40.StyleController = this.layoutControl6;
            this.labelControl40.TabIndex = 51;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(12, 132);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl38.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl38.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(337, 2);
            this.labelControl38.StyleController = this.layoutControl6;
            this.labelControl38.TabIndex = 50;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl37.Appearance.Options.UseForeColor = true;
            this.labelControl37.Location = new System.Drawing.Point(12, 330);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(48, 14);
            this.labelControl37.StyleController = this.layoutControl6;
            this.labelControl37.TabIndex = 48;
            this.labelControl37.Text = "异常设置";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl35.Appearance.Options.UseForeColor = true;
            this.labelControl35.Location = new System.Drawing.Point(12, 138);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(48, 14);
            this.labelControl35.StyleController = this.layoutControl6;
            this.labelControl35.TabIndex = 46;
            this.labelControl35.Text = "价格设置";
            // 
            // btn_TWAPDefault
            // 
            this.btn_TWAPDefault.Location = new System.Drawing.Point(171, 412);
            this.btn_TWAPDefault.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_TWAPDefault.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_TWAPDefault.Name = "btn_TWAPDefault";
            this.btn_TWAPDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_TWAPDefault.Size = new System.Drawing.Size(70, 22);
            this.btn_TWAPDefault.StyleController = this.layoutControl6;
            this.btn_TWAPDefault.TabIndex = 44;
            this.btn_TWAPDefault.Text = "恢复默认";
            // 
            // cmbTwapErroTryType
            // 
            this.cmbTwapErroTryType.EditValue = "总是重试";
            this.cmbTwapErroTryType.Location = new System.Drawing.Point(127, 372);
            this.cmbTwapErroTryType.Name = "cmbTwapErroTryType";
            this.cmbTwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapErroTryType.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cmbTwapErroTryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapErroTryType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbTwapErroTryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapErroTryType.Size = new System.Drawing.Size(123, 20);
            this.cmbTwapErroTryType.StyleController = this.layoutControl6;
            this.cmbTwapErroTryType.TabIndex = 43;
            this.cmbTwapErroTryType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapErroTryType_SelectedIndexChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl21.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl21.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl21.ImageOptions.SvgImage")));
            this.labelControl21.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl21.Location = new System.Drawing.Point(12, 413);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(104, 20);
            this.labelControl21.StyleController = this.layoutControl6;
            this.labelControl21.TabIndex = 42;
            this.labelControl21.Tag = "2";
            this.labelControl21.Text = "什么是TWAP？";
            this.labelControl21.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(336, 372);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(13, 18);
            this.labelControl6.StyleController = this.layoutControl6;
            this.labelControl6.TabIndex = 41;
            this.labelControl6.Tag = "TWAP";
            this.labelControl6.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl16.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(336, 204);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl16.Size = new System.Drawing.Size(13, 18);
            this.labelControl16.StyleController = this.layoutControl6;
            this.labelControl16.TabIndex = 39;
            this.labelControl16.Tag = "TWAP";
            this.labelControl16.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl15.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("labelControl15.ImageOptions.Image")));
            this.labelControl15.Location = new System.Drawing.Point(336, 180);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl15.Size = new System.Drawing.Size(13, 18);
            this.labelControl15.StyleController = this.layoutControl6;
            this.labelControl15.TabIndex = 38;
            this.labelControl15.Tag = "TWAP";
            this.labelControl15.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // cbVolumeType
            // 
            this.cbVolumeType.Location = new System.Drawing.Point(127, 348);
            this.cbVolumeType.Name = "cbVolumeType";
            this.cbVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVolumeType.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cbVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVolumeType.Size = new System.Drawing.Size(199, 20);
            this.cbVolumeType.StyleController = this.layoutControl6;
            this.cbVolumeType.TabIndex = 22;
            // 
            // cbTwapPriceType
            // 
            this.cbTwapPriceType.EditValue = "本方价一";
            this.cbTwapPriceType.Location = new System.Drawing.Point(127, 156);
            this.cbTwapPriceType.Name = "cbTwapPriceType";
            this.cbTwapPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapPriceType.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cbTwapPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapPriceType.Properties.DropDownRows = 12;
            this.cbTwapPriceType.Properties.Items.AddRange(new object[] {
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
            this.cbTwapPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapPriceType.Size = new System.Drawing.Size(222, 20);
            this.cbTwapPriceType.StyleController = this.layoutControl6;
            this.cbTwapPriceType.TabIndex = 20;
            this.cbTwapPriceType.SelectedIndexChanged += new System.EventHandler(this.cbPriceType_SelectedIndexChanged);
            // 
            // timeNTWAPStart
            // 
            this.timeNTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPStart.Location = new System.Drawing.Point(127, 12);
            this.timeNTWAPStart.Name = "timeNTWAPStart";
            this.timeNTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPStart.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.timeNTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPStart.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPStart.Size = new System.Drawing.Size(222, 20);
            this.timeNTWAPStart.StyleController = this.layoutControl6;
            this.timeNTWAPStart.TabIndex = 4;
            this.timeNTWAPStart.EditValueChanged += new System.EventHandler(this.timeNTWAPStart_EditValueChanged);
            // 
            // timeNTWAPEnd
            // 
            this.timeNTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPEnd.Location = new System.Drawing.Point(127, 36);
            this.timeNTWAPEnd.Name = "timeNTWAPEnd";
            this.timeNTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPEnd.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.timeNTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPEnd.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPEnd.Size = new System.Drawing.Size(222, 20);
            this.timeNTWAPEnd.StyleController = this.layoutControl6;
            this.timeNTWAPEnd.TabIndex = 5;
            this.timeNTWAPEnd.EditValueChanged += new System.EventHandler(this.timeNTWAPEnd_EditValueChanged);
            // 
            // spinNTWAPreq
            // 
            this.spinNTWAPreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinNTWAPreq.Location = new System.Drawing.Point(254, 84);
            this.spinNTWAPreq.Name = "spinNTWAPreq";
            this.spinNTWAPreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinNTWAPreq.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.spinNTWAPreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNTWAPreq.Properties.IsFloatValue = false;
            this.spinNTWAPreq.Properties.Mask.EditMask = "N00";
            this.spinNTWAPreq.Size = new System.Drawing.Size(79, 20);
            this.spinNTWAPreq.StyleController = this.layoutControl6;
            this.spinNTWAPreq.TabIndex = 6;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(299, 412);
            this.simpleButton2.MaximumSize = new System.Drawing.Size(50, 22);
            this.simpleButton2.MinimumSize = new System.Drawing.Size(50, 22);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(50, 22);
            this.simpleButton2.StyleController = this.layoutControl6;
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // PlaceNTWAPOrderBtn
            // 
            this.PlaceNTWAPOrderBtn.Location = new System.Drawing.Point(245, 412);
            this.PlaceNTWAPOrderBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.PlaceNTWAPOrderBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.PlaceNTWAPOrderBtn.Name = "PlaceNTWAPOrderBtn";
            this.PlaceNTWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceNTWAPOrderBtn.Size = new System.Drawing.Size(50, 22);
            this.PlaceNTWAPOrderBtn.StyleController = this.layoutControl6;
            this.PlaceNTWAPOrderBtn.TabIndex = 7;
            this.PlaceNTWAPOrderBtn.Text = "确认";
            this.PlaceNTWAPOrderBtn.Click += new System.EventHandler(this.PlaceNTWAPOrderBtn_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
        }
        #endregion POVVA
    }
}
