namespace Jallazo.Credit
{
    partial class CreditXinGuShenGouForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditXinGuShenGouForm));
            this.XinGuTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.xinguTodayPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xinGuShenGouBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridTodayXinGu = new DevExpress.XtraGrid.GridControl();
            this.todayXinGuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTodayXinGu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheckFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpurchaseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqtyUpperLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xinguFuturePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridFutureXinGu = new DevExpress.XtraGrid.GridControl();
            this.futureXinGuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFutureXinGu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarket1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpurchaseId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltradingday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqtyUpperLimit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xinguUnListedPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridUnListedXinGu = new DevExpress.XtraGrid.GridControl();
            this.unListedXinGuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewUnListedXinGu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarket2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltradingday1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xinguListedPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridListedXinGu = new DevExpress.XtraGrid.GridControl();
            this.listedXinGuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListedXinGu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarket3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsecurityId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistday1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colipoPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunitProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xinguMyPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.myIPOTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.ipoNumberResultPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridNumberResult = new DevExpress.XtraGrid.GridControl();
            this.appIPONumberResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewNumberResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginNumberID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ipoMatchNumberResultPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridMatchNumberResult = new DevExpress.XtraGrid.GridControl();
            this.appIPOMatchNumberResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMatchNumberResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDay1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ipoOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridIPOOrder = new DevExpress.XtraGrid.GridControl();
            this.appCreditOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewIPOOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMyIPOQuota = new DevExpress.XtraEditors.LabelControl();
            this.appIPOQuotoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.XinGuTabPanel)).BeginInit();
            this.XinGuTabPanel.SuspendLayout();
            this.xinguTodayPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTodayXinGu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.todayXinGuDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTodayXinGu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.xinguFuturePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFutureXinGu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.futureXinGuDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFutureXinGu)).BeginInit();
            this.xinguUnListedPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnListedXinGu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unListedXinGuDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnListedXinGu)).BeginInit();
            this.xinguListedPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridListedXinGu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listedXinGuDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListedXinGu)).BeginInit();
            this.xinguMyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myIPOTabPanel)).BeginInit();
            this.myIPOTabPanel.SuspendLayout();
            this.ipoNumberResultPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNumberResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPONumberResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNumberResult)).BeginInit();
            this.ipoMatchNumberResultPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMatchNumberResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPOMatchNumberResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMatchNumberResult)).BeginInit();
            this.ipoOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIPOOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIPOOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPOQuotoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // XinGuTabPanel
            // 
            this.XinGuTabPanel.Controls.Add(this.xinguTodayPage);
            this.XinGuTabPanel.Controls.Add(this.xinguFuturePage);
            this.XinGuTabPanel.Controls.Add(this.xinguUnListedPage);
            this.XinGuTabPanel.Controls.Add(this.xinguListedPage);
            this.XinGuTabPanel.Controls.Add(this.xinguMyPage);
            this.XinGuTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XinGuTabPanel.Location = new System.Drawing.Point(0, 0);
            this.XinGuTabPanel.Name = "XinGuTabPanel";
            this.XinGuTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.xinguTodayPage,
            this.xinguFuturePage,
            this.xinguUnListedPage,
            this.xinguListedPage,
            this.xinguMyPage});
            this.XinGuTabPanel.RegularSize = new System.Drawing.Size(556, 445);
            this.XinGuTabPanel.SelectedPage = this.xinguTodayPage;
            this.XinGuTabPanel.Size = new System.Drawing.Size(556, 445);
            this.XinGuTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.XinGuTabPanel.TabIndex = 0;
            this.XinGuTabPanel.Text = "tabPane1";
            // 
            // xinguTodayPage
            // 
            this.xinguTodayPage.Caption = "今日申购";
            this.xinguTodayPage.Controls.Add(this.layoutControl1);
            this.xinguTodayPage.Name = "xinguTodayPage";
            this.xinguTodayPage.Size = new System.Drawing.Size(556, 417);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xinGuShenGouBtn);
            this.layoutControl1.Controls.Add(this.gridTodayXinGu);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(556, 417);
            this.layoutControl1.TabIndex = 9;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xinGuShenGouBtn
            // 
            this.xinGuShenGouBtn.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.xinGuShenGouBtn.Appearance.Options.UseFont = true;
            this.xinGuShenGouBtn.Location = new System.Drawing.Point(10, 377);
            this.xinGuShenGouBtn.MaximumSize = new System.Drawing.Size(0, 30);
            this.xinGuShenGouBtn.MinimumSize = new System.Drawing.Size(0, 30);
            this.xinGuShenGouBtn.Name = "xinGuShenGouBtn";
            this.xinGuShenGouBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.xinGuShenGouBtn.Size = new System.Drawing.Size(536, 30);
            this.xinGuShenGouBtn.StyleController = this.layoutControl1;
            this.xinGuShenGouBtn.TabIndex = 8;
            this.xinGuShenGouBtn.Text = "一键打新";
            // 
            // gridTodayXinGu
            // 
            this.gridTodayXinGu.DataSource = this.todayXinGuDataBindingSource;
            this.gridTodayXinGu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridTodayXinGu.Location = new System.Drawing.Point(10, 10);
            this.gridTodayXinGu.MainView = this.gridViewTodayXinGu;
            this.gridTodayXinGu.Name = "gridTodayXinGu";
            this.gridTodayXinGu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridTodayXinGu.Size = new System.Drawing.Size(536, 363);
            this.gridTodayXinGu.TabIndex = 0;
            this.gridTodayXinGu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTodayXinGu});
            // 
            // todayXinGuDataBindingSource
            // 
            this.todayXinGuDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.TodayXinGuData);
            // 
            // gridViewTodayXinGu
            // 
            this.gridViewTodayXinGu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheckFlag,
            this.colname,
            this.colMarket,
            this.colpurchaseId,
            this.colunit,
            this.colprice,
            this.colqtyUpperLimit,
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewTodayXinGu.FixedLineWidth = 3;
            this.gridViewTodayXinGu.GridControl = this.gridTodayXinGu;
            this.gridViewTodayXinGu.Name = "gridViewTodayXinGu";
            this.gridViewTodayXinGu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTodayXinGu.OptionsView.ShowGroupPanel = false;
            this.gridViewTodayXinGu.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTodayXinGu.OptionsView.ShowIndicator = false;
            this.gridViewTodayXinGu.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCheckFlag
            // 
            this.colCheckFlag.Caption = "全选";
            this.colCheckFlag.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheckFlag.FieldName = "IsChecked";
            this.colCheckFlag.Name = "colCheckFlag";
            this.colCheckFlag.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckFlag.Visible = true;
            this.colCheckFlag.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colname
            // 
            this.colname.AppearanceCell.Options.UseTextOptions = true;
            this.colname.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colname.Caption = "名称";
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.OptionsColumn.AllowEdit = false;
            this.colname.Visible = true;
            this.colname.VisibleIndex = 1;
            // 
            // colMarket
            // 
            this.colMarket.Caption = "市场";
            this.colMarket.FieldName = "DispExchange";
            this.colMarket.Name = "colMarket";
            this.colMarket.Visible = true;
            this.colMarket.VisibleIndex = 2;
            // 
            // colpurchaseId
            // 
            this.colpurchaseId.Caption = "申购代码";
            this.colpurchaseId.FieldName = "purchaseId";
            this.colpurchaseId.Name = "colpurchaseId";
            this.colpurchaseId.OptionsColumn.AllowEdit = false;
            this.colpurchaseId.Visible = true;
            this.colpurchaseId.VisibleIndex = 3;
            // 
            // colunit
            // 
            this.colunit.Caption = "申购单位";
            this.colunit.FieldName = "unit";
            this.colunit.Name = "colunit";
            this.colunit.OptionsColumn.AllowEdit = false;
            this.colunit.Visible = true;
            this.colunit.VisibleIndex = 4;
            // 
            // colprice
            // 
            this.colprice.Caption = "发行价";
            this.colprice.FieldName = "price";
            this.colprice.Name = "colprice";
            this.colprice.OptionsColumn.AllowEdit = false;
            this.colprice.Visible = true;
            this.colprice.VisibleIndex = 5;
            // 
            // colqtyUpperLimit
            // 
            this.colqtyUpperLimit.Caption = "申购上限";
            this.colqtyUpperLimit.FieldName = "qtyUpperLimit";
            this.colqtyUpperLimit.Name = "colqtyUpperLimit";
            this.colqtyUpperLimit.Visible = true;
            this.colqtyUpperLimit.VisibleIndex = 6;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "状态";
            this.gridColumn1.FieldName = "Right";
            this.gridColumn1.MinWidth = 22;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 82;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "节点号";
            this.gridColumn2.FieldName = "ServerId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 66;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(556, 417);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTodayXinGu;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(540, 367);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xinGuShenGouBtn;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 367);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(540, 34);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // xinguFuturePage
            // 
            this.xinguFuturePage.Caption = "即将申购";
            this.xinguFuturePage.Controls.Add(this.gridFutureXinGu);
            this.xinguFuturePage.Name = "xinguFuturePage";
            this.xinguFuturePage.Size = new System.Drawing.Size(556, 417);
            // 
            // gridFutureXinGu
            // 
            this.gridFutureXinGu.DataSource = this.futureXinGuDataBindingSource;
            this.gridFutureXinGu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFutureXinGu.Location = new System.Drawing.Point(0, 0);
            this.gridFutureXinGu.MainView = this.gridViewFutureXinGu;
            this.gridFutureXinGu.Name = "gridFutureXinGu";
            this.gridFutureXinGu.Size = new System.Drawing.Size(556, 417);
            this.gridFutureXinGu.TabIndex = 0;
            this.gridFutureXinGu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFutureXinGu});
            // 
            // futureXinGuDataBindingSource
            // 
            this.futureXinGuDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.FutureXinGuData);
            // 
            // gridViewFutureXinGu
            // 
            this.gridViewFutureXinGu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname1,
            this.colMarket1,
            this.colpurchaseId1,
            this.coltradingday,
            this.colprice1,
            this.colqtyUpperLimit1});
            this.gridViewFutureXinGu.FixedLineWidth = 3;
            this.gridViewFutureXinGu.GridControl = this.gridFutureXinGu;
            this.gridViewFutureXinGu.Name = "gridViewFutureXinGu";
            this.gridViewFutureXinGu.OptionsBehavior.Editable = false;
            this.gridViewFutureXinGu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFutureXinGu.OptionsView.ShowGroupPanel = false;
            this.gridViewFutureXinGu.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFutureXinGu.OptionsView.ShowIndicator = false;
            this.gridViewFutureXinGu.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colname1
            // 
            this.colname1.Caption = "名称";
            this.colname1.FieldName = "name";
            this.colname1.Name = "colname1";
            this.colname1.Visible = true;
            this.colname1.VisibleIndex = 0;
            // 
            // colMarket1
            // 
            this.colMarket1.Caption = "市场";
            this.colMarket1.FieldName = "DispExchange";
            this.colMarket1.Name = "colMarket1";
            this.colMarket1.Visible = true;
            this.colMarket1.VisibleIndex = 1;
            // 
            // colpurchaseId1
            // 
            this.colpurchaseId1.Caption = "申购代码";
            this.colpurchaseId1.FieldName = "purchaseId";
            this.colpurchaseId1.Name = "colpurchaseId1";
            this.colpurchaseId1.Visible = true;
            this.colpurchaseId1.VisibleIndex = 2;
            // 
            // coltradingday
            // 
            this.coltradingday.Caption = "申购日期";
            this.coltradingday.FieldName = "tradingday";
            this.coltradingday.Name = "coltradingday";
            this.coltradingday.Visible = true;
            this.coltradingday.VisibleIndex = 3;
            // 
            // colprice1
            // 
            this.colprice1.Caption = "发行价";
            this.colprice1.FieldName = "price";
            this.colprice1.Name = "colprice1";
            this.colprice1.Visible = true;
            this.colprice1.VisibleIndex = 4;
            // 
            // colqtyUpperLimit1
            // 
            this.colqtyUpperLimit1.Caption = "申购上限";
            this.colqtyUpperLimit1.FieldName = "qtyUpperLimit";
            this.colqtyUpperLimit1.Name = "colqtyUpperLimit1";
            this.colqtyUpperLimit1.Visible = true;
            this.colqtyUpperLimit1.VisibleIndex = 5;
            // 
            // xinguUnListedPage
            // 
            this.xinguUnListedPage.Caption = "未上市";
            this.xinguUnListedPage.Controls.Add(this.gridUnListedXinGu);
            this.xinguUnListedPage.Name = "xinguUnListedPage";
            this.xinguUnListedPage.Size = new System.Drawing.Size(556, 417);
            // 
            // gridUnListedXinGu
            // 
            this.gridUnListedXinGu.DataSource = this.unListedXinGuDataBindingSource;
            this.gridUnListedXinGu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUnListedXinGu.Location = new System.Drawing.Point(0, 0);
            this.gridUnListedXinGu.MainView = this.gridViewUnListedXinGu;
            this.gridUnListedXinGu.Name = "gridUnListedXinGu";
            this.gridUnListedXinGu.Size = new System.Drawing.Size(556, 417);
            this.gridUnListedXinGu.TabIndex = 0;
            this.gridUnListedXinGu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUnListedXinGu});
            // 
            // unListedXinGuDataBindingSource
            // 
            this.unListedXinGuDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.UnListedXinGuData);
            // 
            // gridViewUnListedXinGu
            // 
            this.gridViewUnListedXinGu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname2,
            this.colMarket2,
            this.colsecurityId,
            this.coltradingday1,
            this.colprice2,
            this.collistday});
            this.gridViewUnListedXinGu.FixedLineWidth = 3;
            this.gridViewUnListedXinGu.GridControl = this.gridUnListedXinGu;
            this.gridViewUnListedXinGu.Name = "gridViewUnListedXinGu";
            this.gridViewUnListedXinGu.OptionsBehavior.Editable = false;
            this.gridViewUnListedXinGu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUnListedXinGu.OptionsView.ShowGroupPanel = false;
            this.gridViewUnListedXinGu.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUnListedXinGu.OptionsView.ShowIndicator = false;
            this.gridViewUnListedXinGu.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colname2
            // 
            this.colname2.Caption = "名称";
            this.colname2.FieldName = "name";
            this.colname2.Name = "colname2";
            this.colname2.Visible = true;
            this.colname2.VisibleIndex = 0;
            // 
            // colMarket2
            // 
            this.colMarket2.Caption = "市场";
            this.colMarket2.FieldName = "DispExchange";
            this.colMarket2.Name = "colMarket2";
            this.colMarket2.Visible = true;
            this.colMarket2.VisibleIndex = 1;
            // 
            // colsecurityId
            // 
            this.colsecurityId.Caption = "股票代码";
            this.colsecurityId.FieldName = "securityId";
            this.colsecurityId.Name = "colsecurityId";
            this.colsecurityId.Visible = true;
            this.colsecurityId.VisibleIndex = 2;
            // 
            // coltradingday1
            // 
            this.coltradingday1.Caption = "申购日期";
            this.coltradingday1.FieldName = "tradingday";
            this.coltradingday1.Name = "coltradingday1";
            this.coltradingday1.Visible = true;
            this.coltradingday1.VisibleIndex = 3;
            // 
            // colprice2
            // 
            this.colprice2.Caption = "发行价";
            this.colprice2.FieldName = "price";
            this.colprice2.Name = "colprice2";
            this.colprice2.Visible = true;
            this.colprice2.VisibleIndex = 4;
            // 
            // collistday
            // 
            this.collistday.Caption = "上市日期";
            this.collistday.FieldName = "listday";
            this.collistday.Name = "collistday";
            this.collistday.Visible = true;
            this.collistday.VisibleIndex = 5;
            // 
            // xinguListedPage
            // 
            this.xinguListedPage.Caption = "已上市";
            this.xinguListedPage.Controls.Add(this.gridListedXinGu);
            this.xinguListedPage.Name = "xinguListedPage";
            this.xinguListedPage.Size = new System.Drawing.Size(556, 417);
            // 
            // gridListedXinGu
            // 
            this.gridListedXinGu.DataSource = this.listedXinGuDataBindingSource;
            this.gridListedXinGu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridListedXinGu.Location = new System.Drawing.Point(0, 0);
            this.gridListedXinGu.MainView = this.gridViewListedXinGu;
            this.gridListedXinGu.Name = "gridListedXinGu";
            this.gridListedXinGu.Size = new System.Drawing.Size(556, 417);
            this.gridListedXinGu.TabIndex = 0;
            this.gridListedXinGu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListedXinGu});
            // 
            // listedXinGuDataBindingSource
            // 
            this.listedXinGuDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.ListedXinGuData);
            // 
            // gridViewListedXinGu
            // 
            this.gridViewListedXinGu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsecurityName,
            this.colMarket3,
            this.colsecurityId1,
            this.collistday1,
            this.colunit1,
            this.colipoPrice,
            this.collastPrice,
            this.colunitProfit});
            this.gridViewListedXinGu.FixedLineWidth = 3;
            this.gridViewListedXinGu.GridControl = this.gridListedXinGu;
            this.gridViewListedXinGu.Name = "gridViewListedXinGu";
            this.gridViewListedXinGu.OptionsBehavior.Editable = false;
            this.gridViewListedXinGu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewListedXinGu.OptionsView.ShowGroupPanel = false;
            this.gridViewListedXinGu.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewListedXinGu.OptionsView.ShowIndicator = false;
            this.gridViewListedXinGu.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colsecurityName
            // 
            this.colsecurityName.Caption = "名称";
            this.colsecurityName.FieldName = "securityName";
            this.colsecurityName.Name = "colsecurityName";
            this.colsecurityName.Visible = true;
            this.colsecurityName.VisibleIndex = 0;
            // 
            // colMarket3
            // 
            this.colMarket3.Caption = "市场";
            this.colMarket3.FieldName = "DispExchange";
            this.colMarket3.Name = "colMarket3";
            this.colMarket3.Visible = true;
            this.colMarket3.VisibleIndex = 1;
            // 
            // colsecurityId1
            // 
            this.colsecurityId1.Caption = "股票代码";
            this.colsecurityId1.FieldName = "securityId";
            this.colsecurityId1.Name = "colsecurityId1";
            this.colsecurityId1.OptionsColumn.ReadOnly = true;
            this.colsecurityId1.Visible = true;
            this.colsecurityId1.VisibleIndex = 2;
            // 
            // collistday1
            // 
            this.collistday1.Caption = "上市日期";
            this.collistday1.FieldName = "listday";
            this.collistday1.Name = "collistday1";
            this.collistday1.Visible = true;
            this.collistday1.VisibleIndex = 3;
            // 
            // colunit1
            // 
            this.colunit1.Caption = "申购单位";
            this.colunit1.FieldName = "unit";
            this.colunit1.Name = "colunit1";
            this.colunit1.Visible = true;
            this.colunit1.VisibleIndex = 4;
            // 
            // colipoPrice
            // 
            this.colipoPrice.Caption = "发行价";
            this.colipoPrice.FieldName = "ipoPrice";
            this.colipoPrice.Name = "colipoPrice";
            this.colipoPrice.Visible = true;
            this.colipoPrice.VisibleIndex = 5;
            // 
            // collastPrice
            // 
            this.collastPrice.Caption = "现价";
            this.collastPrice.FieldName = "lastPrice";
            this.collastPrice.Name = "collastPrice";
            this.collastPrice.Visible = true;
            this.collastPrice.VisibleIndex = 6;
            // 
            // colunitProfit
            // 
            this.colunitProfit.Caption = "单位获利";
            this.colunitProfit.FieldName = "unitProfit";
            this.colunitProfit.Name = "colunitProfit";
            this.colunitProfit.Visible = true;
            this.colunitProfit.VisibleIndex = 7;
            // 
            // xinguMyPage
            // 
            this.xinguMyPage.Caption = "我的申购";
            this.xinguMyPage.Controls.Add(this.myIPOTabPanel);
            this.xinguMyPage.Name = "xinguMyPage";
            this.xinguMyPage.Size = new System.Drawing.Size(556, 417);
            // 
            // myIPOTabPanel
            // 
            this.myIPOTabPanel.Controls.Add(this.ipoNumberResultPage);
            this.myIPOTabPanel.Controls.Add(this.ipoMatchNumberResultPage);
            this.myIPOTabPanel.Controls.Add(this.ipoOrderPage);
            this.myIPOTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myIPOTabPanel.Location = new System.Drawing.Point(0, 0);
            this.myIPOTabPanel.Name = "myIPOTabPanel";
            this.myIPOTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.ipoNumberResultPage,
            this.ipoMatchNumberResultPage,
            this.ipoOrderPage});
            this.myIPOTabPanel.RegularSize = new System.Drawing.Size(556, 390);
            this.myIPOTabPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myIPOTabPanel.SelectedPage = this.ipoNumberResultPage;
            this.myIPOTabPanel.Size = new System.Drawing.Size(556, 390);
            this.myIPOTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.myIPOTabPanel.TabIndex = 2;
            this.myIPOTabPanel.Text = "tabPane1";
            // 
            // ipoNumberResultPage
            // 
            this.ipoNumberResultPage.Caption = "配号查询";
            this.ipoNumberResultPage.Controls.Add(this.gridNumberResult);
            this.ipoNumberResultPage.Name = "ipoNumberResultPage";
            this.ipoNumberResultPage.Size = new System.Drawing.Size(556, 362);
            // 
            // gridNumberResult
            // 
            this.gridNumberResult.DataSource = this.appIPONumberResultBindingSource;
            this.gridNumberResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNumberResult.Location = new System.Drawing.Point(0, 0);
            this.gridNumberResult.MainView = this.gridViewNumberResult;
            this.gridNumberResult.Name = "gridNumberResult";
            this.gridNumberResult.Size = new System.Drawing.Size(556, 362);
            this.gridNumberResult.TabIndex = 0;
            this.gridNumberResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNumberResult});
            // 
            // appIPONumberResultBindingSource
            // 
            this.appIPONumberResultBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppIPONumberResult);
            // 
            // gridViewNumberResult
            // 
            this.gridViewNumberResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityName1,
            this.colSecurityID2,
            this.colDay,
            this.colVolume,
            this.colBeginNumberID,
            this.gridColumn3});
            this.gridViewNumberResult.FixedLineWidth = 3;
            this.gridViewNumberResult.GridControl = this.gridNumberResult;
            this.gridViewNumberResult.Name = "gridViewNumberResult";
            this.gridViewNumberResult.OptionsBehavior.Editable = false;
            this.gridViewNumberResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewNumberResult.OptionsView.ShowGroupPanel = false;
            this.gridViewNumberResult.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewNumberResult.OptionsView.ShowIndicator = false;
            this.gridViewNumberResult.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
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
            // gridColumn3
            // 
            this.gridColumn3.Caption = "节点号";
            this.gridColumn3.FieldName = "ServerId";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 66;
            // 
            // ipoMatchNumberResultPage
            // 
            this.ipoMatchNumberResultPage.Caption = "中签查询";
            this.ipoMatchNumberResultPage.Controls.Add(this.gridMatchNumberResult);
            this.ipoMatchNumberResultPage.Name = "ipoMatchNumberResultPage";
            this.ipoMatchNumberResultPage.Size = new System.Drawing.Size(556, 362);
            // 
            // gridMatchNumberResult
            // 
            this.gridMatchNumberResult.DataSource = this.appIPOMatchNumberResultBindingSource;
            this.gridMatchNumberResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMatchNumberResult.Location = new System.Drawing.Point(0, 0);
            this.gridMatchNumberResult.MainView = this.gridViewMatchNumberResult;
            this.gridMatchNumberResult.Name = "gridMatchNumberResult";
            this.gridMatchNumberResult.Size = new System.Drawing.Size(556, 362);
            this.gridMatchNumberResult.TabIndex = 1;
            this.gridMatchNumberResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMatchNumberResult});
            // 
            // appIPOMatchNumberResultBindingSource
            // 
            this.appIPOMatchNumberResultBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppIPOMatchNumberResult);
            // 
            // gridViewMatchNumberResult
            // 
            this.gridViewMatchNumberResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityName3,
            this.colSecurityID4,
            this.colDay1,
            this.colPrice3,
            this.colVolume1,
            this.colAmout,
            this.gridColumn4});
            this.gridViewMatchNumberResult.FixedLineWidth = 3;
            this.gridViewMatchNumberResult.GridControl = this.gridMatchNumberResult;
            this.gridViewMatchNumberResult.Name = "gridViewMatchNumberResult";
            this.gridViewMatchNumberResult.OptionsBehavior.Editable = false;
            this.gridViewMatchNumberResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMatchNumberResult.OptionsView.ShowGroupPanel = false;
            this.gridViewMatchNumberResult.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMatchNumberResult.OptionsView.ShowIndicator = false;
            this.gridViewMatchNumberResult.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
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
            this.colSecurityID4.Caption = "申购代码";
            this.colSecurityID4.FieldName = "SecurityID";
            this.colSecurityID4.Name = "colSecurityID4";
            this.colSecurityID4.Visible = true;
            this.colSecurityID4.VisibleIndex = 1;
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
            // gridColumn4
            // 
            this.gridColumn4.Caption = "节点号";
            this.gridColumn4.FieldName = "ServerId";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 66;
            // 
            // ipoOrderPage
            // 
            this.ipoOrderPage.Caption = "申购查询";
            this.ipoOrderPage.Controls.Add(this.gridIPOOrder);
            this.ipoOrderPage.Name = "ipoOrderPage";
            this.ipoOrderPage.Size = new System.Drawing.Size(556, 362);
            // 
            // gridIPOOrder
            // 
            this.gridIPOOrder.DataSource = this.appCreditOrderDataBindingSource;
            this.gridIPOOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIPOOrder.Location = new System.Drawing.Point(0, 0);
            this.gridIPOOrder.MainView = this.gridViewIPOOrder;
            this.gridIPOOrder.Name = "gridIPOOrder";
            this.gridIPOOrder.Size = new System.Drawing.Size(556, 362);
            this.gridIPOOrder.TabIndex = 1;
            this.gridIPOOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIPOOrder});
            // 
            // appCreditOrderDataBindingSource
            // 
            this.appCreditOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditOrderData);
            // 
            // gridViewIPOOrder
            // 
            this.gridViewIPOOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityName2,
            this.colSecurityID3,
            this.colLimitPrice,
            this.colVolumeTotalOriginal,
            this.colVolumeTraded,
            this.colInsertTime,
            this.colOrderStatusStr,
            this.gridColumn5,
            this.gridColumn6});
            this.gridViewIPOOrder.FixedLineWidth = 3;
            this.gridViewIPOOrder.GridControl = this.gridIPOOrder;
            this.gridViewIPOOrder.Name = "gridViewIPOOrder";
            this.gridViewIPOOrder.OptionsBehavior.Editable = false;
            this.gridViewIPOOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewIPOOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewIPOOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIPOOrder.OptionsView.ShowIndicator = false;
            this.gridViewIPOOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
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
            this.colSecurityID3.Caption = "代码";
            this.colSecurityID3.FieldName = "SecurityID";
            this.colSecurityID3.Name = "colSecurityID3";
            this.colSecurityID3.Visible = true;
            this.colSecurityID3.VisibleIndex = 1;
            // 
            // colLimitPrice
            // 
            this.colLimitPrice.Caption = "委托价";
            this.colLimitPrice.FieldName = "PirceStr";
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
            // gridColumn6
            // 
            this.gridColumn6.Caption = "信息";
            this.gridColumn6.FieldName = "StatusMsg";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 60;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "节点号";
            this.gridColumn5.FieldName = "ServerId";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
            this.gridColumn5.Width = 66;
            // 
            // lblMyIPOQuota
            // 
            this.lblMyIPOQuota.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblMyIPOQuota.Appearance.Options.UseFont = true;
            this.lblMyIPOQuota.Appearance.Options.UseTextOptions = true;
            this.lblMyIPOQuota.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMyIPOQuota.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMyIPOQuota.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMyIPOQuota.Location = new System.Drawing.Point(0, 390);
            this.lblMyIPOQuota.Name = "lblMyIPOQuota";
            this.lblMyIPOQuota.Size = new System.Drawing.Size(556, 27);
            this.lblMyIPOQuota.TabIndex = 1;
            this.lblMyIPOQuota.Text = "沪市：0  深市：0  科创版：0";
            // 
            // appIPOQuotoBindingSource
            // 
            this.appIPOQuotoBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppIpoQuotaData);
            // 
            // CreditXinGuShenGouForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(556, 445);
            this.Controls.Add(this.XinGuTabPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CreditXinGuShenGouForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "融资融券 - 新股日历";
            ((System.ComponentModel.ISupportInitialize)(this.XinGuTabPanel)).EndInit();
            this.XinGuTabPanel.ResumeLayout(false);
            this.xinguTodayPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTodayXinGu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.todayXinGuDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTodayXinGu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.xinguFuturePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFutureXinGu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.futureXinGuDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFutureXinGu)).EndInit();
            this.xinguUnListedPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUnListedXinGu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unListedXinGuDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnListedXinGu)).EndInit();
            this.xinguListedPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridListedXinGu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listedXinGuDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListedXinGu)).EndInit();
            this.xinguMyPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myIPOTabPanel)).EndInit();
            this.myIPOTabPanel.ResumeLayout(false);
            this.ipoNumberResultPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridNumberResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPONumberResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNumberResult)).EndInit();
            this.ipoMatchNumberResultPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMatchNumberResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPOMatchNumberResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMatchNumberResult)).EndInit();
            this.ipoOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIPOOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIPOOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPOQuotoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Navigation.TabPane XinGuTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage xinguTodayPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage xinguFuturePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage xinguUnListedPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage xinguListedPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage xinguMyPage;
        private DevExpress.XtraGrid.GridControl gridTodayXinGu;
        private System.Windows.Forms.BindingSource todayXinGuDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTodayXinGu;
        private DevExpress.XtraGrid.Columns.GridColumn colunit;
        private DevExpress.XtraGrid.Columns.GridColumn colprice;
        private DevExpress.XtraGrid.Columns.GridColumn colpurchaseId;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colqtyUpperLimit;
        private System.Windows.Forms.BindingSource unListedXinGuDataBindingSource;
        private DevExpress.XtraGrid.GridControl gridFutureXinGu;
        private System.Windows.Forms.BindingSource futureXinGuDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFutureXinGu;
        private DevExpress.XtraGrid.Columns.GridColumn coltradingday;
        private DevExpress.XtraGrid.Columns.GridColumn colprice1;
        private DevExpress.XtraGrid.Columns.GridColumn colpurchaseId1;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colqtyUpperLimit1;
        private DevExpress.XtraGrid.GridControl gridUnListedXinGu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnListedXinGu;
        private DevExpress.XtraGrid.Columns.GridColumn coltradingday1;
        private DevExpress.XtraGrid.Columns.GridColumn colprice2;
        private DevExpress.XtraGrid.Columns.GridColumn collistday;
        private DevExpress.XtraGrid.Columns.GridColumn colname2;
        private DevExpress.XtraGrid.Columns.GridColumn colsecurityId;
        private DevExpress.XtraGrid.GridControl gridListedXinGu;
        private System.Windows.Forms.BindingSource listedXinGuDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListedXinGu;
        private DevExpress.XtraGrid.Columns.GridColumn colsecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colsecurityId1;
        private DevExpress.XtraGrid.Columns.GridColumn collistday1;
        private DevExpress.XtraGrid.Columns.GridColumn colunit1;
        private DevExpress.XtraGrid.Columns.GridColumn colipoPrice;
        private DevExpress.XtraGrid.Columns.GridColumn collastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colunitProfit;
        private DevExpress.XtraEditors.SimpleButton xinGuShenGouBtn;
        private DevExpress.XtraBars.Navigation.TabPane myIPOTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ipoNumberResultPage;
        private DevExpress.XtraGrid.GridControl gridNumberResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNumberResult;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ipoMatchNumberResultPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ipoOrderPage;
        private DevExpress.XtraEditors.LabelControl lblMyIPOQuota;
        private DevExpress.XtraGrid.GridControl gridMatchNumberResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMatchNumberResult;
        private DevExpress.XtraGrid.GridControl gridIPOOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIPOOrder;
        private System.Windows.Forms.BindingSource appIPONumberResultBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID2;
        private DevExpress.XtraGrid.Columns.GridColumn colDay;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName1;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginNumberID;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private System.Windows.Forms.BindingSource appIPOMatchNumberResultBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID3;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName2;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID4;
        private DevExpress.XtraGrid.Columns.GridColumn colDay1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName3;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice3;
        private DevExpress.XtraGrid.Columns.GridColumn colAmout;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertTime;
        private System.Windows.Forms.BindingSource appCreditOrderDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colMarket;
        private DevExpress.XtraGrid.Columns.GridColumn colMarket1;
        private DevExpress.XtraGrid.Columns.GridColumn colMarket2;
        private DevExpress.XtraGrid.Columns.GridColumn colMarket3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource appIPOQuotoBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    }
}
