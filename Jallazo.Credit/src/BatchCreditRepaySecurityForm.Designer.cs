namespace Jallazo.Credit {
    partial class BatchCreditRepaySecurityForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ceCombineRepay = new DevExpress.XtraEditors.CheckEdit();
            this.rg_priceType = new DevExpress.XtraEditors.RadioGroup();
            this.pnl_body = new System.Windows.Forms.Panel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.combineDebtMlgCtrl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.ceCheckOther = new DevExpress.XtraEditors.CheckEdit();
            this.ceCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.gridCreditDebt = new DevExpress.XtraGrid.GridControl();
            this.bsCreditDebt = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCreditDebt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditQuotaType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnpaidVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepayUntradeVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnpaidAmountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtendNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelativePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceTypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecuteVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVolume = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colExecutePriceStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colExecuteStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDebtGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCombineDebtGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_submit = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_rg_priceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCombineRepay = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceCombineRepay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_priceType.Properties)).BeginInit();
            this.pnl_body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDebt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditDebt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDebt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDebtGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCombineDebtGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_priceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCombineRepay)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.ceCombineRepay);
            this.layoutControl1.Controls.Add(this.rg_priceType);
            this.layoutControl1.Controls.Add(this.pnl_body);
            this.layoutControl1.Controls.Add(this.btn_submit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1518, 644);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "lytMain";
            // 
            // ceCombineRepay
            // 
            this.ceCombineRepay.Location = new System.Drawing.Point(6, 42);
            this.ceCombineRepay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceCombineRepay.Name = "ceCombineRepay";
            this.ceCombineRepay.Properties.AllowFocused = false;
            this.ceCombineRepay.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceCombineRepay.Properties.Appearance.Options.UseForeColor = true;
            this.ceCombineRepay.Properties.Caption = "合并负债";
            this.ceCombineRepay.Size = new System.Drawing.Size(1506, 22);
            this.ceCombineRepay.StyleController = this.layoutControl1;
            this.ceCombineRepay.TabIndex = 7;
            // 
            // rg_priceType
            // 
            this.rg_priceType.Location = new System.Drawing.Point(70, 6);
            this.rg_priceType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rg_priceType.Name = "rg_priceType";
            this.rg_priceType.Properties.AllowFocused = false;
            this.rg_priceType.Properties.Columns = 7;
            this.rg_priceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新价"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖一"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖二"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖三"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖四"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖五"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rg_priceType.Size = new System.Drawing.Size(1442, 32);
            this.rg_priceType.StyleController = this.layoutControl1;
            this.rg_priceType.TabIndex = 6;
            // 
            // pnl_body
            // 
            this.pnl_body.Controls.Add(this.layoutControl2);
            this.pnl_body.Location = new System.Drawing.Point(6, 68);
            this.pnl_body.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnl_body.Name = "pnl_body";
            this.pnl_body.Size = new System.Drawing.Size(1506, 538);
            this.pnl_body.TabIndex = 4;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.combineDebtMlgCtrl);
            this.layoutControl2.Controls.Add(this.ceCheckOther);
            this.layoutControl2.Controls.Add(this.ceCheckAll);
            this.layoutControl2.Controls.Add(this.gridCreditDebt);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1506, 538);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // combineDebtMlgCtrl
            // 
            this.combineDebtMlgCtrl.Location = new System.Drawing.Point(4, 256);
            this.combineDebtMlgCtrl.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.combineDebtMlgCtrl.Name = "combineDebtMlgCtrl";
            this.combineDebtMlgCtrl.Size = new System.Drawing.Size(1498, 252);
            this.combineDebtMlgCtrl.TabIndex = 8;
            // 
            // ceCheckOther
            // 
            this.ceCheckOther.Location = new System.Drawing.Point(66, 512);
            this.ceCheckOther.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceCheckOther.Name = "ceCheckOther";
            this.ceCheckOther.Properties.AllowFocused = false;
            this.ceCheckOther.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceCheckOther.Properties.Appearance.Options.UseForeColor = true;
            this.ceCheckOther.Properties.Caption = "反选";
            this.ceCheckOther.Size = new System.Drawing.Size(1436, 22);
            this.ceCheckOther.StyleController = this.layoutControl2;
            this.ceCheckOther.TabIndex = 7;
            // 
            // ceCheckAll
            // 
            this.ceCheckAll.EditValue = true;
            this.ceCheckAll.Location = new System.Drawing.Point(4, 512);
            this.ceCheckAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceCheckAll.MaximumSize = new System.Drawing.Size(58, 0);
            this.ceCheckAll.MinimumSize = new System.Drawing.Size(58, 0);
            this.ceCheckAll.Name = "ceCheckAll";
            this.ceCheckAll.Properties.AllowFocused = false;
            this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceCheckAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceCheckAll.Properties.Caption = "全选";
            this.ceCheckAll.Size = new System.Drawing.Size(58, 22);
            this.ceCheckAll.StyleController = this.layoutControl2;
            this.ceCheckAll.TabIndex = 6;
            // 
            // gridCreditDebt
            // 
            this.gridCreditDebt.DataSource = this.bsCreditDebt;
            this.gridCreditDebt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridCreditDebt.Location = new System.Drawing.Point(4, 4);
            this.gridCreditDebt.MainView = this.gridViewCreditDebt;
            this.gridCreditDebt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridCreditDebt.Name = "gridCreditDebt";
            this.gridCreditDebt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemVolume,
                this.repositoryItemPrice,
                this.repositoryItemCheckEdit1});
            this.gridCreditDebt.Size = new System.Drawing.Size(1498, 248);
            this.gridCreditDebt.TabIndex = 4;
            this.gridCreditDebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewCreditDebt});
            // 
            // bsCreditDebt
            // 
            this.bsCreditDebt.DataSource = typeof(Jallazo.Common.MetaData.AppCreditDebtAndPositionData);
            // 
            // gridViewCreditDebt
            // 
            this.gridViewCreditDebt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colIsSelected,
                this.colSecurityID,
                this.colSecurityName,
                this.colOpenDate,
                this.colExpireDate,
                this.colCreditQuotaType,
                this.colVolume,
                this.colUnpaidVolume,
                this.colRepayUntradeVolume,
                this.colUnpaidAmountTotal,
                this.colExtendNum,
                this.colRelativePosition,
                this.colPriceTypeStr,
                this.colExecuteVolume,
                this.colExecutePriceStr,
                this.colExecuteStatus});
            this.gridViewCreditDebt.DetailHeight = 437;
            this.gridViewCreditDebt.GridControl = this.gridCreditDebt;
            this.gridViewCreditDebt.Name = "gridViewCreditDebt";
            this.gridViewCreditDebt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditDebt.OptionsView.ShowGroupPanel = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = " ";
            this.colIsSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.MinWidth = 25;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 45;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // colSecurityID
            // 
            this.colSecurityID.Caption = "代码";
            this.colSecurityID.FieldName = "SecurityID";
            this.colSecurityID.MinWidth = 25;
            this.colSecurityID.Name = "colSecurityID";
            this.colSecurityID.OptionsColumn.AllowEdit = false;
            this.colSecurityID.Visible = true;
            this.colSecurityID.VisibleIndex = 1;
            this.colSecurityID.Width = 94;
            // 
            // colSecurityName
            // 
            this.colSecurityName.Caption = "名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.MinWidth = 25;
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.OptionsColumn.AllowEdit = false;
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 2;
            this.colSecurityName.Width = 94;
            // 
            // colOpenDate
            // 
            this.colOpenDate.Caption = "开仓日";
            this.colOpenDate.FieldName = "OpenDate";
            this.colOpenDate.MinWidth = 25;
            this.colOpenDate.Name = "colOpenDate";
            this.colOpenDate.OptionsColumn.AllowEdit = false;
            this.colOpenDate.Visible = true;
            this.colOpenDate.VisibleIndex = 3;
            this.colOpenDate.Width = 94;
            // 
            // colExpireDate
            // 
            this.colExpireDate.Caption = "到期日";
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.MinWidth = 25;
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.AllowEdit = false;
            this.colExpireDate.Visible = true;
            this.colExpireDate.VisibleIndex = 4;
            this.colExpireDate.Width = 94;
            // 
            // colCreditQuotaType
            // 
            this.colCreditQuotaType.Caption = "头寸类型";
            this.colCreditQuotaType.FieldName = "CreditQuotaTypeStr";
            this.colCreditQuotaType.MinWidth = 25;
            this.colCreditQuotaType.Name = "colCreditQuotaType";
            this.colCreditQuotaType.OptionsColumn.AllowEdit = false;
            this.colCreditQuotaType.Visible = true;
            this.colCreditQuotaType.VisibleIndex = 5;
            this.colCreditQuotaType.Width = 94;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "负债数量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.MinWidth = 25;
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 6;
            this.colVolume.Width = 94;
            // 
            // colUnpaidVolume
            // 
            this.colUnpaidVolume.Caption = "未偿还数量";
            this.colUnpaidVolume.FieldName = "UnpaidVolume";
            this.colUnpaidVolume.MinWidth = 25;
            this.colUnpaidVolume.Name = "colUnpaidVolume";
            this.colUnpaidVolume.OptionsColumn.AllowEdit = false;
            this.colUnpaidVolume.Visible = true;
            this.colUnpaidVolume.VisibleIndex = 7;
            this.colUnpaidVolume.Width = 94;
            // 
            // colRepayUntradeVolume
            // 
            this.colRepayUntradeVolume.Caption = "还券未成交";
            this.colRepayUntradeVolume.FieldName = "RepayUntradeVolume";
            this.colRepayUntradeVolume.MinWidth = 25;
            this.colRepayUntradeVolume.Name = "colRepayUntradeVolume";
            this.colRepayUntradeVolume.OptionsColumn.AllowEdit = false;
            this.colRepayUntradeVolume.Visible = true;
            this.colRepayUntradeVolume.VisibleIndex = 8;
            this.colRepayUntradeVolume.Width = 94;
            // 
            // colUnpaidAmountTotal
            // 
            this.colUnpaidAmountTotal.Caption = "费用";
            this.colUnpaidAmountTotal.DisplayFormat.FormatString = "f2";
            this.colUnpaidAmountTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnpaidAmountTotal.FieldName = "UnpaidAmountTotal";
            this.colUnpaidAmountTotal.MinWidth = 25;
            this.colUnpaidAmountTotal.Name = "colUnpaidAmountTotal";
            this.colUnpaidAmountTotal.OptionsColumn.AllowEdit = false;
            this.colUnpaidAmountTotal.Visible = true;
            this.colUnpaidAmountTotal.VisibleIndex = 9;
            this.colUnpaidAmountTotal.Width = 94;
            // 
            // colExtendNum
            // 
            this.colExtendNum.Caption = "已展期";
            this.colExtendNum.FieldName = "ExtendNum";
            this.colExtendNum.MinWidth = 25;
            this.colExtendNum.Name = "colExtendNum";
            this.colExtendNum.OptionsColumn.AllowEdit = false;
            this.colExtendNum.Visible = true;
            this.colExtendNum.VisibleIndex = 10;
            this.colExtendNum.Width = 94;
            // 
            // colRelativePosition
            // 
            this.colRelativePosition.Caption = "持仓量";
            this.colRelativePosition.FieldName = "RelativePosition";
            this.colRelativePosition.MinWidth = 25;
            this.colRelativePosition.Name = "colRelativePosition";
            this.colRelativePosition.OptionsColumn.AllowEdit = false;
            this.colRelativePosition.Visible = true;
            this.colRelativePosition.VisibleIndex = 11;
            this.colRelativePosition.Width = 94;
            // 
            // colPriceTypeStr
            // 
            this.colPriceTypeStr.Caption = "委托价格";
            this.colPriceTypeStr.FieldName = "PriceTypeStr";
            this.colPriceTypeStr.MinWidth = 25;
            this.colPriceTypeStr.Name = "colPriceTypeStr";
            this.colPriceTypeStr.OptionsColumn.AllowEdit = false;
            this.colPriceTypeStr.Visible = true;
            this.colPriceTypeStr.VisibleIndex = 12;
            this.colPriceTypeStr.Width = 94;
            // 
            // colExecuteVolume
            // 
            this.colExecuteVolume.Caption = "执行数量";
            this.colExecuteVolume.ColumnEdit = this.repositoryItemVolume;
            this.colExecuteVolume.FieldName = "ExecuteVolume";
            this.colExecuteVolume.MinWidth = 25;
            this.colExecuteVolume.Name = "colExecuteVolume";
            this.colExecuteVolume.Visible = true;
            this.colExecuteVolume.VisibleIndex = 13;
            this.colExecuteVolume.Width = 94;
            // 
            // repositoryItemVolume
            // 
            this.repositoryItemVolume.AutoHeight = false;
            this.repositoryItemVolume.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemVolume.Mask.EditMask = "[0-9]*";
            this.repositoryItemVolume.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemVolume.Name = "repositoryItemVolume";
            // 
            // colExecutePriceStr
            // 
            this.colExecutePriceStr.Caption = "执行价格";
            this.colExecutePriceStr.ColumnEdit = this.repositoryItemPrice;
            this.colExecutePriceStr.FieldName = "ExecutePriceStr";
            this.colExecutePriceStr.MinWidth = 25;
            this.colExecutePriceStr.Name = "colExecutePriceStr";
            this.colExecutePriceStr.Visible = true;
            this.colExecutePriceStr.VisibleIndex = 14;
            this.colExecutePriceStr.Width = 94;
            // 
            // repositoryItemPrice
            // 
            this.repositoryItemPrice.AutoHeight = false;
            this.repositoryItemPrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemPrice.Name = "repositoryItemPrice";
            // 
            // colExecuteStatus
            // 
            this.colExecuteStatus.Caption = "执行状态";
            this.colExecuteStatus.FieldName = "ExecuteStatus";
            this.colExecuteStatus.MinWidth = 25;
            this.colExecuteStatus.Name = "colExecuteStatus";
            this.colExecuteStatus.OptionsColumn.AllowEdit = false;
            this.colExecuteStatus.Visible = true;
            this.colExecuteStatus.VisibleIndex = 15;
            this.colExecuteStatus.Width = 117;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.lciDebtGrid,
                this.layoutControlItem5,
                this.layoutControlItem4,
                this.lciCombineDebtGrid});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1506, 538);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciDebtGrid
            // 
            this.lciDebtGrid.Control = this.gridCreditDebt;
            this.lciDebtGrid.Location = new System.Drawing.Point(0, 0);
            this.lciDebtGrid.Name = "lciDebtGrid";
            this.lciDebtGrid.Size = new System.Drawing.Size(1502, 252);
            this.lciDebtGrid.TextSize = new System.Drawing.Size(0, 0);
            this.lciDebtGrid.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ceCheckOther;
            this.layoutControlItem5.Location = new System.Drawing.Point(62, 508);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1440, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ceCheckAll;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 508);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciCombineDebtGrid
            // 
            this.lciCombineDebtGrid.Control = this.combineDebtMlgCtrl;
            this.lciCombineDebtGrid.Location = new System.Drawing.Point(0, 252);
            this.lciCombineDebtGrid.Name = "lciCombineDebtGrid";
            this.lciCombineDebtGrid.Size = new System.Drawing.Size(1502, 256);
            this.lciCombineDebtGrid.TextSize = new System.Drawing.Size(0, 0);
            this.lciCombineDebtGrid.TextVisible = false;
            this.lciCombineDebtGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // btn_submit
            // 
            this.btn_submit.Location = new System.Drawing.Point(1424, 610);
            this.btn_submit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_submit.MaximumSize = new System.Drawing.Size(88, 28);
            this.btn_submit.MinimumSize = new System.Drawing.Size(88, 28);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_submit.Size = new System.Drawing.Size(88, 28);
            this.btn_submit.StyleController = this.layoutControl1;
            this.btn_submit.TabIndex = 5;
            this.btn_submit.Text = "批量还券";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.emptySpaceItem1,
                this.lci_rg_priceType,
                this.lciCombineRepay});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(1518, 644);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pnl_body;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1510, 542);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_submit;
            this.layoutControlItem2.Location = new System.Drawing.Point(1418, 604);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(92, 32);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 604);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1418, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_rg_priceType
            // 
            this.lci_rg_priceType.Control = this.rg_priceType;
            this.lci_rg_priceType.Location = new System.Drawing.Point(0, 0);
            this.lci_rg_priceType.MaxSize = new System.Drawing.Size(0, 36);
            this.lci_rg_priceType.MinSize = new System.Drawing.Size(131, 36);
            this.lci_rg_priceType.Name = "lci_rg_priceType";
            this.lci_rg_priceType.Size = new System.Drawing.Size(1510, 36);
            this.lci_rg_priceType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_rg_priceType.Text = "委托价格";
            this.lci_rg_priceType.TextSize = new System.Drawing.Size(60, 18);
            // 
            // lciCombineRepay
            // 
            this.lciCombineRepay.Control = this.ceCombineRepay;
            this.lciCombineRepay.Location = new System.Drawing.Point(0, 36);
            this.lciCombineRepay.Name = "lciCombineRepay";
            this.lciCombineRepay.Size = new System.Drawing.Size(1510, 26);
            this.lciCombineRepay.TextSize = new System.Drawing.Size(0, 0);
            this.lciCombineRepay.TextVisible = false;
            // 
            // BatchCreditRepaySecurityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1518, 644);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchCreditRepaySecurityForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量还券";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceCombineRepay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_priceType.Properties)).EndInit();
            this.pnl_body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDebtGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCombineDebtGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_priceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCombineRepay)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.Panel pnl_body;
        private DevExpress.XtraEditors.SimpleButton btn_submit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.RadioGroup rg_priceType;
        private DevExpress.XtraLayout.LayoutControlItem lci_rg_priceType;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridCreditDebt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditDebt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciDebtGrid;
        private DevExpress.XtraEditors.CheckEdit ceCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit ceCheckOther;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.BindingSource bsCreditDebt;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colUnpaidVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colRepayUntradeVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colUnpaidAmountTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colExtendNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRelativePosition;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceTypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colExecuteVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colExecutePriceStr;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colExecuteStatus;
        private DevExpress.XtraEditors.CheckEdit ceCombineRepay;
        private DevExpress.XtraLayout.LayoutControlItem lciCombineRepay;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditQuotaType;
        private Jallazo.SharedControls.MultiLevelGridControl combineDebtMlgCtrl;
        private DevExpress.XtraLayout.LayoutControlItem lciCombineDebtGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
