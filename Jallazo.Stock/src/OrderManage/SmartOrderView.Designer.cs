namespace Jallazo.Stock.OrderManage
{
    partial class SmartOrderView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartOrderView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.se_VolumeExeRatio = new DevExpress.XtraEditors.SpinEdit();
            this.lbl_SltStock = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lc_AccountID = new DevExpress.XtraEditors.LabelControl();
            this.gridQFOrderRecord = new DevExpress.XtraGrid.GridControl();
            this.gridViewQFOrderRecord = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ce_AutoCancel = new DevExpress.XtraEditors.CheckEdit();
            this.ce_HandCancel = new DevExpress.XtraEditors.CheckEdit();
            this.te_End = new DevExpress.XtraEditors.TimeEdit();
            this.te_Start = new DevExpress.XtraEditors.TimeEdit();
            this.cbe_PricePolicy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.te_Price = new DevExpress.XtraEditors.TextEdit();
            this.cbe_TimePolicy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.te_PolicyFreq = new DevExpress.XtraEditors.TextEdit();
            this.cbe_VolumePolicy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Send = new DevExpress.XtraEditors.SimpleButton();
            this.ce_EnableSkPolicy = new DevExpress.XtraEditors.CheckEdit();
            this.lc_AccountName = new DevExpress.XtraEditors.LabelControl();
            this.btn_CopyPolicy = new DevExpress.XtraEditors.SimpleButton();
            this.btn_PastePolicy = new DevExpress.XtraEditors.SimpleButton();
            this.lc_AccountTotMny = new DevExpress.XtraEditors.LabelControl();
            this.lc_AccountAvaMny = new DevExpress.XtraEditors.LabelControl();
            this.cbe_VolumeDepth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_CanclePolicy = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_TimePolicy = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcg_VolumePolicy = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_VolumeDepth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_VolumeExeRatio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.se_VolumeExeRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQFOrderRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQFOrderRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AutoCancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_HandCancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PricePolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TimePolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PolicyFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_VolumePolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_EnableSkPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_VolumeDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_CanclePolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_TimePolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_VolumePolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VolumeDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VolumeExeRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.se_VolumeExeRatio);
            this.layoutControl1.Controls.Add(this.lbl_SltStock);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.lc_AccountID);
            this.layoutControl1.Controls.Add(this.gridQFOrderRecord);
            this.layoutControl1.Controls.Add(this.ce_AutoCancel);
            this.layoutControl1.Controls.Add(this.ce_HandCancel);
            this.layoutControl1.Controls.Add(this.te_End);
            this.layoutControl1.Controls.Add(this.te_Start);
            this.layoutControl1.Controls.Add(this.cbe_PricePolicy);
            this.layoutControl1.Controls.Add(this.te_Price);
            this.layoutControl1.Controls.Add(this.cbe_TimePolicy);
            this.layoutControl1.Controls.Add(this.te_PolicyFreq);
            this.layoutControl1.Controls.Add(this.cbe_VolumePolicy);
            this.layoutControl1.Controls.Add(this.btn_Send);
            this.layoutControl1.Controls.Add(this.ce_EnableSkPolicy);
            this.layoutControl1.Controls.Add(this.lc_AccountName);
            this.layoutControl1.Controls.Add(this.btn_CopyPolicy);
            this.layoutControl1.Controls.Add(this.btn_PastePolicy);
            this.layoutControl1.Controls.Add(this.lc_AccountTotMny);
            this.layoutControl1.Controls.Add(this.lc_AccountAvaMny);
            this.layoutControl1.Controls.Add(this.cbe_VolumeDepth);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1378, 644);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // se_VolumeExeRatio
            // 
            this.se_VolumeExeRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.se_VolumeExeRatio.Location = new System.Drawing.Point(990, 555);
            this.se_VolumeExeRatio.Name = "se_VolumeExeRatio";
            this.se_VolumeExeRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_VolumeExeRatio.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.se_VolumeExeRatio.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.se_VolumeExeRatio.Size = new System.Drawing.Size(151, 20);
            this.se_VolumeExeRatio.StyleController = this.layoutControl1;
            this.se_VolumeExeRatio.TabIndex = 23;
            // 
            // lbl_SltStock
            // 
            this.lbl_SltStock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_SltStock.Location = new System.Drawing.Point(500, 507);
            this.lbl_SltStock.Name = "lbl_SltStock";
            this.lbl_SltStock.Size = new System.Drawing.Size(169, 14);
            this.lbl_SltStock.StyleController = this.layoutControl1;
            this.lbl_SltStock.TabIndex = 22;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(19, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 587);
            this.panel1.TabIndex = 19;
            // 
            // lc_AccountID
            // 
            this.lc_AccountID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_AccountID.Location = new System.Drawing.Point(449, 55);
            this.lc_AccountID.Name = "lc_AccountID";
            this.lc_AccountID.Size = new System.Drawing.Size(192, 14);
            this.lc_AccountID.StyleController = this.layoutControl1;
            this.lc_AccountID.TabIndex = 18;
            this.lc_AccountID.Text = "00000000";
            // 
            // gridQFOrderRecord
            // 
            this.gridQFOrderRecord.Location = new System.Drawing.Point(449, 145);
            this.gridQFOrderRecord.MainView = this.gridViewQFOrderRecord;
            this.gridQFOrderRecord.Name = "gridQFOrderRecord";
            this.gridQFOrderRecord.Size = new System.Drawing.Size(910, 289);
            this.gridQFOrderRecord.TabIndex = 15;
            this.gridQFOrderRecord.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewQFOrderRecord});
            // 
            // gridViewQFOrderRecord
            // 
            this.gridViewQFOrderRecord.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewQFOrderRecord.GridControl = this.gridQFOrderRecord;
            this.gridViewQFOrderRecord.Name = "gridViewQFOrderRecord";
            this.gridViewQFOrderRecord.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewQFOrderRecord.OptionsView.ShowGroupPanel = false;
            // 
            // ce_AutoCancel
            // 
            this.ce_AutoCancel.Location = new System.Drawing.Point(1271, 507);
            this.ce_AutoCancel.Name = "ce_AutoCancel";
            this.ce_AutoCancel.Properties.Caption = "自动撤单";
            this.ce_AutoCancel.Properties.RadioGroupIndex = 1;
            this.ce_AutoCancel.Size = new System.Drawing.Size(88, 19);
            this.ce_AutoCancel.StyleController = this.layoutControl1;
            this.ce_AutoCancel.TabIndex = 14;
            this.ce_AutoCancel.TabStop = false;
            // 
            // ce_HandCancel
            // 
            this.ce_HandCancel.EditValue = true;
            this.ce_HandCancel.Location = new System.Drawing.Point(1169, 507);
            this.ce_HandCancel.Name = "ce_HandCancel";
            this.ce_HandCancel.Properties.Caption = "手工撤单";
            this.ce_HandCancel.Properties.RadioGroupIndex = 1;
            this.ce_HandCancel.Size = new System.Drawing.Size(98, 19);
            this.ce_HandCancel.StyleController = this.layoutControl1;
            this.ce_HandCancel.TabIndex = 13;
            // 
            // te_End
            // 
            this.te_End.EditValue = new System.DateTime(2021, 1, 11, 0, 0, 0, 0);
            this.te_End.Location = new System.Drawing.Point(748, 555);
            this.te_End.Name = "te_End";
            this.te_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.te_End.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.te_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.te_End.Size = new System.Drawing.Size(163, 20);
            this.te_End.StyleController = this.layoutControl1;
            this.te_End.TabIndex = 8;
            // 
            // te_Start
            // 
            this.te_Start.EditValue = new System.DateTime(2021, 1, 11, 0, 0, 0, 0);
            this.te_Start.Location = new System.Drawing.Point(748, 531);
            this.te_Start.Name = "te_Start";
            this.te_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.te_Start.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.te_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.te_Start.Size = new System.Drawing.Size(163, 20);
            this.te_Start.StyleController = this.layoutControl1;
            this.te_Start.TabIndex = 7;
            // 
            // cbe_PricePolicy
            // 
            this.cbe_PricePolicy.Location = new System.Drawing.Point(500, 525);
            this.cbe_PricePolicy.Name = "cbe_PricePolicy";
            this.cbe_PricePolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_PricePolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_PricePolicy.Size = new System.Drawing.Size(169, 20);
            this.cbe_PricePolicy.StyleController = this.layoutControl1;
            this.cbe_PricePolicy.TabIndex = 4;
            // 
            // te_Price
            // 
            this.te_Price.Location = new System.Drawing.Point(500, 549);
            this.te_Price.Name = "te_Price";
            this.te_Price.Size = new System.Drawing.Size(169, 20);
            this.te_Price.StyleController = this.layoutControl1;
            this.te_Price.TabIndex = 5;
            // 
            // cbe_TimePolicy
            // 
            this.cbe_TimePolicy.Location = new System.Drawing.Point(748, 507);
            this.cbe_TimePolicy.Name = "cbe_TimePolicy";
            this.cbe_TimePolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TimePolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_TimePolicy.Size = new System.Drawing.Size(163, 20);
            this.cbe_TimePolicy.StyleController = this.layoutControl1;
            this.cbe_TimePolicy.TabIndex = 6;
            // 
            // te_PolicyFreq
            // 
            this.te_PolicyFreq.EditValue = "30";
            this.te_PolicyFreq.Location = new System.Drawing.Point(748, 579);
            this.te_PolicyFreq.Name = "te_PolicyFreq";
            this.te_PolicyFreq.Size = new System.Drawing.Size(163, 20);
            this.te_PolicyFreq.StyleController = this.layoutControl1;
            this.te_PolicyFreq.TabIndex = 9;
            // 
            // cbe_VolumePolicy
            // 
            this.cbe_VolumePolicy.Location = new System.Drawing.Point(990, 507);
            this.cbe_VolumePolicy.Name = "cbe_VolumePolicy";
            this.cbe_VolumePolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_VolumePolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_VolumePolicy.Size = new System.Drawing.Size(151, 20);
            this.cbe_VolumePolicy.StyleController = this.layoutControl1;
            this.cbe_VolumePolicy.TabIndex = 10;
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(1280, 615);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(91, 22);
            this.btn_Send.StyleController = this.layoutControl1;
            this.btn_Send.TabIndex = 16;
            this.btn_Send.Text = "发送";
            // 
            // ce_EnableSkPolicy
            // 
            this.ce_EnableSkPolicy.EditValue = true;
            this.ce_EnableSkPolicy.Location = new System.Drawing.Point(449, 573);
            this.ce_EnableSkPolicy.Name = "ce_EnableSkPolicy";
            this.ce_EnableSkPolicy.Properties.Caption = "启用策略委托";
            this.ce_EnableSkPolicy.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ce_EnableSkPolicy.Size = new System.Drawing.Size(200, 19);
            this.ce_EnableSkPolicy.StyleController = this.layoutControl1;
            this.ce_EnableSkPolicy.TabIndex = 17;
            // 
            // lc_AccountName
            // 
            this.lc_AccountName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_AccountName.Location = new System.Drawing.Point(645, 55);
            this.lc_AccountName.Name = "lc_AccountName";
            this.lc_AccountName.Size = new System.Drawing.Size(185, 14);
            this.lc_AccountName.StyleController = this.layoutControl1;
            this.lc_AccountName.TabIndex = 18;
            // 
            // btn_CopyPolicy
            // 
            this.btn_CopyPolicy.Location = new System.Drawing.Point(1181, 438);
            this.btn_CopyPolicy.Name = "btn_CopyPolicy";
            this.btn_CopyPolicy.Size = new System.Drawing.Size(87, 22);
            this.btn_CopyPolicy.StyleController = this.layoutControl1;
            this.btn_CopyPolicy.TabIndex = 20;
            this.btn_CopyPolicy.Text = "复制策略";
            // 
            // btn_PastePolicy
            // 
            this.btn_PastePolicy.Location = new System.Drawing.Point(1272, 438);
            this.btn_PastePolicy.Name = "btn_PastePolicy";
            this.btn_PastePolicy.Size = new System.Drawing.Size(87, 22);
            this.btn_PastePolicy.StyleController = this.layoutControl1;
            this.btn_PastePolicy.TabIndex = 21;
            this.btn_PastePolicy.Text = "应用策略";
            // 
            // lc_AccountTotMny
            // 
            this.lc_AccountTotMny.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_AccountTotMny.Location = new System.Drawing.Point(834, 55);
            this.lc_AccountTotMny.Name = "lc_AccountTotMny";
            this.lc_AccountTotMny.Size = new System.Drawing.Size(265, 14);
            this.lc_AccountTotMny.StyleController = this.layoutControl1;
            this.lc_AccountTotMny.TabIndex = 18;
            // 
            // lc_AccountAvaMny
            // 
            this.lc_AccountAvaMny.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_AccountAvaMny.Location = new System.Drawing.Point(1103, 55);
            this.lc_AccountAvaMny.Name = "lc_AccountAvaMny";
            this.lc_AccountAvaMny.Size = new System.Drawing.Size(256, 14);
            this.lc_AccountAvaMny.StyleController = this.layoutControl1;
            this.lc_AccountAvaMny.TabIndex = 18;
            // 
            // cbe_VolumeDepth
            // 
            this.cbe_VolumeDepth.EditValue = "一档";
            this.cbe_VolumeDepth.Location = new System.Drawing.Point(990, 531);
            this.cbe_VolumeDepth.Name = "cbe_VolumeDepth";
            this.cbe_VolumeDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_VolumeDepth.Properties.Items.AddRange(new object[] {
            "一档",
            "二档",
            "三档",
            "四档",
            "五档"});
            this.cbe_VolumeDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_VolumeDepth.Size = new System.Drawing.Size(151, 20);
            this.cbe_VolumeDepth.StyleController = this.layoutControl1;
            this.cbe_VolumeDepth.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup5,
            this.layoutControlGroup2,
            this.lcg_CanclePolicy,
            this.lcg_TimePolicy,
            this.layoutControlItem13,
            this.emptySpaceItem2,
            this.lcg_VolumePolicy,
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1378, 644);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(430, 107);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(938, 362);
            this.layoutControlGroup3.Text = "指令信息";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gridQFOrderRecord;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(914, 293);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btn_CopyPolicy;
            this.layoutControlItem18.Location = new System.Drawing.Point(732, 293);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(91, 26);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(91, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(91, 26);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btn_PastePolicy;
            this.layoutControlItem19.Location = new System.Drawing.Point(823, 293);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(91, 26);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(91, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(91, 26);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 293);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(732, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem14,
            this.layoutControlItem22,
            this.layoutControlItem8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(430, 469);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(248, 139);
            this.layoutControlGroup5.Text = "价格策略";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbe_PricePolicy;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(224, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(224, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(224, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "价格方式";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.te_Price;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(224, 24);
            this.layoutControlItem2.Text = "委托价格";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ce_EnableSkPolicy;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(204, 30);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lbl_SltStock;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(224, 18);
            this.layoutControlItem22.Text = "选中股票";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.emptySpaceItem3,
            this.layoutControlItem16,
            this.layoutControlItem20,
            this.layoutControlItem21});
            this.layoutControlGroup2.Location = new System.Drawing.Point(430, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(938, 107);
            this.layoutControlGroup2.Text = "指令账户";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lc_AccountID;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(196, 35);
            this.layoutControlItem15.Text = "资金账户";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 35);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(914, 29);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lc_AccountName;
            this.layoutControlItem16.CustomizationFormText = "资金账户";
            this.layoutControlItem16.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(189, 35);
            this.layoutControlItem16.Text = "资金姓名";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lc_AccountTotMny;
            this.layoutControlItem20.CustomizationFormText = "资金账户";
            this.layoutControlItem20.Location = new System.Drawing.Point(385, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(269, 35);
            this.layoutControlItem20.Text = "总资产";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lc_AccountAvaMny;
            this.layoutControlItem21.CustomizationFormText = "资金账户";
            this.layoutControlItem21.Location = new System.Drawing.Point(654, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(260, 35);
            this.layoutControlItem21.Text = "可用资金";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcg_CanclePolicy
            // 
            this.lcg_CanclePolicy.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.layoutControlItem11});
            this.lcg_CanclePolicy.Location = new System.Drawing.Point(1150, 469);
            this.lcg_CanclePolicy.Name = "lcg_CanclePolicy";
            this.lcg_CanclePolicy.Size = new System.Drawing.Size(218, 139);
            this.lcg_CanclePolicy.Text = "撤单策略";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ce_HandCancel;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(102, 23);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(102, 23);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(102, 23);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(194, 73);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ce_AutoCancel;
            this.layoutControlItem11.Location = new System.Drawing.Point(102, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(92, 23);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(92, 23);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(92, 23);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // lcg_TimePolicy
            // 
            this.lcg_TimePolicy.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcg_TimePolicy.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.lcg_TimePolicy.Location = new System.Drawing.Point(678, 469);
            this.lcg_TimePolicy.Name = "lcg_TimePolicy";
            this.lcg_TimePolicy.Size = new System.Drawing.Size(242, 139);
            this.lcg_TimePolicy.Text = "时间策略";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbe_TimePolicy;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(218, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(218, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "下单方式";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.te_Start;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItem4.Text = "开始时间";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.te_End;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItem5.Text = "结束时间";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.te_PolicyFreq;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItem6.Text = "下单间隔";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btn_Send;
            this.layoutControlItem13.Location = new System.Drawing.Point(1273, 608);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(95, 26);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(95, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(95, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(430, 608);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(843, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcg_VolumePolicy
            // 
            this.lcg_VolumePolicy.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.lci_VolumeDepth,
            this.lci_VolumeExeRatio});
            this.lcg_VolumePolicy.Location = new System.Drawing.Point(920, 469);
            this.lcg_VolumePolicy.Name = "lcg_VolumePolicy";
            this.lcg_VolumePolicy.Size = new System.Drawing.Size(230, 139);
            this.lcg_VolumePolicy.Text = "数量策略";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cbe_VolumePolicy;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(206, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(206, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "数量方式";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lci_VolumeDepth
            // 
            this.lci_VolumeDepth.Control = this.cbe_VolumeDepth;
            this.lci_VolumeDepth.CustomizationFormText = "数量方式";
            this.lci_VolumeDepth.Location = new System.Drawing.Point(0, 24);
            this.lci_VolumeDepth.MaxSize = new System.Drawing.Size(206, 24);
            this.lci_VolumeDepth.MinSize = new System.Drawing.Size(206, 24);
            this.lci_VolumeDepth.Name = "lci_VolumeDepth";
            this.lci_VolumeDepth.Size = new System.Drawing.Size(206, 24);
            this.lci_VolumeDepth.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_VolumeDepth.Text = "量比深度";
            this.lci_VolumeDepth.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lci_VolumeExeRatio
            // 
            this.lci_VolumeExeRatio.Control = this.se_VolumeExeRatio;
            this.lci_VolumeExeRatio.Location = new System.Drawing.Point(0, 48);
            this.lci_VolumeExeRatio.Name = "lci_VolumeExeRatio";
            this.lci_VolumeExeRatio.Size = new System.Drawing.Size(206, 48);
            this.lci_VolumeExeRatio.Text = "执行比例";
            this.lci_VolumeExeRatio.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(430, 634);
            this.layoutControlGroup1.Text = "行情信息";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.panel1;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(406, 591);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(653, 573);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 24;
            this.labelControl1.ToolTip = resources.GetString("labelControl1.ToolTip");
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labelControl1;
            this.layoutControlItem8.Location = new System.Drawing.Point(204, 66);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(20, 30);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // SmartOrderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SmartOrderView";
            this.Size = new System.Drawing.Size(1378, 644);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.se_VolumeExeRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQFOrderRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQFOrderRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AutoCancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_HandCancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PricePolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TimePolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PolicyFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_VolumePolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_EnableSkPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_VolumeDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_CanclePolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_TimePolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_VolumePolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VolumeDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VolumeExeRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_VolumePolicy;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_CanclePolicy;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_TimePolicy;
        private DevExpress.XtraEditors.CheckEdit ce_AutoCancel;
        private DevExpress.XtraEditors.CheckEdit ce_HandCancel;
        private DevExpress.XtraEditors.TimeEdit te_End;
        private DevExpress.XtraEditors.TimeEdit te_Start;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_PricePolicy;
        private DevExpress.XtraEditors.TextEdit te_Price;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TimePolicy;
        private DevExpress.XtraEditors.TextEdit te_PolicyFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_VolumePolicy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl gridQFOrderRecord;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQFOrderRecord;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btn_Send;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckEdit ce_EnableSkPolicy;
        private DevExpress.XtraEditors.LabelControl lc_AccountID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lc_AccountName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton btn_CopyPolicy;
        private DevExpress.XtraEditors.SimpleButton btn_PastePolicy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl lc_AccountTotMny;
        private DevExpress.XtraEditors.LabelControl lc_AccountAvaMny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.LabelControl lbl_SltStock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_VolumeDepth;
        private DevExpress.XtraLayout.LayoutControlItem lci_VolumeDepth;
        private DevExpress.XtraEditors.SpinEdit se_VolumeExeRatio;
        private DevExpress.XtraLayout.LayoutControlItem lci_VolumeExeRatio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
