namespace Jallazo.S06
{
    partial class S06BasketForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S06BasketForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teBasketItemToAddVol = new DevExpress.XtraEditors.TextEdit();
            this.btnBasketItemAdd = new DevExpress.XtraEditors.SimpleButton();
            this.grpBasketBtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.grpBasketBtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.s01BasketCancel = new DevExpress.XtraEditors.SimpleButton();
            this.s01BasketOk = new DevExpress.XtraEditors.SimpleButton();
            this.grpBasket = new DevExpress.XtraEditors.GroupControl();
            this.basketTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chklbBasket = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.chklbEtfBasket = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.chklbEtfMemBasket = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.gridBasketItems = new DevExpress.XtraGrid.GridControl();
            this.s01SpotBasketItemDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewBasketItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBasketItemDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnBasketItemImport = new DevExpress.XtraEditors.SimpleButton();
            this.teBasketItemToAdd = new DevExpress.XtraEditors.LookUpEdit();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_impFromGBasket = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBasketItemToAddVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBasket)).BeginInit();
            this.grpBasket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basketTabControl)).BeginInit();
            this.basketTabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chklbBasket)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chklbEtfBasket)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chklbEtfMemBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasketItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s01SpotBasketItemDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasketItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBasketItemToAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.teBasketItemToAddVol);
            this.layoutControl1.Controls.Add(this.btnBasketItemAdd);
            this.layoutControl1.Controls.Add(this.grpBasketBtnDelete);
            this.layoutControl1.Controls.Add(this.grpBasketBtnAdd);
            this.layoutControl1.Controls.Add(this.s01BasketCancel);
            this.layoutControl1.Controls.Add(this.s01BasketOk);
            this.layoutControl1.Controls.Add(this.grpBasket);
            this.layoutControl1.Controls.Add(this.gridBasketItems);
            this.layoutControl1.Controls.Add(this.btnBasketItemDel);
            this.layoutControl1.Controls.Add(this.btnBasketItemImport);
            this.layoutControl1.Controls.Add(this.teBasketItemToAdd);
            this.layoutControl1.Controls.Add(this.btn_impFromGBasket);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(917, 229, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(875, 465);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teBasketItemToAddVol
            // 
            this.teBasketItemToAddVol.Location = new System.Drawing.Point(358, 399);
            this.teBasketItemToAddVol.Name = "teBasketItemToAddVol";
            this.teBasketItemToAddVol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.teBasketItemToAddVol.Properties.Appearance.Options.UseFont = true;
            this.teBasketItemToAddVol.Properties.Mask.EditMask = "[0-9]*";
            this.teBasketItemToAddVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teBasketItemToAddVol.Properties.NullText = "权重数量";
            this.teBasketItemToAddVol.Size = new System.Drawing.Size(77, 26);
            this.teBasketItemToAddVol.StyleController = this.layoutControl1;
            this.teBasketItemToAddVol.TabIndex = 18;
            // 
            // btnBasketItemAdd
            // 
            this.btnBasketItemAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBasketItemAdd.ImageOptions.Image")));
            this.btnBasketItemAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBasketItemAdd.Location = new System.Drawing.Point(454, 402);
            this.btnBasketItemAdd.Name = "btnBasketItemAdd";
            this.btnBasketItemAdd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnBasketItemAdd.Size = new System.Drawing.Size(32, 22);
            this.btnBasketItemAdd.StyleController = this.layoutControl1;
            this.btnBasketItemAdd.TabIndex = 17;
            this.btnBasketItemAdd.Click += new System.EventHandler(this.btnBasketItemAdd_Click);
            // 
            // grpBasketBtnDelete
            // 
            this.grpBasketBtnDelete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpBasketBtnDelete.Appearance.Options.UseForeColor = true;
            this.grpBasketBtnDelete.Location = new System.Drawing.Point(83, 399);
            this.grpBasketBtnDelete.Name = "grpBasketBtnDelete";
            this.grpBasketBtnDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.grpBasketBtnDelete.Size = new System.Drawing.Size(67, 28);
            this.grpBasketBtnDelete.StyleController = this.layoutControl1;
            this.grpBasketBtnDelete.TabIndex = 10;
            this.grpBasketBtnDelete.Text = "删除";
            this.grpBasketBtnDelete.Click += new System.EventHandler(this.grpBasketBtnDelete_Click);
            // 
            // grpBasketBtnAdd
            // 
            this.grpBasketBtnAdd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpBasketBtnAdd.Appearance.Options.UseForeColor = true;
            this.grpBasketBtnAdd.Location = new System.Drawing.Point(12, 399);
            this.grpBasketBtnAdd.Name = "grpBasketBtnAdd";
            this.grpBasketBtnAdd.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.grpBasketBtnAdd.Size = new System.Drawing.Size(67, 28);
            this.grpBasketBtnAdd.StyleController = this.layoutControl1;
            this.grpBasketBtnAdd.TabIndex = 9;
            this.grpBasketBtnAdd.Text = "添加";
            this.grpBasketBtnAdd.Click += new System.EventHandler(this.grpBasketBtnAdd_Click);
            // 
            // s01BasketCancel
            // 
            this.s01BasketCancel.Location = new System.Drawing.Point(791, 431);
            this.s01BasketCancel.Name = "s01BasketCancel";
            this.s01BasketCancel.Size = new System.Drawing.Size(72, 22);
            this.s01BasketCancel.StyleController = this.layoutControl1;
            this.s01BasketCancel.TabIndex = 8;
            this.s01BasketCancel.Text = "取消";
            this.s01BasketCancel.Click += new System.EventHandler(this.s01BasketCancel_Click);
            // 
            // s01BasketOk
            // 
            this.s01BasketOk.Location = new System.Drawing.Point(710, 431);
            this.s01BasketOk.Name = "s01BasketOk";
            this.s01BasketOk.Size = new System.Drawing.Size(77, 22);
            this.s01BasketOk.StyleController = this.layoutControl1;
            this.s01BasketOk.TabIndex = 7;
            this.s01BasketOk.Text = "确定";
            this.s01BasketOk.Click += new System.EventHandler(this.s01BasketOk_Click);
            // 
            // grpBasket
            // 
            this.grpBasket.Controls.Add(this.basketTabControl);
            this.grpBasket.Location = new System.Drawing.Point(12, 12);
            this.grpBasket.Name = "grpBasket";
            this.grpBasket.Size = new System.Drawing.Size(229, 383);
            this.grpBasket.TabIndex = 6;
            this.grpBasket.Text = "基金列表";
            // 
            // basketTabControl
            // 
            this.basketTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basketTabControl.Location = new System.Drawing.Point(2, 21);
            this.basketTabControl.Name = "basketTabControl";
            this.basketTabControl.SelectedTabPage = this.xtraTabPage1;
            this.basketTabControl.Size = new System.Drawing.Size(225, 360);
            this.basketTabControl.TabIndex = 19;
            this.basketTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chklbBasket);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(219, 331);
            this.xtraTabPage1.Text = "自定义";
            // 
            // chklbBasket
            // 
            this.chklbBasket.CheckMode = DevExpress.XtraEditors.CheckMode.Single;
            this.chklbBasket.CheckOnClick = true;
            this.chklbBasket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklbBasket.Location = new System.Drawing.Point(0, 0);
            this.chklbBasket.Name = "chklbBasket";
            this.chklbBasket.Size = new System.Drawing.Size(219, 331);
            this.chklbBasket.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.chklbEtfBasket);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(219, 331);
            this.xtraTabPage2.Text = "ETF";
            // 
            // chklbEtfBasket
            // 
            this.chklbEtfBasket.CheckMode = DevExpress.XtraEditors.CheckMode.Single;
            this.chklbEtfBasket.CheckOnClick = true;
            this.chklbEtfBasket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklbEtfBasket.Location = new System.Drawing.Point(0, 0);
            this.chklbEtfBasket.Name = "chklbEtfBasket";
            this.chklbEtfBasket.Size = new System.Drawing.Size(219, 331);
            this.chklbEtfBasket.TabIndex = 1;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.chklbEtfMemBasket);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(219, 331);
            this.xtraTabPage3.Text = "ETF成分股";
            // 
            // chklbEtfMemBasket
            // 
            this.chklbEtfMemBasket.CheckMode = DevExpress.XtraEditors.CheckMode.Single;
            this.chklbEtfMemBasket.CheckOnClick = true;
            this.chklbEtfMemBasket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklbEtfMemBasket.Location = new System.Drawing.Point(0, 0);
            this.chklbEtfMemBasket.Name = "chklbEtfMemBasket";
            this.chklbEtfMemBasket.Size = new System.Drawing.Size(219, 331);
            this.chklbEtfMemBasket.TabIndex = 2;
            // 
            // gridBasketItems
            // 
            this.gridBasketItems.DataSource = this.s01SpotBasketItemDataBindingSource;
            this.gridBasketItems.Location = new System.Drawing.Point(245, 12);
            this.gridBasketItems.MainView = this.gridViewBasketItems;
            this.gridBasketItems.Name = "gridBasketItems";
            this.gridBasketItems.Size = new System.Drawing.Size(618, 383);
            this.gridBasketItems.TabIndex = 5;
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
            this.gridViewBasketItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewBasketItems.GridControl = this.gridBasketItems;
            this.gridViewBasketItems.Name = "gridViewBasketItems";
            this.gridViewBasketItems.OptionsBehavior.Editable = false;
            this.gridViewBasketItems.OptionsBehavior.ReadOnly = true;
            this.gridViewBasketItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBasketItems.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewBasketItems.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewBasketItems.OptionsView.ShowFooter = true;
            this.gridViewBasketItems.OptionsView.ShowGroupPanel = false;
            // 
            // colSecurityId
            // 
            this.colSecurityId.Caption = "证券代码";
            this.colSecurityId.FieldName = "SecurityId";
            this.colSecurityId.MinWidth = 23;
            this.colSecurityId.Name = "colSecurityId";
            this.colSecurityId.OptionsColumn.AllowEdit = false;
            this.colSecurityId.OptionsColumn.ReadOnly = true;
            this.colSecurityId.Visible = true;
            this.colSecurityId.VisibleIndex = 0;
            this.colSecurityId.Width = 87;
            // 
            // colExchangeId
            // 
            this.colExchangeId.Caption = "交易所代码";
            this.colExchangeId.FieldName = "ExchangeId";
            this.colExchangeId.MinWidth = 23;
            this.colExchangeId.Name = "colExchangeId";
            this.colExchangeId.OptionsColumn.AllowEdit = false;
            this.colExchangeId.OptionsColumn.ReadOnly = true;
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
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.OptionsColumn.ReadOnly = true;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            this.colVolume.Width = 87;
            // 
            // btnBasketItemDel
            // 
            this.btnBasketItemDel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBasketItemDel.ImageOptions.Image")));
            this.btnBasketItemDel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBasketItemDel.Location = new System.Drawing.Point(490, 402);
            this.btnBasketItemDel.Name = "btnBasketItemDel";
            this.btnBasketItemDel.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnBasketItemDel.Size = new System.Drawing.Size(32, 22);
            this.btnBasketItemDel.StyleController = this.layoutControl1;
            this.btnBasketItemDel.TabIndex = 14;
            this.btnBasketItemDel.Click += new System.EventHandler(this.btnBasketItemDel_Click);
            // 
            // btnBasketItemImport
            // 
            this.btnBasketItemImport.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnBasketItemImport.Appearance.Options.UseForeColor = true;
            this.btnBasketItemImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBasketItemImport.ImageOptions.Image")));
            this.btnBasketItemImport.Location = new System.Drawing.Point(526, 399);
            this.btnBasketItemImport.Name = "btnBasketItemImport";
            this.btnBasketItemImport.Size = new System.Drawing.Size(118, 28);
            this.btnBasketItemImport.StyleController = this.layoutControl1;
            this.btnBasketItemImport.TabIndex = 15;
            this.btnBasketItemImport.Text = "导入";
            this.btnBasketItemImport.Click += new System.EventHandler(this.btnBasketItemImport_Click);
            // 
            // teBasketItemToAdd
            // 
            this.teBasketItemToAdd.Location = new System.Drawing.Point(244, 399);
            this.teBasketItemToAdd.Name = "teBasketItemToAdd";
            this.teBasketItemToAdd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.teBasketItemToAdd.Properties.Appearance.Options.UseFont = true;
            this.teBasketItemToAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teBasketItemToAdd.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityId", "证券代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityName", "证券名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ToraMarketId", "交易市场")});
            this.teBasketItemToAdd.Properties.DataSource = this.appInstrumentDataBindingSource;
            this.teBasketItemToAdd.Properties.DisplayMember = "SecurityId";
            this.teBasketItemToAdd.Properties.DropDownRows = 5;
            this.teBasketItemToAdd.Properties.NullText = "证券代码";
            this.teBasketItemToAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.teBasketItemToAdd.Properties.ValueMember = "PrmKey";
            this.teBasketItemToAdd.Size = new System.Drawing.Size(110, 26);
            this.teBasketItemToAdd.StyleController = this.layoutControl1;
            this.teBasketItemToAdd.TabIndex = 12;
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.emptySpaceItem4,
            this.layoutControlItem12,
            this.layoutControlItem7});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(875, 465);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridBasketItems;
            this.layoutControlItem2.Location = new System.Drawing.Point(233, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(622, 387);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grpBasket;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(233, 387);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.s01BasketCancel;
            this.layoutControlItem4.Location = new System.Drawing.Point(779, 419);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.s01BasketOk;
            this.layoutControlItem3.Location = new System.Drawing.Point(698, 419);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(81, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 419);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(698, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.grpBasketBtnAdd;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 387);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(71, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(71, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(71, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.grpBasketBtnDelete;
            this.layoutControlItem6.Location = new System.Drawing.Point(71, 387);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(71, 32);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(71, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(71, 32);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.teBasketItemToAdd;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8.Location = new System.Drawing.Point(232, 387);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(114, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(114, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(114, 32);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnBasketItemDel;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem10.Location = new System.Drawing.Point(478, 387);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(36, 32);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.TrimClientAreaToControl = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnBasketItemImport;
            this.layoutControlItem11.Location = new System.Drawing.Point(514, 387);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(122, 32);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(122, 32);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(122, 32);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnBasketItemAdd;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem9.Location = new System.Drawing.Point(442, 387);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(36, 32);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem9.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(636, 387);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(219, 32);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.teBasketItemToAddVol;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem12.Location = new System.Drawing.Point(346, 387);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(96, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(96, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(96, 32);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "股";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(12, 14);
            // 
            // btn_impFromGBasket
            // 
            this.btn_impFromGBasket.Location = new System.Drawing.Point(154, 399);
            this.btn_impFromGBasket.Name = "btn_impFromGBasket";
            this.btn_impFromGBasket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_impFromGBasket.Size = new System.Drawing.Size(86, 28);
            this.btn_impFromGBasket.StyleController = this.layoutControl1;
            this.btn_impFromGBasket.TabIndex = 19;
            this.btn_impFromGBasket.Text = "篮子管理";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btn_impFromGBasket;
            this.layoutControlItem7.Location = new System.Drawing.Point(142, 387);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(90, 32);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(90, 32);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(90, 32);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // S06BasketForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 465);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "S06BasketForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ETF基金";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teBasketItemToAddVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBasket)).EndInit();
            this.grpBasket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basketTabControl)).EndInit();
            this.basketTabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chklbBasket)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chklbEtfBasket)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chklbEtfMemBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasketItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s01SpotBasketItemDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasketItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBasketItemToAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl grpBasket;
        private DevExpress.XtraGrid.GridControl gridBasketItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBasketItems;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton s01BasketCancel;
        private DevExpress.XtraEditors.SimpleButton s01BasketOk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton grpBasketBtnDelete;
        private DevExpress.XtraEditors.SimpleButton grpBasketBtnAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnBasketItemDel;
        private DevExpress.XtraEditors.SimpleButton btnBasketItemImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnBasketItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.Windows.Forms.BindingSource s01SpotBasketItemDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeId;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraEditors.LookUpEdit teBasketItemToAdd;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private DevExpress.XtraEditors.TextEdit teBasketItemToAddVol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckedListBoxControl chklbBasket;
        private DevExpress.XtraEditors.CheckedListBoxControl chklbEtfBasket;
        private DevExpress.XtraTab.XtraTabControl basketTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.CheckedListBoxControl chklbEtfMemBasket;
        private DevExpress.XtraEditors.SimpleButton btn_impFromGBasket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
