namespace Jallazo.S06
{
    partial class S06InstrumentForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S06InstrumentForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridBasketItems = new DevExpress.XtraGrid.GridControl();
            this.s01SpotBasketItemDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewBasketItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.speS01FutureWgtVol = new DevExpress.XtraEditors.SpinEdit();
            this.cbPrcMonitorRule = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teS01InstName = new DevExpress.XtraEditors.TextEdit();
            this.btnS01InstOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnS01InstCancel = new DevExpress.XtraEditors.SimpleButton();
            this.teFutureId = new DevExpress.XtraEditors.LookUpEdit();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.speS01InstSpotVol = new DevExpress.XtraEditors.SpinEdit();
            this.cbEtfBasket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbStkPrcMonitorRule = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEtfBasket = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sliFormulaNote = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasketItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s01SpotBasketItemDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasketItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speS01FutureWgtVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrcMonitorRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teS01InstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFutureId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speS01InstSpotVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEtfBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStkPrcMonitorRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEtfBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliFormulaNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.gridBasketItems);
            this.layoutControl1.Controls.Add(this.speS01FutureWgtVol);
            this.layoutControl1.Controls.Add(this.cbPrcMonitorRule);
            this.layoutControl1.Controls.Add(this.teS01InstName);
            this.layoutControl1.Controls.Add(this.btnS01InstOK);
            this.layoutControl1.Controls.Add(this.btnS01InstCancel);
            this.layoutControl1.Controls.Add(this.teFutureId);
            this.layoutControl1.Controls.Add(this.speS01InstSpotVol);
            this.layoutControl1.Controls.Add(this.cbEtfBasket);
            this.layoutControl1.Controls.Add(this.cbStkPrcMonitorRule);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(753, 454);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(652, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 15;
            this.labelControl1.ToolTip = "冲击成本 = (卖N - 买N)/2 * 成交数量\r\n* 成本价 = 一价";
            // 
            // gridBasketItems
            // 
            this.gridBasketItems.DataSource = this.s01SpotBasketItemDataBindingSource;
            this.gridBasketItems.Location = new System.Drawing.Point(12, 12);
            this.gridBasketItems.MainView = this.gridViewBasketItems;
            this.gridBasketItems.Name = "gridBasketItems";
            this.gridBasketItems.Size = new System.Drawing.Size(345, 430);
            this.gridBasketItems.TabIndex = 4;
            this.gridBasketItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBasketItems});
            // 
            // s01SpotBasketItemDataBindingSource
            // 
            this.s01SpotBasketItemDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.S01SpotBasketItemData);
            // 
            // gridViewBasketItems
            // 
            this.gridViewBasketItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityId,
            this.colExchangeId,
            this.colVolume});
            this.gridViewBasketItems.DetailHeight = 408;
            this.gridViewBasketItems.GridControl = this.gridBasketItems;
            this.gridViewBasketItems.Name = "gridViewBasketItems";
            this.gridViewBasketItems.OptionsBehavior.Editable = false;
            this.gridViewBasketItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBasketItems.OptionsView.ShowFooter = true;
            this.gridViewBasketItems.OptionsView.ShowGroupPanel = false;
            // 
            // colSecurityId
            // 
            this.colSecurityId.Caption = "证券代码";
            this.colSecurityId.FieldName = "SecurityId";
            this.colSecurityId.MinWidth = 23;
            this.colSecurityId.Name = "colSecurityId";
            this.colSecurityId.Visible = true;
            this.colSecurityId.VisibleIndex = 0;
            this.colSecurityId.Width = 87;
            // 
            // colExchangeId
            // 
            this.colExchangeId.Caption = "交易所";
            this.colExchangeId.FieldName = "ExchangeId";
            this.colExchangeId.MinWidth = 23;
            this.colExchangeId.Name = "colExchangeId";
            this.colExchangeId.Visible = true;
            this.colExchangeId.VisibleIndex = 1;
            this.colExchangeId.Width = 87;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "权重数量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.MinWidth = 23;
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            this.colVolume.Width = 87;
            // 
            // speS01FutureWgtVol
            // 
            this.speS01FutureWgtVol.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speS01FutureWgtVol.Location = new System.Drawing.Point(615, 36);
            this.speS01FutureWgtVol.Name = "speS01FutureWgtVol";
            this.speS01FutureWgtVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speS01FutureWgtVol.Properties.IsFloatValue = false;
            this.speS01FutureWgtVol.Properties.Mask.EditMask = "N00";
            this.speS01FutureWgtVol.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.speS01FutureWgtVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speS01FutureWgtVol.Size = new System.Drawing.Size(53, 20);
            this.speS01FutureWgtVol.StyleController = this.layoutControl1;
            this.speS01FutureWgtVol.TabIndex = 8;
            // 
            // cbPrcMonitorRule
            // 
            this.cbPrcMonitorRule.Location = new System.Drawing.Point(433, 60);
            this.cbPrcMonitorRule.Name = "cbPrcMonitorRule";
            this.cbPrcMonitorRule.Properties.Appearance.Options.UseTextOptions = true;
            this.cbPrcMonitorRule.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbPrcMonitorRule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrcMonitorRule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPrcMonitorRule.Size = new System.Drawing.Size(215, 20);
            this.cbPrcMonitorRule.StyleController = this.layoutControl1;
            this.cbPrcMonitorRule.TabIndex = 9;
            // 
            // teS01InstName
            // 
            this.teS01InstName.Enabled = false;
            this.teS01InstName.Location = new System.Drawing.Point(433, 108);
            this.teS01InstName.Name = "teS01InstName";
            this.teS01InstName.Properties.Appearance.Options.UseTextOptions = true;
            this.teS01InstName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teS01InstName.Size = new System.Drawing.Size(235, 20);
            this.teS01InstName.StyleController = this.layoutControl1;
            this.teS01InstName.TabIndex = 10;
            // 
            // btnS01InstOK
            // 
            this.btnS01InstOK.Location = new System.Drawing.Point(598, 420);
            this.btnS01InstOK.Name = "btnS01InstOK";
            this.btnS01InstOK.Size = new System.Drawing.Size(76, 22);
            this.btnS01InstOK.StyleController = this.layoutControl1;
            this.btnS01InstOK.TabIndex = 11;
            this.btnS01InstOK.Text = "确认";
            this.btnS01InstOK.Click += new System.EventHandler(this.btnS01InstOK_Click);
            // 
            // btnS01InstCancel
            // 
            this.btnS01InstCancel.Location = new System.Drawing.Point(678, 420);
            this.btnS01InstCancel.Name = "btnS01InstCancel";
            this.btnS01InstCancel.Size = new System.Drawing.Size(63, 22);
            this.btnS01InstCancel.StyleController = this.layoutControl1;
            this.btnS01InstCancel.TabIndex = 12;
            this.btnS01InstCancel.Text = "取消";
            this.btnS01InstCancel.Click += new System.EventHandler(this.btnS01InstCancel_Click);
            // 
            // teFutureId
            // 
            this.teFutureId.Location = new System.Drawing.Point(433, 36);
            this.teFutureId.Name = "teFutureId";
            this.teFutureId.Properties.Appearance.Options.UseTextOptions = true;
            this.teFutureId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teFutureId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teFutureId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityId", "期货代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityName", "合约信息")});
            this.teFutureId.Properties.DataSource = this.appInstrumentDataBindingSource;
            this.teFutureId.Properties.DisplayMember = "SecurityId";
            this.teFutureId.Properties.NullText = "";
            this.teFutureId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.teFutureId.Properties.ValueMember = "PrmKey";
            this.teFutureId.Size = new System.Drawing.Size(106, 20);
            this.teFutureId.StyleController = this.layoutControl1;
            this.teFutureId.TabIndex = 6;
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // speS01InstSpotVol
            // 
            this.speS01InstSpotVol.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speS01InstSpotVol.Location = new System.Drawing.Point(615, 12);
            this.speS01InstSpotVol.Name = "speS01InstSpotVol";
            this.speS01InstSpotVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speS01InstSpotVol.Properties.IsFloatValue = false;
            this.speS01InstSpotVol.Properties.Mask.EditMask = "N00";
            this.speS01InstSpotVol.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.speS01InstSpotVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speS01InstSpotVol.Size = new System.Drawing.Size(53, 20);
            this.speS01InstSpotVol.StyleController = this.layoutControl1;
            this.speS01InstSpotVol.TabIndex = 8;
            // 
            // cbEtfBasket
            // 
            this.cbEtfBasket.Location = new System.Drawing.Point(433, 12);
            this.cbEtfBasket.Name = "cbEtfBasket";
            this.cbEtfBasket.Properties.Appearance.Options.UseTextOptions = true;
            this.cbEtfBasket.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbEtfBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEtfBasket.Size = new System.Drawing.Size(106, 20);
            this.cbEtfBasket.StyleController = this.layoutControl1;
            this.cbEtfBasket.TabIndex = 13;
            // 
            // cbStkPrcMonitorRule
            // 
            this.cbStkPrcMonitorRule.Location = new System.Drawing.Point(433, 84);
            this.cbStkPrcMonitorRule.Name = "cbStkPrcMonitorRule";
            this.cbStkPrcMonitorRule.Properties.Appearance.Options.UseTextOptions = true;
            this.cbStkPrcMonitorRule.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbStkPrcMonitorRule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStkPrcMonitorRule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbStkPrcMonitorRule.Size = new System.Drawing.Size(215, 20);
            this.cbStkPrcMonitorRule.StyleController = this.layoutControl1;
            this.cbStkPrcMonitorRule.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem2,
            this.layoutControlItem9,
            this.lciEtfBasket,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.sliFormulaNote,
            this.emptySpaceItem3,
            this.layoutControlItem10,
            this.layoutControlItem4,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(753, 454);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridBasketItems;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(349, 434);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbPrcMonitorRule;
            this.layoutControlItem5.Location = new System.Drawing.Point(349, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem5.Text = "期货盯盘";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(69, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.teFutureId;
            this.layoutControlItem3.Location = new System.Drawing.Point(349, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem3.Text = "期货合约";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(69, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnS01InstOK;
            this.layoutControlItem7.Location = new System.Drawing.Point(586, 408);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnS01InstCancel;
            this.layoutControlItem8.Location = new System.Drawing.Point(666, 408);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(67, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(349, 408);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(237, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.speS01InstSpotVol;
            this.layoutControlItem9.CustomizationFormText = "份";
            this.layoutControlItem9.Location = new System.Drawing.Point(531, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem9.Text = "市值乘数   ";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(69, 14);
            // 
            // lciEtfBasket
            // 
            this.lciEtfBasket.Control = this.cbEtfBasket;
            this.lciEtfBasket.Location = new System.Drawing.Point(349, 0);
            this.lciEtfBasket.Name = "lciEtfBasket";
            this.lciEtfBasket.Size = new System.Drawing.Size(182, 24);
            this.lciEtfBasket.Text = "基金";
            this.lciEtfBasket.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciEtfBasket.TextSize = new System.Drawing.Size(69, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.speS01FutureWgtVol;
            this.layoutControlItem2.Location = new System.Drawing.Point(531, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem2.Text = "市值乘数   ";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(69, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(349, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(384, 288);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sliFormulaNote
            // 
            this.sliFormulaNote.AllowHotTrack = false;
            this.sliFormulaNote.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.sliFormulaNote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sliFormulaNote.ImageOptions.Image")));
            this.sliFormulaNote.Location = new System.Drawing.Point(660, 0);
            this.sliFormulaNote.Name = "sliFormulaNote";
            this.sliFormulaNote.OptionsToolTip.ToolTip = "期货价格 * 合约乘数 * 市值乘数 - （Σ 成分股权重 * 股票价格 ）* 市值乘数";
            this.sliFormulaNote.Size = new System.Drawing.Size(73, 20);
            this.sliFormulaNote.Text = "价差公式";
            this.sliFormulaNote.TextSize = new System.Drawing.Size(69, 16);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(660, 20);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(73, 100);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cbStkPrcMonitorRule;
            this.layoutControlItem10.CustomizationFormText = "期货盯盘";
            this.layoutControlItem10.Location = new System.Drawing.Point(349, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem10.Text = "股票盯盘";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(69, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.Location = new System.Drawing.Point(640, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(20, 48);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.teS01InstName;
            this.layoutControlItem6.Location = new System.Drawing.Point(349, 96);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem6.Text = "合约名称";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(69, 14);
            // 
            // S06InstrumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 454);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "S06InstrumentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "期现套利合约";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBasketItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s01SpotBasketItemDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasketItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speS01FutureWgtVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrcMonitorRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teS01InstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFutureId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speS01InstSpotVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEtfBasket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStkPrcMonitorRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEtfBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliFormulaNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridBasketItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBasketItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource s01SpotBasketItemDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeId;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraEditors.SpinEdit speS01FutureWgtVol;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrcMonitorRule;
        private DevExpress.XtraEditors.TextEdit teS01InstName;
        private DevExpress.XtraEditors.SimpleButton btnS01InstOK;
        private DevExpress.XtraEditors.SimpleButton btnS01InstCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit teFutureId;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private DevExpress.XtraEditors.SpinEdit speS01InstSpotVol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem lciEtfBasket;
        private DevExpress.XtraEditors.ComboBoxEdit cbEtfBasket;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleLabelItem sliFormulaNote;
        private DevExpress.XtraEditors.ComboBoxEdit cbStkPrcMonitorRule;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
