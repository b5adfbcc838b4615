namespace Jallazo.S07.separate_make
{
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;
    using System;
    using DevExpress.XtraEditors.Controls;

    public partial class S07CombOrderSettingForm : XtraUserControl,
        Jallazo.Common.Mvp.IS07CreditEditView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>,
        Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>,
        Jallazo.Common.Mvp.IViewDisposeGuiDataSource,
        Jallazo.Common.Mvp.ICreditStockMaxOrderQueryView<Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>,
        Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>
    {
        private void InitializeComponentPart5()
        {
            this.lc_Vwap_Delay4.Location = new System.Drawing.Point(321, 96);
            this.lc_Vwap_Delay4.Name = "lc_Vwap_Delay4";
            this.lc_Vwap_Delay4.Size = new System.Drawing.Size(20, 24);
            this.lc_Vwap_Delay4.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_Delay4.TextVisible = false;
            this.lci_VWAP_CheckMinVol1.Control = this.lciVWAP_CheckMinVol;
            this.lci_VWAP_CheckMinVol1.Location = new System.Drawing.Point(0, 342);
            this.lci_VWAP_CheckMinVol1.Name = "lci_VWAP_CheckMinVol1";
            this.lci_VWAP_CheckMinVol1.Size = new System.Drawing.Size(341, 18);
            this.lci_VWAP_CheckMinVol1.TextSize = new System.Drawing.Size(0, 0);
            this.lci_VWAP_CheckMinVol1.TextVisible = false;
            this.lci_VWAP_CheckMinVol1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_VWAP_CheckMinVol2.Control = this.cmb_VWAP_CheckMinVol;
            this.lci_VWAP_CheckMinVol2.Location = new System.Drawing.Point(0, 360);
            this.lci_VWAP_CheckMinVol2.Name = "lci_VWAP_CheckMinVol2";
            this.lci_VWAP_CheckMinVol2.Size = new System.Drawing.Size(271, 24);
            this.lci_VWAP_CheckMinVol2.Text = "    单笔最小委托数量";
            this.lci_VWAP_CheckMinVol2.TextSize = new System.Drawing.Size(112, 14);
            this.lci_VWAP_CheckMinVol2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_VWAP_CheckMinVol3.Control = this.txt_VWAP_CheckMinVol;
            this.lci_VWAP_CheckMinVol3.Location = new System.Drawing.Point(271, 360);
            this.lci_VWAP_CheckMinVol3.Name = "lci_VWAP_CheckMinVol3";
            this.lci_VWAP_CheckMinVol3.Size = new System.Drawing.Size(70, 24);
            this.lci_VWAP_CheckMinVol3.TextSize = new System.Drawing.Size(0, 0);
            this.lci_VWAP_CheckMinVol3.TextVisible = false;
            this.lci_VWAP_CheckMinVol3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_VWAP_CheckMinVol4.Control = this.labelControl68;
            this.lci_VWAP_CheckMinVol4.Location = new System.Drawing.Point(0, 384);
            this.lci_VWAP_CheckMinVol4.Name = "lci_VWAP_CheckMinVol4";
            this.lci_VWAP_CheckMinVol4.Size = new System.Drawing.Size(341, 6);
            this.lci_VWAP_CheckMinVol4.TextSize = new System.Drawing.Size(0, 0);
            this.lci_VWAP_CheckMinVol4.TextVisible = false;
            this.lci_VWAP_CheckMinVol4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.tabNavigationPage2.Caption = "TWAPOV";
            this.tabNavigationPage2.Controls.Add(this.layoutControl2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.PageVisible = false;
            this.tabNavigationPage2.Size = new System.Drawing.Size(339, 355);
            this.layoutControl2.Controls.Add(this.cmbTWAPOVDepth);
            this.layoutControl2.Controls.Add(this.spinTWAPOVRatio);
            this.layoutControl2.Controls.Add(this.spinTWAPOVFreq);
            this.layoutControl2.Controls.Add(this.PlaceTWAPCancleBtn);
            this.layoutControl2.Controls.Add(this.PlaceTWAPOVOrderBtn);
            this.layoutControl2.Controls.Add(this.timeTWAPOVStart);
            this.layoutControl2.Controls.Add(this.timeTWAPOVEnd);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup6;
            this.layoutControl2.Size = new System.Drawing.Size(339, 355);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            this.cmbTWAPOVDepth.EditValue = "对手价三";
            this.cmbTWAPOVDepth.Location = new System.Drawing.Point(85, 12);
            this.cmbTWAPOVDepth.Name = "cmbTWAPOVDepth";
            this.cmbTWAPOVDepth.Properties.AllowFocused = false;
            this.cmbTWAPOVDepth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTWAPOVDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTWAPOVDepth.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbTWAPOVDepth.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTWAPOVDepth.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbTWAPOVDepth.Size = new System.Drawing.Size(242, 20);
            this.cmbTWAPOVDepth.StyleController = this.layoutControl2;
            this.cmbTWAPOVDepth.TabIndex = 4;
            this.spinTWAPOVRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTWAPOVRatio.Location = new System.Drawing.Point(85, 36);
            this.spinTWAPOVRatio.Name = "spinTWAPOVRatio";
            this.spinTWAPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPOVRatio.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.spinTWAPOVRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTWAPOVRatio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTWAPOVRatio.Properties.IsFloatValue = false;
            this.spinTWAPOVRatio.Properties.Mask.EditMask = "N00";
            this.spinTWAPOVRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTWAPOVRatio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTWAPOVRatio.Size = new System.Drawing.Size(242, 20);
            this.spinTWAPOVRatio.StyleController = this.layoutControl2;
            this.spinTWAPOVRatio.TabIndex = 5;
            this.spinTWAPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPOVFreq.Location = new System.Drawing.Point(85, 60);
            this.spinTWAPOVFreq.Name = "spinTWAPOVFreq";
            this.spinTWAPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPOVFreq.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.spinTWAPOVFreq.Properties.IsFloatValue = false;
            this.spinTWAPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPOVFreq.Size = new System.Drawing.Size(242, 20);
            this.spinTWAPOVFreq.StyleController = this.layoutControl2;
            this.spinTWAPOVFreq.TabIndex = 7;
            this.PlaceTWAPCancleBtn.Location = new System.Drawing.Point(256, 327);
            this.PlaceTWAPCancleBtn.Name = "PlaceTWAPCancleBtn";
            this.PlaceTWAPCancleBtn.Size = new System.Drawing.Size(71, 16);
            this.PlaceTWAPCancleBtn.StyleController = this.layoutControl2;
            this.PlaceTWAPCancleBtn.TabIndex = 8;
            this.PlaceTWAPCancleBtn.Text = "取消";
            this.PlaceTWAPCancleBtn.Click += new System.EventHandler(this.PlaceTWAPCancleBtn_Click);
            this.PlaceTWAPOVOrderBtn.Location = new System.Drawing.Point(181, 327);
            this.PlaceTWAPOVOrderBtn.Name = "PlaceTWAPOVOrderBtn";
            this.PlaceTWAPOVOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPOVOrderBtn.Size = new System.Drawing.Size(71, 16);
            this.PlaceTWAPOVOrderBtn.StyleController = this.layoutControl2;
            this.PlaceTWAPOVOrderBtn.TabIndex = 6;
            this.PlaceTWAPOVOrderBtn.Text = "确认";
            this.PlaceTWAPOVOrderBtn.Click += new System.EventHandler(this.PlaceTWAPOVOrderBtn_Click);
            this.timeTWAPOVStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPOVStart.Location = new System.Drawing.Point(85, 84);
            this.timeTWAPOVStart.Name = "timeTWAPOVStart";
            this.timeTWAPOVStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPOVStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPOVStart.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.timeTWAPOVStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPOVStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPOVStart.Size = new System.Drawing.Size(81, 20);
            this.timeTWAPOVStart.StyleController = this.layoutControl2;
            this.timeTWAPOVStart.TabIndex = 4;
            this.timeTWAPOVEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPOVEnd.Location = new System.Drawing.Point(243, 84);
            this.timeTWAPOVEnd.Name = "timeTWAPOVEnd";
            this.timeTWAPOVEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPOVEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPOVEnd.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.timeTWAPOVEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPOVEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPOVEnd.Size = new System.Drawing.Size(84, 20);
            this.timeTWAPOVEnd.StyleController = this.layoutControl2;
            this.timeTWAPOVEnd.TabIndex = 5;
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
            this.layoutControlGroup6.Size = new System.Drawing.Size(339, 355);
            this.layoutControlGroup6.TextVisible = false;
            this.layoutControlItem34.Control = this.cmbTWAPOVDepth;
            this.layoutControlItem34.CustomizationFormText = "触发深度";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem34.Text = "触发深度";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(70, 14);
            this.layoutControlItem35.Control = this.spinTWAPOVRatio;
            this.layoutControlItem35.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem35.Text = "执行比例(%)";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(70, 14);
            this.layoutControlItem36.Control = this.spinTWAPOVFreq;
            this.layoutControlItem36.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem36.Text = "下单间隔(秒)";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(70, 14);
            this.layoutControlItem37.Control = this.PlaceTWAPCancleBtn;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem37.Location = new System.Drawing.Point(244, 315);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "layoutControlItem30";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            this.layoutControlItem38.Control = this.PlaceTWAPOVOrderBtn;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem38.Location = new System.Drawing.Point(169, 315);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem7";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 315);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(169, 20);
            this.emptySpaceItem7.Text = "emptySpaceItem1";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.Control = this.timeTWAPOVStart;
            this.layoutControlItem39.CustomizationFormText = "开始时间";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(137, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "开始时间";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(70, 14);
            this.layoutControlItem40.Control = this.timeTWAPOVEnd;
            this.layoutControlItem40.CustomizationFormText = "结束时间";
            this.layoutControlItem40.Location = new System.Drawing.Point(158, 72);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(161, 24);
            this.layoutControlItem40.Text = "结束时间";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(70, 14);
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(319, 219);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            this.TWAPPLUSPage.Caption = "TWAPPLUS";
            this.TWAPPLUSPage.Controls.Add(this.layoutControl3);
            this.TWAPPLUSPage.Name = "TWAPPLUSPage";
            this.TWAPPLUSPage.PageVisible = false;
            this.TWAPPLUSPage.Size = new System.Drawing.Size(339, 355);
            this.TWAPPLUSPage.ToolTip = "TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP\r\n具有价格优势，但未必能在规定时间内完成下单。";
            this.layoutControl3.Controls.Add(this.timeTWAPPLUSStart);
            this.layoutControl3.Controls.Add(this.timeTWAPPLUSEnd);
            this.layoutControl3.Controls.Add(this.spinTWAPPLUSFreq);
            this.layoutControl3.Controls.Add(this.PlaceTWAPPLUSCancleBtn);
            this.layoutControl3.Controls.Add(this.PlaceTWAPPLUSOrderBtn);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup7;
            this.layoutControl3.Size = new System.Drawing.Size(339, 355);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            this.timeTWAPPLUSStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPPLUSStart.Location = new System.Drawing.Point(85, 12);
            this.timeTWAPPLUSStart.Name = "timeTWAPPLUSStart";
            this.timeTWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPPLUSStart.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.timeTWAPPLUSStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPPLUSStart.Size = new System.Drawing.Size(242, 20);
            this.timeTWAPPLUSStart.StyleController = this.layoutControl3;
            this.timeTWAPPLUSStart.TabIndex = 4;
            this.timeTWAPPLUSEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPPLUSEnd.Location = new System.Drawing.Point(85, 36);
            this.timeTWAPPLUSEnd.Name = "timeTWAPPLUSEnd";
            this.timeTWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPPLUSEnd.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.timeTWAPPLUSEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPPLUSEnd.Size = new System.Drawing.Size(242, 20);
            this.timeTWAPPLUSEnd.StyleController = this.layoutControl3;
            this.timeTWAPPLUSEnd.TabIndex = 5;
            this.spinTWAPPLUSFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPPLUSFreq.Location = new System.Drawing.Point(85, 60);
            this.spinTWAPPLUSFreq.Name = "spinTWAPPLUSFreq";
            this.spinTWAPPLUSFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPPLUSFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPPLUSFreq.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.spinTWAPPLUSFreq.Properties.IsFloatValue = false;
            this.spinTWAPPLUSFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPPLUSFreq.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinTWAPPLUSFreq.Properties.MinValue = new decimal(new int[] {
   10,
   0,
   0,
   0});
            this.spinTWAPPLUSFreq.Size = new System.Drawing.Size(242, 20);
            this.spinTWAPPLUSFreq.StyleController = this.layoutControl3;
            this.spinTWAPPLUSFreq.TabIndex = 6;
            this.PlaceTWAPPLUSCancleBtn.Location = new System.Drawing.Point(256, 327);
            this.PlaceTWAPPLUSCancleBtn.Name = "PlaceTWAPPLUSCancleBtn";
            this.PlaceTWAPPLUSCancleBtn.Size = new System.Drawing.Size(71, 16);
            this.PlaceTWAPPLUSCancleBtn.StyleController = this.layoutControl3;
            this.PlaceTWAPPLUSCancleBtn.TabIndex = 8;
            this.PlaceTWAPPLUSCancleBtn.Text = "取消";
            this.PlaceTWAPPLUSCancleBtn.Click += new System.EventHandler(this.PlaceTWAPPLUSCancleBtn_Click);
            this.PlaceTWAPPLUSOrderBtn.Location = new System.Drawing.Point(181, 327);
            this.PlaceTWAPPLUSOrderBtn.Name = "PlaceTWAPPLUSOrderBtn";
            this.PlaceTWAPPLUSOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPPLUSOrderBtn.Size = new System.Drawing.Size(71, 16);
            this.PlaceTWAPPLUSOrderBtn.StyleController = this.layoutControl3;
            this.PlaceTWAPPLUSOrderBtn.TabIndex = 7;
            this.PlaceTWAPPLUSOrderBtn.Text = "确认";
            this.PlaceTWAPPLUSOrderBtn.Click += new System.EventHandler(this.PlaceTWAPPLUSOrderBtn_Click);
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem43,
                this.layoutControlItem45,
                this.layoutControlItem46,
                this.layoutControlItem47,
                this.layoutControlItem48,
                this.emptySpaceItem10,
                this.emptySpaceItem20});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(339, 355);
            this.layoutControlGroup7.TextVisible = false;
            this.layoutControlItem43.Control = this.timeTWAPPLUSStart;
            this.layoutControlItem43.CustomizationFormText = "开始时间";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem43.Text = "开始时间";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(70, 14);
            this.layoutControlItem45.Control = this.timeTWAPPLUSEnd;
            this.layoutControlItem45.CustomizationFormText = "结束时间";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem45.Text = "结束时间";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(70, 14);
            this.layoutControlItem46.Control = this.spinTWAPPLUSFreq;
            this.layoutControlItem46.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem46.Text = "下单间隔(秒)";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(70, 14);
            this.layoutControlItem47.Control = this.PlaceTWAPPLUSCancleBtn;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem47.Location = new System.Drawing.Point(244, 315);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "layoutControlItem31";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            this.layoutControlItem48.Control = this.PlaceTWAPPLUSOrderBtn;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem48.Location = new System.Drawing.Point(169, 315);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "layoutControlItem11";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 315);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(169, 20);
            this.emptySpaceItem10.Text = "emptySpaceItem4";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(319, 243);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            this.vwapplusPage.Caption = "VWAPPLUS";
            this.vwapplusPage.Controls.Add(this.layoutControl4);
            this.vwapplusPage.Name = "vwapplusPage";
            this.vwapplusPage.PageVisible = false;
            this.vwapplusPage.Size = new System.Drawing.Size(339, 355);
            this.vwapplusPage.ToolTip = "VWAPPLUS:成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。\r\n相比VWAP具有价格优势，但未必能在规定时间内完成下单。";
            this.layoutControl4.Controls.Add(this.timeVWAPPLUSStart);
            this.layoutControl4.Controls.Add(this.timeVWAPPLUSEnd);
            this.layoutControl4.Controls.Add(this.spinVWAPPLUSFreq);
            this.layoutControl4.Controls.Add(this.dateVWAPPLUSStart);
            this.layoutControl4.Controls.Add(this.dateVWAPPLUSEnd);
            this.layoutControl4.Controls.Add(this.vwapPlusCancleBtn);
            this.layoutControl4.Controls.Add(this.PlaceVWAPPLUSOrderBtn);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup8;
            this.layoutControl4.Size = new System.Drawing.Size(339, 355);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            this.timeVWAPPLUSStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPPLUSStart.Location = new System.Drawing.Point(99, 12);
            this.timeVWAPPLUSStart.Name = "timeVWAPPLUSStart";
            this.timeVWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPPLUSStart.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.timeVWAPPLUSStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPPLUSStart.Size = new System.Drawing.Size(228, 20);
            this.timeVWAPPLUSStart.StyleController = this.layoutControl4;
            this.timeVWAPPLUSStart.TabIndex = 8;
            this.timeVWAPPLUSEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPPLUSEnd.Location = new System.Drawing.Point(99, 36);
            this.timeVWAPPLUSEnd.Name = "timeVWAPPLUSEnd";
            this.timeVWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPPLUSEnd.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.timeVWAPPLUSEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPPLUSEnd.Size = new System.Drawing.Size(228, 20);
            this.timeVWAPPLUSEnd.StyleController = this.layoutControl4;
            this.timeVWAPPLUSEnd.TabIndex = 9;
            this.spinVWAPPLUSFreq.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinVWAPPLUSFreq.Location = new System.Drawing.Point(99, 60);
            this.spinVWAPPLUSFreq.Name = "spinVWAPPLUSFreq";
            this.spinVWAPPLUSFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPPLUSFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPPLUSFreq.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.spinVWAPPLUSFreq.Properties.IsFloatValue = false;
            this.spinVWAPPLUSFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPPLUSFreq.Size = new System.Drawing.Size(228, 20);
            this.spinVWAPPLUSFreq.StyleController = this.layoutControl4;
            this.spinVWAPPLUSFreq.TabIndex = 5;
            this.dateVWAPPLUSStart.EditValue = null;
            this.dateVWAPPLUSStart.Location = new System.Drawing.Point(99, 84);
            this.dateVWAPPLUSStart.Name = "dateVWAPPLUSStart";
            this.dateVWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPPLUSStart.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateVWAPPLUSStart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateVWAPPLUSStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPPLUSStart.Size = new System.Drawing.Size(228, 20);
            this.dateVWAPPLUSStart.StyleController = this.layoutControl4;
            this.dateVWAPPLUSStart.TabIndex = 13;
            this.dateVWAPPLUSEnd.EditValue = null;
            this.dateVWAPPLUSEnd.Location = new System.Drawing.Point(99, 108);
            this.dateVWAPPLUSEnd.Name = "dateVWAPPLUSEnd";
            this.dateVWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPPLUSEnd.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateVWAPPLUSEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateVWAPPLUSEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPPLUSEnd.Size = new System.Drawing.Size(228, 20);
            this.dateVWAPPLUSEnd.StyleController = this.layoutControl4;
            this.dateVWAPPLUSEnd.TabIndex = 14;
            this.vwapPlusCancleBtn.Location = new System.Drawing.Point(256, 327);
            this.vwapPlusCancleBtn.MaximumSize = new System.Drawing.Size(0, 17);
            this.vwapPlusCancleBtn.MinimumSize = new System.Drawing.Size(0, 17);
            this.vwapPlusCancleBtn.Name = "vwapPlusCancleBtn";
            this.vwapPlusCancleBtn.Size = new System.Drawing.Size(71, 17);
            this.vwapPlusCancleBtn.StyleController = this.layoutControl4;
            this.vwapPlusCancleBtn.TabIndex = 15;
            this.vwapPlusCancleBtn.Text = "取消";
            this.vwapPlusCancleBtn.Click += new System.EventHandler(this.vwapPlusCancleBtn_Click);
            this.PlaceVWAPPLUSOrderBtn.Location = new System.Drawing.Point(181, 327);
            this.PlaceVWAPPLUSOrderBtn.MaximumSize = new System.Drawing.Size(0, 17);
            this.PlaceVWAPPLUSOrderBtn.MinimumSize = new System.Drawing.Size(0, 17);
            this.PlaceVWAPPLUSOrderBtn.Name = "PlaceVWAPPLUSOrderBtn";
            this.PlaceVWAPPLUSOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceVWAPPLUSOrderBtn.Size = new System.Drawing.Size(71, 17);
            this.PlaceVWAPPLUSOrderBtn.StyleController = this.layoutControl4;
            this.PlaceVWAPPLUSOrderBtn.TabIndex = 4;
            this.PlaceVWAPPLUSOrderBtn.Text = "确认";
            this.PlaceVWAPPLUSOrderBtn.Click += new System.EventHandler(this.PlaceVWAPPLUSOrderBtn_Click);
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem49,
    this.layoutControlItem50,
    this.layoutControlItem51,
    this.emptySpaceItem12,
    this.layoutControlItem53,
    this.layoutControlItem54,
    this.layoutControlItem55,
    this.layoutControlItem56,
    this.emptySpaceItem21});
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.Size = new System.Drawing.Size(339, 355);
            this.layoutControlGroup8.TextVisible = false;
            this.layoutControlItem49.Control = this.timeVWAPPLUSStart;
            this.layoutControlItem49.CustomizationFormText = "开始时间";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem49.Text = "开始时间";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem50.Control = this.timeVWAPPLUSEnd;
            this.layoutControlItem50.CustomizationFormText = "结束时间";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem50.Text = "结束时间";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem51.Control = this.spinVWAPPLUSFreq;
            this.layoutControlItem51.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem51.Text = "下单间隔(秒)";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(84, 14);
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 315);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(169, 20);
            this.emptySpaceItem12.Text = "emptySpaceItem3";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.Control = this.dateVWAPPLUSStart;
            this.layoutControlItem53.CustomizationFormText = "开始日期";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem53.Text = "成交量开始日期";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem54.Control = this.dateVWAPPLUSEnd;
            this.layoutControlItem54.CustomizationFormText = "结束日期";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem54.Text = "成交量结束日期";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem55.Control = this.vwapPlusCancleBtn;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem55.Location = new System.Drawing.Point(244, 315);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.Text = "layoutControlItem32";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            this.layoutControlItem56.Control = this.PlaceVWAPPLUSOrderBtn;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem56.Location = new System.Drawing.Point(169, 315);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "layoutControlItem12";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(0, 120);
        }
    }
}
