namespace Jallazo.OptionTrade
{
    partial class OptionCombOrderFrm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionCombOrderFrm));
            this.tpOptCombOrder = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnpCombine = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcCombOrders = new DevExpress.XtraGrid.GridControl();
            this.gvCombOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbStrgs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbUndCodes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnpSplit = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbCombPosLeg2 = new DevExpress.XtraEditors.LabelControl();
            this.lbCombPosLeg1 = new DevExpress.XtraEditors.LabelControl();
            this.gcComPos = new DevExpress.XtraGrid.GridControl();
            this.gvComPos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.speComPosSplitVol = new DevExpress.XtraEditors.SpinEdit();
            this.sbtnSplitComPos = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnpStrgList = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gcComOrderInputs = new DevExpress.XtraGrid.GridControl();
            this.gvComOrderInputs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.tpOptCombOrder)).BeginInit();
            this.tpOptCombOrder.SuspendLayout();
            this.tnpCombine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCombOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCombOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStrgs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUndCodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.tnpSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcComPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speComPosSplitVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.tnpStrgList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcComOrderInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComOrderInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // tpOptCombOrder
            // 
            this.tpOptCombOrder.Controls.Add(this.tnpCombine);
            this.tpOptCombOrder.Controls.Add(this.tnpSplit);
            this.tpOptCombOrder.Controls.Add(this.tnpStrgList);
            this.tpOptCombOrder.Location = new System.Drawing.Point(10, 10);
            this.tpOptCombOrder.Name = "tpOptCombOrder";
            this.tpOptCombOrder.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpCombine,
            this.tnpSplit,
            this.tnpStrgList});
            this.tpOptCombOrder.RegularSize = new System.Drawing.Size(915, 347);
            this.tpOptCombOrder.SelectedPage = this.tnpCombine;
            this.tpOptCombOrder.Size = new System.Drawing.Size(915, 347);
            this.tpOptCombOrder.TabIndex = 0;
            this.tpOptCombOrder.Text = "tabPane1";
            // 
            // tnpCombine
            // 
            this.tnpCombine.Caption = "构建组合";
            this.tnpCombine.Controls.Add(this.layoutControl1);
            this.tnpCombine.Name = "tnpCombine";
            this.tnpCombine.Size = new System.Drawing.Size(915, 319);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.gcCombOrders);
            this.layoutControl1.Controls.Add(this.cbStrgs);
            this.layoutControl1.Controls.Add(this.cbUndCodes);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(915, 319);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(788, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(117, 20);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "鼠标双击构建组合";
            this.labelControl1.ToolTip = "投资者可在盘中(9:30-11:30,13:00-15:15)进行组合构建/拆分。\r\n构建：扣减相应单一成分合约持仓可用数量，生成该组合策略持仓，\r\n并盘中即时返还保证金。\r\n拆分：所申请" +
                "的组合必须有足够的按单一成分合约计算的保证金，\r\n在解除后加收。\r\n组合构建与拆分的申报，均不能撤单。";
            // 
            // gcCombOrders
            // 
            this.gcCombOrders.Location = new System.Drawing.Point(10, 39);
            this.gcCombOrders.MainView = this.gvCombOrders;
            this.gcCombOrders.Name = "gcCombOrders";
            this.gcCombOrders.Size = new System.Drawing.Size(895, 270);
            this.gcCombOrders.TabIndex = 0;
            this.gcCombOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCombOrders});
            // 
            // gvCombOrders
            // 
            this.gvCombOrders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCombOrders.GridControl = this.gcCombOrders;
            this.gvCombOrders.GroupFormat = "[#image]{1} {2}";
            this.gvCombOrders.Name = "gvCombOrders";
            this.gvCombOrders.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gvCombOrders.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvCombOrders.OptionsCustomization.AllowSort = false;
            this.gvCombOrders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCombOrders.OptionsView.AllowCellMerge = true;
            this.gvCombOrders.OptionsView.ShowGroupPanel = false;
            // 
            // cbStrgs
            // 
            this.cbStrgs.Location = new System.Drawing.Point(60, 10);
            this.cbStrgs.Name = "cbStrgs";
            this.cbStrgs.Properties.Appearance.Options.UseTextOptions = true;
            this.cbStrgs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbStrgs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStrgs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbStrgs.Size = new System.Drawing.Size(170, 20);
            this.cbStrgs.StyleController = this.layoutControl1;
            this.cbStrgs.TabIndex = 4;
            // 
            // cbUndCodes
            // 
            this.cbUndCodes.Location = new System.Drawing.Point(284, 10);
            this.cbUndCodes.Name = "cbUndCodes";
            this.cbUndCodes.Properties.Appearance.Options.UseTextOptions = true;
            this.cbUndCodes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbUndCodes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUndCodes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUndCodes.Size = new System.Drawing.Size(172, 20);
            this.cbUndCodes.StyleController = this.layoutControl1;
            this.cbUndCodes.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.splitterItem1,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(915, 319);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcCombOrders;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(899, 274);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbStrgs;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(224, 24);
            this.layoutControlItem2.Text = "组合策略";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbUndCodes;
            this.layoutControlItem3.Location = new System.Drawing.Point(224, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(226, 24);
            this.layoutControlItem3.Text = "标的筛选";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 24);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(899, 5);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(450, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(328, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.FillControlToClientArea = false;
            this.layoutControlItem4.Location = new System.Drawing.Point(778, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(121, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(121, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(121, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tnpSplit
            // 
            this.tnpSplit.Caption = "拆分组合";
            this.tnpSplit.Controls.Add(this.layoutControl3);
            this.tnpSplit.Name = "tnpSplit";
            this.tnpSplit.Size = new System.Drawing.Size(915, 319);
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl3.Controls.Add(this.labelControl2);
            this.layoutControl3.Controls.Add(this.lbCombPosLeg2);
            this.layoutControl3.Controls.Add(this.lbCombPosLeg1);
            this.layoutControl3.Controls.Add(this.gcComPos);
            this.layoutControl3.Controls.Add(this.speComPosSplitVol);
            this.layoutControl3.Controls.Add(this.sbtnSplitComPos);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(915, 319);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(785, 287);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 14);
            this.labelControl2.StyleController = this.layoutControl3;
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "选中组合持仓点击拆分";
            // 
            // lbCombPosLeg2
            // 
            this.lbCombPosLeg2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbCombPosLeg2.Location = new System.Drawing.Point(548, 269);
            this.lbCombPosLeg2.Name = "lbCombPosLeg2";
            this.lbCombPosLeg2.Size = new System.Drawing.Size(357, 14);
            this.lbCombPosLeg2.StyleController = this.layoutControl3;
            this.lbCombPosLeg2.TabIndex = 7;
            // 
            // lbCombPosLeg1
            // 
            this.lbCombPosLeg1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbCombPosLeg1.Location = new System.Drawing.Point(60, 269);
            this.lbCombPosLeg1.Name = "lbCombPosLeg1";
            this.lbCombPosLeg1.Size = new System.Drawing.Size(434, 14);
            this.lbCombPosLeg1.StyleController = this.layoutControl3;
            this.lbCombPosLeg1.TabIndex = 6;
            // 
            // gcComPos
            // 
            this.gcComPos.Location = new System.Drawing.Point(10, 10);
            this.gcComPos.MainView = this.gvComPos;
            this.gcComPos.Name = "gcComPos";
            this.gcComPos.Size = new System.Drawing.Size(895, 255);
            this.gcComPos.TabIndex = 5;
            this.gcComPos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComPos});
            // 
            // gvComPos
            // 
            this.gvComPos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvComPos.GridControl = this.gcComPos;
            this.gvComPos.GroupFormat = "[#image]{1} {2}";
            this.gvComPos.Name = "gvComPos";
            this.gvComPos.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gvComPos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvComPos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvComPos.OptionsView.ShowGroupPanel = false;
            // 
            // speComPosSplitVol
            // 
            this.speComPosSplitVol.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speComPosSplitVol.Location = new System.Drawing.Point(60, 287);
            this.speComPosSplitVol.Name = "speComPosSplitVol";
            this.speComPosSplitVol.Properties.Appearance.Options.UseTextOptions = true;
            this.speComPosSplitVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.speComPosSplitVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speComPosSplitVol.Properties.IsFloatValue = false;
            this.speComPosSplitVol.Properties.Mask.EditMask = "N00";
            this.speComPosSplitVol.Properties.MaxValue = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.speComPosSplitVol.Size = new System.Drawing.Size(97, 20);
            this.speComPosSplitVol.StyleController = this.layoutControl3;
            this.speComPosSplitVol.TabIndex = 8;
            // 
            // sbtnSplitComPos
            // 
            this.sbtnSplitComPos.Location = new System.Drawing.Point(161, 287);
            this.sbtnSplitComPos.MaximumSize = new System.Drawing.Size(50, 22);
            this.sbtnSplitComPos.MinimumSize = new System.Drawing.Size(50, 22);
            this.sbtnSplitComPos.Name = "sbtnSplitComPos";
            this.sbtnSplitComPos.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnSplitComPos.Size = new System.Drawing.Size(50, 22);
            this.sbtnSplitComPos.StyleController = this.layoutControl3;
            this.sbtnSplitComPos.TabIndex = 9;
            this.sbtnSplitComPos.Text = "拆分";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.layoutControlItem12});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(915, 319);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gcComPos;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(899, 259);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lbCombPosLeg1;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 259);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(488, 18);
            this.layoutControlItem8.Text = "合约1";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lbCombPosLeg2;
            this.layoutControlItem9.Location = new System.Drawing.Point(488, 259);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(411, 18);
            this.layoutControlItem9.Text = "合约2";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.speComPosSplitVol;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 277);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(151, 26);
            this.layoutControlItem10.Text = "拆分数量";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.sbtnSplitComPos;
            this.layoutControlItem11.Location = new System.Drawing.Point(151, 277);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(205, 277);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(570, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.labelControl2;
            this.layoutControlItem12.Location = new System.Drawing.Point(775, 277);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(124, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // tnpStrgList
            // 
            this.tnpStrgList.Caption = "组合策略说明";
            this.tnpStrgList.Controls.Add(this.pictureBox1);
            this.tnpStrgList.Name = "tnpStrgList";
            this.tnpStrgList.Size = new System.Drawing.Size(915, 319);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(915, 319);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.gcComOrderInputs);
            this.layoutControl2.Controls.Add(this.tpOptCombOrder);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(935, 608);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gcComOrderInputs
            // 
            this.gcComOrderInputs.Location = new System.Drawing.Point(10, 382);
            this.gcComOrderInputs.MainView = this.gvComOrderInputs;
            this.gcComOrderInputs.Name = "gcComOrderInputs";
            this.gcComOrderInputs.Size = new System.Drawing.Size(915, 216);
            this.gcComOrderInputs.TabIndex = 4;
            this.gcComOrderInputs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComOrderInputs});
            // 
            // gvComOrderInputs
            // 
            this.gvComOrderInputs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvComOrderInputs.GridControl = this.gcComOrderInputs;
            this.gvComOrderInputs.GroupFormat = "[#image]{1} {2}";
            this.gvComOrderInputs.Name = "gvComOrderInputs";
            this.gvComOrderInputs.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gvComOrderInputs.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvComOrderInputs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvComOrderInputs.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.splitterItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(935, 608);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.tpOptCombOrder;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(919, 351);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gcComOrderInputs;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 356);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(919, 236);
            this.layoutControlItem6.Text = "组合委托";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 351);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(919, 5);
            // 
            // OptionCombOrderFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Name = "OptionCombOrderFrm";
            this.Size = new System.Drawing.Size(935, 608);
            ((System.ComponentModel.ISupportInitialize)(this.tpOptCombOrder)).EndInit();
            this.tpOptCombOrder.ResumeLayout(false);
            this.tnpCombine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCombOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCombOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStrgs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUndCodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.tnpSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcComPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speComPosSplitVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.tnpStrgList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcComOrderInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComOrderInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane tpOptCombOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCombine;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpSplit;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpStrgList;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcCombOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCombOrders;
        private DevExpress.XtraEditors.ComboBoxEdit cbStrgs;
        private DevExpress.XtraEditors.ComboBoxEdit cbUndCodes;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gcComOrderInputs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComOrderInputs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.LabelControl lbCombPosLeg2;
        private DevExpress.XtraEditors.LabelControl lbCombPosLeg1;
        private DevExpress.XtraGrid.GridControl gcComPos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComPos;
        private DevExpress.XtraEditors.SpinEdit speComPosSplitVol;
        private DevExpress.XtraEditors.SimpleButton sbtnSplitComPos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
