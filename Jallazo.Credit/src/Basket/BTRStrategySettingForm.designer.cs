namespace Jallazo.Credit.Basket
{
    partial class BTRStrategySettingForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
            ((System.ComponentModel.ISupportInitialize)(this.cmbIceRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMinVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMaxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_CK_MaxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciICERadioType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_InterTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).BeginInit();
            this.NormalTradePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_TriggerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Ticks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNormalPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTimeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Direction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Direction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePostionExcuteType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spExcuteVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ExcuteVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_DirectionTp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_DirectionTip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Dir1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Dir2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Dir3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcExcuteVol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcExcuteVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_link)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lblLink);
            this.layoutControl1.Controls.Add(this.btnDefault);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.ckPostionExcuteType);
            this.layoutControl1.Controls.Add(this.btnCancle);
            this.layoutControl1.Controls.Add(this.sfTabPanel);
            this.layoutControl1.Controls.Add(this.btConfirm);
            this.layoutControl1.Controls.Add(this.rg_Direction);
            this.layoutControl1.Controls.Add(this.ck_Direction);
            this.layoutControl1.Controls.Add(this.cbePostionExcuteType);
            this.layoutControl1.Controls.Add(this.spExcuteVol);
            this.layoutControl1.Controls.Add(this.ck_ExcuteVol);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(903, 17, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(490, 501);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblLink
            // 
            this.lblLink.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblLink.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblLink.Appearance.Options.UseFont = true;
            this.lblLink.Appearance.Options.UseForeColor = true;
            this.lblLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLink.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblLink.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblLink.ImageOptions.SvgImage")));
            this.lblLink.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblLink.Location = new System.Drawing.Point(10, 470);
            this.lblLink.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(21, 20);
            this.lblLink.StyleController = this.layoutControl1;
            this.lblLink.TabIndex = 29;
            this.lblLink.Click += new System.EventHandler(this.lblLink_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(302, 469);
            this.btnDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDefault.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnDefault.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(70, 22);
            this.btnDefault.StyleController = this.layoutControl1;
            this.btnDefault.TabIndex = 28;
            this.btnDefault.Text = "恢复默认";
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(464, 14);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 24;
            this.labelControl1.ToolTip = "执行仓位：执行数量=股票数量\r\n目标仓位：执行数量=可用数量-股票数量，大于0则卖小于0则买";
            // 
            // ckPostionExcuteType
            // 
            this.ckPostionExcuteType.Location = new System.Drawing.Point(10, 13);
            this.ckPostionExcuteType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckPostionExcuteType.Name = "ckPostionExcuteType";
            this.ckPostionExcuteType.Properties.Caption = "";
            this.ckPostionExcuteType.Size = new System.Drawing.Size(19, 19);
            this.ckPostionExcuteType.StyleController = this.layoutControl1;
            this.ckPostionExcuteType.TabIndex = 23;
            this.ckPostionExcuteType.Tag = "44";
            this.ckPostionExcuteType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(430, 469);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancle.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnCancle.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(50, 22);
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
            this.sfTabPanel.Controls.Add(this.TWAPAddPage);
            this.sfTabPanel.Controls.Add(this.TWAPNPage);
            this.sfTabPanel.Controls.Add(this.ICEPage);
            this.sfTabPanel.Controls.Add(this.NormalTradePage);
            this.sfTabPanel.Location = new System.Drawing.Point(10, 89);
            this.sfTabPanel.Name = "sfTabPanel";
            this.sfTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tpovPage,
            this.TWAPNPage,
            this.vwapPage,
            this.TWAPAddPage,
            this.VWAPPLUSPage,
            this.twapPage,
            this.ICEPage,
            this.NormalTradePage});
            this.sfTabPanel.RegularSize = new System.Drawing.Size(470, 376);
            this.sfTabPanel.SelectedPage = this.tpovPage;
            this.sfTabPanel.Size = new System.Drawing.Size(470, 376);
            this.sfTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.sfTabPanel.TabIndex = 17;
            this.sfTabPanel.Text = "tabPane1";
            this.sfTabPanel.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.sfTabPanel_SelectedPageChanged);
            // 
            // tpovPage
            // 
            this.tpovPage.Caption = "POV";
            this.tpovPage.Controls.Add(this.lytTPOV);
            this.tpovPage.Name = "tpovPage";
            this.tpovPage.Size = new System.Drawing.Size(470, 348);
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
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3528, 273, 812, 500);
            this.lytTPOV.Root = this.layoutControlGroup1;
            this.lytTPOV.Size = new System.Drawing.Size(470, 348);
            this.lytTPOV.TabIndex = 0;
            this.lytTPOV.Text = "layoutControl1";
            // 
            // checkEdit14
            // 
            this.checkEdit14.Location = new System.Drawing.Point(10, 100);
            this.checkEdit14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "";
            this.checkEdit14.Size = new System.Drawing.Size(19, 19);
            this.checkEdit14.StyleController = this.lytTPOV;
            this.checkEdit14.TabIndex = 12;
            this.checkEdit14.Tag = "41";
            this.checkEdit14.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_POV_Inter
            // 
            this.ck_POV_Inter.Location = new System.Drawing.Point(10, 58);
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
            this.ck_POV_Radio.Location = new System.Drawing.Point(10, 34);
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
            this.ck_POV_Depth.Location = new System.Drawing.Point(10, 10);
            this.ck_POV_Depth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Depth.Name = "ck_POV_Depth";
            this.ck_POV_Depth.Properties.Caption = "";
            this.ck_POV_Depth.Size = new System.Drawing.Size(19, 19);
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
            this.spinTPOVFreq.Location = new System.Drawing.Point(129, 58);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(331, 20);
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
            this.spinTPOVRatio.Location = new System.Drawing.Point(129, 34);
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
            this.spinTPOVRatio.Size = new System.Drawing.Size(331, 20);
            this.spinTPOVRatio.StyleController = this.lytTPOV;
            this.spinTPOVRatio.TabIndex = 5;
            // 
            // cmbTPOVDepth
            // 
            this.cmbTPOVDepth.EditValue = "对手价一";
            this.cmbTPOVDepth.Enabled = false;
            this.cmbTPOVDepth.Location = new System.Drawing.Point(129, 10);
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
            this.cmbTPOVDepth.Size = new System.Drawing.Size(331, 20);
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
            this.spTPOVRatio.Location = new System.Drawing.Point(129, 100);
            this.spTPOVRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Size = new System.Drawing.Size(331, 20);
            this.spTPOVRatio.StyleController = this.lytTPOV;
            this.spTPOVRatio.TabIndex = 11;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl34.Appearance.Options.UseForeColor = true;
            this.labelControl34.Location = new System.Drawing.Point(17, 82);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.StyleController = this.lytTPOV;
            this.labelControl34.TabIndex = 34;
            this.labelControl34.Text = "价格设置";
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
            this.layoutControlItem81,
            this.layoutControlItem120});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(470, 348);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbTPOVDepth;
            this.layoutControlItem4.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(431, 24);
            this.layoutControlItem4.Text = "触发深度";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem6.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(431, 24);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(94, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(431, 24);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(94, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 114);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(454, 218);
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
            this.layoutControlItem82.Location = new System.Drawing.Point(23, 90);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(431, 24);
            this.layoutControlItem82.Text = "价格浮动比例(%)";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem82.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.checkEdit14;
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(23, 24);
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
            this.layoutControlItem120.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem120.Size = new System.Drawing.Size(454, 18);
            this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem120.TextVisible = false;
            this.layoutControlItem120.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // twapPage
            // 
            this.twapPage.Caption = "TWAP";
            this.twapPage.Controls.Add(this.lytTWAP);
            this.twapPage.Name = "twapPage";
            this.twapPage.PageVisible = false;
            this.twapPage.Size = new System.Drawing.Size(470, 335);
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
            this.lytTWAP.Size = new System.Drawing.Size(470, 335);
            this.lytTWAP.TabIndex = 1;
            this.lytTWAP.Text = "layoutControl1";
            // 
            // spinTWAPFreq
            // 
            this.spinTWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPFreq.Location = new System.Drawing.Point(82, 58);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(378, 20);
            this.spinTWAPFreq.StyleController = this.lytTWAP;
            this.spinTWAPFreq.TabIndex = 6;
            // 
            // timeTWAPEnd
            // 
            this.timeTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(82, 34);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(378, 20);
            this.timeTWAPEnd.StyleController = this.lytTWAP;
            this.timeTWAPEnd.TabIndex = 5;
            // 
            // timeTWAPStart
            // 
            this.timeTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(82, 10);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(378, 20);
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(470, 335);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.timeTWAPStart;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem8.Text = "开始时间";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(454, 247);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.timeTWAPEnd;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem9.Text = "结束时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinTWAPFreq;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem10.Text = "下单间隔(秒)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(70, 14);
            // 
            // vwapPage
            // 
            this.vwapPage.Caption = "VWAP";
            this.vwapPage.Controls.Add(this.lytVWAP);
            this.vwapPage.Name = "vwapPage";
            this.vwapPage.Size = new System.Drawing.Size(467, 351);
            // 
            // lytVWAP
            // 
            this.lytVWAP.AllowCustomization = false;
            this.lytVWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytVWAP.Controls.Add(this.lbl_Vwap_EndDelay);
            this.lytVWAP.Controls.Add(this.labelControl21);
            this.lytVWAP.Controls.Add(this.sp_Vwap_EndDelay);
            this.lytVWAP.Controls.Add(this.ck_Vwap_NEndDelay);
            this.lytVWAP.Controls.Add(this.ck_Vwap_EndDelay);
            this.lytVWAP.Controls.Add(this.lbl_Vwap_Delay);
            this.lytVWAP.Controls.Add(this.labelControl20);
            this.lytVWAP.Controls.Add(this.sp_Vwap_Delay);
            this.lytVWAP.Controls.Add(this.ck_Vwap_NDelay);
            this.lytVWAP.Controls.Add(this.ck_Vwap_Delay);
            this.lytVWAP.Controls.Add(this.cbeVwapInterTime);
            this.lytVWAP.Controls.Add(this.labelControl10);
            this.lytVWAP.Controls.Add(this.labelControl9);
            this.lytVWAP.Controls.Add(this.labelControl8);
            this.lytVWAP.Controls.Add(this.labelControl7);
            this.lytVWAP.Controls.Add(this.labelControl6);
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
            this.lytVWAP.Controls.Add(this.labelControl35);
            this.lytVWAP.Controls.Add(this.lblVwap);
            this.lytVWAP.Controls.Add(this.labelControl36);
            this.lytVWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytVWAP.Location = new System.Drawing.Point(0, 0);
            this.lytVWAP.Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup3;
            this.lytVWAP.Size = new System.Drawing.Size(467, 351);
            this.lytVWAP.TabIndex = 1;
            this.lytVWAP.Text = "layoutControl1";
            // 
            // lbl_Vwap_EndDelay
            // 
            this.lbl_Vwap_EndDelay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Vwap_EndDelay.ImageOptions.Image")));
            this.lbl_Vwap_EndDelay.Location = new System.Drawing.Point(441, 82);
            this.lbl_Vwap_EndDelay.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Vwap_EndDelay.Name = "lbl_Vwap_EndDelay";
            this.lbl_Vwap_EndDelay.Size = new System.Drawing.Size(16, 16);
            this.lbl_Vwap_EndDelay.StyleController = this.lytVWAP;
            this.lbl_Vwap_EndDelay.TabIndex = 58;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(425, 82);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(12, 14);
            this.labelControl21.StyleController = this.lytVWAP;
            this.labelControl21.TabIndex = 57;
            this.labelControl21.Text = "秒";
            // 
            // sp_Vwap_EndDelay
            // 
            this.sp_Vwap_EndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Vwap_EndDelay.Location = new System.Drawing.Point(198, 82);
            this.sp_Vwap_EndDelay.Margin = new System.Windows.Forms.Padding(2);
            this.sp_Vwap_EndDelay.Name = "sp_Vwap_EndDelay";
            this.sp_Vwap_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Vwap_EndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Vwap_EndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Vwap_EndDelay.Properties.IsFloatValue = false;
            this.sp_Vwap_EndDelay.Properties.Mask.EditMask = "N00";
            this.sp_Vwap_EndDelay.Size = new System.Drawing.Size(223, 20);
            this.sp_Vwap_EndDelay.StyleController = this.lytVWAP;
            this.sp_Vwap_EndDelay.TabIndex = 56;
            this.sp_Vwap_EndDelay.Tag = "4";
            // 
            // ck_Vwap_NEndDelay
            // 
            this.ck_Vwap_NEndDelay.Location = new System.Drawing.Point(48, 82);
            this.ck_Vwap_NEndDelay.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Vwap_NEndDelay.Name = "ck_Vwap_NEndDelay";
            this.ck_Vwap_NEndDelay.Properties.Caption = "结束时间按票依次后推";
            this.ck_Vwap_NEndDelay.Size = new System.Drawing.Size(146, 19);
            this.ck_Vwap_NEndDelay.StyleController = this.lytVWAP;
            this.ck_Vwap_NEndDelay.TabIndex = 55;
            // 
            // ck_Vwap_EndDelay
            // 
            this.ck_Vwap_EndDelay.Location = new System.Drawing.Point(10, 82);
            this.ck_Vwap_EndDelay.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Vwap_EndDelay.Name = "ck_Vwap_EndDelay";
            this.ck_Vwap_EndDelay.Properties.Caption = "";
            this.ck_Vwap_EndDelay.Size = new System.Drawing.Size(20, 19);
            this.ck_Vwap_EndDelay.StyleController = this.lytVWAP;
            this.ck_Vwap_EndDelay.TabIndex = 54;
            this.ck_Vwap_EndDelay.Tag = "65";
            this.ck_Vwap_EndDelay.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // lbl_Vwap_Delay
            // 
            this.lbl_Vwap_Delay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Vwap_Delay.ImageOptions.Image")));
            this.lbl_Vwap_Delay.Location = new System.Drawing.Point(441, 34);
            this.lbl_Vwap_Delay.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Vwap_Delay.Name = "lbl_Vwap_Delay";
            this.lbl_Vwap_Delay.Size = new System.Drawing.Size(16, 16);
            this.lbl_Vwap_Delay.StyleController = this.lytVWAP;
            this.lbl_Vwap_Delay.TabIndex = 53;
            this.lbl_Vwap_Delay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(425, 34);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl20.Name = "labelControl20";
        }

        #endregion
    }
}
