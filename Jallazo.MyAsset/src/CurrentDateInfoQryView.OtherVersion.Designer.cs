namespace Jallazo.MyAsset
{
    partial class CurrentDateInfoQryView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTab.XtraTabControl xtraTabControlCreditMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCreditPosition;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCreditDeposite;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCreditDebt;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCreditRepayment;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCreditTradePool;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCreditRealTimeProfit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCrtBrokerSecuriy;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCrtPostQuota;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCtpOrder;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCtpTrade;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCtpAsset;
        private DevExpress.XtraGrid.GridControl gridCreditPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditPosition;
        private DevExpress.XtraGrid.GridControl gridCreditDeposite;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditDeposite;
        private DevExpress.XtraGrid.GridControl gridCreditDebt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditDebt;
        private DevExpress.XtraGrid.GridControl gridCreditRepayment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditRepayment;
        private DevExpress.XtraGrid.GridControl gridCreditTradePool;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditTradePool;
        private DevExpress.XtraGrid.GridControl gridCreditRealTimeProfit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditRealTimeProfit;
        private DevExpress.XtraGrid.GridControl gridCtpOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpOrder;
        private DevExpress.XtraGrid.GridControl gridCtpTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpTrade;
        private DevExpress.XtraGrid.GridControl gridCtpAsset;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCtpAsset;
        private DevExpress.XtraGrid.GridControl gridCrtBrokerSecuriy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtBrokerSecuriy;
        private DevExpress.XtraGrid.GridControl gridCrtPostQuota;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtPostQuota;
        private System.Windows.Forms.BindingSource bsCreditPosition;
        private System.Windows.Forms.BindingSource bsCreditDeposite;
        private System.Windows.Forms.BindingSource bsCreditDebt;
        private System.Windows.Forms.BindingSource bsCreditRepayment;
        private System.Windows.Forms.BindingSource bsCreditTradePool;
        private System.Windows.Forms.BindingSource bsCreditRealTimeProfit;
        private System.Windows.Forms.BindingSource bsCreditBrokerSecuriy;
        private System.Windows.Forms.BindingSource bsCreditPostQuota;
        private System.Windows.Forms.BindingSource bsCtpOrder;
        private System.Windows.Forms.BindingSource bsCtpTrade;
        private System.Windows.Forms.BindingSource bsCtpAsset;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsCreditPosition = new System.Windows.Forms.BindingSource(this.components);
            this.bsCreditDeposite = new System.Windows.Forms.BindingSource(this.components);
            this.bsCreditDebt = new System.Windows.Forms.BindingSource(this.components);
            this.bsCreditRepayment = new System.Windows.Forms.BindingSource(this.components);
            this.bsCreditTradePool = new System.Windows.Forms.BindingSource(this.components);
            this.bsCreditRealTimeProfit = new System.Windows.Forms.BindingSource(this.components);
            this.bsCreditBrokerSecuriy = new System.Windows.Forms.BindingSource(this.components);
            this.bsCreditPostQuota = new System.Windows.Forms.BindingSource(this.components);
            this.bsCtpOrder = new System.Windows.Forms.BindingSource(this.components);
            this.bsCtpTrade = new System.Windows.Forms.BindingSource(this.components);
            this.bsCtpAsset = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControlCreditMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCreditPosition = new DevExpress.XtraTab.XtraTabPage();
            this.gridCreditPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageCreditDeposite = new DevExpress.XtraTab.XtraTabPage();
            this.gridCreditDeposite = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditDeposite = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageCreditDebt = new DevExpress.XtraTab.XtraTabPage();
            this.gridCreditDebt = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditDebt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageCreditRepayment = new DevExpress.XtraTab.XtraTabPage();
            this.gridCreditRepayment = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditRepayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageCreditTradePool = new DevExpress.XtraTab.XtraTabPage();
            this.gridCreditTradePool = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditTradePool = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageCreditRealTimeProfit = new DevExpress.XtraTab.XtraTabPage();
            this.gridCreditRealTimeProfit = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditRealTimeProfit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageCrtBrokerSecuriy = new DevExpress.XtraTab.XtraTabPage();
            this.gridCrtBrokerSecuriy = new DevExpress.XtraGrid.GridControl();
            this.gridViewCrtBrokerSecuriy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageCrtPostQuota = new DevExpress.XtraTab.XtraTabPage();
            this.gridCrtPostQuota = new DevExpress.XtraGrid.GridControl();
            this.gridViewCrtPostQuota = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageCtpOrder = new DevExpress.XtraTab.XtraTabPage();
            this.gridCtpOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageCtpTrade = new DevExpress.XtraTab.XtraTabPage();
            this.gridCtpTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageCtpAsset = new DevExpress.XtraTab.XtraTabPage();
            this.gridCtpAsset = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditDeposite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditDebt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditRepayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditRealTimeProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditBrokerSecuriy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditPostQuota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtpOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtpTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtpAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCreditMain)).BeginInit();
            this.xtraTabControlCreditMain.SuspendLayout();
            this.xtraTabPageCreditPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditPosition)).BeginInit();
            this.xtraTabPageCreditDeposite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDeposite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDeposite)).BeginInit();
            this.xtraTabPageCreditDebt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDebt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDebt)).BeginInit();
            this.xtraTabPageCreditRepayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditRepayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditRepayment)).BeginInit();
            this.xtraTabPageCreditTradePool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditTradePool)).BeginInit();
            this.xtraTabPageCreditRealTimeProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditRealTimeProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditRealTimeProfit)).BeginInit();
            this.xtraTabPageCrtBrokerSecuriy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtBrokerSecuriy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtBrokerSecuriy)).BeginInit();
            this.xtraTabPageCrtPostQuota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtPostQuota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtPostQuota)).BeginInit();
            this.xtraTabPageCtpOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpOrder)).BeginInit();
            this.xtraTabPageCtpTrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpTrade)).BeginInit();
            this.xtraTabPageCtpAsset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpAsset)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControlCreditMain
            // 
            this.xtraTabControlCreditMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlCreditMain.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlCreditMain.Name = "xtraTabControlCreditMain";
            this.xtraTabControlCreditMain.SelectedTabPage = this.xtraTabPageCreditPosition;
            this.xtraTabControlCreditMain.Size = new System.Drawing.Size(1051, 585);
            this.xtraTabControlCreditMain.TabIndex = 2;
            this.xtraTabControlCreditMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCreditPosition,
            this.xtraTabPageCreditDeposite,
            this.xtraTabPageCreditDebt,
            this.xtraTabPageCreditRepayment,
            this.xtraTabPageCreditTradePool,
            this.xtraTabPageCreditRealTimeProfit,
            this.xtraTabPageCrtBrokerSecuriy,
            this.xtraTabPageCrtPostQuota,
            this.xtraTabPageCtpOrder,
            this.xtraTabPageCtpTrade,
            this.xtraTabPageCtpAsset});
            this.xtraTabControlCreditMain.PaintStyleName = "Tabs";
            // 
            // xtraTabPageCreditPosition
            // 
            this.xtraTabPageCreditPosition.Controls.Add(this.gridCreditPosition);
            this.xtraTabPageCreditPosition.Name = "xtraTabPageCreditPosition";
            this.xtraTabPageCreditPosition.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCreditPosition.Text = "合约持仓";
            // 
            // gridCreditPosition
            // 
            this.gridCreditPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditPosition.Location = new System.Drawing.Point(0, 0);
            this.gridCreditPosition.MainView = this.gridViewCreditPosition;
            this.gridCreditPosition.Name = "gridCreditPosition";
            this.gridCreditPosition.Size = new System.Drawing.Size(1044, 556);
            this.gridCreditPosition.TabIndex = 1;
            this.gridCreditPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditPosition});
            // 
            // gridViewCreditPosition
            // 
            this.gridViewCreditPosition.GridControl = this.gridCreditPosition;
            this.gridViewCreditPosition.Name = "gridViewCreditPosition";
            this.gridViewCreditPosition.OptionsBehavior.Editable = false;
            this.gridViewCreditPosition.OptionsView.AllowCellMerge = true;
            this.gridViewCreditPosition.OptionsView.ColumnAutoWidth = false;
            this.gridViewCreditPosition.ReadOnlyGridColumns = DevExpress.XtraGrid.ReadOnlyGridColumns.ApplyPropertiesFromRepositoryItem;
            this.gridViewCreditPosition.VertScrollTipFieldName = null;
            // 
            // xtraTabPageCreditDeposite
            // 
            this.xtraTabPageCreditDeposite.Controls.Add(this.gridCreditDeposite);
            this.xtraTabPageCreditDeposite.Name = "xtraTabPageCreditDeposite";
            this.xtraTabPageCreditDeposite.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCreditDeposite.Text = "担保品划转";
            // 
            // gridCreditDeposite
            // 
            this.gridCreditDeposite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditDeposite.Location = new System.Drawing.Point(0, 0);
            this.gridCreditDeposite.MainView = this.gridViewCreditDeposite;
            this.gridCreditDeposite.Name = "gridCreditDeposite";
            this.gridCreditDeposite.Size = new System.Drawing.Size(1044, 556);
            this.gridCreditDeposite.TabIndex = 0;
            this.gridCreditDeposite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditDeposite});
            // 
            // gridViewCreditDeposite
            // 
            this.gridViewCreditDeposite.GridControl = this.gridCreditDeposite;
            this.gridViewCreditDeposite.Name = "gridViewCreditDeposite";
            this.gridViewCreditDeposite.OptionsBehavior.Editable = false;
            this.gridViewCreditDeposite.OptionsView.AllowCellMerge = true;
            this.gridViewCreditDeposite.OptionsView.ColumnAutoWidth = false;
            // 
            // xtraTabPageCreditDebt
            // 
            this.xtraTabPageCreditDebt.Controls.Add(this.gridCreditDebt);
            this.xtraTabPageCreditDebt.Name = "xtraTabPageCreditDebt";
            this.xtraTabPageCreditDebt.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCreditDebt.Text = "负债合同";
            // 
            // gridCreditDebt
            // 
            this.gridCreditDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditDebt.Location = new System.Drawing.Point(0, 0);
            this.gridCreditDebt.MainView = this.gridViewCreditDebt;
            this.gridCreditDebt.Name = "gridCreditDebt";
            this.gridCreditDebt.Size = new System.Drawing.Size(1044, 556);
            this.gridCreditDebt.TabIndex = 1;
            this.gridCreditDebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditDebt});
            // 
            // gridViewCreditDebt
            // 
            this.gridViewCreditDebt.GridControl = this.gridCreditDebt;
            this.gridViewCreditDebt.Name = "gridViewCreditDebt";
            this.gridViewCreditDebt.OptionsBehavior.Editable = false;
            this.gridViewCreditDebt.OptionsView.AllowCellMerge = true;
            this.gridViewCreditDebt.OptionsView.ColumnAutoWidth = false;
            this.gridViewCreditDebt.ReadOnlyGridColumns = DevExpress.XtraGrid.ReadOnlyGridColumns.ApplyPropertiesFromRepositoryItem;
            // 
            // xtraTabPageCreditRepayment
            // 
            this.xtraTabPageCreditRepayment.Controls.Add(this.gridCreditRepayment);
            this.xtraTabPageCreditRepayment.Name = "xtraTabPageCreditRepayment";
            this.xtraTabPageCreditRepayment.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCreditRepayment.Text = "负债偿还";
            // 
            // gridCreditRepayment
            // 
            this.gridCreditRepayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditRepayment.Location = new System.Drawing.Point(0, 0);
            this.gridCreditRepayment.MainView = this.gridViewCreditRepayment;
            this.gridCreditRepayment.Name = "gridCreditRepayment";
            this.gridCreditRepayment.Size = new System.Drawing.Size(1044, 556);
            this.gridCreditRepayment.TabIndex = 1;
            this.gridCreditRepayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditRepayment});
            // 
            // gridViewCreditRepayment
            // 
            this.gridViewCreditRepayment.GridControl = this.gridCreditRepayment;
            this.gridViewCreditRepayment.Name = "gridViewCreditRepayment";
            this.gridViewCreditRepayment.OptionsBehavior.Editable = false;
            this.gridViewCreditRepayment.OptionsView.AllowCellMerge = true;
            this.gridViewCreditRepayment.OptionsView.ColumnAutoWidth = false;
            this.gridViewCreditRepayment.ReadOnlyGridColumns = DevExpress.XtraGrid.ReadOnlyGridColumns.ApplyPropertiesFromRepositoryItem;
            // 
            // xtraTabPageCreditTradePool
            // 
            this.xtraTabPageCreditTradePool.Controls.Add(this.gridCreditTradePool);
            this.xtraTabPageCreditTradePool.Name = "xtraTabPageCreditTradePool";
            this.xtraTabPageCreditTradePool.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCreditTradePool.Text = "交易池";
            // 
            // gridCreditTradePool
            // 
            this.gridCreditTradePool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditTradePool.Location = new System.Drawing.Point(0, 0);
            this.gridCreditTradePool.MainView = this.gridViewCreditTradePool;
            this.gridCreditTradePool.Name = "gridCreditTradePool";
            this.gridCreditTradePool.Size = new System.Drawing.Size(1044, 556);
            this.gridCreditTradePool.TabIndex = 1;
            this.gridCreditTradePool.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditTradePool});
            // 
            // gridViewCreditTradePool
            // 
            this.gridViewCreditTradePool.GridControl = this.gridCreditTradePool;
            this.gridViewCreditTradePool.Name = "gridViewCreditTradePool";
            this.gridViewCreditTradePool.OptionsBehavior.Editable = false;
            this.gridViewCreditTradePool.OptionsView.AllowCellMerge = true;
            this.gridViewCreditTradePool.OptionsView.ColumnAutoWidth = false;
            this.gridViewCreditTradePool.ReadOnlyGridColumns = DevExpress.XtraGrid.ReadOnlyGridColumns.ApplyPropertiesFromRepositoryItem;
            // 
            // xtraTabPageCreditRealTimeProfit
            // 
            this.xtraTabPageCreditRealTimeProfit.Controls.Add(this.gridCreditRealTimeProfit);
            this.xtraTabPageCreditRealTimeProfit.Name = "xtraTabPageCreditRealTimeProfit";
            this.xtraTabPageCreditRealTimeProfit.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCreditRealTimeProfit.Text = "划转盈亏";
            // 
            // gridCreditRealTimeProfit
            // 
            this.gridCreditRealTimeProfit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditRealTimeProfit.Location = new System.Drawing.Point(0, 0);
            this.gridCreditRealTimeProfit.MainView = this.gridViewCreditRealTimeProfit;
            this.gridCreditRealTimeProfit.Name = "gridCreditRealTimeProfit";
            this.gridCreditRealTimeProfit.Size = new System.Drawing.Size(1044, 556);
            this.gridCreditRealTimeProfit.TabIndex = 1;
            this.gridCreditRealTimeProfit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditRealTimeProfit});
            // 
            // gridViewCreditRealTimeProfit
            // 
            this.gridViewCreditRealTimeProfit.GridControl = this.gridCreditRealTimeProfit;
            this.gridViewCreditRealTimeProfit.Name = "gridViewCreditRealTimeProfit";
            this.gridViewCreditRealTimeProfit.OptionsBehavior.Editable = false;
            this.gridViewCreditRealTimeProfit.OptionsView.AllowCellMerge = true;
            this.gridViewCreditRealTimeProfit.OptionsView.ColumnAutoWidth = false;
            this.gridViewCreditRealTimeProfit.ReadOnlyGridColumns = DevExpress.XtraGrid.ReadOnlyGridColumns.ApplyPropertiesFromRepositoryItem;
            // 
            // xtraTabPageCrtBrokerSecuriy
            // 
            this.xtraTabPageCrtBrokerSecuriy.Controls.Add(this.gridCrtBrokerSecuriy);
            this.xtraTabPageCrtBrokerSecuriy.Name = "xtraTabPageCrtBrokerSecuriy";
            this.xtraTabPageCrtBrokerSecuriy.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCrtBrokerSecuriy.Text = "标的券信息";
            // 
            // gridCrtBrokerSecuriy
            // 
            this.gridCrtBrokerSecuriy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCrtBrokerSecuriy.Location = new System.Drawing.Point(0, 0);
            this.gridCrtBrokerSecuriy.MainView = this.gridViewCrtBrokerSecuriy;
            this.gridCrtBrokerSecuriy.Name = "gridCrtBrokerSecuriy";
            this.gridCrtBrokerSecuriy.Size = new System.Drawing.Size(1044, 556);
            this.gridCrtBrokerSecuriy.TabIndex = 1;
            this.gridCrtBrokerSecuriy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtBrokerSecuriy});
            // 
            // gridViewCrtBrokerSecuriy
            // 
            this.gridViewCrtBrokerSecuriy.GridControl = this.gridCrtBrokerSecuriy;
            this.gridViewCrtBrokerSecuriy.Name = "gridViewCrtBrokerSecuriy";
            this.gridViewCrtBrokerSecuriy.OptionsBehavior.Editable = false;
            this.gridViewCrtBrokerSecuriy.OptionsView.AllowCellMerge = true;
            this.gridViewCrtBrokerSecuriy.OptionsView.ColumnAutoWidth = false;
            this.gridViewCrtBrokerSecuriy.ReadOnlyGridColumns = DevExpress.XtraGrid.ReadOnlyGridColumns.ApplyPropertiesFromRepositoryItem;
            // 
            // xtraTabPageCrtPostQuota
            // 
            this.xtraTabPageCrtPostQuota.Controls.Add(this.gridCrtPostQuota);
            this.xtraTabPageCrtPostQuota.Name = "xtraTabPageCrtPostQuota";
            this.xtraTabPageCrtPostQuota.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCrtPostQuota.Text = "头寸额度";
            // 
            // gridCrtPostQuota
            // 
            this.gridCrtPostQuota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCrtPostQuota.Location = new System.Drawing.Point(0, 0);
            this.gridCrtPostQuota.MainView = this.gridViewCrtPostQuota;
            this.gridCrtPostQuota.Name = "gridCrtPostQuota";
            this.gridCrtPostQuota.Size = new System.Drawing.Size(1044, 556);
            this.gridCrtPostQuota.TabIndex = 1;
            this.gridCrtPostQuota.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtPostQuota});
            // 
            // gridViewCrtPostQuota
            // 
            this.gridViewCrtPostQuota.GridControl = this.gridCrtPostQuota;
            this.gridViewCrtPostQuota.Name = "gridViewCrtPostQuota";
            this.gridViewCrtPostQuota.OptionsBehavior.Editable = false;
            this.gridViewCrtPostQuota.OptionsView.AllowCellMerge = true;
            this.gridViewCrtPostQuota.OptionsView.ColumnAutoWidth = false;
            this.gridViewCrtPostQuota.ReadOnlyGridColumns = DevExpress.XtraGrid.ReadOnlyGridColumns.ApplyPropertiesFromRepositoryItem;
            // 
            // xtraTabPageCtpOrder
            // 
            this.xtraTabPageCtpOrder.Controls.Add(this.gridCtpOrder);
            this.xtraTabPageCtpOrder.Name = "xtraTabPageCtpOrder";
            this.xtraTabPageCtpOrder.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCtpOrder.Text = "期货委托";
            // 
            // gridCtpOrder
            // 
            this.gridCtpOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtpOrder.Location = new System.Drawing.Point(0, 0);
            this.gridCtpOrder.MainView = this.gridViewCtpOrder;
            this.gridCtpOrder.Name = "gridCtpOrder";
            this.gridCtpOrder.Size = new System.Drawing.Size(1044, 556);
            this.gridCtpOrder.TabIndex = 1;
            this.gridCtpOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpOrder});
            // 
            // gridViewCtpOrder
            // 
            this.gridViewCtpOrder.GridControl = this.gridCtpOrder;
            this.gridViewCtpOrder.Name = "gridViewCtpOrder";
            this.gridViewCtpOrder.OptionsBehavior.Editable = false;
            this.gridViewCtpOrder.OptionsView.AllowCellMerge = true;
            this.gridViewCtpOrder.OptionsView.ColumnAutoWidth = false;
            this.gridViewCtpOrder.ReadOnlyGridColumns = DevExpress.XtraGrid.ReadOnlyGridColumns.ApplyPropertiesFromRepositoryItem;
            // 
            // xtraTabPageCtpTrade
            // 
            this.xtraTabPageCtpTrade.Controls.Add(this.gridCtpTrade);
            this.xtraTabPageCtpTrade.Name = "xtraTabPageCtpTrade";
            this.xtraTabPageCtpTrade.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCtpTrade.Text = "期货成交";
            // 
            // gridCtpTrade
            // 
            this.gridCtpTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtpTrade.Location = new System.Drawing.Point(0, 0);
            this.gridCtpTrade.MainView = this.gridViewCtpTrade;
            this.gridCtpTrade.Name = "gridCtpTrade";
            this.gridCtpTrade.Size = new System.Drawing.Size(1044, 556);
            this.gridCtpTrade.TabIndex = 1;
            this.gridCtpTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpTrade});
            // 
            // gridViewCtpTrade
            // 
            this.gridViewCtpTrade.GridControl = this.gridCtpTrade;
            this.gridViewCtpTrade.Name = "gridViewCtpTrade";
            this.gridViewCtpTrade.OptionsBehavior.Editable = false;
            this.gridViewCtpTrade.OptionsView.AllowCellMerge = true;
            this.gridViewCtpTrade.OptionsView.ColumnAutoWidth = false;
            this.gridViewCtpTrade.ReadOnlyGridColumns = DevExpress.XtraGrid.ReadOnlyGridColumns.ApplyPropertiesFromRepositoryItem;
            // 
            // xtraTabPageCtpAsset
            // 
            this.xtraTabPageCtpAsset.Controls.Add(this.gridCtpAsset);
            this.xtraTabPageCtpAsset.Name = "xtraTabPageCtpAsset";
            this.xtraTabPageCtpAsset.Size = new System.Drawing.Size(1044, 556);
            this.xtraTabPageCtpAsset.Text = "保证金账户";
            // 
            // gridCtpAsset
            // 
            this.gridCtpAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtpAsset.Location = new System.Drawing.Point(0, 0);
            this.gridCtpAsset.MainView = this.gridViewCtpAsset;
            this.gridCtpAsset.Name = "gridCtpAsset";
            this.gridCtpAsset.Size = new System.Drawing.Size(1044, 556);
            this.gridCtpAsset.TabIndex = 1;
            this.gridCtpAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpAsset});
            // 
            // gridViewCtpAsset
            // 
            this.gridViewCtpAsset.GridControl = this.gridCtpAsset;
            this.gridViewCtpAsset.Name = "gridViewCtpAsset";
            this.gridViewCtpAsset.OptionsBehavior.Editable = false;
            this.gridViewCtpAsset.OptionsView.AllowCellMerge = true;
            this.gridViewCtpAsset.OptionsView.ColumnAutoWidth = false;
            this.gridViewCtpAsset.ReadOnlyGridColumns = DevExpress.XtraGrid.ReadOnlyGridColumns.ApplyPropertiesFromRepositoryItem;
            // 
            // CurrentDateInfoQryView
            // 
            this.Controls.Add(this.xtraTabControlCreditMain);
            this.Name = "CurrentDateInfoQryView";
            this.Size = new System.Drawing.Size(1051, 585);
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditDeposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditRepayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditTradePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditRealTimeProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditBrokerSecuriy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreditPostQuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtpOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtpTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtpAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCreditMain)).EndInit();
            this.xtraTabControlCreditMain.ResumeLayout(false);
            this.xtraTabPageCreditPosition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditPosition)).EndInit();
            this.xtraTabPageCreditDeposite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDeposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDeposite)).EndInit();
            this.xtraTabPageCreditDebt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDebt)).EndInit();
            this.xtraTabPageCreditRepayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditRepayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditRepayment)).EndInit();
            this.xtraTabPageCreditTradePool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditTradePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditTradePool)).EndInit();
            this.xtraTabPageCreditRealTimeProfit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditRealTimeProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditRealTimeProfit)).EndInit();
            this.xtraTabPageCrtBrokerSecuriy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtBrokerSecuriy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtBrokerSecuriy)).EndInit();
            this.xtraTabPageCrtPostQuota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtPostQuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtPostQuota)).EndInit();
            this.xtraTabPageCtpOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpOrder)).EndInit();
            this.xtraTabPageCtpTrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpTrade)).EndInit();
            this.xtraTabPageCtpAsset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpAsset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
