namespace Jallazo.Stock
{
    partial class XinZhaiShenGouForm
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
            this.xinZhaiTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.todayXinZhaiPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.xinZhaiShenGouLayout = new DevExpress.XtraLayout.LayoutControl();
            this.ShenGouXinZhaiBtn = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridTodayXinZhai = new DevExpress.XtraGrid.GridControl();
            this.todayXinGuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTodayXinZhai = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheckFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpurchaseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqtyUpperLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.futureXinZhaiPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridFutureXinZhai = new DevExpress.XtraGrid.GridControl();
            this.futureXinGuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFutureXinZhai = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpurchaseId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltradingday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqtyUpperLimit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unListedXinZhaiPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridUnListedXinZhai = new DevExpress.XtraGrid.GridControl();
            this.unListedXinGuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewUnListedXinZhai = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltradingday1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.listedXinZhaiPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridListedXinZhai = new DevExpress.XtraGrid.GridControl();
            this.listedXinGuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListedXinZhai = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsecurityId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistday1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colipoPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunitProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myXinZhaiPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.myNewBondTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.myIPONumberResultPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridMyIPONumberResult = new DevExpress.XtraGrid.GridControl();
            this.appIPONumberResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMyIPONumberResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginNumberID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myIPOMatchNumberResultPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridMyIPOMatchNumberResult = new DevExpress.XtraGrid.GridControl();
            this.appIPOMatchNumberResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMyIPOMatchNumberResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDay1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myIPOOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridMyIPOOrder = new DevExpress.XtraGrid.GridControl();
            this.appToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMyIPOOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xinZhaiTabPanel)).BeginInit();
            this.xinZhaiTabPanel.SuspendLayout();
            this.todayXinZhaiPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xinZhaiShenGouLayout)).BeginInit();
            this.xinZhaiShenGouLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTodayXinZhai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.todayXinGuDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTodayXinZhai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.futureXinZhaiPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFutureXinZhai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.futureXinGuDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFutureXinZhai)).BeginInit();
            this.unListedXinZhaiPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnListedXinZhai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unListedXinGuDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnListedXinZhai)).BeginInit();
            this.listedXinZhaiPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridListedXinZhai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listedXinGuDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListedXinZhai)).BeginInit();
            this.myXinZhaiPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNewBondTabPanel)).BeginInit();
            this.myNewBondTabPanel.SuspendLayout();
            this.myIPONumberResultPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMyIPONumberResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPONumberResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMyIPONumberResult)).BeginInit();
            this.myIPOMatchNumberResultPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMyIPOMatchNumberResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPOMatchNumberResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMyIPOMatchNumberResult)).BeginInit();
            this.myIPOOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMyIPOOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMyIPOOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // xinZhaiTabPanel
            // 
            this.xinZhaiTabPanel.Controls.Add(this.todayXinZhaiPage);
            this.xinZhaiTabPanel.Controls.Add(this.futureXinZhaiPage);
            this.xinZhaiTabPanel.Controls.Add(this.unListedXinZhaiPage);
            this.xinZhaiTabPanel.Controls.Add(this.listedXinZhaiPage);
            this.xinZhaiTabPanel.Controls.Add(this.myXinZhaiPage);
            this.xinZhaiTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xinZhaiTabPanel.Location = new System.Drawing.Point(0, 0);
            this.xinZhaiTabPanel.Name = "xinZhaiTabPanel";
            this.xinZhaiTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.todayXinZhaiPage,
            this.futureXinZhaiPage,
            this.unListedXinZhaiPage,
            this.listedXinZhaiPage,
            this.myXinZhaiPage});
            this.xinZhaiTabPanel.RegularSize = new System.Drawing.Size(506, 442);
            this.xinZhaiTabPanel.SelectedPage = this.todayXinZhaiPage;
            this.xinZhaiTabPanel.Size = new System.Drawing.Size(506, 442);
            this.xinZhaiTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.xinZhaiTabPanel.TabIndex = 0;
            this.xinZhaiTabPanel.Text = "tabPane1";
            // 
            // todayXinZhaiPage
            // 
            this.todayXinZhaiPage.Caption = "今日申购";
            this.todayXinZhaiPage.Controls.Add(this.xinZhaiShenGouLayout);
            this.todayXinZhaiPage.Controls.Add(this.gridTodayXinZhai);
            this.todayXinZhaiPage.Name = "todayXinZhaiPage";
            this.todayXinZhaiPage.Size = new System.Drawing.Size(506, 414);
            // 
            // xinZhaiShenGouLayout
            // 
            this.xinZhaiShenGouLayout.AllowCustomization = false;
            this.xinZhaiShenGouLayout.BackColor = System.Drawing.Color.Transparent;
            this.xinZhaiShenGouLayout.Controls.Add(this.ShenGouXinZhaiBtn);
            this.xinZhaiShenGouLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xinZhaiShenGouLayout.Location = new System.Drawing.Point(0, 343);
            this.xinZhaiShenGouLayout.Name = "xinZhaiShenGouLayout";
            this.xinZhaiShenGouLayout.Root = this.Root;
            this.xinZhaiShenGouLayout.Size = new System.Drawing.Size(506, 71);
            this.xinZhaiShenGouLayout.TabIndex = 1;
            this.xinZhaiShenGouLayout.Text = "layoutControl1";
            // 
            // ShenGouXinZhaiBtn
            // 
            this.ShenGouXinZhaiBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ShenGouXinZhaiBtn.Appearance.Options.UseFont = true;
            this.ShenGouXinZhaiBtn.Location = new System.Drawing.Point(4, 37);
            this.ShenGouXinZhaiBtn.MaximumSize = new System.Drawing.Size(0, 30);
            this.ShenGouXinZhaiBtn.MinimumSize = new System.Drawing.Size(0, 30);
            this.ShenGouXinZhaiBtn.Name = "ShenGouXinZhaiBtn";
            this.ShenGouXinZhaiBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ShenGouXinZhaiBtn.Size = new System.Drawing.Size(498, 30);
            this.ShenGouXinZhaiBtn.StyleController = this.xinZhaiShenGouLayout;
            this.ShenGouXinZhaiBtn.TabIndex = 6;
            this.ShenGouXinZhaiBtn.Text = "一键打新";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(506, 71);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ShenGouXinZhaiBtn;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(502, 34);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(502, 33);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // gridTodayXinZhai
            // 
            this.gridTodayXinZhai.DataSource = this.todayXinGuDataBindingSource;
            this.gridTodayXinZhai.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridTodayXinZhai.Location = new System.Drawing.Point(0, 0);
            this.gridTodayXinZhai.MainView = this.gridViewTodayXinZhai;
            this.gridTodayXinZhai.Name = "gridTodayXinZhai";
            this.gridTodayXinZhai.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridTodayXinZhai.Size = new System.Drawing.Size(506, 343);
            this.gridTodayXinZhai.TabIndex = 0;
            this.gridTodayXinZhai.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTodayXinZhai});
            // 
            // todayXinGuDataBindingSource
            // 
            this.todayXinGuDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.TodayXinGuData);
            // 
            // gridViewTodayXinZhai
            // 
            this.gridViewTodayXinZhai.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheckFlag,
            this.colname,
            this.colpurchaseId,
            this.colunit,
            this.colprice,
            this.colqtyUpperLimit});
            this.gridViewTodayXinZhai.GridControl = this.gridTodayXinZhai;
            this.gridViewTodayXinZhai.Name = "gridViewTodayXinZhai";
            this.gridViewTodayXinZhai.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTodayXinZhai.OptionsView.ShowGroupPanel = false;
            this.gridViewTodayXinZhai.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTodayXinZhai.OptionsView.ShowIndicator = false;
            this.gridViewTodayXinZhai.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCheckFlag
            // 
            this.colCheckFlag.Caption = "全选";
            this.colCheckFlag.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheckFlag.FieldName = "CheckFlag";
            this.colCheckFlag.Name = "colCheckFlag";
            this.colCheckFlag.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckFlag.Visible = true;
            this.colCheckFlag.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colname
            // 
            this.colname.Caption = "名称";
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.OptionsColumn.AllowEdit = false;
            this.colname.Visible = true;
            this.colname.VisibleIndex = 1;
            // 
            // colpurchaseId
            // 
            this.colpurchaseId.Caption = "申购代码";
            this.colpurchaseId.FieldName = "purchaseId";
            this.colpurchaseId.Name = "colpurchaseId";
            this.colpurchaseId.OptionsColumn.AllowEdit = false;
            this.colpurchaseId.Visible = true;
            this.colpurchaseId.VisibleIndex = 2;
            // 
            // colunit
            // 
            this.colunit.Caption = "申购单位";
            this.colunit.FieldName = "unit";
            this.colunit.Name = "colunit";
            this.colunit.OptionsColumn.AllowEdit = false;
            this.colunit.Visible = true;
            this.colunit.VisibleIndex = 3;
            // 
            // colprice
            // 
            this.colprice.Caption = "发行价";
            this.colprice.FieldName = "price";
            this.colprice.Name = "colprice";
            this.colprice.OptionsColumn.AllowEdit = false;
            this.colprice.Visible = true;
            this.colprice.VisibleIndex = 4;
            // 
            // colqtyUpperLimit
            // 
            this.colqtyUpperLimit.Caption = "申购数量";
            this.colqtyUpperLimit.FieldName = "qtyUpperLimit";
            this.colqtyUpperLimit.Name = "colqtyUpperLimit";
            this.colqtyUpperLimit.Visible = true;
            this.colqtyUpperLimit.VisibleIndex = 5;
            // 
            // futureXinZhaiPage
            // 
            this.futureXinZhaiPage.Caption = "即将申购";
            this.futureXinZhaiPage.Controls.Add(this.gridFutureXinZhai);
            this.futureXinZhaiPage.Name = "futureXinZhaiPage";
            this.futureXinZhaiPage.Size = new System.Drawing.Size(506, 414);
            // 
            // gridFutureXinZhai
            // 
            this.gridFutureXinZhai.DataSource = this.futureXinGuDataBindingSource;
            this.gridFutureXinZhai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFutureXinZhai.Location = new System.Drawing.Point(0, 0);
            this.gridFutureXinZhai.MainView = this.gridViewFutureXinZhai;
            this.gridFutureXinZhai.Name = "gridFutureXinZhai";
            this.gridFutureXinZhai.Size = new System.Drawing.Size(506, 414);
            this.gridFutureXinZhai.TabIndex = 1;
            this.gridFutureXinZhai.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFutureXinZhai});
            // 
            // futureXinGuDataBindingSource
            // 
            this.futureXinGuDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.FutureXinGuData);
            // 
            // gridViewFutureXinZhai
            // 
            this.gridViewFutureXinZhai.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname1,
            this.colpurchaseId1,
            this.coltradingday,
            this.colprice1,
            this.colqtyUpperLimit1});
            this.gridViewFutureXinZhai.GridControl = this.gridFutureXinZhai;
            this.gridViewFutureXinZhai.Name = "gridViewFutureXinZhai";
            this.gridViewFutureXinZhai.OptionsBehavior.Editable = false;
            this.gridViewFutureXinZhai.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFutureXinZhai.OptionsView.ShowGroupPanel = false;
            this.gridViewFutureXinZhai.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFutureXinZhai.OptionsView.ShowIndicator = false;
            this.gridViewFutureXinZhai.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colname1
            // 
            this.colname1.Caption = "名称";
            this.colname1.FieldName = "name";
            this.colname1.Name = "colname1";
            this.colname1.Visible = true;
            this.colname1.VisibleIndex = 0;
            // 
            // colpurchaseId1
            // 
            this.colpurchaseId1.Caption = "申购代码";
            this.colpurchaseId1.FieldName = "purchaseId";
            this.colpurchaseId1.Name = "colpurchaseId1";
            this.colpurchaseId1.Visible = true;
            this.colpurchaseId1.VisibleIndex = 1;
            // 
            // coltradingday
            // 
            this.coltradingday.Caption = "申购日期";
            this.coltradingday.FieldName = "tradingday";
            this.coltradingday.Name = "coltradingday";
            this.coltradingday.Visible = true;
            this.coltradingday.VisibleIndex = 2;
            // 
            // colprice1
            // 
            this.colprice1.Caption = "发行价";
            this.colprice1.FieldName = "price";
            this.colprice1.Name = "colprice1";
            this.colprice1.Visible = true;
            this.colprice1.VisibleIndex = 3;
            // 
            // colqtyUpperLimit1
            // 
            this.colqtyUpperLimit1.Caption = "申购上限";
            this.colqtyUpperLimit1.FieldName = "qtyUpperLimit";
            this.colqtyUpperLimit1.Name = "colqtyUpperLimit1";
            this.colqtyUpperLimit1.Visible = true;
            this.colqtyUpperLimit1.VisibleIndex = 4;
            // 
            // unListedXinZhaiPage
            // 
            this.unListedXinZhaiPage.Caption = "未上市";
            this.unListedXinZhaiPage.Controls.Add(this.gridUnListedXinZhai);
            this.unListedXinZhaiPage.Name = "unListedXinZhaiPage";
            this.unListedXinZhaiPage.Size = new System.Drawing.Size(506, 414);
            // 
            // gridUnListedXinZhai
            // 
            this.gridUnListedXinZhai.DataSource = this.unListedXinGuDataBindingSource;
            this.gridUnListedXinZhai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUnListedXinZhai.Location = new System.Drawing.Point(0, 0);
            this.gridUnListedXinZhai.MainView = this.gridViewUnListedXinZhai;
            this.gridUnListedXinZhai.Name = "gridUnListedXinZhai";
            this.gridUnListedXinZhai.Size = new System.Drawing.Size(506, 414);
            this.gridUnListedXinZhai.TabIndex = 2;
            this.gridUnListedXinZhai.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUnListedXinZhai});
            // 
            // unListedXinGuDataBindingSource
            // 
            this.unListedXinGuDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.UnListedXinGuData);
            // 
            // gridViewUnListedXinZhai
            // 
            this.gridViewUnListedXinZhai.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname2,
            this.colsecurityId,
            this.coltradingday1,
            this.colprice2,
            this.collistday});
            this.gridViewUnListedXinZhai.GridControl = this.gridUnListedXinZhai;
            this.gridViewUnListedXinZhai.Name = "gridViewUnListedXinZhai";
            this.gridViewUnListedXinZhai.OptionsBehavior.Editable = false;
            this.gridViewUnListedXinZhai.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUnListedXinZhai.OptionsView.ShowGroupPanel = false;
            this.gridViewUnListedXinZhai.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUnListedXinZhai.OptionsView.ShowIndicator = false;
            this.gridViewUnListedXinZhai.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colname2
            // 
            this.colname2.Caption = "名称";
            this.colname2.FieldName = "name";
            this.colname2.Name = "colname2";
            this.colname2.Visible = true;
            this.colname2.VisibleIndex = 0;
            // 
            // colsecurityId
            // 
            this.colsecurityId.Caption = "股票代码";
            this.colsecurityId.FieldName = "securityId";
            this.colsecurityId.Name = "colsecurityId";
            this.colsecurityId.Visible = true;
            this.colsecurityId.VisibleIndex = 1;
            // 
            // coltradingday1
            // 
            this.coltradingday1.Caption = "申购日期";
            this.coltradingday1.FieldName = "tradingday";
            this.coltradingday1.Name = "coltradingday1";
            this.coltradingday1.Visible = true;
            this.coltradingday1.VisibleIndex = 2;
            // 
            // colprice2
            // 
            this.colprice2.Caption = "发行价";
            this.colprice2.FieldName = "price";
            this.colprice2.Name = "colprice2";
            this.colprice2.Visible = true;
            this.colprice2.VisibleIndex = 3;
            // 
            // collistday
            // 
            this.collistday.Caption = "上市日期";
            this.collistday.FieldName = "listday";
            this.collistday.Name = "collistday";
            this.collistday.Visible = true;
            this.collistday.VisibleIndex = 4;
            // 
            // listedXinZhaiPage
            // 
            this.listedXinZhaiPage.Caption = "已上市";
            this.listedXinZhaiPage.Controls.Add(this.gridListedXinZhai);
            this.listedXinZhaiPage.Name = "listedXinZhaiPage";
            this.listedXinZhaiPage.Size = new System.Drawing.Size(506, 414);
            // 
            // gridListedXinZhai
            // 
            this.gridListedXinZhai.DataSource = this.listedXinGuDataBindingSource;
            this.gridListedXinZhai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridListedXinZhai.Location = new System.Drawing.Point(0, 0);
            this.gridListedXinZhai.MainView = this.gridViewListedXinZhai;
            this.gridListedXinZhai.Name = "gridListedXinZhai";
            this.gridListedXinZhai.Size = new System.Drawing.Size(506, 414);
            this.gridListedXinZhai.TabIndex = 2;
            this.gridListedXinZhai.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListedXinZhai});
            // 
            // listedXinGuDataBindingSource
            // 
            this.listedXinGuDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.ListedXinGuData);
            // 
            // gridViewListedXinZhai
            // 
            this.gridViewListedXinZhai.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsecurityName,
            this.colsecurityId1,
            this.collistday1,
            this.colunit1,
            this.colipoPrice,
            this.collastPrice,
            this.colunitProfit});
            this.gridViewListedXinZhai.GridControl = this.gridListedXinZhai;
            this.gridViewListedXinZhai.Name = "gridViewListedXinZhai";
            this.gridViewListedXinZhai.OptionsBehavior.Editable = false;
            this.gridViewListedXinZhai.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewListedXinZhai.OptionsView.ShowGroupPanel = false;
            this.gridViewListedXinZhai.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewListedXinZhai.OptionsView.ShowIndicator = false;
            this.gridViewListedXinZhai.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colsecurityName
            // 
            this.colsecurityName.Caption = "名称";
            this.colsecurityName.FieldName = "securityName";
            this.colsecurityName.Name = "colsecurityName";
            this.colsecurityName.Visible = true;
            this.colsecurityName.VisibleIndex = 0;
            // 
            // colsecurityId1
            // 
            this.colsecurityId1.Caption = "股票代码";
            this.colsecurityId1.FieldName = "securityId";
            this.colsecurityId1.Name = "colsecurityId1";
            this.colsecurityId1.OptionsColumn.ReadOnly = true;
            this.colsecurityId1.Visible = true;
            this.colsecurityId1.VisibleIndex = 1;
            // 
            // collistday1
            // 
            this.collistday1.Caption = "上市日期";
            this.collistday1.FieldName = "listday";
            this.collistday1.Name = "collistday1";
            this.collistday1.Visible = true;
            this.collistday1.VisibleIndex = 2;
            // 
            // colunit1
            // 
            this.colunit1.Caption = "申购单位";
            this.colunit1.FieldName = "unit";
            this.colunit1.Name = "colunit1";
            this.colunit1.Visible = true;
            this.colunit1.VisibleIndex = 3;
            // 
            // colipoPrice
            // 
            this.colipoPrice.Caption = "发行价";
            this.colipoPrice.FieldName = "ipoPrice";
            this.colipoPrice.Name = "colipoPrice";
            this.colipoPrice.Visible = true;
            this.colipoPrice.VisibleIndex = 4;
            // 
            // collastPrice
            // 
            this.collastPrice.Caption = "现价";
            this.collastPrice.FieldName = "lastPrice";
            this.collastPrice.Name = "collastPrice";
            this.collastPrice.Visible = true;
            this.collastPrice.VisibleIndex = 5;
            // 
            // colunitProfit
            // 
            this.colunitProfit.Caption = "单位获利";
            this.colunitProfit.FieldName = "unitProfit";
            this.colunitProfit.Name = "colunitProfit";
            this.colunitProfit.Visible = true;
            this.colunitProfit.VisibleIndex = 6;
            // 
            // myXinZhaiPage
            // 
            this.myXinZhaiPage.Caption = "我的申购";
            this.myXinZhaiPage.Controls.Add(this.myNewBondTabPanel);
            this.myXinZhaiPage.Name = "myXinZhaiPage";
            this.myXinZhaiPage.Size = new System.Drawing.Size(506, 414);
            // 
            // myNewBondTabPanel
            // 
            this.myNewBondTabPanel.Controls.Add(this.myIPONumberResultPage);
            this.myNewBondTabPanel.Controls.Add(this.myIPOMatchNumberResultPage);
            this.myNewBondTabPanel.Controls.Add(this.myIPOOrderPage);
            this.myNewBondTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myNewBondTabPanel.Location = new System.Drawing.Point(0, 0);
            this.myNewBondTabPanel.Name = "myNewBondTabPanel";
            this.myNewBondTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.myIPONumberResultPage,
            this.myIPOMatchNumberResultPage,
            this.myIPOOrderPage});
            this.myNewBondTabPanel.RegularSize = new System.Drawing.Size(506, 414);
            this.myNewBondTabPanel.SelectedPage = this.myIPONumberResultPage;
            this.myNewBondTabPanel.Size = new System.Drawing.Size(506, 414);
            this.myNewBondTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.myNewBondTabPanel.TabIndex = 0;
            this.myNewBondTabPanel.Text = "tabPane1";
            // 
            // myIPONumberResultPage
            // 
            this.myIPONumberResultPage.Caption = "配号查询";
            this.myIPONumberResultPage.Controls.Add(this.gridMyIPONumberResult);
            this.myIPONumberResultPage.Name = "myIPONumberResultPage";
            this.myIPONumberResultPage.Size = new System.Drawing.Size(506, 386);
            // 
            // gridMyIPONumberResult
            // 
            this.gridMyIPONumberResult.DataSource = this.appIPONumberResultBindingSource;
            this.gridMyIPONumberResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMyIPONumberResult.Location = new System.Drawing.Point(0, 0);
            this.gridMyIPONumberResult.MainView = this.gridViewMyIPONumberResult;
            this.gridMyIPONumberResult.Name = "gridMyIPONumberResult";
            this.gridMyIPONumberResult.Size = new System.Drawing.Size(506, 386);
            this.gridMyIPONumberResult.TabIndex = 2;
            this.gridMyIPONumberResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMyIPONumberResult});
            // 
            // appIPONumberResultBindingSource
            // 
            this.appIPONumberResultBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppIPONumberResult);
            // 
            // gridViewMyIPONumberResult
            // 
            this.gridViewMyIPONumberResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityName1,
            this.colSecurityID2,
            this.colDay,
            this.colVolume,
            this.colBeginNumberID});
            this.gridViewMyIPONumberResult.GridControl = this.gridMyIPONumberResult;
            this.gridViewMyIPONumberResult.Name = "gridViewMyIPONumberResult";
            this.gridViewMyIPONumberResult.OptionsBehavior.Editable = false;
            this.gridViewMyIPONumberResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMyIPONumberResult.OptionsView.ShowGroupPanel = false;
            this.gridViewMyIPONumberResult.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMyIPONumberResult.OptionsView.ShowIndicator = false;
            this.gridViewMyIPONumberResult.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityName1
            // 
            this.colSecurityName1.Caption = "名称";
            this.colSecurityName1.FieldName = "SecurityName";
            this.colSecurityName1.Name = "colSecurityName1";
            this.colSecurityName1.Visible = true;
            this.colSecurityName1.VisibleIndex = 0;
            // 
            // colSecurityID2
            // 
            this.colSecurityID2.Caption = "申购代码";
            this.colSecurityID2.FieldName = "SecurityID";
            this.colSecurityID2.Name = "colSecurityID2";
            this.colSecurityID2.Visible = true;
            this.colSecurityID2.VisibleIndex = 1;
            // 
            // colDay
            // 
            this.colDay.Caption = "日期";
            this.colDay.FieldName = "Day";
            this.colDay.Name = "colDay";
            this.colDay.Visible = true;
            this.colDay.VisibleIndex = 2;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "配号数量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 3;
            // 
            // colBeginNumberID
            // 
            this.colBeginNumberID.Caption = "起始配号";
            this.colBeginNumberID.FieldName = "BeginNumberID";
            this.colBeginNumberID.Name = "colBeginNumberID";
            this.colBeginNumberID.Visible = true;
            this.colBeginNumberID.VisibleIndex = 4;
            // 
            // myIPOMatchNumberResultPage
            // 
            this.myIPOMatchNumberResultPage.Caption = "中签查询";
            this.myIPOMatchNumberResultPage.Controls.Add(this.gridMyIPOMatchNumberResult);
            this.myIPOMatchNumberResultPage.Name = "myIPOMatchNumberResultPage";
            this.myIPOMatchNumberResultPage.Size = new System.Drawing.Size(506, 386);
            // 
            // gridMyIPOMatchNumberResult
            // 
            this.gridMyIPOMatchNumberResult.DataSource = this.appIPOMatchNumberResultBindingSource;
            this.gridMyIPOMatchNumberResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMyIPOMatchNumberResult.Location = new System.Drawing.Point(0, 0);
            this.gridMyIPOMatchNumberResult.MainView = this.gridViewMyIPOMatchNumberResult;
            this.gridMyIPOMatchNumberResult.Name = "gridMyIPOMatchNumberResult";
            this.gridMyIPOMatchNumberResult.Size = new System.Drawing.Size(506, 386);
            this.gridMyIPOMatchNumberResult.TabIndex = 2;
            this.gridMyIPOMatchNumberResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMyIPOMatchNumberResult});
            // 
            // appIPOMatchNumberResultBindingSource
            // 
            this.appIPOMatchNumberResultBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppIPOMatchNumberResult);
            // 
            // gridViewMyIPOMatchNumberResult
            // 
            this.gridViewMyIPOMatchNumberResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityName2,
            this.colSecurityID3,
            this.colDay1,
            this.colPrice3,
            this.colVolume1,
            this.colAmout});
            this.gridViewMyIPOMatchNumberResult.GridControl = this.gridMyIPOMatchNumberResult;
            this.gridViewMyIPOMatchNumberResult.Name = "gridViewMyIPOMatchNumberResult";
            this.gridViewMyIPOMatchNumberResult.OptionsBehavior.Editable = false;
            this.gridViewMyIPOMatchNumberResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMyIPOMatchNumberResult.OptionsView.ShowGroupPanel = false;
            this.gridViewMyIPOMatchNumberResult.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMyIPOMatchNumberResult.OptionsView.ShowIndicator = false;
            this.gridViewMyIPOMatchNumberResult.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityName2
            // 
            this.colSecurityName2.Caption = "名称";
            this.colSecurityName2.FieldName = "SecurityName";
            this.colSecurityName2.Name = "colSecurityName2";
            this.colSecurityName2.Visible = true;
            this.colSecurityName2.VisibleIndex = 0;
            // 
            // colSecurityID3
            // 
            this.colSecurityID3.Caption = "申购代码";
            this.colSecurityID3.FieldName = "SecurityID";
            this.colSecurityID3.Name = "colSecurityID3";
            this.colSecurityID3.Visible = true;
            this.colSecurityID3.VisibleIndex = 1;
            // 
            // colDay1
            // 
            this.colDay1.Caption = "日期";
            this.colDay1.FieldName = "Day";
            this.colDay1.Name = "colDay1";
            this.colDay1.Visible = true;
            this.colDay1.VisibleIndex = 2;
            // 
            // colPrice3
            // 
            this.colPrice3.Caption = "申购价格";
            this.colPrice3.FieldName = "Price";
            this.colPrice3.Name = "colPrice3";
            this.colPrice3.Visible = true;
            this.colPrice3.VisibleIndex = 3;
            // 
            // colVolume1
            // 
            this.colVolume1.Caption = "中签数量";
            this.colVolume1.FieldName = "Volume";
            this.colVolume1.Name = "colVolume1";
            this.colVolume1.Visible = true;
            this.colVolume1.VisibleIndex = 4;
            // 
            // colAmout
            // 
            this.colAmout.Caption = "申购额";
            this.colAmout.FieldName = "Amout";
            this.colAmout.Name = "colAmout";
            this.colAmout.Visible = true;
            this.colAmout.VisibleIndex = 5;
            // 
            // myIPOOrderPage
            // 
            this.myIPOOrderPage.Caption = "申购查询";
            this.myIPOOrderPage.Controls.Add(this.gridMyIPOOrder);
            this.myIPOOrderPage.Name = "myIPOOrderPage";
            this.myIPOOrderPage.Size = new System.Drawing.Size(506, 386);
            // 
            // gridMyIPOOrder
            // 
            this.gridMyIPOOrder.DataSource = this.appToraOrderDataBindingSource;
            this.gridMyIPOOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMyIPOOrder.Location = new System.Drawing.Point(0, 0);
            this.gridMyIPOOrder.MainView = this.gridViewMyIPOOrder;
            this.gridMyIPOOrder.Name = "gridMyIPOOrder";
            this.gridMyIPOOrder.Size = new System.Drawing.Size(506, 386);
            this.gridMyIPOOrder.TabIndex = 2;
            this.gridMyIPOOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMyIPOOrder});
            // 
            // appToraOrderDataBindingSource
            // 
            this.appToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppToraOrderData);
            // 
            // gridViewMyIPOOrder
            // 
            this.gridViewMyIPOOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityName3,
            this.colSecurityID4,
            this.colLimitPrice,
            this.colVolumeTotalOriginal,
            this.colVolumeTraded,
            this.colInsertTime,
            this.colOrderStatusStr});
            this.gridViewMyIPOOrder.GridControl = this.gridMyIPOOrder;
            this.gridViewMyIPOOrder.Name = "gridViewMyIPOOrder";
            this.gridViewMyIPOOrder.OptionsBehavior.Editable = false;
            this.gridViewMyIPOOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMyIPOOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewMyIPOOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMyIPOOrder.OptionsView.ShowIndicator = false;
            this.gridViewMyIPOOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityName3
            // 
            this.colSecurityName3.Caption = "名称";
            this.colSecurityName3.FieldName = "SecurityName";
            this.colSecurityName3.Name = "colSecurityName3";
            this.colSecurityName3.Visible = true;
            this.colSecurityName3.VisibleIndex = 0;
            // 
            // colSecurityID4
            // 
            this.colSecurityID4.Caption = "代码";
            this.colSecurityID4.FieldName = "SecurityID";
            this.colSecurityID4.Name = "colSecurityID4";
            this.colSecurityID4.Visible = true;
            this.colSecurityID4.VisibleIndex = 1;
            // 
            // colLimitPrice
            // 
            this.colLimitPrice.Caption = "委托价";
            this.colLimitPrice.FieldName = "LimitPrice";
            this.colLimitPrice.Name = "colLimitPrice";
            this.colLimitPrice.Visible = true;
            this.colLimitPrice.VisibleIndex = 2;
            // 
            // colVolumeTotalOriginal
            // 
            this.colVolumeTotalOriginal.Caption = "委托量";
            this.colVolumeTotalOriginal.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal.Name = "colVolumeTotalOriginal";
            this.colVolumeTotalOriginal.Visible = true;
            this.colVolumeTotalOriginal.VisibleIndex = 3;
            // 
            // colVolumeTraded
            // 
            this.colVolumeTraded.Caption = "成交量";
            this.colVolumeTraded.FieldName = "VolumeTraded";
            this.colVolumeTraded.Name = "colVolumeTraded";
            this.colVolumeTraded.Visible = true;
            this.colVolumeTraded.VisibleIndex = 4;
            // 
            // colInsertTime
            // 
            this.colInsertTime.Caption = "委托时间";
            this.colInsertTime.FieldName = "InsertTime";
            this.colInsertTime.Name = "colInsertTime";
            this.colInsertTime.Visible = true;
            this.colInsertTime.VisibleIndex = 5;
            // 
            // colOrderStatusStr
            // 
            this.colOrderStatusStr.Caption = "状态";
            this.colOrderStatusStr.FieldName = "OrderStatusStr";
            this.colOrderStatusStr.Name = "colOrderStatusStr";
            this.colOrderStatusStr.Visible = true;
            this.colOrderStatusStr.VisibleIndex = 6;
            // 
            // XinZhaiShenGouForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(506, 442);
            this.Controls.Add(this.xinZhaiTabPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "XinZhaiShenGouForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新债日历";
            ((System.ComponentModel.ISupportInitialize)(this.xinZhaiTabPanel)).EndInit();
            this.xinZhaiTabPanel.ResumeLayout(false);
            this.todayXinZhaiPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xinZhaiShenGouLayout)).EndInit();
            this.xinZhaiShenGouLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTodayXinZhai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.todayXinGuDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTodayXinZhai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.futureXinZhaiPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFutureXinZhai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.futureXinGuDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFutureXinZhai)).EndInit();
            this.unListedXinZhaiPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUnListedXinZhai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unListedXinGuDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnListedXinZhai)).EndInit();
            this.listedXinZhaiPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridListedXinZhai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listedXinGuDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListedXinZhai)).EndInit();
            this.myXinZhaiPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myNewBondTabPanel)).EndInit();
            this.myNewBondTabPanel.ResumeLayout(false);
            this.myIPONumberResultPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMyIPONumberResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPONumberResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMyIPONumberResult)).EndInit();
            this.myIPOMatchNumberResultPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMyIPOMatchNumberResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPOMatchNumberResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMyIPOMatchNumberResult)).EndInit();
            this.myIPOOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMyIPOOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMyIPOOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane xinZhaiTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage todayXinZhaiPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage futureXinZhaiPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage unListedXinZhaiPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage listedXinZhaiPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage myXinZhaiPage;
        private DevExpress.XtraBars.Navigation.TabPane myNewBondTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage myIPONumberResultPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage myIPOMatchNumberResultPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage myIPOOrderPage;
        private DevExpress.XtraGrid.GridControl gridTodayXinZhai;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTodayXinZhai;
        private DevExpress.XtraGrid.GridControl gridFutureXinZhai;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFutureXinZhai;
        private DevExpress.XtraGrid.GridControl gridUnListedXinZhai;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnListedXinZhai;
        private DevExpress.XtraGrid.GridControl gridListedXinZhai;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListedXinZhai;
        private DevExpress.XtraGrid.GridControl gridMyIPONumberResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMyIPONumberResult;
        private DevExpress.XtraGrid.GridControl gridMyIPOMatchNumberResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMyIPOMatchNumberResult;
        private DevExpress.XtraGrid.GridControl gridMyIPOOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMyIPOOrder;
        private DevExpress.XtraLayout.LayoutControl xinZhaiShenGouLayout;
        private DevExpress.XtraEditors.SimpleButton ShenGouXinZhaiBtn;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.BindingSource todayXinGuDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colunit;
        private DevExpress.XtraGrid.Columns.GridColumn colprice;
        private DevExpress.XtraGrid.Columns.GridColumn colpurchaseId;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colqtyUpperLimit;
        private System.Windows.Forms.BindingSource futureXinGuDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn coltradingday;
        private DevExpress.XtraGrid.Columns.GridColumn colprice1;
        private DevExpress.XtraGrid.Columns.GridColumn colpurchaseId1;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colqtyUpperLimit1;
        private System.Windows.Forms.BindingSource unListedXinGuDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn coltradingday1;
        private DevExpress.XtraGrid.Columns.GridColumn colprice2;
        private DevExpress.XtraGrid.Columns.GridColumn collistday;
        private DevExpress.XtraGrid.Columns.GridColumn colname2;
        private DevExpress.XtraGrid.Columns.GridColumn colsecurityId;
        private System.Windows.Forms.BindingSource listedXinGuDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colunit1;
        private DevExpress.XtraGrid.Columns.GridColumn collistday1;
        private DevExpress.XtraGrid.Columns.GridColumn colipoPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colsecurityId1;
        private DevExpress.XtraGrid.Columns.GridColumn colsecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn collastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colunitProfit;
        private System.Windows.Forms.BindingSource appIPONumberResultBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID2;
        private DevExpress.XtraGrid.Columns.GridColumn colDay;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName1;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginNumberID;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private System.Windows.Forms.BindingSource appIPOMatchNumberResultBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID3;
        private DevExpress.XtraGrid.Columns.GridColumn colDay1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName2;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice3;
        private DevExpress.XtraGrid.Columns.GridColumn colAmout;
        private System.Windows.Forms.BindingSource appToraOrderDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID4;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName3;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
