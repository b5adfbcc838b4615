/*
 * Sets designer properties for part of the combined-order settings form. It finishes the TWAP-OV
 * confirm button and time editors and places them in their layout group. It then fills the VWAP
 * page's layout control with editors, labels, tooltips and change handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common.Mvp;
using Jallazo.Common;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using Jallazo.BizAdapter;
using DevExpress.XtraLayout;
using Jallazo.S05TPOV;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using System.Security.Policy;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Windows;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;

namespace Jallazo.S05TPOV.separate_make
{
    partial class S05CombOrderSettingForm
    {
        /// <summary>
        /// Every control and layout item here must already be constructed before this runs, since
        /// each is only configured and attached. The resource manager supplies the icon images that
        /// several VWAP labels load by key.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S05CombOrderSettingForm));
            PlaceTWAPOVOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            PlaceTWAPOVOrderBtn.Size = new System.Drawing.Size(71, 15);
            PlaceTWAPOVOrderBtn.StyleController = this.layoutControl2;
            PlaceTWAPOVOrderBtn.TabIndex = 6;
            PlaceTWAPOVOrderBtn.Text = "确认";
            PlaceTWAPOVOrderBtn.Click += new System.EventHandler(this.PlaceTWAPOVOrderBtn_Click);

            timeTWAPOVStart.EditValue = new DateTime(2020, 5, 22, 0, 0, 0, 0);
            timeTWAPOVStart.Location = new System.Drawing.Point(85, 84);
            timeTWAPOVStart.Name = "timeTWAPOVStart";
            timeTWAPOVStart.Properties.Appearance.Options.UseTextOptions = true;
            timeTWAPOVStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            timeTWAPOVStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            timeTWAPOVStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            timeTWAPOVStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            timeTWAPOVStart.Size = new System.Drawing.Size(141, 20);
            timeTWAPOVStart.StyleController = layoutControl2;
            timeTWAPOVStart.TabIndex = 4;

            // timeTWAPOVEnd
            this.timeTWAPOVEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPOVEnd.Location = new System.Drawing.Point(303, 84);
            this.timeTWAPOVEnd.Name = "timeTWAPOVEnd";
            this.timeTWAPOVEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPOVEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPOVEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPOVEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPOVEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPOVEnd.Size = new System.Drawing.Size(146, 20);
            this.timeTWAPOVEnd.StyleController = this.layoutControl2;
            this.timeTWAPOVEnd.TabIndex = 5;
            //
            // layoutControlGroup6
            //
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.emptySpaceItem7,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.emptySpaceItem9});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(461, 334);
            this.layoutControlGroup6.TextVisible = false;
            //
            // layoutControlItem34
            //
            this.layoutControlItem34.Control = this.cmbTWAPOVDepth;
            this.layoutControlItem34.CustomizationFormText = "触发深度";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem34.Text = "触发深度";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem35
            //
            this.layoutControlItem35.Control = this.spinTWAPOVRatio;
            this.layoutControlItem35.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem35.Text = "执行比例(%)";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem36
            //
            this.layoutControlItem36.Control = this.spinTWAPOVFreq;
            this.layoutControlItem36.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(441, 24);
            this.layoutControlItem36.Text = "下单间隔(秒)";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem37
            //
            this.layoutControlItem37.Control = this.PlaceTWAPCancleBtn;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem37.Location = new System.Drawing.Point(366, 295);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(75, 19);
            this.layoutControlItem37.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "layoutControlItem30";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            //
            // layoutControlItem38
            //
            this.layoutControlItem38.Control = this.PlaceTWAPOVOrderBtn;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem38.Location = new System.Drawing.Point(291, 295);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(75, 19);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(75, 19);
            this.layoutControlItem38.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem7";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            //
            // emptySpaceItem7
            //
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 295);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(291, 19);
            this.emptySpaceItem7.Text = "emptySpaceItem1";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem39
            //
            this.layoutControlItem39.Control = this.timeTWAPOVStart;
            this.layoutControlItem39.CustomizationFormText = "开始时间";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(137, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItem39.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "开始时间";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem40
            //
            this.layoutControlItem40.Control = this.timeTWAPOVEnd;
            this.layoutControlItem40.CustomizationFormText = "结束时间";
            this.layoutControlItem40.Location = new System.Drawing.Point(218, 72);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem40.Text = "结束时间";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(70, 14);
            //
            // emptySpaceItem9
            //
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(441, 199);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            //
            // vwapPage
            //
            this.vwapPage.Caption = "VWAP";
            this.vwapPage.Controls.Add(this.lytVWAP);
            this.vwapPage.Name = "vwapPage";
            this.vwapPage.Size = new System.Drawing.Size(393, 336);
            this.vwapPage.ToolTip = "VWAP:成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单";
            // 
            // lytVWAP
            // 
            this.lytVWAP.AllowCustomization = false;
            this.lytVWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytVWAP.Controls.Add(this.spVwapDelayBatch);
            this.lytVWAP.Controls.Add(this.txt_VWAP_MinVol);
            this.lytVWAP.Controls.Add(this.cbe_VWAP_CheckMinVol);
            this.lytVWAP.Controls.Add(this.labelControl51);
            this.lytVWAP.Controls.Add(this.labelControl50);
            this.lytVWAP.Controls.Add(this.labelControl52);
            this.lytVWAP.Controls.Add(this.lbl_Vwap_EndDelay);
            this.lytVWAP.Controls.Add(this.spVwapEndTimeDelay);
            this.lytVWAP.Controls.Add(this.ckeVwapEndTimeDelay);
            this.lytVWAP.Controls.Add(this.lcVwapDe);
            this.lytVWAP.Controls.Add(this.lbl_Vwap_Delay);
            this.lytVWAP.Controls.Add(this.spVwapDelay);
            this.lytVWAP.Controls.Add(this.ckeVwapDelay);
            this.lytVWAP.Controls.Add(this.labelControl44);
            this.lytVWAP.Controls.Add(this.lcVWAPPriceLmtDW);
            this.lytVWAP.Controls.Add(this.lcIVWAPPriceLmtUp);
            this.lytVWAP.Controls.Add(this.labelControl41);
            this.lytVWAP.Controls.Add(this.cbeVwapInterTime);
            this.lytVWAP.Controls.Add(this.lblVWAP4);
            this.lytVWAP.Controls.Add(this.lblVWAP3);
            this.lytVWAP.Controls.Add(this.lblVWAP2);
            this.lytVWAP.Controls.Add(this.lblVWAP1);
            this.lytVWAP.Controls.Add(this.labelControl36);
            this.lytVWAP.Controls.Add(this.labelControl35);
            this.lytVWAP.Controls.Add(this.labelControl6);
            this.lytVWAP.Controls.Add(this.spVWAPErroNum);
            this.lytVWAP.Controls.Add(this.cmbVwapTryErroType);
            this.lytVWAP.Controls.Add(this.labelControl2);
            this.lytVWAP.Controls.Add(this.cbVWAPVolumeType);
            this.lytVWAP.Controls.Add(this.labelControl29);
            this.lytVWAP.Controls.Add(this.dateVWAPStart);
            this.lytVWAP.Controls.Add(this.dateVWAPEnd);
            this.lytVWAP.Controls.Add(this.labelControl28);
            this.lytVWAP.Controls.Add(this.lblVwap);
            this.lytVWAP.Controls.Add(this.labelControl18);
            this.lytVWAP.Controls.Add(this.cmbLimitPriceTypeVWAP);
            this.lytVWAP.Controls.Add(this.txtVWAPDOWNPrice);
            this.lytVWAP.Controls.Add(this.labelControl17);
            this.lytVWAP.Controls.Add(this.txtVWAPUPPrice);
            this.lytVWAP.Controls.Add(this.labelControl12);
            this.lytVWAP.Controls.Add(this.lciVwapRadioTip);
            this.lytVWAP.Controls.Add(this.spVWAPRatio);
            this.lytVWAP.Controls.Add(this.cmbVwapRadioType);
            this.lytVWAP.Controls.Add(this.cbVWAPPriceType);
            this.lytVWAP.Controls.Add(this.btn_VWAPDefault);
            this.lytVWAP.Controls.Add(this.timeVWAPEnd);
            this.lytVWAP.Controls.Add(this.timeVWAPStart);
            this.lytVWAP.Controls.Add(this.labelControl19);
            this.lytVWAP.Controls.Add(this.btn_Cancle3);
            this.lytVWAP.Controls.Add(this.spinVWAPFreq);
            this.lytVWAP.Controls.Add(this.PlaceVWAPOrderBtn);
            this.lytVWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytVWAP.Location = new System.Drawing.Point(0, 0);
            this.lytVWAP.Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup2;
            this.lytVWAP.Size = new System.Drawing.Size(393, 336);
            this.lytVWAP.TabIndex = 1;
            this.lytVWAP.Text = "layoutControl1";
            // 
            // txt_VWAP_MinVol
            // 
            this.txt_VWAP_MinVol.Location = new System.Drawing.Point(276, 372);
            this.txt_VWAP_MinVol.Name = "txt_VWAP_MinVol";
            this.txt_VWAP_MinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_VWAP_MinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_VWAP_MinVol.Properties.Mask.EditMask = "[0-9]+";
            this.txt_VWAP_MinVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_VWAP_MinVol.Size = new System.Drawing.Size(88, 20);
            this.txt_VWAP_MinVol.StyleController = this.lytVWAP;
            this.txt_VWAP_MinVol.TabIndex = 69;
            // 
            // cbe_VWAP_CheckMinVol
            // 
            this.cbe_VWAP_CheckMinVol.EditValue = "不做限制";
            this.cbe_VWAP_CheckMinVol.Location = new System.Drawing.Point(131, 372);
            this.cbe_VWAP_CheckMinVol.Name = "cbe_VWAP_CheckMinVol";
            this.cbe_VWAP_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_VWAP_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_VWAP_CheckMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_VWAP_CheckMinVol.Properties.Items.AddRange(new object[] {
            "不做限制",
            "指定数量"});
            this.cbe_VWAP_CheckMinVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_VWAP_CheckMinVol.Size = new System.Drawing.Size(141, 20);
            this.cbe_VWAP_CheckMinVol.StyleController = this.lytVWAP;
            this.cbe_VWAP_CheckMinVol.TabIndex = 68;
            this.cbe_VWAP_CheckMinVol.SelectedIndexChanged += new System.EventHandler(this.cbe_VWAP_CheckMinVol_SelectedIndexChanged);
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl51.Appearance.Options.UseForeColor = true;
            this.labelControl51.Location = new System.Drawing.Point(20, 354);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(48, 14);
            this.labelControl51.StyleController = this.lytVWAP;
            this.labelControl51.TabIndex = 67;
            this.labelControl51.Text = "数量设置";
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(12, 396);
            this.labelControl50.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl50.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(352, 2);
            this.labelControl50.StyleController = this.lytVWAP;
            this.labelControl50.TabIndex = 66;
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(335, 63);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(12, 14);
            this.labelControl52.StyleController = this.lytVWAP;
            this.labelControl52.TabIndex = 65;
            this.labelControl52.Text = "秒";
            // 
            // lbl_Vwap_EndDelay
            // 
            this.lbl_Vwap_EndDelay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Vwap_EndDelay.ImageOptions.Image")));
            this.lbl_Vwap_EndDelay.Location = new System.Drawing.Point(351, 60);
            this.lbl_Vwap_EndDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Vwap_EndDelay.Name = "lbl_Vwap_EndDelay";
            this.lbl_Vwap_EndDelay.Size = new System.Drawing.Size(13, 18);
            this.lbl_Vwap_EndDelay.StyleController = this.lytVWAP;
            this.lbl_Vwap_EndDelay.TabIndex = 64;
            this.lbl_Vwap_EndDelay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // spVwapEndTimeDelay
            // 
            this.spVwapEndTimeDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVwapEndTimeDelay.Location = new System.Drawing.Point(178, 60);
            this.spVwapEndTimeDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spVwapEndTimeDelay.Name = "spVwapEndTimeDelay";
            this.spVwapEndTimeDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.spVwapEndTimeDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVwapEndTimeDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVwapEndTimeDelay.Properties.IsFloatValue = false;
            this.spVwapEndTimeDelay.Properties.Mask.EditMask = "N00";
            this.spVwapEndTimeDelay.Size = new System.Drawing.Size(153, 20);
            this.spVwapEndTimeDelay.StyleController = this.lytVWAP;
            this.spVwapEndTimeDelay.TabIndex = 63;
            this.spVwapEndTimeDelay.Tag = "4";
            // 
            // ckeVwapEndTimeDelay
            // 
            this.ckeVwapEndTimeDelay.Location = new System.Drawing.Point(32, 60);
            this.ckeVwapEndTimeDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckeVwapEndTimeDelay.Name = "ckeVwapEndTimeDelay";
            this.ckeVwapEndTimeDelay.Properties.Caption = "结束时间按票依次后推";
            this.ckeVwapEndTimeDelay.Size = new System.Drawing.Size(142, 19);
            this.ckeVwapEndTimeDelay.StyleController = this.lytVWAP;
            this.ckeVwapEndTimeDelay.TabIndex = 62;
            // 
            // lcVwapDe
            // 
            this.lcVwapDe.Location = new System.Drawing.Point(311, 111);
            this.lcVwapDe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcVwapDe.Name = "lcVwapDe";
            this.lcVwapDe.Size = new System.Drawing.Size(36, 14);
            this.lcVwapDe.StyleController = this.lytVWAP;
            this.lcVwapDe.TabIndex = 61;
            this.lcVwapDe.Text = "秒运行";
            // 
            // lbl_Vwap_Delay
            // 
            this.lbl_Vwap_Delay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Vwap_Delay.ImageOptions.Image")));
            this.lbl_Vwap_Delay.Location = new System.Drawing.Point(351, 108);
            this.lbl_Vwap_Delay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Vwap_Delay.Name = "lbl_Vwap_Delay";
            this.lbl_Vwap_Delay.Size = new System.Drawing.Size(13, 18);
            this.lbl_Vwap_Delay.StyleController = this.lytVWAP;
            this.lbl_Vwap_Delay.TabIndex = 60;
            this.lbl_Vwap_Delay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // spVwapDelay
            // 
            this.spVwapDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVwapDelay.Location = new System.Drawing.Point(257, 108);
            this.spVwapDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spVwapDelay.Name = "spVwapDelay";
            this.spVwapDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.spVwapDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVwapDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVwapDelay.Properties.IsFloatValue = false;
            this.spVwapDelay.Properties.Mask.EditMask = "N00";
            this.spVwapDelay.Size = new System.Drawing.Size(50, 20);
            this.spVwapDelay.StyleController = this.lytVWAP;
            this.spVwapDelay.TabIndex = 59;
            this.spVwapDelay.Tag = "2";
            // 
            // ckeVwapDelay
            // 
            this.ckeVwapDelay.Location = new System.Drawing.Point(32, 108);
            this.ckeVwapDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckeVwapDelay.Name = "ckeVwapDelay";
            this.ckeVwapDelay.Properties.Caption = "每";
            this.ckeVwapDelay.Size = new System.Drawing.Size(34, 19);
            this.ckeVwapDelay.StyleController = this.lytVWAP;
            this.ckeVwapDelay.TabIndex = 58;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(332, 87);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(12, 14);
            this.labelControl44.StyleController = this.lytVWAP;
            this.labelControl44.TabIndex = 57;
            this.labelControl44.Text = "秒";
            // 
            // lcVWAPPriceLmtDW
            // 
            this.lcVWAPPriceLmtDW.Location = new System.Drawing.Point(335, 327);
            this.lcVWAPPriceLmtDW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcVWAPPriceLmtDW.Name = "lcVWAPPriceLmtDW";
            this.lcVWAPPriceLmtDW.Size = new System.Drawing.Size(12, 14);
            this.lcVWAPPriceLmtDW.StyleController = this.lytVWAP;
            this.lcVWAPPriceLmtDW.TabIndex = 56;
            this.lcVWAPPriceLmtDW.Text = "元";
            // 
            // lcIVWAPPriceLmtUp
            // 
            this.lcIVWAPPriceLmtUp.Location = new System.Drawing.Point(335, 303);
            this.lcIVWAPPriceLmtUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcIVWAPPriceLmtUp.Name = "lcIVWAPPriceLmtUp";
            this.lcIVWAPPriceLmtUp.Size = new System.Drawing.Size(12, 14);
            this.lcIVWAPPriceLmtUp.StyleController = this.lytVWAP;
            this.lcIVWAPPriceLmtUp.TabIndex = 55;
            this.lcIVWAPPriceLmtUp.Text = "元";
            // 
            // labelControl41
            // 
            this.labelControl41.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl41.ImageOptions.Image")));
            this.labelControl41.Location = new System.Drawing.Point(348, 86);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(16, 16);
            this.labelControl41.StyleController = this.lytVWAP;
            this.labelControl41.TabIndex = 54;
            this.labelControl41.ToolTip = "指定间隔：指定每次下单的时间间隔\r\n自动计算：根据指定时间和数量计算每次下单的间隔";
            // 
            // cbeVwapInterTime
            // 
            this.cbeVwapInterTime.EditValue = "指定间隔";
            this.cbeVwapInterTime.Location = new System.Drawing.Point(131, 84);
            this.cbeVwapInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeVwapInterTime.Name = "cbeVwapInterTime";
            this.cbeVwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeVwapInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeVwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVwapInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeVwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeVwapInterTime.Size = new System.Drawing.Size(115, 20);
            this.cbeVwapInterTime.StyleController = this.lytVWAP;
            this.cbeVwapInterTime.TabIndex = 53;
            // 
            // lblVWAP4
            // 
            this.lblVWAP4.Location = new System.Drawing.Point(12, 468);
            this.lblVWAP4.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP4.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP4.Name = "lblVWAP4";
            this.lblVWAP4.Size = new System.Drawing.Size(352, 2);
            this.lblVWAP4.StyleController = this.lytVWAP;
            this.lblVWAP4.TabIndex = 52;
            // 
            // lblVWAP3
            // 
            this.lblVWAP3.Location = new System.Drawing.Point(12, 348);
            this.lblVWAP3.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP3.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP3.Name = "lblVWAP3";
            this.lblVWAP3.Size = new System.Drawing.Size(352, 2);
            this.lblVWAP3.StyleController = this.lytVWAP;
            this.lblVWAP3.TabIndex = 51;
            // 
            // lblVWAP2
            // 
            this.lblVWAP2.Location = new System.Drawing.Point(12, 204);
            this.lblVWAP2.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP2.Name = "lblVWAP2";
            this.lblVWAP2.Size = new System.Drawing.Size(352, 2);
            this.lblVWAP2.StyleController = this.lytVWAP;
            this.lblVWAP2.TabIndex = 50;
            // 
            // lblVWAP1
            // 
            this.lblVWAP1.Location = new System.Drawing.Point(12, 132);
            this.lblVWAP1.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblVWAP1.Name = "lblVWAP1";
            this.lblVWAP1.Size = new System.Drawing.Size(352, 2);
            this.lblVWAP1.StyleController = this.lytVWAP;
            this.lblVWAP1.TabIndex = 49;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl36.Appearance.Options.UseForeColor = true;
            this.labelControl36.Location = new System.Drawing.Point(20, 402);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 14);
            this.labelControl36.StyleController = this.lytVWAP;
            this.labelControl36.TabIndex = 48;
            this.labelControl36.Text = "异常设置";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl35.Appearance.Options.UseForeColor = true;
            this.labelControl35.Location = new System.Drawing.Point(20, 138);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(48, 14);
            this.labelControl35.StyleController = this.lytVWAP;
            this.labelControl35.TabIndex = 47;
            this.labelControl35.Text = "样本范围";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(351, 444);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(13, 19);
            this.labelControl6.StyleController = this.lytVWAP;
            this.labelControl6.TabIndex = 35;
            this.labelControl6.Tag = "VWAP";
            this.labelControl6.ToolTip = "错误重试次数：每次下单失败减一，次数为0则算法单结束。";
            // 
            // spVWAPErroNum
            // 
            this.spVWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPErroNum.Location = new System.Drawing.Point(276, 444);
            this.spVWAPErroNum.Name = "spVWAPErroNum";
            this.spVWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPErroNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPErroNum.Properties.IsFloatValue = false;
            this.spVWAPErroNum.Properties.Mask.EditMask = "N00";
            this.spVWAPErroNum.Properties.MaxLength = 7;
            this.spVWAPErroNum.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spVWAPErroNum.Size = new System.Drawing.Size(71, 20);
            this.spVWAPErroNum.StyleController = this.lytVWAP;
            this.spVWAPErroNum.TabIndex = 26;
            this.spVWAPErroNum.EditValueChanged += new System.EventHandler(this.spVWAPErroNum_EditValueChanged);
            // 
            // cmbVwapTryErroType
            // 
            this.cmbVwapTryErroType.EditValue = "总是重试";
            this.cmbVwapTryErroType.Location = new System.Drawing.Point(131, 444);
            this.cmbVwapTryErroType.Name = "cmbVwapTryErroType";
            this.cmbVwapTryErroType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapTryErroType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapTryErroType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapTryErroType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbVwapTryErroType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapTryErroType.Size = new System.Drawing.Size(142, 20);
            this.cmbVwapTryErroType.StyleController = this.lytVWAP;
            this.cmbVwapTryErroType.TabIndex = 37;
            this.cmbVwapTryErroType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(348, 420);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(16, 19);
            this.labelControl2.StyleController = this.lytVWAP;
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Tag = "VWAP";
            this.labelControl2.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送" +
    "（实际运行时间/（结束时间-开始时间））*目标数量 ";
            // 
            // cbVWAPVolumeType
            // 
            this.cbVWAPVolumeType.Location = new System.Drawing.Point(131, 420);
            this.cbVWAPVolumeType.Name = "cbVWAPVolumeType";
            this.cbVWAPVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVWAPVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPVolumeType.Size = new System.Drawing.Size(214, 20);
            this.cbVWAPVolumeType.StyleController = this.lytVWAP;
            this.cbVWAPVolumeType.TabIndex = 33;
            // 
            // labelControl29
            // 
            this.labelControl29.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl29.ImageOptions.Image")));
            this.labelControl29.Location = new System.Drawing.Point(348, 180);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(16, 16);
            this.labelControl29.StyleController = this.lytVWAP;
            this.labelControl29.TabIndex = 42;
            this.labelControl29.ToolTip = "样本结束日期，统计历史交易量的结束日期";
            // 
            // dateVWAPStart
            // 
            this.dateVWAPStart.EditValue = null;
            this.dateVWAPStart.Location = new System.Drawing.Point(131, 156);
            this.dateVWAPStart.Name = "dateVWAPStart";
            this.dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPStart.Size = new System.Drawing.Size(214, 20);
            this.dateVWAPStart.StyleController = this.lytVWAP;
            this.dateVWAPStart.TabIndex = 22;
            this.dateVWAPStart.EditValueChanged += new System.EventHandler(this.dateVWAPStart_EditValueChanged);
            // 
            // dateVWAPEnd
            // 
            this.dateVWAPEnd.EditValue = null;
            this.dateVWAPEnd.Location = new System.Drawing.Point(131, 180);
            this.dateVWAPEnd.Name = "dateVWAPEnd";
            this.dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPEnd.Size = new System.Drawing.Size(214, 20);
            this.dateVWAPEnd.StyleController = this.lytVWAP;
            this.dateVWAPEnd.TabIndex = 23;
            this.dateVWAPEnd.EditValueChanged += new System.EventHandler(this.dateVWAPEnd_EditValueChanged);
            // 
            // labelControl28
            // 
            this.labelControl28.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl28.ImageOptions.Image")));
            this.labelControl28.Location = new System.Drawing.Point(348, 156);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(16, 16);
            this.labelControl28.StyleController = this.lytVWAP;
            this.labelControl28.TabIndex = 41;
            this.labelControl28.ToolTip = "样本开始日期，统计历史交易量的开始日期";
            // 
            // lblVwap
            // 
            this.lblVwap.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblVwap.Appearance.Options.UseForeColor = true;
            this.lblVwap.Location = new System.Drawing.Point(20, 210);
            this.lblVwap.Name = "lblVwap";
            this.lblVwap.Size = new System.Drawing.Size(48, 14);
            this.lblVwap.StyleController = this.lytVWAP;
            this.lblVwap.TabIndex = 46;
            this.lblVwap.Text = "价格设置";
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.ImageOptions.Image")));
            this.labelControl18.Location = new System.Drawing.Point(351, 324);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl18.Size = new System.Drawing.Size(13, 18);
            this.labelControl18.StyleController = this.lytVWAP;
            this.labelControl18.TabIndex = 34;
            this.labelControl18.Tag = "TWAP";
            this.labelControl18.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            // 
            // cmbLimitPriceTypeVWAP
            // 
            this.cmbLimitPriceTypeVWAP.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeVWAP.Location = new System.Drawing.Point(131, 276);
            this.cmbLimitPriceTypeVWAP.Name = "cmbLimitPriceTypeVWAP";
            this.cmbLimitPriceTypeVWAP.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeVWAP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeVWAP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeVWAP.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeVWAP.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启用价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeVWAP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeVWAP.Size = new System.Drawing.Size(234, 20);
            this.cmbLimitPriceTypeVWAP.StyleController = this.lytVWAP;
            this.cmbLimitPriceTypeVWAP.TabIndex = 29;
            this.cmbLimitPriceTypeVWAP.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeVWAP_SelectedIndexChanged);
            // 
            // txtVWAPDOWNPrice
            // 
            this.txtVWAPDOWNPrice.Location = new System.Drawing.Point(131, 324);
            this.txtVWAPDOWNPrice.Name = "txtVWAPDOWNPrice";
            this.txtVWAPDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVWAPDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVWAPDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtVWAPDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVWAPDOWNPrice.Size = new System.Drawing.Size(201, 20);
            this.txtVWAPDOWNPrice.StyleController = this.lytVWAP;
            this.txtVWAPDOWNPrice.TabIndex = 31;
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.ImageOptions.Image")));
            this.labelControl17.Location = new System.Drawing.Point(351, 300);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl17.Size = new System.Drawing.Size(13, 18);
            this.labelControl17.StyleController = this.lytVWAP;
            this.labelControl17.TabIndex = 31;
            this.labelControl17.Tag = "TWAP";
            this.labelControl17.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // txtVWAPUPPrice
            // 
            this.txtVWAPUPPrice.Location = new System.Drawing.Point(131, 300);
            this.txtVWAPUPPrice.Name = "txtVWAPUPPrice";
            this.txtVWAPUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVWAPUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVWAPUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtVWAPUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVWAPUPPrice.Size = new System.Drawing.Size(201, 20);
        }
    }
}
