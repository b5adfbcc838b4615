namespace Jallazo.SharedControls
{
    partial class BelsaRioSetingForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlGBasketItem = new DevExpress.XtraGrid.GridControl();
            this.gBasketItemDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewGBasketItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExchangeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.Ric_InverstorId = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnUpt = new DevExpress.XtraEditors.SimpleButton();
            this.spe_MaxVolume = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MaxRound = new DevExpress.XtraEditors.SpinEdit();
            this.rgMaxRoundType = new DevExpress.XtraEditors.RadioGroup();
            this.spe_MinVolume = new DevExpress.XtraEditors.SpinEdit();
            this.rgBasePriceType = new DevExpress.XtraEditors.RadioGroup();
            this.dtOrderEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtOrderStartDate = new System.Windows.Forms.DateTimePicker();
            this.rgAreaDateTimeType = new DevExpress.XtraEditors.RadioGroup();
            this.speBasePrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_OrderVolume = new DevExpress.XtraEditors.SpinEdit();
            this.belsaRioPriceParmControl1 = new Jallazo.SharedControls.BelsaRioPriceParmControl();
            this.cbTradeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeShareholders = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lke_SecurityID = new DevExpress.XtraEditors.LookUpEdit();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmb_allBasket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_ManageSport = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciendDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMaxRound = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTradeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInvestors = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShareholders = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStock = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasket = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasetSet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasketSrc = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGBasketItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasketItemDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGBasketItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ric_InverstorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeShareholders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lke_SecurityID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxRound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasetSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketSrc)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlGBasketItem);
            this.layoutControl1.Controls.Add(this.btnCancle);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.btnUpt);
            this.layoutControl1.Controls.Add(this.spe_MaxVolume);
            this.layoutControl1.Controls.Add(this.spe_MaxRound);
            this.layoutControl1.Controls.Add(this.rgMaxRoundType);
            this.layoutControl1.Controls.Add(this.spe_MinVolume);
            this.layoutControl1.Controls.Add(this.rgBasePriceType);
            this.layoutControl1.Controls.Add(this.dtOrderEndDate);
            this.layoutControl1.Controls.Add(this.dtOrderStartDate);
            this.layoutControl1.Controls.Add(this.rgAreaDateTimeType);
            this.layoutControl1.Controls.Add(this.speBasePrice);
            this.layoutControl1.Controls.Add(this.spe_OrderVolume);
            this.layoutControl1.Controls.Add(this.belsaRioPriceParmControl1);
            this.layoutControl1.Controls.Add(this.cbTradeType);
            this.layoutControl1.Controls.Add(this.cbeInvestors);
            this.layoutControl1.Controls.Add(this.cbeShareholders);
            this.layoutControl1.Controls.Add(this.lke_SecurityID);
            this.layoutControl1.Controls.Add(this.cmb_allBasket);
            this.layoutControl1.Controls.Add(this.btn_ManageSport);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(536, 634);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlGBasketItem
            // 
            this.gridControlGBasketItem.DataSource = this.gBasketItemDataBindingSource;
            this.gridControlGBasketItem.Location = new System.Drawing.Point(11, 118);
            this.gridControlGBasketItem.MainView = this.gridViewGBasketItem;
            this.gridControlGBasketItem.Name = "gridControlGBasketItem";
            this.gridControlGBasketItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit2,
            this.Ric_InverstorId,
            this.repositoryItemComboBox4,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemComboBox5,
            this.repositoryItemComboBox6});
            this.gridControlGBasketItem.Size = new System.Drawing.Size(514, 68);
            this.gridControlGBasketItem.TabIndex = 38;
            this.gridControlGBasketItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGBasketItem});
            // 
            // gBasketItemDataBindingSource
            // 
            this.gBasketItemDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.GBasketItemData);
            // 
            // gridViewGBasketItem
            // 
            this.gridViewGBasketItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExchangeID,
            this.colStockID,
            this.colVolume});
            this.gridViewGBasketItem.GridControl = this.gridControlGBasketItem;
            this.gridViewGBasketItem.Name = "gridViewGBasketItem";
            this.gridViewGBasketItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGBasketItem.OptionsView.ShowGroupPanel = false;
            // 
            // colExchangeID
            // 
            this.colExchangeID.Caption = "交易所";
            this.colExchangeID.FieldName = "ExchangeIdStr";
            this.colExchangeID.Name = "colExchangeID";
            this.colExchangeID.OptionsColumn.AllowEdit = false;
            this.colExchangeID.Visible = true;
            this.colExchangeID.VisibleIndex = 0;
            this.colExchangeID.Width = 57;
            // 
            // colStockID
            // 
            this.colStockID.Caption = "代码";
            this.colStockID.FieldName = "StockID";
            this.colStockID.Name = "colStockID";
            this.colStockID.OptionsColumn.AllowEdit = false;
            this.colStockID.Visible = true;
            this.colStockID.VisibleIndex = 1;
            this.colStockID.Width = 53;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "数量";
            this.colVolume.ColumnEdit = this.repositoryItemTextEdit2;
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            this.colVolume.Width = 39;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "[0-9]*";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "买入",
            "卖出"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[0-9]*";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit2.DisplayFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTimeEdit2.EditFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "TPOV",
            "TWAP",
            "TWAPOV"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // Ric_InverstorId
            // 
            this.Ric_InverstorId.Appearance.Options.UseTextOptions = true;
            this.Ric_InverstorId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ric_InverstorId.AutoHeight = false;
            this.Ric_InverstorId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Ric_InverstorId.Name = "Ric_InverstorId";
            this.Ric_InverstorId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            this.repositoryItemComboBox4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // repositoryItemComboBox5
            // 
            this.repositoryItemComboBox5.AutoHeight = false;
            this.repositoryItemComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox5.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "市价"});
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            // 
            // repositoryItemComboBox6
            // 
            this.repositoryItemComboBox6.AutoHeight = false;
            this.repositoryItemComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox6.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.repositoryItemComboBox6.Name = "repositoryItemComboBox6";
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(268, 592);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(257, 22);
            this.btnCancle.StyleController = this.layoutControl1;
            this.btnCancle.TabIndex = 37;
            this.btnCancle.Text = "取消";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(11, 460);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "结束条件";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(11, 190);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "运行参数";
            // 
            // btnUpt
            // 
            this.btnUpt.Location = new System.Drawing.Point(11, 592);
            this.btnUpt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpt.Name = "btnUpt";
            this.btnUpt.Size = new System.Drawing.Size(253, 22);
            this.btnUpt.StyleController = this.layoutControl1;
            this.btnUpt.TabIndex = 34;
            this.btnUpt.Text = "修改";
            // 
            // spe_MaxVolume
            // 
            this.spe_MaxVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MaxVolume.Location = new System.Drawing.Point(98, 478);
            this.spe_MaxVolume.Name = "spe_MaxVolume";
            this.spe_MaxVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.spe_MaxVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MaxVolume.Properties.IsFloatValue = false;
            this.spe_MaxVolume.Properties.Mask.EditMask = "N00";
            this.spe_MaxVolume.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spe_MaxVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MaxVolume.Size = new System.Drawing.Size(427, 30);
            this.spe_MaxVolume.StyleController = this.layoutControl1;
            this.spe_MaxVolume.TabIndex = 2;
            // 
            // spe_MaxRound
            // 
            this.spe_MaxRound.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spe_MaxRound.Location = new System.Drawing.Point(420, 546);
            this.spe_MaxRound.Name = "spe_MaxRound";
            this.spe_MaxRound.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.spe_MaxRound.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxRound.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxRound.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxRound.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxRound.Properties.IsFloatValue = false;
            this.spe_MaxRound.Properties.MaxValue = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.spe_MaxRound.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MaxRound.Size = new System.Drawing.Size(105, 30);
            this.spe_MaxRound.StyleController = this.layoutControl1;
            this.spe_MaxRound.TabIndex = 2;
            // 
            // rgMaxRoundType
            // 
            this.rgMaxRoundType.Location = new System.Drawing.Point(98, 546);
            this.rgMaxRoundType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgMaxRoundType.Name = "rgMaxRoundType";
            this.rgMaxRoundType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgMaxRoundType.Properties.Appearance.Options.UseFont = true;
            this.rgMaxRoundType.Properties.Columns = 2;
            this.rgMaxRoundType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "不限制"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgMaxRoundType.Size = new System.Drawing.Size(318, 26);
            this.rgMaxRoundType.StyleController = this.layoutControl1;
            this.rgMaxRoundType.TabIndex = 6;
            // 
            // spe_MinVolume
            // 
            this.spe_MinVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MinVolume.Location = new System.Drawing.Point(98, 512);
            this.spe_MinVolume.Name = "spe_MinVolume";
            this.spe_MinVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.spe_MinVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_MinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MinVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MinVolume.Properties.IsFloatValue = false;
            this.spe_MinVolume.Properties.Mask.EditMask = "N00";
            this.spe_MinVolume.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spe_MinVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MinVolume.Size = new System.Drawing.Size(427, 30);
            this.spe_MinVolume.StyleController = this.layoutControl1;
            this.spe_MinVolume.TabIndex = 2;
            // 
            // rgBasePriceType
            // 
            this.rgBasePriceType.Location = new System.Drawing.Point(98, 208);
            this.rgBasePriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgBasePriceType.Name = "rgBasePriceType";
            this.rgBasePriceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgBasePriceType.Properties.Appearance.Options.UseFont = true;
            this.rgBasePriceType.Properties.Columns = 2;
            this.rgBasePriceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "默认"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgBasePriceType.Size = new System.Drawing.Size(313, 26);
            this.rgBasePriceType.StyleController = this.layoutControl1;
            this.rgBasePriceType.TabIndex = 9;
            // 
            // dtOrderEndDate
            // 
            this.dtOrderEndDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderEndDate.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderEndDate.Location = new System.Drawing.Point(98, 436);
            this.dtOrderEndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtOrderEndDate.Name = "dtOrderEndDate";
            this.dtOrderEndDate.Size = new System.Drawing.Size(427, 25);
            this.dtOrderEndDate.TabIndex = 8;
            // 
            // dtOrderStartDate
            // 
            this.dtOrderStartDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderStartDate.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderStartDate.Location = new System.Drawing.Point(98, 412);
            this.dtOrderStartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtOrderStartDate.Name = "dtOrderStartDate";
            this.dtOrderStartDate.Size = new System.Drawing.Size(427, 25);
            this.dtOrderStartDate.TabIndex = 8;
            // 
            // rgAreaDateTimeType
            // 
            this.rgAreaDateTimeType.Location = new System.Drawing.Point(98, 379);
            this.rgAreaDateTimeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgAreaDateTimeType.Name = "rgAreaDateTimeType";
            this.rgAreaDateTimeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgAreaDateTimeType.Properties.Appearance.Options.UseFont = true;
            this.rgAreaDateTimeType.Properties.Columns = 2;
            this.rgAreaDateTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "当日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跨日")});
            this.rgAreaDateTimeType.Size = new System.Drawing.Size(427, 29);
            this.rgAreaDateTimeType.StyleController = this.layoutControl1;
            this.rgAreaDateTimeType.TabIndex = 6;
            // 
            // speBasePrice
            // 
            this.speBasePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speBasePrice.Location = new System.Drawing.Point(415, 208);
            this.speBasePrice.Name = "speBasePrice";
            this.speBasePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.speBasePrice.Properties.Appearance.Options.UseFont = true;
            this.speBasePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.speBasePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speBasePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speBasePrice.Size = new System.Drawing.Size(110, 28);
            this.speBasePrice.StyleController = this.layoutControl1;
            this.speBasePrice.TabIndex = 2;
            // 
            // spe_OrderVolume
            // 
            this.spe_OrderVolume.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spe_OrderVolume.Location = new System.Drawing.Point(98, 345);
            this.spe_OrderVolume.Name = "spe_OrderVolume";
            this.spe_OrderVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.spe_OrderVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_OrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_OrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_OrderVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_OrderVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_OrderVolume.Properties.IsFloatValue = false;
            this.spe_OrderVolume.Properties.Mask.EditMask = "N00";
            this.spe_OrderVolume.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.spe_OrderVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_OrderVolume.Size = new System.Drawing.Size(184, 30);
            this.spe_OrderVolume.StyleController = this.layoutControl1;
            this.spe_OrderVolume.TabIndex = 2;
            // 
            // belsaRioPriceParmControl1
            // 
            this.belsaRioPriceParmControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(29, 33, 37);
            this.belsaRioPriceParmControl1.Appearance.Options.UseBackColor = true;
            this.belsaRioPriceParmControl1.Location = new System.Drawing.Point(98, 238);
            this.belsaRioPriceParmControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.belsaRioPriceParmControl1.Name = "belsaRioPriceParmControl1";
            this.belsaRioPriceParmControl1.Size = new System.Drawing.Size(427, 103);
            this.belsaRioPriceParmControl1.TabIndex = 32;
            // 
            // cbTradeType
            // 
            this.cbTradeType.EditValue = "成交触发";
            this.cbTradeType.Location = new System.Drawing.Point(373, 345);
            this.cbTradeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTradeType.MaximumSize = new System.Drawing.Size(0, 32);
            this.cbTradeType.MinimumSize = new System.Drawing.Size(0, 32);
            this.cbTradeType.Name = "cbTradeType";
            this.cbTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTradeType.Properties.DropDownRows = 2;
            this.cbTradeType.Properties.Items.AddRange(new object[] {
            "成交触发",
            "到价触发"});
            this.cbTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTradeType.Size = new System.Drawing.Size(152, 20);
            this.cbTradeType.StyleController = this.layoutControl1;
            this.cbTradeType.TabIndex = 33;
            // 
            // cbeInvestors
            // 
            this.cbeInvestors.EnterMoveNextControl = true;
            this.cbeInvestors.Location = new System.Drawing.Point(98, 10);
            this.cbeInvestors.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeInvestors.Name = "cbeInvestors";
            this.cbeInvestors.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeInvestors.Properties.Appearance.Options.UseFont = true;
            this.cbeInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeInvestors.Size = new System.Drawing.Size(427, 26);
            this.cbeInvestors.StyleController = this.layoutControl1;
            this.cbeInvestors.TabIndex = 0;
            // 
            // cbeShareholders
            // 
            this.cbeShareholders.EnterMoveNextControl = true;
            this.cbeShareholders.Location = new System.Drawing.Point(98, 36);
            this.cbeShareholders.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeShareholders.Name = "cbeShareholders";
            this.cbeShareholders.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeShareholders.Properties.Appearance.Options.UseFont = true;
            this.cbeShareholders.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeShareholders.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeShareholders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeShareholders.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeShareholders.Size = new System.Drawing.Size(427, 26);
            this.cbeShareholders.StyleController = this.layoutControl1;
            this.cbeShareholders.TabIndex = 1;
            // 
            // lke_SecurityID
            // 
            this.lke_SecurityID.Location = new System.Drawing.Point(98, 62);
            this.lke_SecurityID.Name = "lke_SecurityID";
            this.lke_SecurityID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lke_SecurityID.Properties.Appearance.Options.UseFont = true;
            this.lke_SecurityID.Properties.Appearance.Options.UseTextOptions = true;
            this.lke_SecurityID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lke_SecurityID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lke_SecurityID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityId", "代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityName", "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExchangeIdStr", "交易所")});
            this.lke_SecurityID.Properties.DataSource = this.appInstrumentDataBindingSource;
            this.lke_SecurityID.Properties.DisplayMember = "LkDisplayMember";
            this.lke_SecurityID.Properties.NullText = "";
            this.lke_SecurityID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lke_SecurityID.Properties.ValueMember = "PrmKey";
            this.lke_SecurityID.Size = new System.Drawing.Size(427, 30);
            this.lke_SecurityID.StyleController = this.layoutControl1;
            this.lke_SecurityID.TabIndex = 4;
            // 
            // cmb_allBasket
            // 
            this.cmb_allBasket.Location = new System.Drawing.Point(98, 92);
            this.cmb_allBasket.MinimumSize = new System.Drawing.Size(175, 0);
            this.cmb_allBasket.Name = "cmb_allBasket";
            this.cmb_allBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_allBasket.Size = new System.Drawing.Size(373, 20);
            this.cmb_allBasket.StyleController = this.layoutControl1;
            this.cmb_allBasket.TabIndex = 10;
            // 
            // btn_ManageSport
            // 
            this.btn_ManageSport.Location = new System.Drawing.Point(475, 92);
            this.btn_ManageSport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_ManageSport.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.Name = "btn_ManageSport";
            this.btn_ManageSport.Size = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.StyleController = this.layoutControl1;
            this.btn_ManageSport.TabIndex = 9;
            this.btn_ManageSport.Text = "设置";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.lciBasePrice,
            this.layoutControlItem4,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.lciStartDate,
            this.lciendDate,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem14,
            this.lciMaxRound,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.lciTradeType,
            this.lciInvestors,
            this.lciShareholders,
            this.lciStock,
            this.lciBasket,
            this.lciBasetSet,
            this.lciBasketSrc});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(536, 634);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rgBasePriceType;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(153, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(404, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "启动价格";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciBasePrice
            // 
            this.lciBasePrice.Control = this.speBasePrice;
            this.lciBasePrice.Location = new System.Drawing.Point(404, 198);
            this.lciBasePrice.MaxSize = new System.Drawing.Size(114, 30);
            this.lciBasePrice.MinSize = new System.Drawing.Size(114, 30);
            this.lciBasePrice.Name = "lciBasePrice";
            this.lciBasePrice.Size = new System.Drawing.Size(114, 30);
            this.lciBasePrice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBasePrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasePrice.TextVisible = false;
            this.lciBasePrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.belsaRioPriceParmControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 107);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(100, 107);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(518, 107);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "价格区间";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spe_OrderVolume;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 335);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(275, 34);
            this.layoutControlItem10.Text = "单笔委托量";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.rgAreaDateTimeType;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 369);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 33);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(153, 33);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(518, 33);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "有效日期";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciStartDate
            // 
            this.lciStartDate.Control = this.dtOrderStartDate;
            this.lciStartDate.Location = new System.Drawing.Point(0, 402);
            this.lciStartDate.Name = "lciStartDate";
            this.lciStartDate.Size = new System.Drawing.Size(518, 24);
            this.lciStartDate.Text = "开始日期";
            this.lciStartDate.TextSize = new System.Drawing.Size(84, 14);
            this.lciStartDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciendDate
            // 
            this.lciendDate.Control = this.dtOrderEndDate;
            this.lciendDate.Location = new System.Drawing.Point(0, 426);
            this.lciendDate.Name = "lciendDate";
            this.lciendDate.Size = new System.Drawing.Size(518, 24);
            this.lciendDate.Text = "结束日期";
            this.lciendDate.TextSize = new System.Drawing.Size(84, 14);
            this.lciendDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spe_MaxVolume;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 468);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(518, 34);
            this.layoutControlItem7.Text = "累计最大净买量";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.spe_MinVolume;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 502);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(518, 34);
            this.layoutControlItem8.Text = "累计最大净卖量";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.rgMaxRoundType;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 536);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(153, 30);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(409, 30);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "当日轮次限制";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciMaxRound
            // 
            this.lciMaxRound.Control = this.spe_MaxRound;
            this.lciMaxRound.Location = new System.Drawing.Point(409, 536);
            this.lciMaxRound.MaxSize = new System.Drawing.Size(109, 30);
            this.lciMaxRound.MinSize = new System.Drawing.Size(109, 30);
            this.lciMaxRound.Name = "lciMaxRound";
            this.lciMaxRound.Size = new System.Drawing.Size(109, 30);
            this.lciMaxRound.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMaxRound.TextSize = new System.Drawing.Size(0, 0);
            this.lciMaxRound.TextVisible = false;
            this.lciMaxRound.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 566);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 16);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(9, 16);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(518, 16);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnUpt;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 582);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(257, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 608);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(518, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(518, 18);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 450);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(518, 18);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnCancle;
            this.layoutControlItem9.Location = new System.Drawing.Point(257, 582);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lciTradeType
            // 
            this.lciTradeType.Control = this.cbTradeType;
            this.lciTradeType.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTradeType.CustomizationFormText = "触发类型";
            this.lciTradeType.Location = new System.Drawing.Point(275, 335);
            this.lciTradeType.MinSize = new System.Drawing.Size(126, 30);
            this.lciTradeType.Name = "lciTradeType";
            this.lciTradeType.Size = new System.Drawing.Size(243, 34);
            this.lciTradeType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTradeType.Text = "触发类型";
            this.lciTradeType.TextSize = new System.Drawing.Size(84, 14);
            this.lciTradeType.TrimClientAreaToControl = false;
            // 
            // lciInvestors
            // 
            this.lciInvestors.Control = this.cbeInvestors;
            this.lciInvestors.CustomizationFormText = "客户号";
            this.lciInvestors.Location = new System.Drawing.Point(0, 0);
            this.lciInvestors.MaxSize = new System.Drawing.Size(0, 26);
            this.lciInvestors.MinSize = new System.Drawing.Size(139, 26);
            this.lciInvestors.Name = "lciInvestors";
            this.lciInvestors.Size = new System.Drawing.Size(518, 26);
            this.lciInvestors.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciInvestors.Text = "客户号";
            this.lciInvestors.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciShareholders
            // 
            this.lciShareholders.Control = this.cbeShareholders;
            this.lciShareholders.CustomizationFormText = "股东代码";
            this.lciShareholders.Location = new System.Drawing.Point(0, 26);
            this.lciShareholders.MaxSize = new System.Drawing.Size(0, 26);
            this.lciShareholders.MinSize = new System.Drawing.Size(139, 26);
            this.lciShareholders.Name = "lciShareholders";
            this.lciShareholders.Size = new System.Drawing.Size(518, 26);
            this.lciShareholders.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciShareholders.Text = "股东代码";
            this.lciShareholders.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciStock
            // 
            this.lciStock.Control = this.lke_SecurityID;
            this.lciStock.CustomizationFormText = "股票代码";
            this.lciStock.Location = new System.Drawing.Point(0, 52);
            this.lciStock.MinSize = new System.Drawing.Size(113, 30);
            this.lciStock.Name = "lciStock";
            this.lciStock.Size = new System.Drawing.Size(518, 30);
            this.lciStock.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciStock.Text = "股票代码";
            this.lciStock.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciBasket
            // 
            this.lciBasket.Control = this.cmb_allBasket;
            this.lciBasket.CustomizationFormText = "篮子";
            this.lciBasket.Location = new System.Drawing.Point(0, 82);
            this.lciBasket.MinSize = new System.Drawing.Size(273, 22);
            this.lciBasket.Name = "lciBasket";
            this.lciBasket.Size = new System.Drawing.Size(464, 26);
            this.lciBasket.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBasket.Text = "篮子";
            this.lciBasket.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciBasetSet
            // 
            this.lciBasetSet.Control = this.btn_ManageSport;
            this.lciBasetSet.CustomizationFormText = "layoutControlItem24";
            this.lciBasetSet.Location = new System.Drawing.Point(464, 82);
            this.lciBasetSet.Name = "lciBasetSet";
            this.lciBasetSet.Size = new System.Drawing.Size(54, 26);
            this.lciBasetSet.Text = "layoutControlItem24";
            this.lciBasetSet.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasetSet.TextVisible = false;
            // 
            // lciBasketSrc
            // 
            this.lciBasketSrc.Control = this.gridControlGBasketItem;
            this.lciBasketSrc.Location = new System.Drawing.Point(0, 108);
            this.lciBasketSrc.Name = "lciBasketSrc";
            this.lciBasketSrc.Size = new System.Drawing.Size(518, 72);
            this.lciBasketSrc.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasketSrc.TextVisible = false;
            // 
            // BelsaRioSetingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 634);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BelsaRioSetingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网格交易修改";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGBasketItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasketItemDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGBasketItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ric_InverstorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeShareholders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lke_SecurityID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxRound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasetSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketSrc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private BelsaRioPriceParmControl belsaRioPriceParmControl1;
        private DevExpress.XtraEditors.RadioGroup rgBasePriceType;
        private DevExpress.XtraEditors.SpinEdit speBasePrice;
        private DevExpress.XtraEditors.SpinEdit spe_OrderVolume;
        private DevExpress.XtraEditors.RadioGroup rgAreaDateTimeType;
        private System.Windows.Forms.DateTimePicker dtOrderStartDate;
        private System.Windows.Forms.DateTimePicker dtOrderEndDate;
        private DevExpress.XtraEditors.SpinEdit spe_MaxVolume;
        private DevExpress.XtraEditors.SpinEdit spe_MinVolume;
        private DevExpress.XtraEditors.RadioGroup rgMaxRoundType;
        private DevExpress.XtraEditors.SpinEdit spe_MaxRound;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciBasePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem lciStartDate;
        private DevExpress.XtraLayout.LayoutControlItem lciendDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem lciMaxRound;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnUpt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit cbTradeType;
        private DevExpress.XtraLayout.LayoutControlItem lciTradeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeInvestors;
        private DevExpress.XtraEditors.ComboBoxEdit cbeShareholders;
        private DevExpress.XtraEditors.LookUpEdit lke_SecurityID;
        private DevExpress.XtraLayout.LayoutControlItem lciInvestors;
        private DevExpress.XtraLayout.LayoutControlItem lciShareholders;
        private DevExpress.XtraLayout.LayoutControlItem lciStock;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_allBasket;
        private DevExpress.XtraLayout.LayoutControlItem lciBasket;
        private DevExpress.XtraEditors.SimpleButton btn_ManageSport;
        private DevExpress.XtraLayout.LayoutControlItem lciBasetSet;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlGBasketItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGBasketItem;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeID;
        private DevExpress.XtraGrid.Columns.GridColumn colStockID;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Ric_InverstorId;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        private DevExpress.XtraLayout.LayoutControlItem lciBasketSrc;
        private System.Windows.Forms.BindingSource gBasketItemDataBindingSource;
    }
}
