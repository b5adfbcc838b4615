namespace Jallazo.Credit
{
    partial class BasketCreditTradeForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasketCreditTradeForm));
            this.lytMain = new DevExpress.XtraLayout.LayoutControl();
            this.rgCreditQuotaType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDown = new DevExpress.XtraEditors.LabelControl();
            this.btn_Import = new DevExpress.XtraEditors.SimpleButton();
            this.rg_priceType = new DevExpress.XtraEditors.RadioGroup();
            this.pnl_memberStocks = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcStatistics = new DevExpress.XtraEditors.LabelControl();
            this.ceCheckOther = new DevExpress.XtraEditors.CheckEdit();
            this.ceCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.gridCreditDebts = new DevExpress.XtraGrid.GridControl();
            this.bsCreditDebts = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCreditDebts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colInvestorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShareHolderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecuteVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVolume = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceTypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceTicks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecutePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemExecutePrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditQuotaType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.clb_SellRepaySecurity = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btn_MoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_allBasket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_manageBasket = new DevExpress.XtraEditors.SimpleButton();
            this.sePriceTicks = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_SellRepaySecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_MoveUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_MoveDown = new DevExpress.XtraLayout.LayoutControlItem();
            this.esi_actionTop = new DevExpress.XtraLayout.EmptySpaceItem();
            this.esi_actionBottom = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sli_SellRepayTip = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCreditQuotaType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTicks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_PriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.lytMain)).BeginInit();
            this.lytMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgCreditQuotaType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_priceType.Properties)).BeginInit();
            this.pnl_memberStocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDebts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditDebts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDebts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExecutePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clb_SellRepaySecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SellRepaySecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_MoveUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_MoveDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_actionTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_actionBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_SellRepayTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditQuotaType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PriceTip)).BeginInit();
            this.SuspendLayout();
            // 
            // lytMain
            // 
            this.lytMain.AllowCustomization = false;
            this.lytMain.BackColor = System.Drawing.Color.Transparent;
            this.lytMain.Controls.Add(this.rgCreditQuotaType);
            this.lytMain.Controls.Add(this.labelControl1);
            this.lytMain.Controls.Add(this.lblDown);
            this.lytMain.Controls.Add(this.btn_Import);
            this.lytMain.Controls.Add(this.rg_priceType);
            this.lytMain.Controls.Add(this.pnl_memberStocks);
            this.lytMain.Controls.Add(this.clb_SellRepaySecurity);
            this.lytMain.Controls.Add(this.btn_MoveUp);
            this.lytMain.Controls.Add(this.btn_MoveDown);
            this.lytMain.Controls.Add(this.btn_Confirm);
            this.lytMain.Controls.Add(this.cmb_allBasket);
            this.lytMain.Controls.Add(this.btn_manageBasket);
            this.lytMain.Controls.Add(this.sePriceTicks);
            this.lytMain.Controls.Add(this.labelControl5);
            this.lytMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytMain.Location = new System.Drawing.Point(0, 0);
            this.lytMain.Name = "lytMain";
            this.lytMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(816, 162, 650, 400);
            this.lytMain.Root = this.Root;
            this.lytMain.Size = new System.Drawing.Size(870, 568);
            this.lytMain.TabIndex = 0;
            this.lytMain.Text = "layoutControl1";
            // 
            // rgCreditQuotaType
            // 
            this.rgCreditQuotaType.Location = new System.Drawing.Point(80, 84);
            this.rgCreditQuotaType.MaximumSize = new System.Drawing.Size(180, 0);
            this.rgCreditQuotaType.MinimumSize = new System.Drawing.Size(180, 0);
            this.rgCreditQuotaType.Name = "rgCreditQuotaType";
            this.rgCreditQuotaType.Properties.AllowFocused = false;
            this.rgCreditQuotaType.Properties.Columns = 2;
            this.rgCreditQuotaType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "普通"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "专项")});
            this.rgCreditQuotaType.Size = new System.Drawing.Size(180, 25);
            this.rgCreditQuotaType.StyleController = this.lytMain;
            this.rgCreditQuotaType.TabIndex = 25;
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(591, 88);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.lytMain;
            this.labelControl1.TabIndex = 24;
            this.labelControl1.ToolTip = "CSV装载后为临时篮子，不在篮子列表显示";
            // 
            // lblDown
            // 
            this.lblDown.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblDown.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblDown.Appearance.Options.UseFont = true;
            this.lblDown.Appearance.Options.UseForeColor = true;
            this.lblDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDown.Location = new System.Drawing.Point(539, 89);
            this.lblDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDown.Name = "lblDown";
            this.lblDown.Size = new System.Drawing.Size(48, 14);
            this.lblDown.StyleController = this.lytMain;
            this.lblDown.TabIndex = 23;
            this.lblDown.Text = "装载格式";
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(485, 85);
            this.btn_Import.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Import.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_Import.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_Import.Size = new System.Drawing.Size(50, 22);
            this.btn_Import.StyleController = this.lytMain;
            this.btn_Import.TabIndex = 13;
            this.btn_Import.Text = "装载";
            // 
            // rg_priceType
            // 
            this.rg_priceType.Location = new System.Drawing.Point(80, 31);
            this.rg_priceType.Name = "rg_priceType";
            this.rg_priceType.Properties.AllowFocused = false;
            this.rg_priceType.Properties.Columns = 7;
            this.rg_priceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买一价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖一价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "涨停价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跌停价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "五档转撤销")});
            this.rg_priceType.Size = new System.Drawing.Size(527, 25);
            this.rg_priceType.StyleController = this.lytMain;
            this.rg_priceType.TabIndex = 14;
            // 
            // pnl_memberStocks
            // 
            this.pnl_memberStocks.Controls.Add(this.layoutControl1);
            this.pnl_memberStocks.Location = new System.Drawing.Point(5, 113);
            this.pnl_memberStocks.Name = "pnl_memberStocks";
            this.pnl_memberStocks.Size = new System.Drawing.Size(602, 424);
            this.pnl_memberStocks.TabIndex = 13;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lcStatistics);
            this.layoutControl1.Controls.Add(this.ceCheckOther);
            this.layoutControl1.Controls.Add(this.ceCheckAll);
            this.layoutControl1.Controls.Add(this.gridCreditDebts);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(602, 424);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcStatistics
            // 
            this.lcStatistics.Location = new System.Drawing.Point(377, 403);
            this.lcStatistics.Name = "lcStatistics";
            this.lcStatistics.Size = new System.Drawing.Size(221, 14);
            this.lcStatistics.StyleController = this.layoutControl1;
            this.lcStatistics.TabIndex = 26;
            // 
            // ceCheckOther
            // 
            this.ceCheckOther.Location = new System.Drawing.Point(54, 401);
            this.ceCheckOther.Name = "ceCheckOther";
            this.ceCheckOther.Properties.AllowFocused = false;
            this.ceCheckOther.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceCheckOther.Properties.Appearance.Options.UseForeColor = true;
            this.ceCheckOther.Properties.Caption = "反选";
            this.ceCheckOther.Size = new System.Drawing.Size(319, 19);
            this.ceCheckOther.StyleController = this.layoutControl1;
            this.ceCheckOther.TabIndex = 6;
            // 
            // ceCheckAll
            // 
            this.ceCheckAll.EditValue = true;
            this.ceCheckAll.Location = new System.Drawing.Point(4, 401);
            this.ceCheckAll.MaximumSize = new System.Drawing.Size(46, 0);
            this.ceCheckAll.MinimumSize = new System.Drawing.Size(46, 0);
            this.ceCheckAll.Name = "ceCheckAll";
            this.ceCheckAll.Properties.AllowFocused = false;
            this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceCheckAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceCheckAll.Properties.Caption = "全选";
            this.ceCheckAll.Size = new System.Drawing.Size(46, 19);
            this.ceCheckAll.StyleController = this.layoutControl1;
            this.ceCheckAll.TabIndex = 5;
            // 
            // gridCreditDebts
            // 
            this.gridCreditDebts.DataSource = this.bsCreditDebts;
            this.gridCreditDebts.Location = new System.Drawing.Point(4, 4);
            this.gridCreditDebts.MainView = this.gridViewCreditDebts;
            this.gridCreditDebts.Name = "gridCreditDebts";
            this.gridCreditDebts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemExecutePrice,
            this.repositoryItemVolume,
            this.repositoryItemCheckEdit1});
            this.gridCreditDebts.Size = new System.Drawing.Size(594, 393);
            this.gridCreditDebts.TabIndex = 4;
            this.gridCreditDebts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditDebts});
            // 
            // bsCreditDebts
            // 
            this.bsCreditDebts.DataSource = typeof(Jallazo.Common.MetaData.GBasketItemData);
            // 
            // gridViewCreditDebts
            // 
            this.gridViewCreditDebts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colInvestorId,
            this.colShareHolderId,
            this.colStockID,
            this.colSecurityName,
            this.colDirectionStr,
            this.colExecuteVolume,
            this.colVolume,
            this.colPriceTypeStr,
            this.colPriceTicks,
            this.colExecutePrice,
            this.colLastPrice,
            this.colCreditQuotaType});
            this.gridViewCreditDebts.GridControl = this.gridCreditDebts;
            this.gridViewCreditDebts.Name = "gridViewCreditDebts";
            this.gridViewCreditDebts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditDebts.OptionsView.ShowGroupPanel = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = " ";
            this.colIsSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // colInvestorId
            // 
            this.colInvestorId.Caption = "客户号";
            this.colInvestorId.FieldName = "InvestorId";
            this.colInvestorId.Name = "colInvestorId";
            this.colInvestorId.OptionsColumn.AllowEdit = false;
            this.colInvestorId.Visible = true;
            this.colInvestorId.VisibleIndex = 1;
            // 
            // colShareHolderId
            // 
            this.colShareHolderId.Caption = "股东代码";
            this.colShareHolderId.FieldName = "ShareHolderId";
            this.colShareHolderId.Name = "colShareHolderId";
            this.colShareHolderId.OptionsColumn.AllowEdit = false;
            this.colShareHolderId.Visible = true;
            this.colShareHolderId.VisibleIndex = 2;
            // 
            // colStockID
            // 
            this.colStockID.Caption = "代码";
            this.colStockID.FieldName = "StockID";
            this.colStockID.Name = "colStockID";
            this.colStockID.OptionsColumn.AllowEdit = false;
            this.colStockID.Visible = true;
            this.colStockID.VisibleIndex = 3;
            // 
            // colSecurityName
            // 
            this.colSecurityName.Caption = "名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.OptionsColumn.AllowEdit = false;
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 4;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "买卖";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.AllowEdit = false;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 5;
            // 
            // colExecuteVolume
            // 
            this.colExecuteVolume.Caption = "执行数量";
            this.colExecuteVolume.ColumnEdit = this.repositoryItemVolume;
            this.colExecuteVolume.FieldName = "ExecuteVolume";
            this.colExecuteVolume.Name = "colExecuteVolume";
            this.colExecuteVolume.Visible = true;
            this.colExecuteVolume.VisibleIndex = 6;
            // 
            // repositoryItemVolume
            // 
            this.repositoryItemVolume.AutoHeight = false;
            this.repositoryItemVolume.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemVolume.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemVolume.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemVolume.IsFloatValue = false;
            this.repositoryItemVolume.Mask.EditMask = "N00";
            this.repositoryItemVolume.Name = "repositoryItemVolume";
            // 
            // colVolume
            // 
            this.colVolume.Caption = "可用数量";
            this.colVolume.FieldName = "LiveVolume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 7;
            // 
            // colPriceTypeStr
            // 
            this.colPriceTypeStr.Caption = "委托价格";
            this.colPriceTypeStr.FieldName = "PriceTypeStr";
            this.colPriceTypeStr.Name = "colPriceTypeStr";
            this.colPriceTypeStr.OptionsColumn.AllowEdit = false;
            this.colPriceTypeStr.Visible = true;
            this.colPriceTypeStr.VisibleIndex = 8;
            // 
            // colPriceTicks
            // 
            this.colPriceTicks.Caption = "价格浮动";
            this.colPriceTicks.FieldName = "PriceTicks";
            this.colPriceTicks.Name = "colPriceTicks";
            this.colPriceTicks.OptionsColumn.AllowEdit = false;
            this.colPriceTicks.Visible = true;
            this.colPriceTicks.VisibleIndex = 9;
            // 
            // colExecutePrice
            // 
            this.colExecutePrice.Caption = "执行价格";
            this.colExecutePrice.ColumnEdit = this.repositoryItemExecutePrice;
            this.colExecutePrice.FieldName = "ExecutePrice";
            this.colExecutePrice.Name = "colExecutePrice";
            this.colExecutePrice.Visible = true;
            this.colExecutePrice.VisibleIndex = 10;
            // 
            // repositoryItemExecutePrice
            // 
            this.repositoryItemExecutePrice.AutoHeight = false;
            this.repositoryItemExecutePrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemExecutePrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemExecutePrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repositoryItemExecutePrice.Name = "repositoryItemExecutePrice";
            // 
            // colLastPrice
            // 
            this.colLastPrice.Caption = "最新价";
            this.colLastPrice.FieldName = "LastPrice";
            this.colLastPrice.Name = "colLastPrice";
            this.colLastPrice.OptionsColumn.AllowEdit = false;
            this.colLastPrice.Visible = true;
            this.colLastPrice.VisibleIndex = 11;
            // 
            // colCreditQuotaType
            // 
            this.colCreditQuotaType.Caption = "头寸类型";
            this.colCreditQuotaType.ColumnEdit = this.repositoryItemComboBox1;
            this.colCreditQuotaType.FieldName = "CreditQuotaType";
            this.colCreditQuotaType.Name = "colCreditQuotaType";
            this.colCreditQuotaType.Visible = true;
            this.colCreditQuotaType.VisibleIndex = 12;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AllowFocused = false;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "普通",
            "专项"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(602, 424);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridCreditDebts;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(598, 397);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ceCheckAll;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 397);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(50, 23);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ceCheckOther;
            this.layoutControlItem11.Location = new System.Drawing.Point(50, 397);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(323, 23);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lcStatistics;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem12.Location = new System.Drawing.Point(373, 397);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(225, 23);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem12.TrimClientAreaToControl = false;
            // 
            // clb_SellRepaySecurity
            // 
            this.clb_SellRepaySecurity.Location = new System.Drawing.Point(611, 23);
            this.clb_SellRepaySecurity.Name = "clb_SellRepaySecurity";
            this.clb_SellRepaySecurity.ShowFocusRect = false;
            this.clb_SellRepaySecurity.Size = new System.Drawing.Size(224, 514);
            this.clb_SellRepaySecurity.StyleController = this.lytMain;
            this.clb_SellRepaySecurity.TabIndex = 9;
            // 
            // btn_MoveUp
            // 
            this.btn_MoveUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_MoveUp.ImageOptions.Image")));
            this.btn_MoveUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_MoveUp.Location = new System.Drawing.Point(839, 94);
            this.btn_MoveUp.Name = "btn_MoveUp";
            this.btn_MoveUp.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btn_MoveUp.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_MoveUp.Size = new System.Drawing.Size(26, 22);
            this.btn_MoveUp.StyleController = this.lytMain;
            this.btn_MoveUp.TabIndex = 7;
            // 
            // btn_MoveDown
            // 
            this.btn_MoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_MoveDown.ImageOptions.Image")));
            this.btn_MoveDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_MoveDown.Location = new System.Drawing.Point(839, 120);
            this.btn_MoveDown.Name = "btn_MoveDown";
            this.btn_MoveDown.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btn_MoveDown.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_MoveDown.Size = new System.Drawing.Size(26, 22);
            this.btn_MoveDown.StyleController = this.lytMain;
            this.btn_MoveDown.TabIndex = 8;
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Location = new System.Drawing.Point(775, 541);
            this.btn_Confirm.MaximumSize = new System.Drawing.Size(90, 22);
            this.btn_Confirm.MinimumSize = new System.Drawing.Size(90, 22);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_Confirm.Size = new System.Drawing.Size(90, 22);
            this.btn_Confirm.StyleController = this.lytMain;
            this.btn_Confirm.TabIndex = 10;
            this.btn_Confirm.Text = "一篮子下单";
            // 
            // cmb_allBasket
            // 
            this.cmb_allBasket.Location = new System.Drawing.Point(80, 5);
            this.cmb_allBasket.Name = "cmb_allBasket";
            this.cmb_allBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_allBasket.Size = new System.Drawing.Size(473, 20);
            this.cmb_allBasket.StyleController = this.lytMain;
            this.cmb_allBasket.TabIndex = 11;
            // 
            // btn_manageBasket
            // 
            this.btn_manageBasket.Location = new System.Drawing.Point(557, 5);
            this.btn_manageBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_manageBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_manageBasket.Name = "btn_manageBasket";
            this.btn_manageBasket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_manageBasket.Size = new System.Drawing.Size(50, 22);
            this.btn_manageBasket.StyleController = this.lytMain;
            this.btn_manageBasket.TabIndex = 12;
            this.btn_manageBasket.Text = "设置";
            // 
            // sePriceTicks
            // 
            this.sePriceTicks.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePriceTicks.Location = new System.Drawing.Point(80, 60);
            this.sePriceTicks.Name = "sePriceTicks";
            this.sePriceTicks.Properties.Appearance.Options.UseTextOptions = true;
            this.sePriceTicks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sePriceTicks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePriceTicks.Properties.IsFloatValue = false;
            this.sePriceTicks.Properties.Mask.EditMask = "N00";
            this.sePriceTicks.Size = new System.Drawing.Size(500, 20);
            this.sePriceTicks.StyleController = this.lytMain;
            this.sePriceTicks.TabIndex = 27;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(584, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 14);
            this.labelControl5.StyleController = this.lytMain;
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Text = "Tick";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_SellRepaySecurity,
            this.lci_MoveUp,
            this.lci_MoveDown,
            this.esi_actionTop,
            this.esi_actionBottom,
            this.layoutControlItem3,
            this.sli_SellRepayTip,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.lciPriceType,
            this.lciCreditQuotaType,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.lciPriceTicks,
            this.lci_PriceTip});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(870, 568);
            this.Root.TextVisible = false;
            // 
            // lci_SellRepaySecurity
            // 
            this.lci_SellRepaySecurity.Control = this.clb_SellRepaySecurity;
            this.lci_SellRepaySecurity.Location = new System.Drawing.Point(606, 18);
            this.lci_SellRepaySecurity.Name = "lci_SellRepaySecurity";
            this.lci_SellRepaySecurity.Size = new System.Drawing.Size(228, 518);
            this.lci_SellRepaySecurity.TextSize = new System.Drawing.Size(0, 0);
            this.lci_SellRepaySecurity.TextVisible = false;
            // 
            // lci_MoveUp
            // 
            this.lci_MoveUp.Control = this.btn_MoveUp;
            this.lci_MoveUp.Location = new System.Drawing.Point(834, 89);
            this.lci_MoveUp.MaxSize = new System.Drawing.Size(30, 26);
            this.lci_MoveUp.MinSize = new System.Drawing.Size(30, 26);
            this.lci_MoveUp.Name = "lci_MoveUp";
            this.lci_MoveUp.Size = new System.Drawing.Size(30, 26);
            this.lci_MoveUp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_MoveUp.TextSize = new System.Drawing.Size(0, 0);
            this.lci_MoveUp.TextVisible = false;
            // 
            // lci_MoveDown
            // 
            this.lci_MoveDown.Control = this.btn_MoveDown;
            this.lci_MoveDown.Location = new System.Drawing.Point(834, 115);
            this.lci_MoveDown.Name = "lci_MoveDown";
            this.lci_MoveDown.Size = new System.Drawing.Size(30, 26);
            this.lci_MoveDown.TextSize = new System.Drawing.Size(0, 0);
            this.lci_MoveDown.TextVisible = false;
            // 
            // esi_actionTop
            // 
            this.esi_actionTop.AllowHotTrack = false;
            this.esi_actionTop.Location = new System.Drawing.Point(834, 18);
            this.esi_actionTop.Name = "esi_actionTop";
            this.esi_actionTop.Size = new System.Drawing.Size(30, 71);
            this.esi_actionTop.TextSize = new System.Drawing.Size(0, 0);
            // 
            // esi_actionBottom
            // 
            this.esi_actionBottom.AllowHotTrack = false;
            this.esi_actionBottom.Location = new System.Drawing.Point(834, 141);
            this.esi_actionBottom.Name = "esi_actionBottom";
            this.esi_actionBottom.Size = new System.Drawing.Size(30, 395);
            this.esi_actionBottom.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_Confirm;
            this.layoutControlItem3.Location = new System.Drawing.Point(770, 536);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(94, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // sli_SellRepayTip
            // 
            this.sli_SellRepayTip.AllowHotTrack = false;
            this.sli_SellRepayTip.Location = new System.Drawing.Point(606, 0);
            this.sli_SellRepayTip.Name = "sli_SellRepayTip";
            this.sli_SellRepayTip.Size = new System.Drawing.Size(258, 18);
            this.sli_SellRepayTip.Text = "指定偿还顺序";
            this.sli_SellRepayTip.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cmb_allBasket;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(552, 26);
            this.layoutControlItem1.Text = "篮子";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btn_manageBasket;
            this.layoutControlItem4.Location = new System.Drawing.Point(552, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 536);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(770, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pnl_memberStocks;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(606, 428);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciPriceType
            // 
            this.lciPriceType.Control = this.rg_priceType;
            this.lciPriceType.Location = new System.Drawing.Point(0, 26);
            this.lciPriceType.MaxSize = new System.Drawing.Size(0, 29);
            this.lciPriceType.MinSize = new System.Drawing.Size(129, 29);
            this.lciPriceType.Name = "lciPriceType";
            this.lciPriceType.Size = new System.Drawing.Size(606, 29);
            this.lciPriceType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPriceType.Text = "委托价格";
            this.lciPriceType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciCreditQuotaType
            // 
            this.lciCreditQuotaType.Control = this.rgCreditQuotaType;
            this.lciCreditQuotaType.Location = new System.Drawing.Point(0, 79);
            this.lciCreditQuotaType.Name = "lciCreditQuotaType";
            this.lciCreditQuotaType.Size = new System.Drawing.Size(259, 29);
            this.lciCreditQuotaType.Text = "头寸类型";
            this.lciCreditQuotaType.TextSize = new System.Drawing.Size(72, 14);
            this.lciCreditQuotaType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(259, 79);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(221, 29);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btn_Import;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem6.Location = new System.Drawing.Point(480, 79);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(54, 29);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblDown;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem7.Location = new System.Drawing.Point(534, 79);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(52, 29);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.TrimClientAreaToControl = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labelControl1;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8.Location = new System.Drawing.Point(586, 79);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(20, 29);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            // 
            // lciPriceTicks
            // 
            this.lciPriceTicks.Control = this.sePriceTicks;
            this.lciPriceTicks.CustomizationFormText = "价格浮动";
            this.lciPriceTicks.Location = new System.Drawing.Point(0, 55);
            this.lciPriceTicks.Name = "lciPriceTicks";
            this.lciPriceTicks.Size = new System.Drawing.Size(579, 24);
            this.lciPriceTicks.Text = "价格浮动";
            this.lciPriceTicks.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_PriceTip
            // 
            this.lci_PriceTip.Control = this.labelControl5;
            this.lci_PriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_PriceTip.CustomizationFormText = "lci_PriceTip";
            this.lci_PriceTip.Location = new System.Drawing.Point(579, 55);
            this.lci_PriceTip.Name = "lci_PriceTip";
            this.lci_PriceTip.Size = new System.Drawing.Size(27, 24);
            this.lci_PriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lci_PriceTip.TextVisible = false;
            this.lci_PriceTip.TrimClientAreaToControl = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // BasketCreditTradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(870, 568);
            this.Controls.Add(this.lytMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BasketCreditTradeForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "融资融券 - 一篮子";
            ((System.ComponentModel.ISupportInitialize)(this.lytMain)).EndInit();
            this.lytMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgCreditQuotaType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_priceType.Properties)).EndInit();
            this.pnl_memberStocks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDebts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditDebts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDebts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExecutePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clb_SellRepaySecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SellRepaySecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_MoveUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_MoveDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_actionTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_actionBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_SellRepayTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditQuotaType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PriceTip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lytMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btn_MoveUp;
        private DevExpress.XtraEditors.SimpleButton btn_MoveDown;
        private DevExpress.XtraLayout.LayoutControlItem lci_MoveUp;
        private DevExpress.XtraLayout.LayoutControlItem lci_MoveDown;
        private DevExpress.XtraEditors.CheckedListBoxControl clb_SellRepaySecurity;
        private DevExpress.XtraLayout.LayoutControlItem lci_SellRepaySecurity;
        private DevExpress.XtraLayout.EmptySpaceItem esi_actionTop;
        private DevExpress.XtraLayout.EmptySpaceItem esi_actionBottom;
        private DevExpress.XtraEditors.SimpleButton btn_Confirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleLabelItem sli_SellRepayTip;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_allBasket;
        private DevExpress.XtraEditors.SimpleButton btn_manageBasket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Panel pnl_memberStocks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.RadioGroup rg_priceType;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceType;
        private DevExpress.XtraEditors.SimpleButton btn_Import;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl lblDown;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit ceCheckOther;
        private DevExpress.XtraEditors.CheckEdit ceCheckAll;
        private DevExpress.XtraGrid.GridControl gridCreditDebts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditDebts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.BindingSource bsCreditDebts;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorId;
        private DevExpress.XtraGrid.Columns.GridColumn colShareHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn colStockID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colExecuteVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceTypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colExecutePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
        private DevExpress.XtraEditors.RadioGroup rgCreditQuotaType;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditQuotaType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditQuotaType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.LabelControl lcStatistics;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemExecutePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SpinEdit sePriceTicks;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceTicks;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem lci_PriceTip;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceTicks;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
    }
}
