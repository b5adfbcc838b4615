namespace Jallazo.S07.separate_make
{
    public partial class BTRStrategySettingForm
    {
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
            this.labelControl1.ToolTip = "执行仓位：执行数量=股票数量\r\n目标仓位：执行数量=可用数量-股票数量，大于0则卖小于0则买";
            this.ckPostionExcuteType.Location = new System.Drawing.Point(12, 15);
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
            this.btnCancle.Location = new System.Drawing.Point(428, 369);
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
            this.sfTabPanel.Location = new System.Drawing.Point(12, 91);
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
            this.sfTabPanel.RegularSize = new System.Drawing.Size(470, 278);
            this.sfTabPanel.SelectedPage = this.tpovPage;
            this.sfTabPanel.Size = new System.Drawing.Size(466, 274);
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
            this.tpovPage.Size = new System.Drawing.Size(466, 246);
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
            this.lytTPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTPOV.Location = new System.Drawing.Point(0, 0);
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3528, 273, 812, 500);
            this.lytTPOV.Root = this.layoutControlGroup1;
            this.lytTPOV.Size = new System.Drawing.Size(466, 246);
            this.lytTPOV.TabIndex = 0;
            this.lytTPOV.Text = "layoutControl1";
            // 
            // checkEdit14
            // 
            this.checkEdit14.Location = new System.Drawing.Point(12, 84);
            this.checkEdit14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "";
            this.checkEdit14.Size = new System.Drawing.Size(20, 19);
            this.checkEdit14.StyleController = this.lytTPOV;
            this.checkEdit14.TabIndex = 12;
            this.checkEdit14.Tag = "41";
            this.checkEdit14.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_POV_Inter
            // 
            this.ck_POV_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_POV_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Inter.Name = "ck_POV_Inter";
            this.ck_POV_Inter.Properties.Caption = "";
            this.ck_POV_Inter.Size = new System.Drawing.Size(20, 19);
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
            this.ck_POV_Radio.Size = new System.Drawing.Size(20, 19);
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
            this.ck_POV_Depth.Size = new System.Drawing.Size(20, 19);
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
            this.spinTPOVFreq.Location = new System.Drawing.Point(133, 60);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(321, 20);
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
            this.spinTPOVRatio.Location = new System.Drawing.Point(133, 36);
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
            this.spinTPOVRatio.Size = new System.Drawing.Size(321, 20);
            this.spinTPOVRatio.StyleController = this.lytTPOV;
            this.spinTPOVRatio.TabIndex = 5;
            // 
            // cmbTPOVDepth
            // 
            this.cmbTPOVDepth.EditValue = "对手价一";
            this.cmbTPOVDepth.Enabled = false;
            this.cmbTPOVDepth.Location = new System.Drawing.Point(133, 12);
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
            this.cmbTPOVDepth.Size = new System.Drawing.Size(321, 20);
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
            this.spTPOVRatio.Location = new System.Drawing.Point(133, 84);
            this.spTPOVRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Size = new System.Drawing.Size(321, 20);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(466, 246);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbTPOVDepth;
            this.layoutControlItem4.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem4.Text = "触发深度";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem6.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(94, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(94, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(446, 130);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.ck_POV_Depth;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ck_POV_Radio;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ck_POV_Inter;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.spTPOVRatio;
            this.layoutControlItem82.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem82.Location = new System.Drawing.Point(24, 72);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem82.Text = "价格浮动比例(%)";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem82.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.checkEdit14;
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(24, 24);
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
            this.twapPage.Size = new System.Drawing.Size(470, 270);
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
            this.lytTWAP.Size = new System.Drawing.Size(470, 270);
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
            this.spinTWAPFreq.Location = new System.Drawing.Point(85, 60);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(373, 20);
            this.spinTWAPFreq.StyleController = this.lytTWAP;
            this.spinTWAPFreq.TabIndex = 6;
            // 
            // timeTWAPEnd
            // 
            this.timeTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(85, 36);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(373, 20);
            this.timeTWAPEnd.StyleController = this.lytTWAP;
            this.timeTWAPEnd.TabIndex = 5;
            // 
            // timeTWAPStart
            // 
            this.timeTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(85, 12);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(373, 20);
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(470, 270);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.timeTWAPStart;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(450, 24);
            this.layoutControlItem8.Text = "开始时间";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(450, 178);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.timeTWAPEnd;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(450, 24);
            this.layoutControlItem9.Text = "结束时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinTWAPFreq;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(450, 24);
            this.layoutControlItem10.Text = "下单间隔(秒)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(70, 14);
            // 
            // vwapPage
            // 
            this.vwapPage.Caption = "VWAP";
            this.vwapPage.Controls.Add(this.lytVWAP);
            this.vwapPage.Name = "vwapPage";
            this.vwapPage.Size = new System.Drawing.Size(466, 246);
            // 
            // lytVWAP
            // 
            this.lytVWAP.AllowCustomization = false;
            this.lytVWAP.BackColor = System.Drawing.Color.Transparent;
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
            this.lytVWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytVWAP.Location = new System.Drawing.Point(0, 0);
            this.lytVWAP.Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup3;
            this.lytVWAP.Size = new System.Drawing.Size(466, 246);
            this.lytVWAP.TabIndex = 1;
            this.lytVWAP.Text = "layoutControl1";
            // 
            // cbeVwapInterTime
            // 
            this.cbeVwapInterTime.EditValue = "指定间隔";
            this.cbeVwapInterTime.Location = new System.Drawing.Point(111, 108);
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
            this.cbeVwapInterTime.Size = new System.Drawing.Size(209, 20);
            this.cbeVwapInterTime.StyleController = this.lytVWAP;
            this.cbeVwapInterTime.TabIndex = 46;
            // 
            // labelControl10
            // 
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(438, 206);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 16);
            this.labelControl10.StyleController = this.lytVWAP;
            this.labelControl10.TabIndex = 45;
            this.labelControl10.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            // 
            // labelControl9
            // 
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(438, 182);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 16);
            this.labelControl9.StyleController = this.lytVWAP;
            this.labelControl9.TabIndex = 44;
            this.labelControl9.ToolTip = "目标量类型：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量";
            // 
            // labelControl8
            // 
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(438, 158);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(16, 16);
            this.labelControl8.StyleController = this.lytVWAP;
            this.labelControl8.TabIndex = 43;
            this.labelControl8.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // labelControl7
            // 
            this.labelControl7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
            this.labelControl7.Location = new System.Drawing.Point(438, 38);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 16);
            this.labelControl7.StyleController = this.lytVWAP;
            this.labelControl7.TabIndex = 42;
            this.labelControl7.ToolTip = "样本开始日期，统计历史交易量的结束日期";
            // 
            // labelControl6
            // 
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(438, 14);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 16);
            this.labelControl6.StyleController = this.lytVWAP;
            this.labelControl6.TabIndex = 41;
            this.labelControl6.ToolTip = "样本开始日期，统计历史交易量的开始日期";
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
            this.cmbVwapTryErroType.Size = new System.Drawing.Size(204, 20);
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
            this.ck_VWAP_EndTime.Location = new System.Drawing.Point(12, 84);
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
            this.ck_VWAP_EndDate.Location = new System.Drawing.Point(12, 36);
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
            this.ck_VWAP_Inter.Location = new System.Drawing.Point(12, 108);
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
            this.ck_VWAP_BeginTime.Location = new System.Drawing.Point(12, 60);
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
            this.ck_VWAP_BeginDate.Location = new System.Drawing.Point(12, 12);
            this.ck_VWAP_BeginDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_BeginDate.Name = "ck_VWAP_BeginDate";
            this.ck_VWAP_BeginDate.Properties.Caption = "";
            this.ck_VWAP_BeginDate.Size = new System.Drawing.Size(20, 19);
            this.ck_VWAP_BeginDate.StyleController = this.lytVWAP;
            this.ck_VWAP_BeginDate.TabIndex = 15;
            this.ck_VWAP_BeginDate.Tag = "9";
            this.ck_VWAP_BeginDate.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // dateVWAPEnd
            // 
            this.dateVWAPEnd.EditValue = null;
            this.dateVWAPEnd.Location = new System.Drawing.Point(111, 36);
            this.dateVWAPEnd.Name = "dateVWAPEnd";
            this.dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPEnd.Size = new System.Drawing.Size(323, 20);
            this.dateVWAPEnd.StyleController = this.lytVWAP;
            this.dateVWAPEnd.TabIndex = 14;
            this.dateVWAPEnd.EditValueChanged += new System.EventHandler(this.dateVWAPEnd_EditValueChanged);
            // 
            // dateVWAPStart
            // 
            this.dateVWAPStart.EditValue = null;
            this.dateVWAPStart.Location = new System.Drawing.Point(111, 12);
            this.dateVWAPStart.Name = "dateVWAPStart";
            this.dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPStart.Size = new System.Drawing.Size(323, 20);
            this.dateVWAPStart.StyleController = this.lytVWAP;
            this.dateVWAPStart.TabIndex = 13;
            this.dateVWAPStart.EditValueChanged += new System.EventHandler(this.dateVWAPStart_EditValueChanged);
            // 
            // timeVWAPEnd
            // 
            this.timeVWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPEnd.Location = new System.Drawing.Point(111, 84);
            this.timeVWAPEnd.Name = "timeVWAPEnd";
            this.timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPEnd.Size = new System.Drawing.Size(343, 20);
            this.timeVWAPEnd.StyleController = this.lytVWAP;
            this.timeVWAPEnd.TabIndex = 9;
            // 
            // timeVWAPStart
            // 
            this.timeVWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPStart.Location = new System.Drawing.Point(111, 60);
            this.timeVWAPStart.Name = "timeVWAPStart";
            this.timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        }
        private DevExpress.XtraBars.Navigation.TabNavigationPage ICEPage;
        private DevExpress.XtraLayout.LayoutControlItem LCTWAPAddTip1;
        private DevExpress.XtraLayout.LayoutControlItem LCTWAPAddTip2;
        private DevExpress.XtraLayout.LayoutControlItem LCTWAPTip1;
        private DevExpress.XtraLayout.LayoutControlItem LCVWAPTip1;
        private DevExpress.XtraLayout.LayoutControlItem LcTip2;
        private DevExpress.XtraLayout.LayoutControlItem LcTwapErroTryTypeTip;
        private DevExpress.XtraLayout.LayoutControlItem LcVwapTryErroTypeTip;
        private DevExpress.XtraLayout.LayoutControlItem LciDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPAddRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPRadioTypePencet;
        private DevExpress.XtraBars.Navigation.TabNavigationPage NormalTradePage;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPAddPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TWAPNPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage VWAPPLUSPage;
        private DevExpress.XtraEditors.SimpleButton btConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeNormalPriceType;
        private DevExpress.XtraEditors.RadioGroup cbePostionExcuteType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddAutoVol;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddInterTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapInterTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeVwapInterTime;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit ckPostionExcuteType;
        private DevExpress.XtraEditors.CheckEdit ckTwapAddRunVol;
        private DevExpress.XtraEditors.CheckEdit ck_Direction;
        private DevExpress.XtraEditors.CheckEdit ck_ExcuteVol;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_CancelType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MaxVol;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MinVol;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_OrderType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceFloatType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Price;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Ticks;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_TriggerTime;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Volume;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Depth;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Radio;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_FinalTrade;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceFloatTick;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_ErrNum;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceFloatTick;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TwapAddAutoVolType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_BedinDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_BedinTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_EndDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAPPLUS_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_ErrNum;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceFloatTick;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_VolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIceRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTPOVDepth;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapErroTryType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapRadioType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapTryErroType;
        private DevExpress.XtraEditors.DateEdit dateVWAPEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPPLUSStart;
        private DevExpress.XtraEditors.DateEdit dateVWAPStart;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraEditors.LabelControl lblLink;
        private DevExpress.XtraLayout.LayoutControlItem lcBtnDefault;
        private DevExpress.XtraLayout.LayoutControlItem lcExcuteVol;
        private DevExpress.XtraLayout.LayoutControlItem lcExcuteVol2;
        private DevExpress.XtraLayout.LayoutControlItem lcPrice;
        private DevExpress.XtraLayout.LayoutControlItem lcTip;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddInterTimeTip;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunMaxVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunMinVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapIntertTip;
        private DevExpress.XtraLayout.LayoutControlItem lcVwapIntetTip;
        private DevExpress.XtraLayout.LayoutControlItem lc_CK_MaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_Dir1;
        private DevExpress.XtraLayout.LayoutControlItem lc_Dir2;
        private DevExpress.XtraLayout.LayoutControlItem lc_Dir3;
        private DevExpress.XtraLayout.LayoutControlItem lc_DirectionTip2;
        private DevExpress.XtraLayout.LayoutControlItem lc_DirectionTp1;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMinVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_InterTime;
        private DevExpress.XtraLayout.LayoutControlItem lciICERadioType;
        private DevExpress.XtraEditors.LabelControl lciIceRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice2;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPAddRadioType;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioType;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioTypeCheckedit;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerTimeTip;
        private DevExpress.XtraEditors.LabelControl lciTwapAddRadioTip;
        private DevExpress.XtraEditors.LabelControl lciTwapRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioType;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioTypeCheckedit;
        private DevExpress.XtraEditors.LabelControl lciVwapRadioTip;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_link;
        private DevExpress.XtraLayout.LayoutControl lytTPOV;
        private DevExpress.XtraLayout.LayoutControl lytTWAP;
        private DevExpress.XtraLayout.LayoutControl lytVWAP;
        private DevExpress.XtraEditors.RadioGroup rg_Direction;
        private DevExpress.XtraEditors.RadioGroup rg_ICEInterTimeType;
        private DevExpress.XtraEditors.RadioGroup rg_ICEVolumeType;
        private DevExpress.XtraBars.Navigation.TabPane sfTabPanel;
        private DevExpress.XtraEditors.SpinEdit spExcuteVol;
        private DevExpress.XtraEditors.SpinEdit spTPOVRatio;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddMinVol;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddRatio;
        private DevExpress.XtraEditors.SpinEdit spTWAPErroNum;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio;
        private DevExpress.XtraEditors.SpinEdit spTick;
        private DevExpress.XtraEditors.SpinEdit spTwapAddMaxVol;
        private DevExpress.XtraEditors.SpinEdit spVWAPErroNum;
        private DevExpress.XtraEditors.SpinEdit spVWAPRatio;
        private DevExpress.XtraEditors.SpinEdit spinICEFreq;
        private DevExpress.XtraEditors.SpinEdit spinICEMaxVolume;
        private DevExpress.XtraEditors.SpinEdit spinICEMinVolume;
        private DevExpress.XtraEditors.SpinEdit spinICEPriceTick;
        private DevExpress.XtraEditors.SpinEdit spinNTWAPFreq;
        private DevExpress.XtraEditors.SpinEdit spinTPOVFreq;
        private DevExpress.XtraEditors.SpinEdit spinTPOVRatio;
        private DevExpress.XtraEditors.SpinEdit spinTWAPAddFreq;
        private DevExpress.XtraEditors.SpinEdit spinTWAPFreq;
        private DevExpress.XtraEditors.SpinEdit spinVWAPFreq;
        private DevExpress.XtraEditors.SpinEdit spinVWAPPLUSFreq;
        private DevExpress.XtraEditors.SpinEdit tePrice;
        private DevExpress.XtraEditors.TimeEdit teTriggerTime;
        private DevExpress.XtraEditors.SpinEdit teVolume;
        private DevExpress.XtraEditors.TimeEdit timeICEEnd;
        private DevExpress.XtraEditors.TimeEdit timeICEStart;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddEnd;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeTWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSEnd;
        private DevExpress.XtraEditors.TimeEdit timeVWAPPLUSStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPStart;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tpovPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage twapPage;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraBars.Navigation.TabNavigationPage vwapPage;
    }
}
