/*
 * Configures the settings form's main layout and the POV buy and sell pages.
 */
using DevExpress.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every check editor here shares Ck_CheckedChanged, each with a distinct Tag value.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TwapAddIniterType_Sell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPAddRadioType_Sell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddDFloat_Sell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPAddRadioTypePencet_Sell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem134)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPAddRadioTypeChk_Sell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem136)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem137)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem138)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem139)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem141)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem142)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem126)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem223)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem225)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem227)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem229)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem222)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem224)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem228)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem226)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem248)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePostionExcuteType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_DirectionTip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_DirectionTip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ExcuteTip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ExcuteTip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ExcuteTip3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcExcuteVol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcExcuteVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_VwapAdd_DelayBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem249)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_VwapAdd_SellDelayBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem250)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.ck_ExcuteVol);
            this.layoutControl1.Controls.Add(this.spExcuteVol);
            this.layoutControl1.Controls.Add(this.lblLink);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.ckPostionExcuteType);
            this.layoutControl1.Controls.Add(this.ck_Direction);
            this.layoutControl1.Controls.Add(this.rg_Direction);
            this.layoutControl1.Controls.Add(this.btnCancle);
            this.layoutControl1.Controls.Add(this.sfTabPanel);
            this.layoutControl1.Controls.Add(this.btConfirm);
            this.layoutControl1.Controls.Add(this.cbePostionExcuteType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(903, 17, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(535, 530);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ck_ExcuteVol
            // 
            this.ck_ExcuteVol.Location = new System.Drawing.Point(12, 64);
            this.ck_ExcuteVol.Margin = new System.Windows.Forms.Padding(2);
            this.ck_ExcuteVol.Name = "ck_ExcuteVol";
            this.ck_ExcuteVol.Properties.Caption = "";
            this.ck_ExcuteVol.Size = new System.Drawing.Size(23, 19);
            this.ck_ExcuteVol.StyleController = this.layoutControl1;
            this.ck_ExcuteVol.TabIndex = 27;
            this.ck_ExcuteVol.Tag = "61";
            this.ck_ExcuteVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spExcuteVol
            // 
            this.spExcuteVol.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spExcuteVol.Location = new System.Drawing.Point(90, 64);
            this.spExcuteVol.Margin = new System.Windows.Forms.Padding(2);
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
            this.spExcuteVol.Size = new System.Drawing.Size(433, 20);
            this.spExcuteVol.StyleController = this.layoutControl1;
            this.spExcuteVol.TabIndex = 26;
            // 
            // lblLink
            // 
            this.lblLink.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblLink.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblLink.Appearance.Options.UseFont = true;
            this.lblLink.Appearance.Options.UseForeColor = true;
            this.lblLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLink.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblLink.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLink.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblLink.ImageOptions.SvgImage")));
            this.lblLink.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblLink.Location = new System.Drawing.Point(12, 497);
            this.lblLink.Margin = new System.Windows.Forms.Padding(2);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(21, 20);
            this.lblLink.StyleController = this.layoutControl1;
            this.lblLink.TabIndex = 25;
            this.lblLink.Click += new System.EventHandler(this.lblLink_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(507, 15);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 24;
            this.labelControl1.ToolTip = "执行仓位：执行数量=股票数量\r\n目标仓位：执行数量=可用数量-股票数量，大于0则卖小于0则买";
            // 
            // ckPostionExcuteType
            // 
            this.ckPostionExcuteType.Location = new System.Drawing.Point(12, 13);
            this.ckPostionExcuteType.Margin = new System.Windows.Forms.Padding(2);
            this.ckPostionExcuteType.Name = "ckPostionExcuteType";
            this.ckPostionExcuteType.Properties.Caption = "";
            this.ckPostionExcuteType.Size = new System.Drawing.Size(23, 19);
            this.ckPostionExcuteType.StyleController = this.layoutControl1;
            this.ckPostionExcuteType.TabIndex = 23;
            this.ckPostionExcuteType.Tag = "44";
            this.ckPostionExcuteType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_Direction
            // 
            this.ck_Direction.Location = new System.Drawing.Point(12, 39);
            this.ck_Direction.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Direction.Name = "ck_Direction";
            this.ck_Direction.Properties.Caption = "";
            this.ck_Direction.Size = new System.Drawing.Size(23, 19);
            this.ck_Direction.StyleController = this.layoutControl1;
            this.ck_Direction.TabIndex = 21;
            this.ck_Direction.Tag = "43";
            this.ck_Direction.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // rg_Direction
            // 
            this.rg_Direction.Location = new System.Drawing.Point(90, 38);
            this.rg_Direction.Margin = new System.Windows.Forms.Padding(2);
            this.rg_Direction.Name = "rg_Direction";
            this.rg_Direction.Properties.Columns = 2;
            this.rg_Direction.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_Direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rg_Direction.Size = new System.Drawing.Size(433, 22);
            this.rg_Direction.StyleController = this.layoutControl1;
            this.rg_Direction.TabIndex = 20;
            this.rg_Direction.SelectedIndexChanged += new System.EventHandler(this.rg_Direction_SelectedIndexChanged);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(474, 496);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancle.MaximumSize = new System.Drawing.Size(49, 22);
            this.btnCancle.MinimumSize = new System.Drawing.Size(49, 22);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(49, 22);
            this.btnCancle.StyleController = this.layoutControl1;
            this.btnCancle.TabIndex = 19;
            this.btnCancle.Text = "取消";
            // 
            // sfTabPanel
            // 
            this.sfTabPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.sfTabPanel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.sfTabPanel.RegularSize = new System.Drawing.Size(507, 404);
            this.sfTabPanel.SelectedPage = this.tpovPage;
            this.sfTabPanel.Size = new System.Drawing.Size(511, 404);
            this.sfTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.sfTabPanel.TabIndex = 17;
            this.sfTabPanel.Text = "tabPane1";
            this.sfTabPanel.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.sfTabPanel_SelectedPageChanged);
            // 
            // tpovPage
            // 
            this.tpovPage.Caption = "POV";
            this.tpovPage.Controls.Add(this.tabPane1);
            this.tpovPage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpovPage.Name = "tpovPage";
            this.tpovPage.Size = new System.Drawing.Size(511, 376);
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tnpPovBuyCfg);
            this.tabPane1.Controls.Add(this.tnpPovSellCfg);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpPovBuyCfg,
            this.tnpPovSellCfg});
            this.tabPane1.RegularSize = new System.Drawing.Size(511, 376);
            this.tabPane1.SelectedPage = this.tnpPovBuyCfg;
            this.tabPane1.Size = new System.Drawing.Size(511, 376);
            this.tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane1.TabIndex = 1;
            this.tabPane1.Text = "tabPane1";
            // 
            // tnpPovBuyCfg
            // 
            this.tnpPovBuyCfg.Caption = "买入";
            this.tnpPovBuyCfg.Controls.Add(this.lytTPOV);
            this.tnpPovBuyCfg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tnpPovBuyCfg.Name = "tnpPovBuyCfg";
            this.tnpPovBuyCfg.Size = new System.Drawing.Size(511, 348);
            // 
            // lytTPOV
            // 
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
            this.lytTPOV.Controls.Add(this.labelControl34);
            this.lytTPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTPOV.Location = new System.Drawing.Point(0, 0);
            this.lytTPOV.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.Root = this.layoutControlGroup1;
            this.lytTPOV.Size = new System.Drawing.Size(511, 348);
            this.lytTPOV.TabIndex = 1;
            this.lytTPOV.Text = "layoutControl1";
            // 
            // checkEdit14
            // 
            this.checkEdit14.Location = new System.Drawing.Point(12, 102);
            this.checkEdit14.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "";
            this.checkEdit14.Size = new System.Drawing.Size(23, 19);
            this.checkEdit14.StyleController = this.lytTPOV;
            this.checkEdit14.TabIndex = 12;
            this.checkEdit14.Tag = "41";
            this.checkEdit14.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_POV_Inter
            // 
            this.ck_POV_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_POV_Inter.Margin = new System.Windows.Forms.Padding(2);
            this.ck_POV_Inter.Name = "ck_POV_Inter";
            this.ck_POV_Inter.Properties.Caption = "";
            this.ck_POV_Inter.Size = new System.Drawing.Size(23, 19);
            this.ck_POV_Inter.StyleController = this.lytTPOV;
            this.ck_POV_Inter.TabIndex = 10;
            this.ck_POV_Inter.Tag = "3";
            this.ck_POV_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_POV_Radio
            // 
            this.ck_POV_Radio.Location = new System.Drawing.Point(12, 36);
            this.ck_POV_Radio.Margin = new System.Windows.Forms.Padding(2);
            this.ck_POV_Radio.Name = "ck_POV_Radio";
            this.ck_POV_Radio.Properties.Caption = "";
            this.ck_POV_Radio.Size = new System.Drawing.Size(23, 19);
            this.ck_POV_Radio.StyleController = this.lytTPOV;
            this.ck_POV_Radio.TabIndex = 9;
            this.ck_POV_Radio.Tag = "2";
            this.ck_POV_Radio.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_POV_Depth
            // 
            this.ck_POV_Depth.Location = new System.Drawing.Point(12, 12);
            this.ck_POV_Depth.Margin = new System.Windows.Forms.Padding(2);
            this.ck_POV_Depth.Name = "ck_POV_Depth";
            this.ck_POV_Depth.Properties.Caption = "";
            this.ck_POV_Depth.Size = new System.Drawing.Size(23, 19);
            this.ck_POV_Depth.StyleController = this.lytTPOV;
            this.ck_POV_Depth.TabIndex = 8;
            this.ck_POV_Depth.Tag = "1";
            this.ck_POV_Depth.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spinTPOVFreq
            // 
            this.spinTPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq.Enabled = false;
            this.spinTPOVFreq.Location = new System.Drawing.Point(136, 60);
            this.spinTPOVFreq.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(363, 20);
            this.spinTPOVFreq.StyleController = this.lytTPOV;
            this.spinTPOVFreq.TabIndex = 7;
            // 
            // spinTPOVRatio
            // 
            this.spinTPOVRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Enabled = false;
            this.spinTPOVRatio.Location = new System.Drawing.Point(136, 36);
            this.spinTPOVRatio.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.spinTPOVRatio.Size = new System.Drawing.Size(363, 20);
            this.spinTPOVRatio.StyleController = this.lytTPOV;
            this.spinTPOVRatio.TabIndex = 5;
            // 
            // cmbTPOVDepth
            // 
            this.cmbTPOVDepth.EditValue = "对手价一";
            this.cmbTPOVDepth.Enabled = false;
            this.cmbTPOVDepth.Location = new System.Drawing.Point(136, 12);
            this.cmbTPOVDepth.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.cmbTPOVDepth.Size = new System.Drawing.Size(363, 20);
            this.cmbTPOVDepth.StyleController = this.lytTPOV;
            this.cmbTPOVDepth.TabIndex = 4;
            // 
            // spTPOVRatio
            // 
            this.spTPOVRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio.Enabled = false;
            this.spTPOVRatio.Location = new System.Drawing.Point(136, 102);
            this.spTPOVRatio.Margin = new System.Windows.Forms.Padding(2);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Size = new System.Drawing.Size(363, 20);
            this.spTPOVRatio.StyleController = this.lytTPOV;
            this.spTPOVRatio.TabIndex = 11;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl34.Appearance.Options.UseForeColor = true;
            this.labelControl34.Location = new System.Drawing.Point(20, 84);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.StyleController = this.lytTPOV;
            this.labelControl34.TabIndex = 34;
            this.labelControl34.Text = "价格设置";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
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
            this.layoutControlItem81,
            this.layoutControlItem120});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(511, 348);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbTPOVDepth;
            this.layoutControlItem4.Location = new System.Drawing.Point(27, 0);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem4.Text = "触发深度";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem6.Location = new System.Drawing.Point(27, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(94, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(27, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(94, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 114);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(491, 214);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.ck_POV_Depth;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ck_POV_Radio;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ck_POV_Inter;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.spTPOVRatio;
            this.layoutControlItem82.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem82.Location = new System.Drawing.Point(27, 90);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem82.Text = "价格浮动比例(%)";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem82.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.checkEdit14;
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextVisible = false;
            this.layoutControlItem81.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.labelControl34;
            this.layoutControlItem120.CustomizationFormText = "layoutControlItem120";
            this.layoutControlItem120.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem120.Size = new System.Drawing.Size(491, 18);
            this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem120.TextVisible = false;
            this.layoutControlItem120.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tnpPovSellCfg
            // 
            this.tnpPovSellCfg.Caption = "卖出";
            this.tnpPovSellCfg.Controls.Add(this.layoutControl8);
            this.tnpPovSellCfg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tnpPovSellCfg.Name = "tnpPovSellCfg";
            this.tnpPovSellCfg.Size = new System.Drawing.Size(511, 348);
            // 
            // layoutControl8
            // 
            this.layoutControl8.AllowCustomization = false;
            this.layoutControl8.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl8.Controls.Add(this.checkEdit1);
            this.layoutControl8.Controls.Add(this.ck_POV_Inter_Sell);
            this.layoutControl8.Controls.Add(this.ck_POV_Radio_Sell);
            this.layoutControl8.Controls.Add(this.ck_POV_Depth_Sell);
            this.layoutControl8.Controls.Add(this.spinTPOVFreq_Sell);
            this.layoutControl8.Controls.Add(this.spinTPOVRatio_Sell);
            this.layoutControl8.Controls.Add(this.cmbTPOVDepth_Sell);
            this.layoutControl8.Controls.Add(this.spTPOVRatio_Sell);
            this.layoutControl8.Controls.Add(this.labelControl6);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup10;
            this.layoutControl8.Size = new System.Drawing.Size(511, 348);
            this.layoutControl8.TabIndex = 2;
            this.layoutControl8.Text = "layoutControl1";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(12, 102);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(23, 19);
            this.checkEdit1.StyleController = this.layoutControl8;
            this.checkEdit1.TabIndex = 12;
            this.checkEdit1.Tag = "1041";
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_POV_Inter_Sell
            // 
            this.ck_POV_Inter_Sell.Location = new System.Drawing.Point(12, 60);
            this.ck_POV_Inter_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_POV_Inter_Sell.Name = "ck_POV_Inter_Sell";
            this.ck_POV_Inter_Sell.Properties.Caption = "";
            this.ck_POV_Inter_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Inter_Sell.StyleController = this.layoutControl8;
            this.ck_POV_Inter_Sell.TabIndex = 10;
            this.ck_POV_Inter_Sell.Tag = "1003";
            this.ck_POV_Inter_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_POV_Radio_Sell
            // 
            this.ck_POV_Radio_Sell.Location = new System.Drawing.Point(12, 36);
            this.ck_POV_Radio_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_POV_Radio_Sell.Name = "ck_POV_Radio_Sell";
            this.ck_POV_Radio_Sell.Properties.Caption = "";
            this.ck_POV_Radio_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Radio_Sell.StyleController = this.layoutControl8;
            this.ck_POV_Radio_Sell.TabIndex = 9;
            this.ck_POV_Radio_Sell.Tag = "1002";
            this.ck_POV_Radio_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_POV_Depth_Sell
            // 
            this.ck_POV_Depth_Sell.Location = new System.Drawing.Point(12, 12);
            this.ck_POV_Depth_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_POV_Depth_Sell.Name = "ck_POV_Depth_Sell";
            this.ck_POV_Depth_Sell.Properties.Caption = "";
            this.ck_POV_Depth_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Depth_Sell.StyleController = this.layoutControl8;
            this.ck_POV_Depth_Sell.TabIndex = 8;
            this.ck_POV_Depth_Sell.Tag = "1001";
            this.ck_POV_Depth_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spinTPOVFreq_Sell
            // 
            this.spinTPOVFreq_Sell.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq_Sell.Enabled = false;
            this.spinTPOVFreq_Sell.Location = new System.Drawing.Point(132, 60);
            this.spinTPOVFreq_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinTPOVFreq_Sell.Name = "spinTPOVFreq_Sell";
            this.spinTPOVFreq_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq_Sell.Properties.IsFloatValue = false;
            this.spinTPOVFreq_Sell.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq_Sell.Size = new System.Drawing.Size(367, 20);
            this.spinTPOVFreq_Sell.StyleController = this.layoutControl8;
            this.spinTPOVFreq_Sell.TabIndex = 7;
            // 
            // spinTPOVRatio_Sell
            // 
            this.spinTPOVRatio_Sell.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio_Sell.Enabled = false;
            this.spinTPOVRatio_Sell.Location = new System.Drawing.Point(132, 36);
            this.spinTPOVRatio_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinTPOVRatio_Sell.Name = "spinTPOVRatio_Sell";
            this.spinTPOVRatio_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVRatio_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVRatio_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVRatio_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTPOVRatio_Sell.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTPOVRatio_Sell.Properties.IsFloatValue = false;
            this.spinTPOVRatio_Sell.Properties.Mask.EditMask = "N00";
            this.spinTPOVRatio_Sell.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio_Sell.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTPOVRatio_Sell.Size = new System.Drawing.Size(367, 20);
            this.spinTPOVRatio_Sell.StyleController = this.layoutControl8;
            this.spinTPOVRatio_Sell.TabIndex = 5;
            // 
            // cmbTPOVDepth_Sell
            // 
            this.cmbTPOVDepth_Sell.EditValue = "对手价一";
            this.cmbTPOVDepth_Sell.Enabled = false;
            this.cmbTPOVDepth_Sell.Location = new System.Drawing.Point(132, 12);
            this.cmbTPOVDepth_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cmbTPOVDepth_Sell.Name = "cmbTPOVDepth_Sell";
            this.cmbTPOVDepth_Sell.Properties.AllowFocused = false;
            this.cmbTPOVDepth_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTPOVDepth_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTPOVDepth_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTPOVDepth_Sell.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTPOVDepth_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTPOVDepth_Sell.Size = new System.Drawing.Size(367, 20);
            this.cmbTPOVDepth_Sell.StyleController = this.layoutControl8;
            this.cmbTPOVDepth_Sell.TabIndex = 4;
            // 
            // spTPOVRatio_Sell
            // 
            this.spTPOVRatio_Sell.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio_Sell.Enabled = false;
            this.spTPOVRatio_Sell.Location = new System.Drawing.Point(136, 102);
            this.spTPOVRatio_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.spTPOVRatio_Sell.Name = "spTPOVRatio_Sell";
            this.spTPOVRatio_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio_Sell.Size = new System.Drawing.Size(363, 20);
            this.spTPOVRatio_Sell.StyleController = this.layoutControl8;
            this.spTPOVRatio_Sell.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(20, 84);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.StyleController = this.layoutControl8;
            this.labelControl6.TabIndex = 34;
            this.labelControl6.Text = "价格设置";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem96,
            this.layoutControlItem97,
            this.layoutControlItem98,
            this.emptySpaceItem13,
            this.layoutControlItem99,
            this.layoutControlItem100,
            this.layoutControlItem101,
            this.layoutControlItem102,
            this.layoutControlItem103,
            this.layoutControlItem157});
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Size = new System.Drawing.Size(511, 348);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.cmbTPOVDepth_Sell;
            this.layoutControlItem96.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem96.Name = "layoutControlItem3";
            this.layoutControlItem96.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem96.Text = "触发深度";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(94, 14);
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.spinTPOVRatio_Sell;
            this.layoutControlItem97.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem97.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem97.Name = "layoutControlItem6";
            this.layoutControlItem97.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem97.Text = "执行比例(%)";
            this.layoutControlItem97.TextSize = new System.Drawing.Size(94, 14);
        }
    }
}
