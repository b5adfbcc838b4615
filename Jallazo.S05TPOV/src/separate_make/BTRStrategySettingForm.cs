/*
 * Sets up the strategy settings controls, tab pages and layouts, and wires the checkboxes to one
 * shared handler.
 */
#define PRODUCT

using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class BTRStrategySettingForm : XtraForm
    {
        /// <summary>
        /// Each checkbox gets its own numeric Tag string, but all of them share Ck_CheckedChanged.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(70, 22);
            this.btnDefault.StyleController = this.layoutControl1;
            this.btnDefault.TabIndex = 28;
            this.btnDefault.Text = "恢复默认";

            this.ck_ExcuteVol.Location = new System.Drawing.Point(12, 64);
            this.ck_ExcuteVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_ExcuteVol.Name = "ck_ExcuteVol";
            this.ck_ExcuteVol.Properties.Caption = "";
            this.ck_ExcuteVol.Size = new System.Drawing.Size(19, 19);
            this.ck_ExcuteVol.StyleController = this.layoutControl1;
            this.ck_ExcuteVol.TabIndex = 27;
            this.ck_ExcuteVol.Tag = "61";
            this.ck_ExcuteVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            this.spExcuteVol.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spExcuteVol.Location = new System.Drawing.Point(86, 64);
            this.spExcuteVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spExcuteVol.Name = "spExcuteVol";
            this.spExcuteVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spExcuteVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spExcuteVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spExcuteVol.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spExcuteVol.Properties.Mask.EditMask = "N00";
            this.spExcuteVol.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spExcuteVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spExcuteVol.Size = new System.Drawing.Size(438, 20);
            this.spExcuteVol.StyleController = this.layoutControl1;
            this.spExcuteVol.TabIndex = 26;

            this.lblLink.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblLink.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblLink.Appearance.Options.UseFont = true;
            this.lblLink.Appearance.Options.UseForeColor = true;
            this.lblLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLink.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblLink.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLink.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblLink.ImageOptions.SvgImage")));
            this.lblLink.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblLink.Location = new System.Drawing.Point(12, 341);
            this.lblLink.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(21, 20);
            this.lblLink.StyleController = this.layoutControl1;
            this.lblLink.TabIndex = 25;
            this.lblLink.Click += new System.EventHandler(this.lblLink_Click);

            this.ckPostionExcuteType.Location = new System.Drawing.Point(12, 13);
            this.ckPostionExcuteType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckPostionExcuteType.Name = "ckPostionExcuteType";
            this.ckPostionExcuteType.Properties.Caption = "";
            this.ckPostionExcuteType.Size = new System.Drawing.Size(19, 19);
            this.ckPostionExcuteType.StyleController = this.layoutControl1;
            this.ckPostionExcuteType.TabIndex = 23;
            this.ckPostionExcuteType.Tag = "44";
            this.ckPostionExcuteType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            this.ck_Direction.Location = new System.Drawing.Point(12, 39);
            this.ck_Direction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Direction.Name = "ck_Direction";
            this.ck_Direction.Properties.Caption = "";
            this.ck_Direction.Size = new System.Drawing.Size(19, 19);
            this.ck_Direction.StyleController = this.layoutControl1;
            this.ck_Direction.TabIndex = 21;
            this.ck_Direction.Tag = "43";
            this.ck_Direction.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            this.rg_Direction.Location = new System.Drawing.Point(86, 38);
            this.rg_Direction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rg_Direction.Name = "rg_Direction";
            this.rg_Direction.Properties.Columns = 2;
            this.rg_Direction.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_Direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rg_Direction.Size = new System.Drawing.Size(438, 22);
            this.rg_Direction.StyleController = this.layoutControl1;
            this.rg_Direction.TabIndex = 20;
            this.rg_Direction.SelectedIndexChanged += new System.EventHandler(this.rg_Direction_SelectedIndexChanged);

            this.btnCancle.Location = new System.Drawing.Point(474, 340);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancle.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnCancle.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(50, 22);
            this.btnCancle.StyleController = this.layoutControl1;
            this.btnCancle.TabIndex = 19;
            this.btnCancle.Text = "取消";

            this.sfTabPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                                                                           | System.Windows.Forms.AnchorStyles.Left
                                                                           | System.Windows.Forms.AnchorStyles.Right;
            this.sfTabPanel.Controls.Add(this.tpovPage);
            this.sfTabPanel.Controls.Add(this.twapPage);
            this.sfTabPanel.Controls.Add(this.vwapPage);
            this.sfTabPanel.Controls.Add(this.VWAPPLUSPage);
            this.sfTabPanel.Controls.Add(this.TWAPPLUSPage);
            this.sfTabPanel.Controls.Add(this.TWAPNPage);
            this.sfTabPanel.Controls.Add(this.ICEPage);
            this.sfTabPanel.Controls.Add(this.NormalTradePage);
            this.sfTabPanel.Controls.Add(this.TWAPAddPage);
            this.sfTabPanel.Location = new System.Drawing.Point(12, 88);
            this.sfTabPanel.Name = "sfTabPanel";
            this.sfTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tpovPage,
            this.TWAPNPage,
            this.TWAPAddPage,
            this.vwapPage,
            this.TWAPPLUSPage,
            this.VWAPPLUSPage,
            this.twapPage,
            this.ICEPage,
            this.NormalTradePage});
            this.sfTabPanel.RegularSize = new System.Drawing.Size(514, 252);
            this.sfTabPanel.SelectedPage = this.tpovPage;
            this.sfTabPanel.Size = new System.Drawing.Size(512, 248);
            this.sfTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.sfTabPanel.TabIndex = 17;
            this.sfTabPanel.Text = "tabPane1";
            this.sfTabPanel.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.sfTabPanel_SelectedPageChanged);

            this.tpovPage.Caption = "POV";
            this.tpovPage.Controls.Add(this.lytTPOV);
            this.tpovPage.Name = "tpovPage";
            this.tpovPage.Size = new System.Drawing.Size(512, 220);

            this.lytTPOV.AllowCustomization = false;
            this.lytTPOV.BackColor = System.Drawing.Color.Transparent;
            this.lytTPOV.Controls.Add(this.checkEdit14);
            this.lytTPOV.Controls.Add(this.ck_POV_Inter);
            this.lytTPOV.Controls.Add(this.ck_POV_Radio);
            this.lytTPOV.Controls.Add(this.ck_POV_Depth);
            this.lytTPOV.Controls.Add(this.spinTPOVFreq);
            this.lytTPOV.Controls.Add(this.spinTPOVRatio);
            this.lytTPOV.Controls.Add(this.cmbTPOVDepth);
            this.lytTPOV.Controls.Add(this.spTPOVRatio);
            this.lytTPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTPOV.Location = new System.Drawing.Point(0, 0);
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.Root = this.layoutControlGroup1;
            this.lytTPOV.Size = new System.Drawing.Size(512, 220);
            this.lytTPOV.TabIndex = 0;
            this.lytTPOV.Text = "layoutControl1";

            this.checkEdit14.Location = new System.Drawing.Point(12, 84);
            this.checkEdit14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "";
            this.checkEdit14.Size = new System.Drawing.Size(19, 19);
            this.checkEdit14.StyleController = this.lytTPOV;
            this.checkEdit14.TabIndex = 12;
            this.checkEdit14.Tag = "41";
            this.checkEdit14.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            this.ck_POV_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_POV_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Inter.Name = "ck_POV_Inter";
            this.ck_POV_Inter.Properties.Caption = "";
            this.ck_POV_Inter.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Inter.StyleController = this.lytTPOV;
            this.ck_POV_Inter.TabIndex = 10;
            this.ck_POV_Inter.Tag = "3";
            this.ck_POV_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_POV_Radio
            //
            this.ck_POV_Radio.Location = new System.Drawing.Point(12, 36);
            this.ck_POV_Radio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Radio.Name = "ck_POV_Radio";
            this.ck_POV_Radio.Properties.Caption = "";
            this.ck_POV_Radio.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Radio.StyleController = this.lytTPOV;
            this.ck_POV_Radio.TabIndex = 9;
            this.ck_POV_Radio.Tag = "2";
            this.ck_POV_Radio.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_POV_Depth
            //
            this.ck_POV_Depth.Location = new System.Drawing.Point(12, 12);
            this.ck_POV_Depth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Depth.Name = "ck_POV_Depth";
            this.ck_POV_Depth.Properties.Caption = "";
            this.ck_POV_Depth.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Depth.StyleController = this.lytTPOV;
            this.ck_POV_Depth.TabIndex = 8;
            this.ck_POV_Depth.Tag = "1";
            this.ck_POV_Depth.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);

            this.spinTPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq.Enabled = false;
            this.spinTPOVFreq.Location = new System.Drawing.Point(132, 60);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(368, 20);
            this.spinTPOVFreq.StyleController = this.lytTPOV;
            this.spinTPOVFreq.TabIndex = 7;

            this.spinTPOVRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Enabled = false;
            this.spinTPOVRatio.Location = new System.Drawing.Point(132, 36);
            this.spinTPOVRatio.Name = "spinTPOVRatio";
            this.spinTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTPOVRatio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.IsFloatValue = false;
            this.spinTPOVRatio.Properties.Mask.EditMask = "N00";
            this.spinTPOVRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTPOVRatio.Size = new System.Drawing.Size(368, 20);
            this.spinTPOVRatio.StyleController = this.lytTPOV;
            this.spinTPOVRatio.TabIndex = 5;

            this.cmbTPOVDepth.EditValue = "对手价一";
            this.cmbTPOVDepth.Enabled = false;
            this.cmbTPOVDepth.Location = new System.Drawing.Point(132, 12);
            this.cmbTPOVDepth.Name = "cmbTPOVDepth";
            this.cmbTPOVDepth.Properties.AllowFocused = false;
            this.cmbTPOVDepth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTPOVDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTPOVDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTPOVDepth.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTPOVDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTPOVDepth.Size = new System.Drawing.Size(368, 20);
            this.cmbTPOVDepth.StyleController = this.lytTPOV;
            this.cmbTPOVDepth.TabIndex = 4;

            this.spTPOVRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio.Enabled = false;
            this.spTPOVRatio.Location = new System.Drawing.Point(132, 84);
            this.spTPOVRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Size = new System.Drawing.Size(368, 20);
            this.spTPOVRatio.StyleController = this.lytTPOV;
            this.spTPOVRatio.TabIndex = 11;
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.layoutControlItem18,
            this.layoutControlItem23,
            this.layoutControlItem29,
            this.layoutControlItem82,
            this.layoutControlItem81});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(512, 220);
            this.layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.cmbTPOVDepth;
            this.layoutControlItem4.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem4.Text = "触发深度";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 14);
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem6.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(94, 14);
            //
            // layoutControlItem19
            //
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(94, 14);
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(492, 104);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem18
            //
            this.layoutControlItem18.Control = this.ck_POV_Depth;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            //
            // layoutControlItem23
            //
            this.layoutControlItem23.Control = this.ck_POV_Radio;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.Control = this.ck_POV_Inter;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            //
            // layoutControlItem82
            //
            this.layoutControlItem82.Control = this.spTPOVRatio;
            this.layoutControlItem82.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem82.Location = new System.Drawing.Point(23, 72);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem82.Text = "价格浮动比例(%)";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem82.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem81
            //
            this.layoutControlItem81.Control = this.checkEdit14;
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextVisible = false;
            this.layoutControlItem81.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // twapPage
            //
            this.twapPage.Caption = "TWAP";
            this.twapPage.Controls.Add(this.lytTWAP);
            this.twapPage.Name = "twapPage";
            this.twapPage.PageVisible = false;
            this.twapPage.Size = new System.Drawing.Size(515, 257);
            //
            // lytTWAP
            //
            this.lytTWAP.AllowCustomization = false;
            this.lytTWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytTWAP.Controls.Add(this.spinTWAPFreq);
            this.lytTWAP.Controls.Add(this.timeTWAPEnd);
            this.lytTWAP.Controls.Add(this.timeTWAPStart);
            this.lytTWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTWAP.Location = new System.Drawing.Point(0, 0);
            this.lytTWAP.Name = "lytTWAP";
            this.lytTWAP.Root = this.layoutControlGroup2;
            this.lytTWAP.Size = new System.Drawing.Size(515, 257);
            this.lytTWAP.TabIndex = 1;
            this.lytTWAP.Text = "layoutControl1";

            this.spinTWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPFreq.Location = new System.Drawing.Point(85, 60);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(418, 20);
            this.spinTWAPFreq.StyleController = this.lytTWAP;
            this.spinTWAPFreq.TabIndex = 6;

            this.timeTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(85, 36);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(418, 20);
            this.timeTWAPEnd.StyleController = this.lytTWAP;
            this.timeTWAPEnd.TabIndex = 5;

            this.timeTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(85, 12);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(418, 20);
            this.timeTWAPStart.StyleController = this.lytTWAP;
            this.timeTWAPStart.TabIndex = 4;
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.emptySpaceItem2,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(515, 257);
            this.layoutControlGroup2.TextVisible = false;
            //
            // layoutControlItem8
            //
            this.layoutControlItem8.Control = this.timeTWAPStart;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(495, 24);
            this.layoutControlItem8.Text = "开始时间";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(70, 14);
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(495, 165);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem9
            //
            this.layoutControlItem9.Control = this.timeTWAPEnd;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(495, 24);
            this.layoutControlItem9.Text = "结束时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 14);
            //
            // layoutControlItem10
            //
            this.layoutControlItem10.Control = this.spinTWAPFreq;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(495, 24);
            this.layoutControlItem10.Text = "下单间隔(秒)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(70, 14);

            this.vwapPage.Caption = "VWAP";
            this.vwapPage.Controls.Add(this.lytVWAP);
            this.vwapPage.Name = "vwapPage";
            this.vwapPage.Size = new System.Drawing.Size(515, 230);
            //
            // lytVWAP
            //
            this.lytVWAP.AllowCustomization = false;
            this.lytVWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytVWAP.Controls.Add(this.cbeVwapInterTime);
            this.lytVWAP.Controls.Add(this.labelControl14);
            this.lytVWAP.Controls.Add(this.labelControl13);
            this.lytVWAP.Controls.Add(this.labelControl12);
            this.lytVWAP.Controls.Add(this.labelControl11);
            this.lytVWAP.Controls.Add(this.labelControl10);
            this.lytVWAP.Controls.Add(this.ck_VWAP_PriceFloatTick);
            this.lytVWAP.Controls.Add(this.cmbVwapTryErroType);
            this.lytVWAP.Controls.Add(this.ck_VWAP_ErrNum);
            this.lytVWAP.Controls.Add(this.ck_VWAP_VolumeType);
            this.lytVWAP.Controls.Add(this.ck_VWAP_PriceType);
            this.lytVWAP.Controls.Add(this.ck_VWAP_EndTime);
            this.lytVWAP.Controls.Add(this.ck_VWAP_EndDate);
            this.lytVWAP.Controls.Add(this.ck_VWAP_Inter);
            this.lytVWAP.Controls.Add(this.ck_VWAP_BeginTime);
            this.lytVWAP.Controls.Add(this.ck_VWAP_BeginDate);
            this.lytVWAP.Controls.Add(this.dateVWAPEnd);
            this.lytVWAP.Controls.Add(this.dateVWAPStart);
            this.lytVWAP.Controls.Add(this.timeVWAPEnd);
            this.lytVWAP.Controls.Add(this.timeVWAPStart);
            this.lytVWAP.Controls.Add(this.spinVWAPFreq);
            this.lytVWAP.Controls.Add(this.cbVWAPPriceType);
            this.lytVWAP.Controls.Add(this.cbVWAPVolumeType);
            this.lytVWAP.Controls.Add(this.spVWAPErroNum);
            this.lytVWAP.Controls.Add(this.cmbVwapRadioType);
            this.lytVWAP.Controls.Add(this.spVWAPRatio);
            this.lytVWAP.Controls.Add(this.lciVwapRadioTip);
            this.lytVWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytVWAP.Location = new System.Drawing.Point(0, 0);
            this.lytVWAP.Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup3;
            this.lytVWAP.Size = new System.Drawing.Size(515, 230);
            this.lytVWAP.TabIndex = 1;
            this.lytVWAP.Text = "layoutControl1";
            //
            // cbeVwapInterTime
            //
            this.cbeVwapInterTime.EditValue = "指定间隔";
            this.cbeVwapInterTime.Location = new System.Drawing.Point(111, 60);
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
            this.cbeVwapInterTime.Size = new System.Drawing.Size(225, 20);
            this.cbeVwapInterTime.StyleController = this.lytVWAP;
            this.cbeVwapInterTime.TabIndex = 46;
            //
            // labelControl14
            //
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            this.labelControl14.Location = new System.Drawing.Point(487, 206);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(16, 16);
            this.labelControl14.StyleController = this.lytVWAP;
            this.labelControl14.TabIndex = 45;
            this.labelControl14.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            //
            // labelControl13
            //
            this.labelControl13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.ImageOptions.Image")));
            this.labelControl13.Location = new System.Drawing.Point(487, 182);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(16, 16);
            this.labelControl13.StyleController = this.lytVWAP;
            this.labelControl13.TabIndex = 44;
            this.labelControl13.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ";
            //
            // labelControl12
            //
            this.labelControl12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            this.labelControl12.Location = new System.Drawing.Point(487, 158);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(16, 16);
            this.labelControl12.StyleController = this.lytVWAP;
            this.labelControl12.TabIndex = 43;
            this.labelControl12.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
            //
            // labelControl11
            //
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(487, 110);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 16);
            this.labelControl11.StyleController = this.lytVWAP;
            this.labelControl11.TabIndex = 42;
            this.labelControl11.ToolTip = "样本开始日期，统计历史交易量的结束日期";
            //
            // labelControl10
            //
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(487, 86);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 16);
            this.labelControl10.StyleController = this.lytVWAP;
            this.labelControl10.TabIndex = 41;
            this.labelControl10.ToolTip = "样本开始日期，统计历史交易量的开始日期";
            //
            // ck_VWAP_PriceFloatTick
            //
            this.ck_VWAP_PriceFloatTick.Location = new System.Drawing.Point(12, 156);
            this.ck_VWAP_PriceFloatTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_PriceFloatTick.Name = "ck_VWAP_PriceFloatTick";
            this.ck_VWAP_PriceFloatTick.Properties.Caption = "";
            this.ck_VWAP_PriceFloatTick.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_PriceFloatTick.StyleController = this.lytVWAP;
            this.ck_VWAP_PriceFloatTick.TabIndex = 40;
            this.ck_VWAP_PriceFloatTick.Tag = "42";
            this.ck_VWAP_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // cmbVwapTryErroType
            //
            this.cmbVwapTryErroType.EditValue = "总是重试";
            this.cmbVwapTryErroType.Location = new System.Drawing.Point(111, 204);
            this.cmbVwapTryErroType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbVwapTryErroType.Name = "cmbVwapTryErroType";
            this.cmbVwapTryErroType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapTryErroType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapTryErroType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapTryErroType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbVwapTryErroType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapTryErroType.Size = new System.Drawing.Size(237, 20);
            this.cmbVwapTryErroType.StyleController = this.lytVWAP;
            this.cmbVwapTryErroType.TabIndex = 26;
            this.cmbVwapTryErroType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapTryErroType_SelectedIndexChanged);
            //
            // ck_VWAP_ErrNum
            //
            this.ck_VWAP_ErrNum.Location = new System.Drawing.Point(12, 204);
            this.ck_VWAP_ErrNum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_ErrNum.Name = "ck_VWAP_ErrNum";
            this.ck_VWAP_ErrNum.Properties.Caption = "";
            this.ck_VWAP_ErrNum.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_ErrNum.StyleController = this.lytVWAP;
            this.ck_VWAP_ErrNum.TabIndex = 25;
            this.ck_VWAP_ErrNum.Tag = "34";
            this.ck_VWAP_ErrNum.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_VWAP_VolumeType
            //
            this.ck_VWAP_VolumeType.Location = new System.Drawing.Point(12, 180);
            this.ck_VWAP_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_VolumeType.Name = "ck_VWAP_VolumeType";
            this.ck_VWAP_VolumeType.Properties.Caption = "";
            this.ck_VWAP_VolumeType.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_VolumeType.StyleController = this.lytVWAP;
            this.ck_VWAP_VolumeType.TabIndex = 24;
            this.ck_VWAP_VolumeType.Tag = "23";
            this.ck_VWAP_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_VWAP_PriceType
            //
            this.ck_VWAP_PriceType.Location = new System.Drawing.Point(12, 132);
            this.ck_VWAP_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_PriceType.Name = "ck_VWAP_PriceType";
            this.ck_VWAP_PriceType.Properties.Caption = "";
            this.ck_VWAP_PriceType.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_PriceType.StyleController = this.lytVWAP;
            this.ck_VWAP_PriceType.TabIndex = 23;
            this.ck_VWAP_PriceType.Tag = "22";
            this.ck_VWAP_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_VWAP_EndTime
            //
            this.ck_VWAP_EndTime.Location = new System.Drawing.Point(12, 36);
            this.ck_VWAP_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_EndTime.Name = "ck_VWAP_EndTime";
            this.ck_VWAP_EndTime.Properties.Caption = "";
            this.ck_VWAP_EndTime.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_EndTime.StyleController = this.lytVWAP;
            this.ck_VWAP_EndTime.TabIndex = 19;
            this.ck_VWAP_EndTime.Tag = "12";
            this.ck_VWAP_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_VWAP_EndDate
            //
            this.ck_VWAP_EndDate.Location = new System.Drawing.Point(12, 108);
            this.ck_VWAP_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_EndDate.Name = "ck_VWAP_EndDate";
            this.ck_VWAP_EndDate.Properties.Caption = "";
            this.ck_VWAP_EndDate.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_EndDate.StyleController = this.lytVWAP;
            this.ck_VWAP_EndDate.TabIndex = 18;
            this.ck_VWAP_EndDate.Tag = "10";
            this.ck_VWAP_EndDate.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_VWAP_Inter
            //
            this.ck_VWAP_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_VWAP_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_Inter.Name = "ck_VWAP_Inter";
            this.ck_VWAP_Inter.Properties.Caption = "";
            this.ck_VWAP_Inter.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_Inter.StyleController = this.lytVWAP;
            this.ck_VWAP_Inter.TabIndex = 17;
            this.ck_VWAP_Inter.Tag = "13";
            this.ck_VWAP_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_VWAP_BeginTime
            //
            this.ck_VWAP_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_VWAP_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_BeginTime.Name = "ck_VWAP_BeginTime";
            this.ck_VWAP_BeginTime.Properties.Caption = "";
            this.ck_VWAP_BeginTime.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_BeginTime.StyleController = this.lytVWAP;
            this.ck_VWAP_BeginTime.TabIndex = 16;
            this.ck_VWAP_BeginTime.Tag = "11";
            this.ck_VWAP_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_VWAP_BeginDate
            //
            this.ck_VWAP_BeginDate.Location = new System.Drawing.Point(12, 84);
            this.ck_VWAP_BeginDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        }
    }
}
