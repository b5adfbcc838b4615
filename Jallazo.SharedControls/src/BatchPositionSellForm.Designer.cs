namespace Jallazo.SharedControls
{
    partial class BatchPositionSellForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lytMain = new DevExpress.XtraLayout.LayoutControl();
            this.pnlPriceRow = new System.Windows.Forms.Panel();
            this.tblPriceRow = new System.Windows.Forms.TableLayoutPanel();
            this.lbPriceTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.rg_priceType = new DevExpress.XtraEditors.RadioGroup();
            this.lbPriceTickLabel = new DevExpress.XtraEditors.LabelControl();
            this.sePriceTick = new DevExpress.XtraEditors.SpinEdit();
            this.lb_PriceTip = new DevExpress.XtraEditors.LabelControl();
            this.lbPriceFormula = new DevExpress.XtraEditors.LabelControl();
            this.pnlVolumeRow = new System.Windows.Forms.Panel();
            this.tblVolumeRow = new System.Windows.Forms.TableLayoutPanel();
            this.lbPositionTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.cbePositionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbVolumeRatioLabel = new DevExpress.XtraEditors.LabelControl();
            this.seVolumeRatio = new DevExpress.XtraEditors.SpinEdit();
            this.lb_VolumeRatio = new DevExpress.XtraEditors.LabelControl();
            this.pnlRatioButtons = new System.Windows.Forms.Panel();
            this.tblRatioButtons = new System.Windows.Forms.TableLayoutPanel();
            this.ckbtnAll = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnHalf = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnOneThird = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnQuarter = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnOneFive = new DevExpress.XtraEditors.CheckButton();
            this.lbVolumeFormula = new DevExpress.XtraEditors.LabelControl();
            this.pnl_memberStocks = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pnlBottomBar = new System.Windows.Forms.Panel();
            this.tblBottomBar = new System.Windows.Forms.TableLayoutPanel();
            this.lbSellQtyLabel = new DevExpress.XtraEditors.LabelControl();
            this.rgSmallOrderHndType_Sell = new DevExpress.XtraEditors.RadioGroup();
            this.ceCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.ceCheckOther = new DevExpress.XtraEditors.CheckEdit();
            this.lcStatistics = new DevExpress.XtraEditors.LabelControl();
            this.gridPosition = new DevExpress.XtraGrid.GridControl();
            this.bsPosition = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvestorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShareHolderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecuteVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVolume = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceTypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceTick = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecutePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBottomBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPriceRowBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceFormula = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolumeRowBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolumeFormula = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colServerID = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lytMain)).BeginInit();
            this.lytMain.SuspendLayout();
            this.pnlPriceRow.SuspendLayout();
            this.tblPriceRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_priceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTick.Properties)).BeginInit();
            this.pnlVolumeRow.SuspendLayout();
            this.tblVolumeRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbePositionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seVolumeRatio.Properties)).BeginInit();
            this.pnlRatioButtons.SuspendLayout();
            this.tblRatioButtons.SuspendLayout();
            this.pnl_memberStocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.pnlBottomBar.SuspendLayout();
            this.tblBottomBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSmallOrderHndType_Sell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBottomBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceRowBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeRowBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // lytMain
            // 
            this.lytMain.AllowCustomization = false;
            this.lytMain.BackColor = System.Drawing.Color.Transparent;
            this.lytMain.Controls.Add(this.pnlPriceRow);
            this.lytMain.Controls.Add(this.lbPriceFormula);
            this.lytMain.Controls.Add(this.pnlVolumeRow);
            this.lytMain.Controls.Add(this.lbVolumeFormula);
            this.lytMain.Controls.Add(this.pnl_memberStocks);
            this.lytMain.Controls.Add(this.btn_Confirm);
            this.lytMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytMain.Location = new System.Drawing.Point(0, 0);
            this.lytMain.Margin = new System.Windows.Forms.Padding(4);
            this.lytMain.Name = "lytMain";
            this.lytMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(816, 162, 650, 400);
            this.lytMain.Root = this.Root;
            this.lytMain.Size = new System.Drawing.Size(1320, 900);
            this.lytMain.TabIndex = 0;
            this.lytMain.Text = "layoutControl1";
            // 
            // pnlPriceRow
            // 
            this.pnlPriceRow.Controls.Add(this.tblPriceRow);
            this.pnlPriceRow.Location = new System.Drawing.Point(4, 4);
            this.pnlPriceRow.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPriceRow.Name = "pnlPriceRow";
            this.pnlPriceRow.Size = new System.Drawing.Size(1291, 52);
            this.pnlPriceRow.TabIndex = 29;
            // 
            // tblPriceRow
            // 
            this.tblPriceRow.ColumnCount = 6;
            this.tblPriceRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tblPriceRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 640F));
            this.tblPriceRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblPriceRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblPriceRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tblPriceRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPriceRow.Controls.Add(this.lbPriceTypeLabel, 0, 0);
            this.tblPriceRow.Controls.Add(this.rg_priceType, 1, 0);
            this.tblPriceRow.Controls.Add(this.lbPriceTickLabel, 2, 0);
            this.tblPriceRow.Controls.Add(this.sePriceTick, 3, 0);
            this.tblPriceRow.Controls.Add(this.lb_PriceTip, 4, 0);
            this.tblPriceRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPriceRow.Location = new System.Drawing.Point(0, 0);
            this.tblPriceRow.Margin = new System.Windows.Forms.Padding(0);
            this.tblPriceRow.Name = "tblPriceRow";
            this.tblPriceRow.Padding = new System.Windows.Forms.Padding(2, 0, 4, 0);
            this.tblPriceRow.RowCount = 1;
            this.tblPriceRow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tblPriceRow.Size = new System.Drawing.Size(1291, 52);
            this.tblPriceRow.TabIndex = 0;
            // 
            // lbPriceTypeLabel
            // 
            this.lbPriceTypeLabel.Appearance.Options.UseTextOptions = true;
            this.lbPriceTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbPriceTypeLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lbPriceTypeLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbPriceTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbPriceTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPriceTypeLabel.Location = new System.Drawing.Point(7, 0);
            this.lbPriceTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lbPriceTypeLabel.Name = "lbPriceTypeLabel";
            this.lbPriceTypeLabel.Size = new System.Drawing.Size(84, 52);
            this.lbPriceTypeLabel.TabIndex = 0;
            this.lbPriceTypeLabel.Text = "价格类型";
            // 
            // rg_priceType
            // 
            this.rg_priceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rg_priceType.Location = new System.Drawing.Point(103, 0);
            this.rg_priceType.Margin = new System.Windows.Forms.Padding(0, 7, 0, 7);
            this.rg_priceType.Name = "rg_priceType";
            this.rg_priceType.Properties.AllowFocused = false;
            this.rg_priceType.Properties.Appearance.Options.UseTextOptions = true;
            this.rg_priceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rg_priceType.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rg_priceType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_priceType.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Center;
            this.rg_priceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买一价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖一价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "涨停价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跌停价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "五档转撤销")});
            this.rg_priceType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rg_priceType.Size = new System.Drawing.Size(640, 52);
            this.rg_priceType.TabIndex = 1;
            // 
            // lbPriceTickLabel
            // 
            this.lbPriceTickLabel.Appearance.Options.UseTextOptions = true;
            this.lbPriceTickLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbPriceTickLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lbPriceTickLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbPriceTickLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbPriceTickLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPriceTickLabel.Location = new System.Drawing.Point(1027, 0);
            this.lbPriceTickLabel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lbPriceTickLabel.Name = "lbPriceTickLabel";
            this.lbPriceTickLabel.Size = new System.Drawing.Size(100, 52);
            this.lbPriceTickLabel.TabIndex = 2;
            this.lbPriceTickLabel.Text = "价格浮动";
            // 
            // sePriceTick
            // 
            this.sePriceTick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sePriceTick.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePriceTick.Location = new System.Drawing.Point(1123, 0);
            this.sePriceTick.Margin = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.sePriceTick.Name = "sePriceTick";
            this.sePriceTick.Properties.Appearance.Options.UseTextOptions = true;
            this.sePriceTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sePriceTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePriceTick.Properties.IsFloatValue = false;
            this.sePriceTick.Properties.MaskSettings.Set("mask", "N00");
            this.sePriceTick.Size = new System.Drawing.Size(90, 28);
            this.sePriceTick.TabIndex = 3;
            // 
            // lb_PriceTip
            // 
            this.lb_PriceTip.Appearance.Options.UseTextOptions = true;
            this.lb_PriceTip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lb_PriceTip.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lb_PriceTip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_PriceTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_PriceTip.Location = new System.Drawing.Point(1243, 0);
            this.lb_PriceTip.Margin = new System.Windows.Forms.Padding(0);
            this.lb_PriceTip.Name = "lb_PriceTip";
            this.lb_PriceTip.Size = new System.Drawing.Size(48, 44);
            this.lb_PriceTip.TabIndex = 4;
            this.lb_PriceTip.Text = "Tick";
            // 
            // lbPriceFormula
            // 
            this.lbPriceFormula.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lbPriceFormula.Appearance.Options.UseForeColor = true;
            this.lbPriceFormula.Appearance.Options.UseTextOptions = true;
            this.lbPriceFormula.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbPriceFormula.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbPriceFormula.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbPriceFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPriceFormula.Location = new System.Drawing.Point(4, 52);
            this.lbPriceFormula.Name = "lbPriceFormula";
            this.lbPriceFormula.Size = new System.Drawing.Size(1291, 28);
            this.lbPriceFormula.TabIndex = 30;
            // 
            // pnlVolumeRow
            // 
            this.pnlVolumeRow.Controls.Add(this.tblVolumeRow);
            this.pnlVolumeRow.Location = new System.Drawing.Point(4, 84);
            this.pnlVolumeRow.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVolumeRow.Name = "pnlVolumeRow";
            this.pnlVolumeRow.Size = new System.Drawing.Size(1291, 44);
            this.pnlVolumeRow.TabIndex = 31;
            // 
            // tblVolumeRow
            // 
            this.tblVolumeRow.ColumnCount = 6;
            this.tblVolumeRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tblVolumeRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tblVolumeRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblVolumeRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblVolumeRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblVolumeRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblVolumeRow.Controls.Add(this.lbPositionTypeLabel, 0, 0);
            this.tblVolumeRow.Controls.Add(this.cbePositionType, 1, 0);
            this.tblVolumeRow.Controls.Add(this.lbVolumeRatioLabel, 2, 0);
            this.tblVolumeRow.Controls.Add(this.seVolumeRatio, 3, 0);
            this.tblVolumeRow.Controls.Add(this.lb_VolumeRatio, 4, 0);
            this.tblVolumeRow.Controls.Add(this.pnlRatioButtons, 5, 0);
            this.tblVolumeRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblVolumeRow.Location = new System.Drawing.Point(0, 0);
            this.tblVolumeRow.Margin = new System.Windows.Forms.Padding(0);
            this.tblVolumeRow.Name = "tblVolumeRow";
            this.tblVolumeRow.Padding = new System.Windows.Forms.Padding(2, 0, 4, 0);
            this.tblVolumeRow.RowCount = 1;
            this.tblVolumeRow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tblVolumeRow.Size = new System.Drawing.Size(1291, 44);
            this.tblVolumeRow.TabIndex = 0;
            // 
            // lbPositionTypeLabel
            // 
            this.lbPositionTypeLabel.Appearance.Options.UseTextOptions = true;
            this.lbPositionTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbPositionTypeLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lbPositionTypeLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbPositionTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbPositionTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPositionTypeLabel.Location = new System.Drawing.Point(7, 0);
            this.lbPositionTypeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lbPositionTypeLabel.Name = "lbPositionTypeLabel";
            this.lbPositionTypeLabel.Size = new System.Drawing.Size(84, 44);
            this.lbPositionTypeLabel.TabIndex = 0;
            this.lbPositionTypeLabel.Text = "持仓类型";
            // 
            // cbePositionType
            // 
            this.cbePositionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbePositionType.Location = new System.Drawing.Point(103, 0);
            this.cbePositionType.Margin = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.cbePositionType.Name = "cbePositionType";
            this.cbePositionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePositionType.Properties.Items.AddRange(new object[] {
            "可用持仓",
            "当前持仓"});
            this.cbePositionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbePositionType.Size = new System.Drawing.Size(130, 28);
            this.cbePositionType.TabIndex = 1;
            this.cbePositionType.SelectedIndex = 0;
            // 
            // lbVolumeRatioLabel
            // 
            this.lbVolumeRatioLabel.Appearance.Options.UseTextOptions = true;
            this.lbVolumeRatioLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbVolumeRatioLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lbVolumeRatioLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbVolumeRatioLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbVolumeRatioLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbVolumeRatioLabel.Location = new System.Drawing.Point(271, 0);
            this.lbVolumeRatioLabel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lbVolumeRatioLabel.Name = "lbVolumeRatioLabel";
            this.lbVolumeRatioLabel.Size = new System.Drawing.Size(100, 44);
            this.lbVolumeRatioLabel.TabIndex = 2;
            this.lbVolumeRatioLabel.Text = "卖出比例";
            // 
            // seVolumeRatio
            // 
            this.seVolumeRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seVolumeRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seVolumeRatio.Location = new System.Drawing.Point(367, 0);
            this.seVolumeRatio.Margin = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.seVolumeRatio.Name = "seVolumeRatio";
            this.seVolumeRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.seVolumeRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seVolumeRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seVolumeRatio.Properties.IsFloatValue = false;
            this.seVolumeRatio.Properties.MaskSettings.Set("mask", "N00");
            this.seVolumeRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seVolumeRatio.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seVolumeRatio.Size = new System.Drawing.Size(100, 28);
            this.seVolumeRatio.TabIndex = 3;
            // 
            // lb_VolumeRatio
            // 
            this.lb_VolumeRatio.Appearance.Options.UseTextOptions = true;
            this.lb_VolumeRatio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lb_VolumeRatio.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lb_VolumeRatio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lb_VolumeRatio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_VolumeRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_VolumeRatio.Location = new System.Drawing.Point(467, 0);
            this.lb_VolumeRatio.Margin = new System.Windows.Forms.Padding(0);
            this.lb_VolumeRatio.Name = "lb_VolumeRatio";
            this.lb_VolumeRatio.Size = new System.Drawing.Size(24, 44);
            this.lb_VolumeRatio.TabIndex = 4;
            this.lb_VolumeRatio.Text = "%";
            // 
            // pnlRatioButtons
            // 
            this.pnlRatioButtons.Controls.Add(this.tblRatioButtons);
            this.pnlRatioButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlRatioButtons.Location = new System.Drawing.Point(493, 0);
            this.pnlRatioButtons.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.pnlRatioButtons.Name = "pnlRatioButtons";
            this.pnlRatioButtons.Size = new System.Drawing.Size(348, 44);
            this.pnlRatioButtons.TabIndex = 5;
            // 
            // tblRatioButtons
            // 
            this.tblRatioButtons.ColumnCount = 5;
            this.tblRatioButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tblRatioButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblRatioButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblRatioButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblRatioButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblRatioButtons.Controls.Add(this.ckbtnAll, 0, 0);
            this.tblRatioButtons.Controls.Add(this.ckbtnHalf, 1, 0);
            this.tblRatioButtons.Controls.Add(this.ckbtnOneThird, 2, 0);
            this.tblRatioButtons.Controls.Add(this.ckbtnQuarter, 3, 0);
            this.tblRatioButtons.Controls.Add(this.ckbtnOneFive, 4, 0);
            this.tblRatioButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.tblRatioButtons.Location = new System.Drawing.Point(0, 0);
            this.tblRatioButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblRatioButtons.Name = "tblRatioButtons";
            this.tblRatioButtons.RowCount = 1;
            this.tblRatioButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRatioButtons.Size = new System.Drawing.Size(348, 44);
            this.tblRatioButtons.TabIndex = 0;
            // 
            // ckbtnAll
            // 
            this.ckbtnAll.AllowAllUnchecked = true;
            this.ckbtnAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbtnAll.GroupIndex = 1;
            this.ckbtnAll.Location = new System.Drawing.Point(0, 4);
            this.ckbtnAll.Margin = new System.Windows.Forms.Padding(0, 4, 10, 4);
            this.ckbtnAll.MaximumSize = new System.Drawing.Size(68, 36);
            this.ckbtnAll.MinimumSize = new System.Drawing.Size(68, 36);
            this.ckbtnAll.Name = "ckbtnAll";
            this.ckbtnAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnAll.Size = new System.Drawing.Size(68, 36);
            this.ckbtnAll.TabIndex = 0;
            this.ckbtnAll.TabStop = false;
            this.ckbtnAll.Text = "全部";
            // 
            // ckbtnHalf
            // 
            this.ckbtnHalf.AllowAllUnchecked = true;
            this.ckbtnHalf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbtnHalf.GroupIndex = 1;
            this.ckbtnHalf.Location = new System.Drawing.Point(78, 4);
            this.ckbtnHalf.Margin = new System.Windows.Forms.Padding(0, 4, 10, 4);
            this.ckbtnHalf.MaximumSize = new System.Drawing.Size(60, 36);
            this.ckbtnHalf.MinimumSize = new System.Drawing.Size(60, 36);
            this.ckbtnHalf.Name = "ckbtnHalf";
            this.ckbtnHalf.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnHalf.Size = new System.Drawing.Size(60, 36);
            this.ckbtnHalf.TabIndex = 1;
            this.ckbtnHalf.TabStop = false;
            this.ckbtnHalf.Text = "1/2";
            // 
            // ckbtnOneThird
            // 
            this.ckbtnOneThird.AllowAllUnchecked = true;
            this.ckbtnOneThird.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbtnOneThird.GroupIndex = 1;
            this.ckbtnOneThird.Location = new System.Drawing.Point(148, 4);
            this.ckbtnOneThird.Margin = new System.Windows.Forms.Padding(0, 4, 10, 4);
            this.ckbtnOneThird.MaximumSize = new System.Drawing.Size(60, 36);
            this.ckbtnOneThird.MinimumSize = new System.Drawing.Size(60, 36);
            this.ckbtnOneThird.Name = "ckbtnOneThird";
            this.ckbtnOneThird.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnOneThird.Size = new System.Drawing.Size(60, 36);
            this.ckbtnOneThird.TabIndex = 2;
            this.ckbtnOneThird.TabStop = false;
            this.ckbtnOneThird.Text = "1/3";
            // 
            // ckbtnQuarter
            // 
            this.ckbtnQuarter.AllowAllUnchecked = true;
            this.ckbtnQuarter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbtnQuarter.GroupIndex = 1;
            this.ckbtnQuarter.Location = new System.Drawing.Point(218, 4);
            this.ckbtnQuarter.Margin = new System.Windows.Forms.Padding(0, 4, 10, 4);
            this.ckbtnQuarter.MaximumSize = new System.Drawing.Size(60, 36);
            this.ckbtnQuarter.MinimumSize = new System.Drawing.Size(60, 36);
            this.ckbtnQuarter.Name = "ckbtnQuarter";
            this.ckbtnQuarter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnQuarter.Size = new System.Drawing.Size(60, 36);
            this.ckbtnQuarter.TabIndex = 3;
            this.ckbtnQuarter.TabStop = false;
            this.ckbtnQuarter.Text = "1/4";
            // 
            // ckbtnOneFive
            // 
            this.ckbtnOneFive.AllowAllUnchecked = true;
            this.ckbtnOneFive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbtnOneFive.GroupIndex = 1;
            this.ckbtnOneFive.Location = new System.Drawing.Point(288, 4);
            this.ckbtnOneFive.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ckbtnOneFive.MaximumSize = new System.Drawing.Size(60, 36);
            this.ckbtnOneFive.MinimumSize = new System.Drawing.Size(60, 36);
            this.ckbtnOneFive.Name = "ckbtnOneFive";
            this.ckbtnOneFive.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnOneFive.Size = new System.Drawing.Size(60, 36);
            this.ckbtnOneFive.TabIndex = 4;
            this.ckbtnOneFive.TabStop = false;
            this.ckbtnOneFive.Text = "1/5";
            // 
            // lbVolumeFormula
            // 
            this.lbVolumeFormula.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lbVolumeFormula.Appearance.Options.UseForeColor = true;
            this.lbVolumeFormula.Appearance.Options.UseTextOptions = true;
            this.lbVolumeFormula.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbVolumeFormula.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbVolumeFormula.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbVolumeFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbVolumeFormula.Location = new System.Drawing.Point(4, 132);
            this.lbVolumeFormula.Name = "lbVolumeFormula";
            this.lbVolumeFormula.Size = new System.Drawing.Size(1291, 26);
            this.lbVolumeFormula.TabIndex = 32;
            // 
            // pnl_memberStocks
            // 
            this.pnl_memberStocks.Controls.Add(this.layoutControl1);
            this.pnl_memberStocks.Location = new System.Drawing.Point(4, 162);
            this.pnl_memberStocks.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_memberStocks.Name = "pnl_memberStocks";
            this.pnl_memberStocks.Size = new System.Drawing.Size(1291, 663);
            this.pnl_memberStocks.TabIndex = 13;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pnlBottomBar);
            this.layoutControl1.Controls.Add(this.gridPosition);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1291, 663);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pnlBottomBar
            // 
            this.pnlBottomBar.Controls.Add(this.tblBottomBar);
            this.pnlBottomBar.Location = new System.Drawing.Point(1, 618);
            this.pnlBottomBar.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBottomBar.Name = "pnlBottomBar";
            this.pnlBottomBar.Size = new System.Drawing.Size(1289, 44);
            this.pnlBottomBar.TabIndex = 33;
            // 
            // tblBottomBar
            // 
            this.tblBottomBar.ColumnCount = 5;
            this.tblBottomBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tblBottomBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tblBottomBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tblBottomBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 360F));
            this.tblBottomBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBottomBar.Controls.Add(this.ceCheckAll, 0, 0);
            this.tblBottomBar.Controls.Add(this.ceCheckOther, 1, 0);
            this.tblBottomBar.Controls.Add(this.lbSellQtyLabel, 2, 0);
            this.tblBottomBar.Controls.Add(this.rgSmallOrderHndType_Sell, 3, 0);
            this.tblBottomBar.Controls.Add(this.lcStatistics, 4, 0);
            this.tblBottomBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBottomBar.Location = new System.Drawing.Point(0, 0);
            this.tblBottomBar.Margin = new System.Windows.Forms.Padding(0);
            this.tblBottomBar.Name = "tblBottomBar";
            this.tblBottomBar.Padding = new System.Windows.Forms.Padding(2, 0, 4, 0);
            this.tblBottomBar.RowCount = 1;
            this.tblBottomBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tblBottomBar.Size = new System.Drawing.Size(1289, 44);
            this.tblBottomBar.TabIndex = 0;
            // 
            // lbSellQtyLabel
            // 
            this.lbSellQtyLabel.Appearance.Options.UseTextOptions = true;
            this.lbSellQtyLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbSellQtyLabel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lbSellQtyLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbSellQtyLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbSellQtyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSellQtyLabel.Location = new System.Drawing.Point(151, 0);
            this.lbSellQtyLabel.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lbSellQtyLabel.Name = "lbSellQtyLabel";
            this.lbSellQtyLabel.Size = new System.Drawing.Size(84, 44);
            this.lbSellQtyLabel.TabIndex = 0;
            this.lbSellQtyLabel.Text = "卖出数量";
            // 
            // rgSmallOrderHndType_Sell
            // 
            this.rgSmallOrderHndType_Sell.Dock = System.Windows.Forms.DockStyle.Left;
            this.rgSmallOrderHndType_Sell.Location = new System.Drawing.Point(215, 0);
            this.rgSmallOrderHndType_Sell.Margin = new System.Windows.Forms.Padding(0);
            this.rgSmallOrderHndType_Sell.Name = "rgSmallOrderHndType_Sell";
            this.rgSmallOrderHndType_Sell.Properties.AllowFocused = false;
            this.rgSmallOrderHndType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.rgSmallOrderHndType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rgSmallOrderHndType_Sell.Properties.Columns = 3;
            this.rgSmallOrderHndType_Sell.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "向上取整"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "向下取整")});
            this.rgSmallOrderHndType_Sell.Size = new System.Drawing.Size(360, 44);
            this.rgSmallOrderHndType_Sell.TabIndex = 1;
            // 
            // ceCheckAll
            // 
            this.ceCheckAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ceCheckAll.Location = new System.Drawing.Point(5, 0);
            this.ceCheckAll.Margin = new System.Windows.Forms.Padding(0);
            this.ceCheckAll.Name = "ceCheckAll";
            this.ceCheckAll.Properties.AllowFocused = false;
            this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceCheckAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceCheckAll.Properties.Caption = "全选";
            this.ceCheckAll.Size = new System.Drawing.Size(72, 44);
            this.ceCheckAll.TabIndex = 2;
            this.ceCheckAll.Checked = true;
            // 
            // ceCheckOther
            // 
            this.ceCheckOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ceCheckOther.Location = new System.Drawing.Point(77, 0);
            this.ceCheckOther.Margin = new System.Windows.Forms.Padding(0);
            this.ceCheckOther.Name = "ceCheckOther";
            this.ceCheckOther.Properties.AllowFocused = false;
            this.ceCheckOther.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceCheckOther.Properties.Appearance.Options.UseForeColor = true;
            this.ceCheckOther.Properties.Caption = "反选";
            this.ceCheckOther.Size = new System.Drawing.Size(72, 44);
            this.ceCheckOther.TabIndex = 3;
            // 
            // lcStatistics
            // 
            this.lcStatistics.Appearance.Options.UseTextOptions = true;
            this.lcStatistics.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcStatistics.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcStatistics.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcStatistics.Location = new System.Drawing.Point(575, 0);
            this.lcStatistics.Margin = new System.Windows.Forms.Padding(0);
            this.lcStatistics.Name = "lcStatistics";
            this.lcStatistics.Size = new System.Drawing.Size(714, 44);
            this.lcStatistics.TabIndex = 4;
            // 
            // gridPosition
            // 
            this.gridPosition.DataSource = this.bsPosition;
            this.gridPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridPosition.Location = new System.Drawing.Point(4, 4);
            this.gridPosition.MainView = this.gridViewPosition;
            this.gridPosition.Margin = new System.Windows.Forms.Padding(4);
            this.gridPosition.Name = "gridPosition";
            this.gridPosition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemVolume});
            this.gridPosition.Size = new System.Drawing.Size(1289, 613);
            this.gridPosition.TabIndex = 4;
            this.gridPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition});
            // 
            // bsPosition
            // 
            this.bsPosition.DataSource = typeof(BatchPositionSellData);
            // 
            // gridViewPosition
            // 
            this.gridViewPosition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvestorId,
            this.colShareHolderId,
            this.colStockID,
            this.colSecurityName,
            this.colDirectionStr,
            this.colExecuteVolume,
            this.colVolume,
            this.colPriceTypeStr,
            this.colPriceTick,
            this.colExecutePrice,
            this.colLastPrice,
            this.colCurrentPosition,
            this.colServerID});
            this.gridViewPosition.DetailHeight = 525;
            this.gridViewPosition.GridControl = this.gridPosition;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsEditForm.PopupEditFormWidth = 1200;
            this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            this.gridViewPosition.OptionsView.ShowIndicator = false;
            // 
            // colInvestorId
            // 
            this.colInvestorId.Caption = "客户号";
            this.colInvestorId.FieldName = "InvestorID";
            this.colInvestorId.MinWidth = 30;
            this.colInvestorId.Name = "colInvestorId";
            this.colInvestorId.OptionsColumn.AllowEdit = false;
            this.colInvestorId.Visible = true;
            this.colInvestorId.VisibleIndex = 0;
            this.colInvestorId.Width = 112;
            this.colInvestorId.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvestorId.AppearanceCell.Options.UseTextOptions = true;
            this.colInvestorId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestorId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // colShareHolderId
            // 
            this.colShareHolderId.Caption = "股东代码";
            this.colShareHolderId.FieldName = "ShareholderID";
            this.colShareHolderId.MinWidth = 30;
            this.colShareHolderId.Name = "colShareHolderId";
            this.colShareHolderId.OptionsColumn.AllowEdit = false;
            this.colShareHolderId.Visible = true;
            this.colShareHolderId.VisibleIndex = 1;
            this.colShareHolderId.Width = 112;
            this.colShareHolderId.AppearanceHeader.Options.UseTextOptions = true;
            this.colShareHolderId.AppearanceCell.Options.UseTextOptions = true;
            this.colShareHolderId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShareHolderId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // colStockID
            // 
            this.colStockID.Caption = "代码";
            this.colStockID.FieldName = "SecurityID";
            this.colStockID.MinWidth = 30;
            this.colStockID.Name = "colStockID";
            this.colStockID.OptionsColumn.AllowEdit = false;
            this.colStockID.Visible = true;
            this.colStockID.VisibleIndex = 2;
            this.colStockID.Width = 112;
            this.colStockID.AppearanceHeader.Options.UseTextOptions = true;
            this.colStockID.AppearanceCell.Options.UseTextOptions = true;
            this.colStockID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStockID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // colSecurityName
            // 
            this.colSecurityName.Caption = "名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.MinWidth = 30;
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.OptionsColumn.AllowEdit = false;
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 3;
            this.colSecurityName.Width = 112;
            this.colSecurityName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSecurityName.AppearanceCell.Options.UseTextOptions = true;
            this.colSecurityName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "方向";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.MinWidth = 30;
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.AllowEdit = false;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 4;
            this.colDirectionStr.Width = 112;
            this.colDirectionStr.AppearanceHeader.Options.UseTextOptions = true;
            this.colDirectionStr.AppearanceCell.Options.UseTextOptions = true;
            this.colDirectionStr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDirectionStr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // colExecuteVolume
            // 
            this.colExecuteVolume.Caption = "卖出数量";
            this.colExecuteVolume.ColumnEdit = this.repositoryItemVolume;
            this.colExecuteVolume.FieldName = "ExeVolume";
            this.colExecuteVolume.MinWidth = 30;
            this.colExecuteVolume.Name = "colExecuteVolume";
            this.colExecuteVolume.Visible = true;
            this.colExecuteVolume.VisibleIndex = 7;
            this.colExecuteVolume.Width = 112;
            this.colExecuteVolume.AppearanceHeader.Options.UseTextOptions = true;
            this.colExecuteVolume.AppearanceCell.Options.UseTextOptions = true;
            this.colExecuteVolume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExecuteVolume.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.colVolume.Caption = "可用持仓";
            this.colVolume.FieldName = "AvailablePosition";
            this.colVolume.MinWidth = 30;
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 6;
            this.colVolume.Width = 112;
            this.colVolume.AppearanceHeader.Options.UseTextOptions = true;
            this.colVolume.AppearanceCell.Options.UseTextOptions = true;
            this.colVolume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVolume.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // colPriceTypeStr
            // 
            this.colPriceTypeStr.Caption = "价格类型";
            this.colPriceTypeStr.FieldName = "PriceTypeTx";
            this.colPriceTypeStr.MinWidth = 30;
            this.colPriceTypeStr.Name = "colPriceTypeStr";
            this.colPriceTypeStr.OptionsColumn.AllowEdit = false;
            this.colPriceTypeStr.Visible = true;
            this.colPriceTypeStr.VisibleIndex = 8;
            this.colPriceTypeStr.Width = 112;
            this.colPriceTypeStr.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceTypeStr.AppearanceCell.Options.UseTextOptions = true;
            this.colPriceTypeStr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceTypeStr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // colPriceTick
            // 
            this.colPriceTick.Caption = "价格浮动(Tick)";
            this.colPriceTick.FieldName = "PriceTick";
            this.colPriceTick.Name = "colPriceTick";
            this.colPriceTick.OptionsColumn.AllowEdit = false;
            this.colPriceTick.Visible = true;
            this.colPriceTick.VisibleIndex = 9;
            this.colPriceTick.Width = 112;
            this.colPriceTick.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceTick.AppearanceCell.Options.UseTextOptions = true;
            this.colPriceTick.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceTick.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // colExecutePrice
            // 
            this.colExecutePrice.Caption = "卖出价格";
            this.colExecutePrice.FieldName = "ExePrice";
            this.colExecutePrice.MinWidth = 30;
            this.colExecutePrice.Name = "colExecutePrice";
            this.colExecutePrice.OptionsColumn.AllowEdit = false;
            this.colExecutePrice.Visible = true;
            this.colExecutePrice.VisibleIndex = 10;
            this.colExecutePrice.Width = 112;
            this.colExecutePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colExecutePrice.AppearanceCell.Options.UseTextOptions = true;
            this.colExecutePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExecutePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // colLastPrice
            // 
            this.colLastPrice.Caption = "最新价";
            this.colLastPrice.FieldName = "LastPrice";
            this.colLastPrice.MinWidth = 30;
            this.colLastPrice.Name = "colLastPrice";
            this.colLastPrice.OptionsColumn.AllowEdit = false;
            this.colLastPrice.Visible = true;
            this.colLastPrice.VisibleIndex = 11;
            this.colLastPrice.Width = 112;
            this.colLastPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colLastPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // colCurrentPosition
            // 
            this.colCurrentPosition.Caption = "当前持仓";
            this.colCurrentPosition.FieldName = "CurrentPosition";
            this.colCurrentPosition.MinWidth = 30;
            this.colCurrentPosition.Name = "colCurrentPosition";
            this.colCurrentPosition.OptionsColumn.AllowEdit = false;
            this.colCurrentPosition.Visible = true;
            this.colCurrentPosition.VisibleIndex = 5;
            this.colCurrentPosition.Width = 112;
            this.colCurrentPosition.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrentPosition.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrentPosition.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrentPosition.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // colServerID
            // 
            this.colServerID.Caption = "节点号";
            this.colServerID.FieldName = "ServerID";
            this.colServerID.Name = "colServerID";
            this.colServerID.Visible = true;
            this.colServerID.VisibleIndex = 12;
            this.colServerID.Width = 112;
            this.colServerID.OptionsColumn.AllowEdit = false;
            this.colServerID.AppearanceHeader.Options.UseTextOptions = true;
            this.colServerID.AppearanceCell.Options.UseTextOptions = true;
            this.colServerID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colServerID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.lciBottomBar});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1291, 663);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridPosition;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1289, 617);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lciBottomBar
            // 
            this.lciBottomBar.Control = this.pnlBottomBar;
            this.lciBottomBar.Location = new System.Drawing.Point(0, 617);
            this.lciBottomBar.MaxSize = new System.Drawing.Size(0, 44);
            this.lciBottomBar.MinSize = new System.Drawing.Size(1, 44);
            this.lciBottomBar.Name = "lciBottomBar";
            this.lciBottomBar.Size = new System.Drawing.Size(1289, 44);
            this.lciBottomBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBottomBar.TextVisible = false;
            this.lciBottomBar.TrimClientAreaToControl = false;
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Location = new System.Drawing.Point(1157, 812);
            this.btn_Confirm.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Confirm.MaximumSize = new System.Drawing.Size(135, 33);
            this.btn_Confirm.MinimumSize = new System.Drawing.Size(135, 33);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_Confirm.Size = new System.Drawing.Size(135, 33);
            this.btn_Confirm.StyleController = this.lytMain;
            this.btn_Confirm.TabIndex = 10;
            this.btn_Confirm.Text = "立即卖出";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPriceRowBar,
            this.lciPriceFormula,
            this.lciVolumeRowBar,
            this.lciVolumeFormula,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(1320, 900);
            this.Root.TextVisible = false;
            // 
            // lciPriceRowBar
            // 
            this.lciPriceRowBar.Control = this.pnlPriceRow;
            this.lciPriceRowBar.Location = new System.Drawing.Point(0, 0);
            this.lciPriceRowBar.MaxSize = new System.Drawing.Size(0, 52);
            this.lciPriceRowBar.MinSize = new System.Drawing.Size(1, 52);
            this.lciPriceRowBar.Name = "lciPriceRowBar";
            this.lciPriceRowBar.Size = new System.Drawing.Size(1291, 52);
            this.lciPriceRowBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPriceRowBar.TextVisible = false;
            this.lciPriceRowBar.TrimClientAreaToControl = false;
            // 
            // lciPriceFormula
            // 
            this.lciPriceFormula.Control = this.lbPriceFormula;
            this.lciPriceFormula.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPriceFormula.Location = new System.Drawing.Point(0, 52);
            this.lciPriceFormula.MaxSize = new System.Drawing.Size(0, 28);
            this.lciPriceFormula.MinSize = new System.Drawing.Size(1, 28);
            this.lciPriceFormula.Name = "lciPriceFormula";
            this.lciPriceFormula.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lciPriceFormula.Size = new System.Drawing.Size(1291, 28);
            this.lciPriceFormula.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPriceFormula.TextVisible = false;
            // 
            // lciVolumeRowBar
            // 
            this.lciVolumeRowBar.Control = this.pnlVolumeRow;
            this.lciVolumeRowBar.Location = new System.Drawing.Point(0, 72);
            this.lciVolumeRowBar.MaxSize = new System.Drawing.Size(0, 52);
            this.lciVolumeRowBar.MinSize = new System.Drawing.Size(1, 52);
            this.lciVolumeRowBar.Name = "lciVolumeRowBar";
            this.lciVolumeRowBar.Size = new System.Drawing.Size(1291, 52);
            this.lciVolumeRowBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciVolumeRowBar.TextVisible = false;
            this.lciVolumeRowBar.TrimClientAreaToControl = false;
            // 
            // lciVolumeFormula
            // 
            this.lciVolumeFormula.Control = this.lbVolumeFormula;
            this.lciVolumeFormula.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciVolumeFormula.Location = new System.Drawing.Point(0, 116);
            this.lciVolumeFormula.MaxSize = new System.Drawing.Size(0, 26);
            this.lciVolumeFormula.MinSize = new System.Drawing.Size(50, 26);
            this.lciVolumeFormula.Name = "lciVolumeFormula";
            this.lciVolumeFormula.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.lciVolumeFormula.Size = new System.Drawing.Size(1291, 26);
            this.lciVolumeFormula.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciVolumeFormula.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_Confirm;
            this.layoutControlItem3.Location = new System.Drawing.Point(1150, 805);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(141, 39);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 805);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1150, 39);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pnl_memberStocks;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1291, 663);
            this.layoutControlItem2.TextVisible = false;
            // 
            // BatchPositionSellForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1320, 900);
            this.Controls.Add(this.lytMain);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchPositionSellForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "一键卖出";
            ((System.ComponentModel.ISupportInitialize)(this.lytMain)).EndInit();
            this.lytMain.ResumeLayout(false);
            this.pnlPriceRow.ResumeLayout(false);
            this.tblPriceRow.ResumeLayout(false);
            this.tblPriceRow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_priceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTick.Properties)).EndInit();
            this.pnlVolumeRow.ResumeLayout(false);
            this.tblVolumeRow.ResumeLayout(false);
            this.tblVolumeRow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbePositionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seVolumeRatio.Properties)).EndInit();
            this.pnlRatioButtons.ResumeLayout(false);
            this.tblRatioButtons.ResumeLayout(false);
            this.pnl_memberStocks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.pnlBottomBar.ResumeLayout(false);
            this.tblBottomBar.ResumeLayout(false);
            this.tblBottomBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSmallOrderHndType_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBottomBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceRowBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeRowBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lytMain;
        private System.Windows.Forms.Panel pnlPriceRow;
        private System.Windows.Forms.TableLayoutPanel tblPriceRow;
        private DevExpress.XtraEditors.LabelControl lbPriceTypeLabel;
        private DevExpress.XtraEditors.RadioGroup rg_priceType;
        private DevExpress.XtraEditors.LabelControl lbPriceTickLabel;
        private DevExpress.XtraEditors.SpinEdit sePriceTick;
        private DevExpress.XtraEditors.LabelControl lb_PriceTip;
        private DevExpress.XtraEditors.LabelControl lbPriceFormula;
        private System.Windows.Forms.Panel pnlVolumeRow;
        private System.Windows.Forms.TableLayoutPanel tblVolumeRow;
        private DevExpress.XtraEditors.LabelControl lbPositionTypeLabel;
        private DevExpress.XtraEditors.ComboBoxEdit cbePositionType;
        private DevExpress.XtraEditors.LabelControl lbVolumeRatioLabel;
        private DevExpress.XtraEditors.SpinEdit seVolumeRatio;
        private DevExpress.XtraEditors.LabelControl lb_VolumeRatio;
        private System.Windows.Forms.Panel pnlRatioButtons;
        private System.Windows.Forms.TableLayoutPanel tblRatioButtons;
        private DevExpress.XtraEditors.CheckButton ckbtnAll;
        private DevExpress.XtraEditors.CheckButton ckbtnHalf;
        private DevExpress.XtraEditors.CheckButton ckbtnOneThird;
        private DevExpress.XtraEditors.CheckButton ckbtnQuarter;
        private DevExpress.XtraEditors.CheckButton ckbtnOneFive;
        private DevExpress.XtraEditors.LabelControl lbVolumeFormula;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceRowBar;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceFormula;
        private DevExpress.XtraLayout.LayoutControlItem lciVolumeRowBar;
        private DevExpress.XtraLayout.LayoutControlItem lciVolumeFormula;
        private DevExpress.XtraEditors.SimpleButton btn_Confirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Panel pnl_memberStocks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.Panel pnlBottomBar;
        private System.Windows.Forms.TableLayoutPanel tblBottomBar;
        private DevExpress.XtraEditors.LabelControl lbSellQtyLabel;
        private DevExpress.XtraEditors.RadioGroup rgSmallOrderHndType_Sell;
        private DevExpress.XtraEditors.CheckEdit ceCheckAll;
        private DevExpress.XtraEditors.CheckEdit ceCheckOther;
        private DevExpress.XtraEditors.LabelControl lcStatistics;
        private DevExpress.XtraGrid.GridControl gridPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem lciBottomBar;
        private System.Windows.Forms.BindingSource bsPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorId;
        private DevExpress.XtraGrid.Columns.GridColumn colShareHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn colStockID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colExecuteVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceTypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colExecutePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceTick;
        private DevExpress.XtraGrid.Columns.GridColumn colServerID;
    }
}
