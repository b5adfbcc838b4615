namespace Jallazo.MyAsset
{
    partial class CurrentDateInfoQryView
    {
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btn_query = new DevExpress.XtraEditors.SimpleButton();
            btn_Out = new DevExpress.XtraEditors.SimpleButton();
            tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            stockPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            stockTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            stockOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridStockOrder = new DevExpress.XtraGrid.GridControl();
            gridViewStockOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            stockTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridStockTrade = new DevExpress.XtraGrid.GridControl();
            gridViewStockTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            stockAssetPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridStockAsset = new DevExpress.XtraGrid.GridControl();
            gridViewStockAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            stockDepositePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridStockDeposite = new DevExpress.XtraGrid.GridControl();
            gridViewStockDeposite = new DevExpress.XtraGrid.Views.Grid.GridView();
            stockPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridStockPosition = new DevExpress.XtraGrid.GridControl();
            gridViewStockPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            stockTradePoolPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridStockTradePool = new DevExpress.XtraGrid.GridControl();
            gridViewStockTradePool = new DevExpress.XtraGrid.Views.Grid.GridView();
            stockRealTimeProfitPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridStockRealTimeProfit = new DevExpress.XtraGrid.GridControl();
            gridViewStockRealTimeProfit = new DevExpress.XtraGrid.Views.Grid.GridView();
            stockCancleOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridStockCancleOrder = new DevExpress.XtraGrid.GridControl();
            gridViewStockCancleOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            creditPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            creditTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            creditOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCreditOrder = new DevExpress.XtraGrid.GridControl();
            gridViewCreditOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            creditPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCreditPosition = new DevExpress.XtraGrid.GridControl();
            gridViewCreditPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            creditTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCreditTrade = new DevExpress.XtraGrid.GridControl();
            gridViewCreditTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            creditDepositePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCreditDeposite = new DevExpress.XtraGrid.GridControl();
            gridViewCreditDeposite = new DevExpress.XtraGrid.Views.Grid.GridView();
            creditDebtPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCreditDebt = new DevExpress.XtraGrid.GridControl();
            gridViewCreditDebt = new DevExpress.XtraGrid.Views.Grid.GridView();
            creditAssetPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCreditAsset = new DevExpress.XtraGrid.GridControl();
            gridViewCreditAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            creditRepaymentPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCreditRepayment = new DevExpress.XtraGrid.GridControl();
            gridViewCreditRepayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            creditTradePoolPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            ck_Buy = new DevExpress.XtraEditors.CheckEdit();
            ck_Sell = new DevExpress.XtraEditors.CheckEdit();
            gridCreditTradePool = new DevExpress.XtraGrid.GridControl();
            gridViewCreditTradePool = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            creditRealTimeProfitPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            ck_Profit_Sell = new DevExpress.XtraEditors.CheckEdit();
            ck_Profit_Buy = new DevExpress.XtraEditors.CheckEdit();
            gridCreditRealTimeProfit = new DevExpress.XtraGrid.GridControl();
            gridViewCreditRealTimeProfit = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            creditBrokerSecuriyPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCrtBrokerSecuriy = new DevExpress.XtraGrid.GridControl();
            gridViewCrtBrokerSecuriy = new DevExpress.XtraGrid.Views.Grid.GridView();
            creditPostQuota = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCrtPostQuota = new DevExpress.XtraGrid.GridControl();
            gridViewCrtPostQuota = new DevExpress.XtraGrid.Views.Grid.GridView();
            creditCancleOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCreditCancleOrder = new DevExpress.XtraGrid.GridControl();
            gridViewCreditCancleOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            futurePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            futureTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            ctpOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCtpOrder = new DevExpress.XtraGrid.GridControl();
            gridViewCtpOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctpTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCtpTrade = new DevExpress.XtraGrid.GridControl();
            gridViewCtpTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctpPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCtpPosition = new DevExpress.XtraGrid.GridControl();
            gridViewCtpPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctpDepositePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCtpDeposite = new DevExpress.XtraGrid.GridControl();
            gridViewCtpDeposite = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctpAssetPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCtpAsset = new DevExpress.XtraGrid.GridControl();
            gridViewCtpAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctpInstMarginRatePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            btnMRQry = new DevExpress.XtraEditors.SimpleButton();
            gridCtpMarginRate = new DevExpress.XtraGrid.GridControl();
            gridViewCtpMarginRate = new DevExpress.XtraGrid.Views.Grid.GridView();
            lueMRSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ctpInstCommRatePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            btnCRQry = new DevExpress.XtraEditors.SimpleButton();
            gridCtpCommRate = new DevExpress.XtraGrid.GridControl();
            gridViewCtpCommRate = new DevExpress.XtraGrid.Views.Grid.GridView();
            lueCRSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ctpTradePoolPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridCtpTradePool = new DevExpress.XtraGrid.GridControl();
            gridViewCtpTradePool = new DevExpress.XtraGrid.Views.Grid.GridView();
            pgOption = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            ct_sli_countOfRecords = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stockTabPanel).BeginInit();
            stockTabPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridStockOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridStockTrade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockTrade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridStockAsset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockAsset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridStockDeposite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockDeposite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridStockPosition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockPosition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridStockTradePool).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockTradePool).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridStockRealTimeProfit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockRealTimeProfit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridStockCancleOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockCancleOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)creditTabPanel).BeginInit();
            creditTabPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCreditOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditPosition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditPosition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditTrade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditTrade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditDeposite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditDeposite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditDebt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditDebt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditAsset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditAsset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditRepayment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditRepayment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ck_Buy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ck_Sell.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditTradePool).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditTradePool).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl5).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ck_Profit_Sell.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ck_Profit_Buy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditRealTimeProfit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditRealTimeProfit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCrtBrokerSecuriy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCrtBrokerSecuriy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCrtPostQuota).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCrtPostQuota).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditCancleOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditCancleOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)futureTabPanel).BeginInit();
            futureTabPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCtpOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCtpTrade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpTrade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCtpPosition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpPosition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCtpDeposite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpDeposite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCtpAsset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpAsset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCtpMarginRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpMarginRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciSecurity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCtpCommRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpCommRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCtpTradePool).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpTradePool).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ct_sli_countOfRecords).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btn_query);
            layoutControl1.Controls.Add(btn_Out);
            layoutControl1.Controls.Add(tabPane1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(842, 236, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1700, 1018);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // btn_query
            // 
            btn_query.AllowFocus = false;
            btn_query.Location = new System.Drawing.Point(748, 24);
            btn_query.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            btn_query.MaximumSize = new System.Drawing.Size(100, 44);
            btn_query.MinimumSize = new System.Drawing.Size(100, 44);
            btn_query.Name = "btn_query";
            btn_query.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            btn_query.Size = new System.Drawing.Size(100, 44);
            btn_query.StyleController = layoutControl1;
            btn_query.TabIndex = 23;
            btn_query.Text = "刷新";
            // 
            // btn_Out
            // 
            btn_Out.AllowFocus = false;
            btn_Out.Location = new System.Drawing.Point(856, 24);
            btn_Out.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            btn_Out.MaximumSize = new System.Drawing.Size(100, 44);
            btn_Out.MinimumSize = new System.Drawing.Size(100, 44);
            btn_Out.Name = "btn_Out";
            btn_Out.Size = new System.Drawing.Size(100, 44);
            btn_Out.StyleController = layoutControl1;
            btn_Out.TabIndex = 20;
            btn_Out.Text = "导出";
            // 
            // tabPane1
            // 
            tabPane1.Controls.Add(stockPage);
            tabPane1.Controls.Add(creditPage);
            tabPane1.Controls.Add(futurePage);
            tabPane1.Controls.Add(pgOption);
            tabPane1.Location = new System.Drawing.Point(24, 76);
            tabPane1.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            tabPane1.Name = "tabPane1";
            tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { stockPage, creditPage, futurePage, pgOption });
            tabPane1.RegularSize = new System.Drawing.Size(1652, 881);
            tabPane1.SelectedPage = stockPage;
            tabPane1.Size = new System.Drawing.Size(1652, 881);
            tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Left;
            tabPane1.TabIndex = 21;
            tabPane1.Text = "tabPane1";
            tabPane1.SelectedPageIndexChanged += tabPane1_SelectedPageIndexChanged;
            // 
            // stockPage
            // 
            stockPage.Caption = "普通账户";
            stockPage.Controls.Add(stockTabPanel);
            stockPage.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            stockPage.Name = "stockPage";
            stockPage.Size = new System.Drawing.Size(1652, 815);
            // 
            // stockTabPanel
            // 
            stockTabPanel.Controls.Add(stockOrderPage);
            stockTabPanel.Controls.Add(stockTradePage);
            stockTabPanel.Controls.Add(stockAssetPage);
            stockTabPanel.Controls.Add(stockDepositePage);
            stockTabPanel.Controls.Add(stockPositionPage);
            stockTabPanel.Controls.Add(stockTradePoolPage);
            stockTabPanel.Controls.Add(stockRealTimeProfitPage);
            stockTabPanel.Controls.Add(stockCancleOrderPage);
            stockTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            stockTabPanel.Location = new System.Drawing.Point(0, 0);
            stockTabPanel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            stockTabPanel.Name = "stockTabPanel";
            stockTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { stockOrderPage, stockCancleOrderPage, stockTradePage, stockAssetPage, stockPositionPage, stockDepositePage, stockTradePoolPage, stockRealTimeProfitPage });
            stockTabPanel.RegularSize = new System.Drawing.Size(1652, 815);
            stockTabPanel.SelectedPage = stockOrderPage;
            stockTabPanel.Size = new System.Drawing.Size(1652, 815);
            stockTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Left;
            stockTabPanel.TabIndex = 11;
            stockTabPanel.Tag = "3";
            stockTabPanel.Text = "tabPane1";
            stockTabPanel.SelectedPageIndexChanged += stockTabPanel_SelectedPageIndexChanged;
            // 
            // stockOrderPage
            // 
            stockOrderPage.Caption = "委托";
            stockOrderPage.Controls.Add(gridStockOrder);
            stockOrderPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            stockOrderPage.Name = "stockOrderPage";
            stockOrderPage.Size = new System.Drawing.Size(1652, 749);
            stockOrderPage.Tag = "0";
            // 
            // gridStockOrder
            // 
            gridStockOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            gridStockOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockOrder.Location = new System.Drawing.Point(0, 0);
            gridStockOrder.MainView = gridViewStockOrder;
            gridStockOrder.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockOrder.Name = "gridStockOrder";
            gridStockOrder.Size = new System.Drawing.Size(1652, 749);
            gridStockOrder.TabIndex = 1;
            gridStockOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStockOrder });
            // 
            // gridViewStockOrder
            // 
            gridViewStockOrder.DetailHeight = 560;
            gridViewStockOrder.FixedLineWidth = 1;
            gridViewStockOrder.GridControl = gridStockOrder;
            gridViewStockOrder.Name = "gridViewStockOrder";
            gridViewStockOrder.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewStockOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewStockOrder.OptionsView.ShowGroupPanel = false;
            // 
            // stockTradePage
            // 
            stockTradePage.Caption = "成交";
            stockTradePage.Controls.Add(gridStockTrade);
            stockTradePage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            stockTradePage.Name = "stockTradePage";
            stockTradePage.Size = new System.Drawing.Size(1652, 770);
            stockTradePage.Tag = "0";
            // 
            // gridStockTrade
            // 
            gridStockTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            gridStockTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockTrade.Location = new System.Drawing.Point(0, 0);
            gridStockTrade.MainView = gridViewStockTrade;
            gridStockTrade.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockTrade.Name = "gridStockTrade";
            gridStockTrade.Size = new System.Drawing.Size(1652, 770);
            gridStockTrade.TabIndex = 1;
            gridStockTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStockTrade });
            // 
            // gridViewStockTrade
            // 
            gridViewStockTrade.DetailHeight = 560;
            gridViewStockTrade.FixedLineWidth = 1;
            gridViewStockTrade.GridControl = gridStockTrade;
            gridViewStockTrade.Name = "gridViewStockTrade";
            gridViewStockTrade.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewStockTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewStockTrade.OptionsView.ShowGroupPanel = false;
            // 
            // stockAssetPage
            // 
            stockAssetPage.Caption = "资金";
            stockAssetPage.Controls.Add(gridStockAsset);
            stockAssetPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            stockAssetPage.Name = "stockAssetPage";
            stockAssetPage.Size = new System.Drawing.Size(1652, 770);
            stockAssetPage.Tag = "1";
            // 
            // gridStockAsset
            // 
            gridStockAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            gridStockAsset.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockAsset.Location = new System.Drawing.Point(0, 0);
            gridStockAsset.MainView = gridViewStockAsset;
            gridStockAsset.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockAsset.Name = "gridStockAsset";
            gridStockAsset.Size = new System.Drawing.Size(1652, 770);
            gridStockAsset.TabIndex = 0;
            gridStockAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStockAsset });
            // 
            // gridViewStockAsset
            // 
            gridViewStockAsset.DetailHeight = 560;
            gridViewStockAsset.FixedLineWidth = 1;
            gridViewStockAsset.GridControl = gridStockAsset;
            gridViewStockAsset.Name = "gridViewStockAsset";
            gridViewStockAsset.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewStockAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewStockAsset.OptionsView.ShowGroupPanel = false;
            // 
            // stockDepositePage
            // 
            stockDepositePage.Caption = "资金流水";
            stockDepositePage.Controls.Add(gridStockDeposite);
            stockDepositePage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            stockDepositePage.Name = "stockDepositePage";
            stockDepositePage.Size = new System.Drawing.Size(1652, 770);
            stockDepositePage.Tag = "2";
            // 
            // gridStockDeposite
            // 
            gridStockDeposite.Dock = System.Windows.Forms.DockStyle.Fill;
            gridStockDeposite.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockDeposite.Location = new System.Drawing.Point(0, 0);
            gridStockDeposite.MainView = gridViewStockDeposite;
            gridStockDeposite.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockDeposite.Name = "gridStockDeposite";
            gridStockDeposite.Size = new System.Drawing.Size(1652, 770);
            gridStockDeposite.TabIndex = 0;
            gridStockDeposite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStockDeposite });
            // 
            // gridViewStockDeposite
            // 
            gridViewStockDeposite.DetailHeight = 560;
            gridViewStockDeposite.FixedLineWidth = 1;
            gridViewStockDeposite.GridControl = gridStockDeposite;
            gridViewStockDeposite.Name = "gridViewStockDeposite";
            gridViewStockDeposite.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewStockDeposite.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewStockDeposite.OptionsView.ShowGroupPanel = false;
            // 
            // stockPositionPage
            // 
            stockPositionPage.Caption = "持仓";
            stockPositionPage.Controls.Add(gridStockPosition);
            stockPositionPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            stockPositionPage.Name = "stockPositionPage";
            stockPositionPage.Size = new System.Drawing.Size(1548, 836);
            stockPositionPage.Tag = "3";
            // 
            // gridStockPosition
            // 
            gridStockPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            gridStockPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockPosition.Location = new System.Drawing.Point(0, 0);
            gridStockPosition.MainView = gridViewStockPosition;
            gridStockPosition.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockPosition.Name = "gridStockPosition";
            gridStockPosition.Size = new System.Drawing.Size(1548, 836);
            gridStockPosition.TabIndex = 0;
            gridStockPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStockPosition });
            // 
            // gridViewStockPosition
            // 
            gridViewStockPosition.DetailHeight = 560;
            gridViewStockPosition.FixedLineWidth = 1;
            gridViewStockPosition.GridControl = gridStockPosition;
            gridViewStockPosition.Name = "gridViewStockPosition";
            gridViewStockPosition.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewStockPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewStockPosition.OptionsView.ShowGroupPanel = false;
            // 
            // stockTradePoolPage
            // 
            stockTradePoolPage.Caption = "成交汇总";
            stockTradePoolPage.Controls.Add(gridStockTradePool);
            stockTradePoolPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            stockTradePoolPage.Name = "stockTradePoolPage";
            stockTradePoolPage.Size = new System.Drawing.Size(1548, 836);
            // 
            // gridStockTradePool
            // 
            gridStockTradePool.Dock = System.Windows.Forms.DockStyle.Fill;
            gridStockTradePool.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockTradePool.Location = new System.Drawing.Point(0, 0);
            gridStockTradePool.MainView = gridViewStockTradePool;
            gridStockTradePool.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockTradePool.Name = "gridStockTradePool";
            gridStockTradePool.Size = new System.Drawing.Size(1548, 836);
            gridStockTradePool.TabIndex = 0;
            gridStockTradePool.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStockTradePool });
            // 
            // gridViewStockTradePool
            // 
            gridViewStockTradePool.DetailHeight = 560;
            gridViewStockTradePool.FixedLineWidth = 1;
            gridViewStockTradePool.GridControl = gridStockTradePool;
            gridViewStockTradePool.Name = "gridViewStockTradePool";
            gridViewStockTradePool.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewStockTradePool.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewStockTradePool.OptionsView.ShowGroupPanel = false;
            // 
            // stockRealTimeProfitPage
            // 
            stockRealTimeProfitPage.Caption = "逐日盯市盈亏";
            stockRealTimeProfitPage.Controls.Add(gridStockRealTimeProfit);
            stockRealTimeProfitPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            stockRealTimeProfitPage.Name = "stockRealTimeProfitPage";
            stockRealTimeProfitPage.Size = new System.Drawing.Size(1548, 836);
            // 
            // gridStockRealTimeProfit
            // 
            gridStockRealTimeProfit.Dock = System.Windows.Forms.DockStyle.Fill;
            gridStockRealTimeProfit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockRealTimeProfit.Location = new System.Drawing.Point(0, 0);
            gridStockRealTimeProfit.MainView = gridViewStockRealTimeProfit;
            gridStockRealTimeProfit.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockRealTimeProfit.Name = "gridStockRealTimeProfit";
            gridStockRealTimeProfit.Size = new System.Drawing.Size(1548, 836);
            gridStockRealTimeProfit.TabIndex = 0;
            gridStockRealTimeProfit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStockRealTimeProfit });
            // 
            // gridViewStockRealTimeProfit
            // 
            gridViewStockRealTimeProfit.DetailHeight = 560;
            gridViewStockRealTimeProfit.FixedLineWidth = 1;
            gridViewStockRealTimeProfit.GridControl = gridStockRealTimeProfit;
            gridViewStockRealTimeProfit.Name = "gridViewStockRealTimeProfit";
            gridViewStockRealTimeProfit.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewStockRealTimeProfit.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewStockRealTimeProfit.OptionsView.ShowGroupPanel = false;
            // 
            // stockCancleOrderPage
            // 
            stockCancleOrderPage.Caption = "撤单";
            stockCancleOrderPage.Controls.Add(gridStockCancleOrder);
            stockCancleOrderPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            stockCancleOrderPage.Name = "stockCancleOrderPage";
            stockCancleOrderPage.Size = new System.Drawing.Size(1652, 770);
            // 
            // gridStockCancleOrder
            // 
            gridStockCancleOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            gridStockCancleOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockCancleOrder.Location = new System.Drawing.Point(0, 0);
            gridStockCancleOrder.MainView = gridViewStockCancleOrder;
            gridStockCancleOrder.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridStockCancleOrder.Name = "gridStockCancleOrder";
            gridStockCancleOrder.Size = new System.Drawing.Size(1652, 770);
            gridStockCancleOrder.TabIndex = 2;
            gridStockCancleOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStockCancleOrder });
            // 
            // gridViewStockCancleOrder
            // 
            gridViewStockCancleOrder.DetailHeight = 560;
            gridViewStockCancleOrder.FixedLineWidth = 1;
            gridViewStockCancleOrder.GridControl = gridStockCancleOrder;
            gridViewStockCancleOrder.Name = "gridViewStockCancleOrder";
            gridViewStockCancleOrder.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewStockCancleOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewStockCancleOrder.OptionsView.ShowGroupPanel = false;
            // 
            // creditPage
            // 
            creditPage.Caption = "两融账户";
            creditPage.Controls.Add(creditTabPanel);
            creditPage.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            creditPage.Name = "creditPage";
            creditPage.Size = new System.Drawing.Size(1662, 836);
            // 
            // creditTabPanel
            // 
            creditTabPanel.Controls.Add(creditOrderPage);
            creditTabPanel.Controls.Add(creditPositionPage);
            creditTabPanel.Controls.Add(creditTradePage);
            creditTabPanel.Controls.Add(creditDepositePage);
            creditTabPanel.Controls.Add(creditDebtPage);
            creditTabPanel.Controls.Add(creditAssetPage);
            creditTabPanel.Controls.Add(creditRepaymentPage);
            creditTabPanel.Controls.Add(creditTradePoolPage);
            creditTabPanel.Controls.Add(creditRealTimeProfitPage);
            creditTabPanel.Controls.Add(creditBrokerSecuriyPage);
            creditTabPanel.Controls.Add(creditPostQuota);
            creditTabPanel.Controls.Add(creditCancleOrderPage);
            creditTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            creditTabPanel.Location = new System.Drawing.Point(0, 0);
            creditTabPanel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            creditTabPanel.Name = "creditTabPanel";
            creditTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { creditOrderPage, creditCancleOrderPage, creditTradePage, creditAssetPage, creditPositionPage, creditDepositePage, creditDebtPage, creditRepaymentPage, creditTradePoolPage, creditRealTimeProfitPage, creditBrokerSecuriyPage, creditPostQuota });
            creditTabPanel.RegularSize = new System.Drawing.Size(831, 418);
            creditTabPanel.SelectedPage = creditOrderPage;
            creditTabPanel.Size = new System.Drawing.Size(1662, 836);
            creditTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Left;
            creditTabPanel.TabIndex = 12;
            creditTabPanel.Tag = "3";
            creditTabPanel.Text = "tabPane1";
            creditTabPanel.SelectedPageIndexChanged += creditTabPanel_SelectedPageIndexChanged;
            // 
            // creditOrderPage
            // 
            creditOrderPage.Caption = "委托";
            creditOrderPage.Controls.Add(gridCreditOrder);
            creditOrderPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            creditOrderPage.Name = "creditOrderPage";
            creditOrderPage.Size = new System.Drawing.Size(1662, 770);
            creditOrderPage.Tag = "0";
            // 
            // gridCreditOrder
            // 
            gridCreditOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCreditOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditOrder.Location = new System.Drawing.Point(0, 0);
            gridCreditOrder.MainView = gridViewCreditOrder;
            gridCreditOrder.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditOrder.Name = "gridCreditOrder";
            gridCreditOrder.Size = new System.Drawing.Size(1662, 770);
            gridCreditOrder.TabIndex = 1;
            gridCreditOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditOrder });
            // 
            // gridViewCreditOrder
            // 
            gridViewCreditOrder.DetailHeight = 560;
            gridViewCreditOrder.FixedLineWidth = 1;
            gridViewCreditOrder.GridControl = gridCreditOrder;
            gridViewCreditOrder.Name = "gridViewCreditOrder";
            gridViewCreditOrder.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCreditOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCreditOrder.OptionsView.ShowGroupPanel = false;
            // 
            // creditPositionPage
            // 
            creditPositionPage.Caption = "持仓";
            creditPositionPage.Controls.Add(gridCreditPosition);
            creditPositionPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            creditPositionPage.Name = "creditPositionPage";
            creditPositionPage.Size = new System.Drawing.Size(1662, 836);
            // 
            // gridCreditPosition
            // 
            gridCreditPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCreditPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditPosition.Location = new System.Drawing.Point(0, 0);
            gridCreditPosition.MainView = gridViewCreditPosition;
            gridCreditPosition.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditPosition.Name = "gridCreditPosition";
            gridCreditPosition.Size = new System.Drawing.Size(1662, 836);
            gridCreditPosition.TabIndex = 0;
            gridCreditPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditPosition });
            // 
            // gridViewCreditPosition
            // 
            gridViewCreditPosition.DetailHeight = 560;
            gridViewCreditPosition.FixedLineWidth = 1;
            gridViewCreditPosition.GridControl = gridCreditPosition;
            gridViewCreditPosition.Name = "gridViewCreditPosition";
            gridViewCreditPosition.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCreditPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCreditPosition.OptionsView.ShowGroupPanel = false;
            // 
            // creditTradePage
            // 
            creditTradePage.Caption = "成交";
            creditTradePage.Controls.Add(gridCreditTrade);
            creditTradePage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            creditTradePage.Name = "creditTradePage";
            creditTradePage.Size = new System.Drawing.Size(1662, 836);
            creditTradePage.Tag = "0";
            // 
            // gridCreditTrade
            // 
            gridCreditTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCreditTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditTrade.Location = new System.Drawing.Point(0, 0);
            gridCreditTrade.MainView = gridViewCreditTrade;
            gridCreditTrade.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditTrade.Name = "gridCreditTrade";
            gridCreditTrade.Size = new System.Drawing.Size(1662, 836);
            gridCreditTrade.TabIndex = 1;
            gridCreditTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditTrade });
            // 
            // gridViewCreditTrade
            // 
            gridViewCreditTrade.DetailHeight = 560;
            gridViewCreditTrade.FixedLineWidth = 1;
            gridViewCreditTrade.GridControl = gridCreditTrade;
            gridViewCreditTrade.Name = "gridViewCreditTrade";
            gridViewCreditTrade.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCreditTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCreditTrade.OptionsView.ShowGroupPanel = false;
            // 
            // creditDepositePage
            // 
            creditDepositePage.Caption = "资金流水";
            creditDepositePage.Controls.Add(gridCreditDeposite);
            creditDepositePage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            creditDepositePage.Name = "creditDepositePage";
            creditDepositePage.Size = new System.Drawing.Size(1662, 836);
            // 
            // gridCreditDeposite
            // 
            gridCreditDeposite.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCreditDeposite.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditDeposite.Location = new System.Drawing.Point(0, 0);
            gridCreditDeposite.MainView = gridViewCreditDeposite;
            gridCreditDeposite.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditDeposite.Name = "gridCreditDeposite";
            gridCreditDeposite.Size = new System.Drawing.Size(1662, 836);
            gridCreditDeposite.TabIndex = 6;
            gridCreditDeposite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditDeposite });
            // 
            // gridViewCreditDeposite
            // 
            gridViewCreditDeposite.DetailHeight = 560;
            gridViewCreditDeposite.FixedLineWidth = 1;
            gridViewCreditDeposite.GridControl = gridCreditDeposite;
            gridViewCreditDeposite.Name = "gridViewCreditDeposite";
            gridViewCreditDeposite.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCreditDeposite.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCreditDeposite.OptionsView.ShowGroupPanel = false;
            // 
            // creditDebtPage
            // 
            creditDebtPage.Caption = "负债";
            creditDebtPage.Controls.Add(gridCreditDebt);
            creditDebtPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            creditDebtPage.Name = "creditDebtPage";
            creditDebtPage.Size = new System.Drawing.Size(1662, 780);
            // 
            // gridCreditDebt
            // 
            gridCreditDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCreditDebt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditDebt.Location = new System.Drawing.Point(0, 0);
            gridCreditDebt.MainView = gridViewCreditDebt;
            gridCreditDebt.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditDebt.Name = "gridCreditDebt";
            gridCreditDebt.Size = new System.Drawing.Size(1662, 780);
            gridCreditDebt.TabIndex = 0;
            gridCreditDebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditDebt });
            // 
            // gridViewCreditDebt
            // 
            gridViewCreditDebt.DetailHeight = 560;
            gridViewCreditDebt.FixedLineWidth = 1;
            gridViewCreditDebt.GridControl = gridCreditDebt;
            gridViewCreditDebt.Name = "gridViewCreditDebt";
            gridViewCreditDebt.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCreditDebt.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCreditDebt.OptionsView.ShowGroupPanel = false;
            // 
            // creditAssetPage
            // 
            creditAssetPage.Caption = "资金";
            creditAssetPage.Controls.Add(gridCreditAsset);
            creditAssetPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            creditAssetPage.Name = "creditAssetPage";
            creditAssetPage.Size = new System.Drawing.Size(1662, 836);
            // 
            // gridCreditAsset
            // 
            gridCreditAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCreditAsset.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditAsset.Location = new System.Drawing.Point(0, 0);
            gridCreditAsset.MainView = gridViewCreditAsset;
            gridCreditAsset.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditAsset.Name = "gridCreditAsset";
            gridCreditAsset.Size = new System.Drawing.Size(1662, 836);
            gridCreditAsset.TabIndex = 0;
            gridCreditAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditAsset });
            // 
            // gridViewCreditAsset
            // 
            gridViewCreditAsset.DetailHeight = 560;
            gridViewCreditAsset.FixedLineWidth = 1;
            gridViewCreditAsset.GridControl = gridCreditAsset;
            gridViewCreditAsset.Name = "gridViewCreditAsset";
            gridViewCreditAsset.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCreditAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCreditAsset.OptionsView.ShowGroupPanel = false;
            // 
            // creditRepaymentPage
            // 
            creditRepaymentPage.Caption = "负债偿还";
            creditRepaymentPage.Controls.Add(gridCreditRepayment);
            creditRepaymentPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            creditRepaymentPage.Name = "creditRepaymentPage";
            creditRepaymentPage.Size = new System.Drawing.Size(1662, 836);
            // 
            // gridCreditRepayment
            // 
            gridCreditRepayment.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCreditRepayment.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditRepayment.Location = new System.Drawing.Point(0, 0);
            gridCreditRepayment.MainView = gridViewCreditRepayment;
            gridCreditRepayment.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditRepayment.Name = "gridCreditRepayment";
            gridCreditRepayment.Size = new System.Drawing.Size(1662, 836);
            gridCreditRepayment.TabIndex = 0;
            gridCreditRepayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditRepayment });
            // 
            // gridViewCreditRepayment
            // 
            gridViewCreditRepayment.DetailHeight = 560;
            gridViewCreditRepayment.FixedLineWidth = 1;
            gridViewCreditRepayment.GridControl = gridCreditRepayment;
            gridViewCreditRepayment.Name = "gridViewCreditRepayment";
            gridViewCreditRepayment.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCreditRepayment.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCreditRepayment.OptionsView.ShowGroupPanel = false;
            // 
            // creditTradePoolPage
            // 
            creditTradePoolPage.Caption = "成交汇总";
            creditTradePoolPage.Controls.Add(layoutControl2);
            creditTradePoolPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            creditTradePoolPage.Name = "creditTradePoolPage";
            creditTradePoolPage.Size = new System.Drawing.Size(1662, 836);
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(ck_Buy);
            layoutControl2.Controls.Add(ck_Sell);
            layoutControl2.Controls.Add(gridCreditTradePool);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(1662, 836);
            layoutControl2.TabIndex = 3;
            layoutControl2.Text = "layoutControl2";
            // 
            // ck_Buy
            // 
            ck_Buy.EditValue = true;
            ck_Buy.Location = new System.Drawing.Point(24, 24);
            ck_Buy.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ck_Buy.Name = "ck_Buy";
            ck_Buy.Properties.Caption = "合并买入/融资买入";
            ck_Buy.Size = new System.Drawing.Size(360, 40);
            ck_Buy.StyleController = layoutControl2;
            ck_Buy.TabIndex = 5;
            ck_Buy.CheckedChanged += ck_CheckedChanged;
            // 
            // ck_Sell
            // 
            ck_Sell.EditValue = true;
            ck_Sell.Location = new System.Drawing.Point(392, 24);
            ck_Sell.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ck_Sell.Name = "ck_Sell";
            ck_Sell.Properties.Caption = "合并卖出/融券卖出";
            ck_Sell.Size = new System.Drawing.Size(364, 40);
            ck_Sell.StyleController = layoutControl2;
            ck_Sell.TabIndex = 4;
            ck_Sell.CheckedChanged += ck_CheckedChanged;
            // 
            // gridCreditTradePool
            // 
            gridCreditTradePool.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            gridCreditTradePool.Location = new System.Drawing.Point(24, 72);
            gridCreditTradePool.MainView = gridViewCreditTradePool;
            gridCreditTradePool.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            gridCreditTradePool.Name = "gridCreditTradePool";
            gridCreditTradePool.Size = new System.Drawing.Size(1614, 740);
            gridCreditTradePool.TabIndex = 1;
            gridCreditTradePool.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditTradePool });
            // 
            // gridViewCreditTradePool
            // 
            gridViewCreditTradePool.DetailHeight = 582;
            gridViewCreditTradePool.FixedLineWidth = 1;
            gridViewCreditTradePool.GridControl = gridCreditTradePool;
            gridViewCreditTradePool.Name = "gridViewCreditTradePool";
            gridViewCreditTradePool.OptionsBehavior.Editable = false;
            gridViewCreditTradePool.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCreditTradePool.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCreditTradePool.OptionsView.ShowGroupPanel = false;
            gridViewCreditTradePool.OptionsView.ShowIndicator = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItem5, emptySpaceItem2 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1662, 836);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridCreditTradePool;
            layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            layoutControlItem2.Name = "layoutControlItem1";
            layoutControlItem2.Size = new System.Drawing.Size(1622, 748);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = ck_Sell;
            layoutControlItem3.Location = new System.Drawing.Point(368, 0);
            layoutControlItem3.Name = "layoutControlItem2";
            layoutControlItem3.Size = new System.Drawing.Size(372, 48);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = ck_Buy;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem3";
            layoutControlItem5.Size = new System.Drawing.Size(368, 48);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(740, 0);
            emptySpaceItem2.Name = "emptySpaceItem1";
            emptySpaceItem2.Size = new System.Drawing.Size(882, 48);
            // 
            // creditRealTimeProfitPage
            // 
            creditRealTimeProfitPage.Caption = "逐日盯市盈亏";
            creditRealTimeProfitPage.Controls.Add(layoutControl5);
            creditRealTimeProfitPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            creditRealTimeProfitPage.Name = "creditRealTimeProfitPage";
            creditRealTimeProfitPage.Size = new System.Drawing.Size(1662, 836);
            // 
            // layoutControl5
            // 
            layoutControl5.Controls.Add(ck_Profit_Sell);
            layoutControl5.Controls.Add(ck_Profit_Buy);
            layoutControl5.Controls.Add(gridCreditRealTimeProfit);
            layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl5.Location = new System.Drawing.Point(0, 0);
            layoutControl5.Margin = new System.Windows.Forms.Padding(6);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.Root = layoutControlGroup4;
            layoutControl5.Size = new System.Drawing.Size(1662, 836);
            layoutControl5.TabIndex = 1;
            layoutControl5.Text = "layoutControl5";
            // 
            // ck_Profit_Sell
            // 
            ck_Profit_Sell.EditValue = true;
            ck_Profit_Sell.Location = new System.Drawing.Point(392, 24);
            ck_Profit_Sell.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ck_Profit_Sell.Name = "ck_Profit_Sell";
            ck_Profit_Sell.Properties.Caption = "合并卖出/融券卖出";
            ck_Profit_Sell.Size = new System.Drawing.Size(364, 40);
            ck_Profit_Sell.StyleController = layoutControl5;
            ck_Profit_Sell.TabIndex = 7;
            // 
            // ck_Profit_Buy
            // 
            ck_Profit_Buy.EditValue = true;
            ck_Profit_Buy.Location = new System.Drawing.Point(24, 24);
            ck_Profit_Buy.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ck_Profit_Buy.Name = "ck_Profit_Buy";
            ck_Profit_Buy.Properties.Caption = "合并买入/融资买入";
            ck_Profit_Buy.Size = new System.Drawing.Size(360, 40);
            ck_Profit_Buy.StyleController = layoutControl5;
            ck_Profit_Buy.TabIndex = 6;
            // 
            // gridCreditRealTimeProfit
            // 
            gridCreditRealTimeProfit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditRealTimeProfit.Location = new System.Drawing.Point(24, 72);
            gridCreditRealTimeProfit.MainView = gridViewCreditRealTimeProfit;
            gridCreditRealTimeProfit.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditRealTimeProfit.Name = "gridCreditRealTimeProfit";
            gridCreditRealTimeProfit.Size = new System.Drawing.Size(1614, 740);
            gridCreditRealTimeProfit.TabIndex = 0;
            gridCreditRealTimeProfit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditRealTimeProfit });
            // 
            // gridViewCreditRealTimeProfit
            // 
            gridViewCreditRealTimeProfit.DetailHeight = 560;
            gridViewCreditRealTimeProfit.FixedLineWidth = 1;
            gridViewCreditRealTimeProfit.GridControl = gridCreditRealTimeProfit;
            gridViewCreditRealTimeProfit.Name = "gridViewCreditRealTimeProfit";
            gridViewCreditRealTimeProfit.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCreditRealTimeProfit.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCreditRealTimeProfit.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem11, layoutControlItem12, layoutControlItem13, emptySpaceItem4 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(1662, 836);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = gridCreditRealTimeProfit;
            layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(1622, 748);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = ck_Profit_Buy;
            layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(368, 48);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = ck_Profit_Sell;
            layoutControlItem13.Location = new System.Drawing.Point(368, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(372, 48);
            layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(740, 0);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(882, 48);
            // 
            // creditBrokerSecuriyPage
            // 
            creditBrokerSecuriyPage.Caption = "资格证券";
            creditBrokerSecuriyPage.Controls.Add(gridCrtBrokerSecuriy);
            creditBrokerSecuriyPage.Margin = new System.Windows.Forms.Padding(6);
            creditBrokerSecuriyPage.Name = "creditBrokerSecuriyPage";
            creditBrokerSecuriyPage.Size = new System.Drawing.Size(1662, 836);
            // 
            // gridCrtBrokerSecuriy
            // 
            gridCrtBrokerSecuriy.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCrtBrokerSecuriy.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCrtBrokerSecuriy.Location = new System.Drawing.Point(0, 0);
            gridCrtBrokerSecuriy.MainView = gridViewCrtBrokerSecuriy;
            gridCrtBrokerSecuriy.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCrtBrokerSecuriy.Name = "gridCrtBrokerSecuriy";
            gridCrtBrokerSecuriy.Size = new System.Drawing.Size(1662, 836);
            gridCrtBrokerSecuriy.TabIndex = 2;
            gridCrtBrokerSecuriy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCrtBrokerSecuriy });
            // 
            // gridViewCrtBrokerSecuriy
            // 
            gridViewCrtBrokerSecuriy.DetailHeight = 560;
            gridViewCrtBrokerSecuriy.FixedLineWidth = 1;
            gridViewCrtBrokerSecuriy.GridControl = gridCrtBrokerSecuriy;
            gridViewCrtBrokerSecuriy.Name = "gridViewCrtBrokerSecuriy";
            gridViewCrtBrokerSecuriy.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCrtBrokerSecuriy.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCrtBrokerSecuriy.OptionsView.ShowGroupPanel = false;
            // 
            // creditPostQuota
            // 
            creditPostQuota.Caption = "融券证券头寸";
            creditPostQuota.Controls.Add(gridCrtPostQuota);
            creditPostQuota.Margin = new System.Windows.Forms.Padding(6);
            creditPostQuota.Name = "creditPostQuota";
            creditPostQuota.Size = new System.Drawing.Size(1662, 836);
            // 
            // gridCrtPostQuota
            // 
            gridCrtPostQuota.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCrtPostQuota.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCrtPostQuota.Location = new System.Drawing.Point(0, 0);
            gridCrtPostQuota.MainView = gridViewCrtPostQuota;
            gridCrtPostQuota.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCrtPostQuota.Name = "gridCrtPostQuota";
            gridCrtPostQuota.Size = new System.Drawing.Size(1662, 836);
            gridCrtPostQuota.TabIndex = 3;
            gridCrtPostQuota.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCrtPostQuota });
            // 
            // gridViewCrtPostQuota
            // 
            gridViewCrtPostQuota.DetailHeight = 560;
            gridViewCrtPostQuota.FixedLineWidth = 1;
            gridViewCrtPostQuota.GridControl = gridCrtPostQuota;
            gridViewCrtPostQuota.Name = "gridViewCrtPostQuota";
            gridViewCrtPostQuota.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCrtPostQuota.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCrtPostQuota.OptionsView.ShowGroupPanel = false;
            // 
            // creditCancleOrderPage
            // 
            creditCancleOrderPage.Caption = "撤单";
            creditCancleOrderPage.Controls.Add(gridCreditCancleOrder);
            creditCancleOrderPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            creditCancleOrderPage.Name = "creditCancleOrderPage";
            creditCancleOrderPage.Size = new System.Drawing.Size(1662, 780);
            // 
            // gridCreditCancleOrder
            // 
            gridCreditCancleOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCreditCancleOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditCancleOrder.Location = new System.Drawing.Point(0, 0);
            gridCreditCancleOrder.MainView = gridViewCreditCancleOrder;
            gridCreditCancleOrder.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCreditCancleOrder.Name = "gridCreditCancleOrder";
            gridCreditCancleOrder.Size = new System.Drawing.Size(1662, 780);
            gridCreditCancleOrder.TabIndex = 2;
            gridCreditCancleOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditCancleOrder });
            // 
            // gridViewCreditCancleOrder
            // 
            gridViewCreditCancleOrder.DetailHeight = 560;
            gridViewCreditCancleOrder.FixedLineWidth = 1;
            gridViewCreditCancleOrder.GridControl = gridCreditCancleOrder;
            gridViewCreditCancleOrder.Name = "gridViewCreditCancleOrder";
            gridViewCreditCancleOrder.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCreditCancleOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCreditCancleOrder.OptionsView.ShowGroupPanel = false;
            // 
            // futurePage
            // 
            futurePage.Caption = "期货账户";
            futurePage.Controls.Add(futureTabPanel);
            futurePage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            futurePage.Name = "futurePage";
            futurePage.Size = new System.Drawing.Size(1660, 834);
            // 
            // futureTabPanel
            // 
            futureTabPanel.Controls.Add(ctpOrderPage);
            futureTabPanel.Controls.Add(ctpTradePage);
            futureTabPanel.Controls.Add(ctpPositionPage);
            futureTabPanel.Controls.Add(ctpDepositePage);
            futureTabPanel.Controls.Add(ctpAssetPage);
            futureTabPanel.Controls.Add(ctpInstMarginRatePage);
            futureTabPanel.Controls.Add(ctpInstCommRatePage);
            futureTabPanel.Controls.Add(ctpTradePoolPage);
            futureTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            futureTabPanel.Location = new System.Drawing.Point(0, 0);
            futureTabPanel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            futureTabPanel.Name = "futureTabPanel";
            futureTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { ctpOrderPage, ctpTradePage, ctpAssetPage, ctpPositionPage, ctpDepositePage, ctpInstMarginRatePage, ctpInstCommRatePage, ctpTradePoolPage });
            futureTabPanel.RegularSize = new System.Drawing.Size(830, 417);
            futureTabPanel.SelectedPage = ctpOrderPage;
            futureTabPanel.Size = new System.Drawing.Size(1660, 834);
            futureTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Left;
            futureTabPanel.TabIndex = 0;
            futureTabPanel.Text = "tabPane2";
            futureTabPanel.SelectedPageIndexChanged += futureTabPanel_SelectedPageIndexChanged;
            // 
            // ctpOrderPage
            // 
            ctpOrderPage.Caption = "委托";
            ctpOrderPage.Controls.Add(gridCtpOrder);
            ctpOrderPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ctpOrderPage.Name = "ctpOrderPage";
            ctpOrderPage.Size = new System.Drawing.Size(1660, 768);
            // 
            // gridCtpOrder
            // 
            gridCtpOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCtpOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpOrder.Location = new System.Drawing.Point(0, 0);
            gridCtpOrder.MainView = gridViewCtpOrder;
            gridCtpOrder.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpOrder.Name = "gridCtpOrder";
            gridCtpOrder.Size = new System.Drawing.Size(1660, 768);
            gridCtpOrder.TabIndex = 1;
            gridCtpOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCtpOrder });
            // 
            // gridViewCtpOrder
            // 
            gridViewCtpOrder.DetailHeight = 560;
            gridViewCtpOrder.FixedLineWidth = 1;
            gridViewCtpOrder.GridControl = gridCtpOrder;
            gridViewCtpOrder.Name = "gridViewCtpOrder";
            gridViewCtpOrder.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCtpOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCtpOrder.OptionsView.ShowGroupPanel = false;
            // 
            // ctpTradePage
            // 
            ctpTradePage.Caption = "成交";
            ctpTradePage.Controls.Add(gridCtpTrade);
            ctpTradePage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ctpTradePage.Name = "ctpTradePage";
            ctpTradePage.Size = new System.Drawing.Size(1556, 794);
            // 
            // gridCtpTrade
            // 
            gridCtpTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCtpTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpTrade.Location = new System.Drawing.Point(0, 0);
            gridCtpTrade.MainView = gridViewCtpTrade;
            gridCtpTrade.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpTrade.Name = "gridCtpTrade";
            gridCtpTrade.Size = new System.Drawing.Size(1556, 794);
            gridCtpTrade.TabIndex = 2;
            gridCtpTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCtpTrade });
            // 
            // gridViewCtpTrade
            // 
            gridViewCtpTrade.DetailHeight = 560;
            gridViewCtpTrade.FixedLineWidth = 1;
            gridViewCtpTrade.GridControl = gridCtpTrade;
            gridViewCtpTrade.Name = "gridViewCtpTrade";
            gridViewCtpTrade.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCtpTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCtpTrade.OptionsView.ShowGroupPanel = false;
            // 
            // ctpPositionPage
            // 
            ctpPositionPage.Caption = "持仓";
            ctpPositionPage.Controls.Add(gridCtpPosition);
            ctpPositionPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ctpPositionPage.Name = "ctpPositionPage";
            ctpPositionPage.Size = new System.Drawing.Size(1556, 794);
            // 
            // gridCtpPosition
            // 
            gridCtpPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCtpPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpPosition.Location = new System.Drawing.Point(0, 0);
            gridCtpPosition.MainView = gridViewCtpPosition;
            gridCtpPosition.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpPosition.Name = "gridCtpPosition";
            gridCtpPosition.Size = new System.Drawing.Size(1556, 794);
            gridCtpPosition.TabIndex = 2;
            gridCtpPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCtpPosition });
            // 
            // gridViewCtpPosition
            // 
            gridViewCtpPosition.DetailHeight = 560;
            gridViewCtpPosition.FixedLineWidth = 1;
            gridViewCtpPosition.GridControl = gridCtpPosition;
            gridViewCtpPosition.Name = "gridViewCtpPosition";
            gridViewCtpPosition.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCtpPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCtpPosition.OptionsView.ShowGroupPanel = false;
            // 
            // ctpDepositePage
            // 
            ctpDepositePage.Caption = "资金流水";
            ctpDepositePage.Controls.Add(gridCtpDeposite);
            ctpDepositePage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ctpDepositePage.Name = "ctpDepositePage";
            ctpDepositePage.Size = new System.Drawing.Size(1556, 794);
            // 
            // gridCtpDeposite
            // 
            gridCtpDeposite.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCtpDeposite.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpDeposite.Location = new System.Drawing.Point(0, 0);
            gridCtpDeposite.MainView = gridViewCtpDeposite;
            gridCtpDeposite.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpDeposite.Name = "gridCtpDeposite";
            gridCtpDeposite.Size = new System.Drawing.Size(1556, 794);
            gridCtpDeposite.TabIndex = 7;
            gridCtpDeposite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCtpDeposite });
            // 
            // gridViewCtpDeposite
            // 
            gridViewCtpDeposite.DetailHeight = 560;
            gridViewCtpDeposite.FixedLineWidth = 1;
            gridViewCtpDeposite.GridControl = gridCtpDeposite;
            gridViewCtpDeposite.Name = "gridViewCtpDeposite";
            gridViewCtpDeposite.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCtpDeposite.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCtpDeposite.OptionsView.ShowGroupPanel = false;
            // 
            // ctpAssetPage
            // 
            ctpAssetPage.Caption = "资金";
            ctpAssetPage.Controls.Add(gridCtpAsset);
            ctpAssetPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ctpAssetPage.Name = "ctpAssetPage";
            ctpAssetPage.Size = new System.Drawing.Size(1556, 794);
            // 
            // gridCtpAsset
            // 
            gridCtpAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCtpAsset.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpAsset.Location = new System.Drawing.Point(0, 0);
            gridCtpAsset.MainView = gridViewCtpAsset;
            gridCtpAsset.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpAsset.Name = "gridCtpAsset";
            gridCtpAsset.Size = new System.Drawing.Size(1556, 794);
            gridCtpAsset.TabIndex = 3;
            gridCtpAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCtpAsset });
            // 
            // gridViewCtpAsset
            // 
            gridViewCtpAsset.DetailHeight = 560;
            gridViewCtpAsset.FixedLineWidth = 1;
            gridViewCtpAsset.GridControl = gridCtpAsset;
            gridViewCtpAsset.Name = "gridViewCtpAsset";
            gridViewCtpAsset.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCtpAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCtpAsset.OptionsView.ShowGroupPanel = false;
            // 
            // ctpInstMarginRatePage
            // 
            ctpInstMarginRatePage.Caption = "保证金率";
            ctpInstMarginRatePage.Controls.Add(layoutControl3);
            ctpInstMarginRatePage.Margin = new System.Windows.Forms.Padding(6);
            ctpInstMarginRatePage.Name = "ctpInstMarginRatePage";
            ctpInstMarginRatePage.Size = new System.Drawing.Size(1556, 794);
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(btnMRQry);
            layoutControl3.Controls.Add(gridCtpMarginRate);
            layoutControl3.Controls.Add(lueMRSecurity);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Margin = new System.Windows.Forms.Padding(6);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(1556, 794);
            layoutControl3.TabIndex = 1;
            layoutControl3.Text = "layoutControl3";
            // 
            // btnMRQry
            // 
            btnMRQry.Location = new System.Drawing.Point(966, 24);
            btnMRQry.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            btnMRQry.MaximumSize = new System.Drawing.Size(100, 44);
            btnMRQry.MinimumSize = new System.Drawing.Size(100, 44);
            btnMRQry.Name = "btnMRQry";
            btnMRQry.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            btnMRQry.Size = new System.Drawing.Size(100, 44);
            btnMRQry.StyleController = layoutControl3;
            btnMRQry.TabIndex = 2;
            btnMRQry.Text = "查询";
            // 
            // gridCtpMarginRate
            // 
            gridCtpMarginRate.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpMarginRate.Location = new System.Drawing.Point(24, 76);
            gridCtpMarginRate.MainView = gridViewCtpMarginRate;
            gridCtpMarginRate.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpMarginRate.Name = "gridCtpMarginRate";
            gridCtpMarginRate.Size = new System.Drawing.Size(1508, 694);
            gridCtpMarginRate.TabIndex = 3;
            gridCtpMarginRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCtpMarginRate });
            // 
            // gridViewCtpMarginRate
            // 
            gridViewCtpMarginRate.DetailHeight = 560;
            gridViewCtpMarginRate.FixedLineWidth = 1;
            gridViewCtpMarginRate.GridControl = gridCtpMarginRate;
            gridViewCtpMarginRate.Name = "gridViewCtpMarginRate";
            gridViewCtpMarginRate.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCtpMarginRate.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCtpMarginRate.OptionsView.ShowGroupPanel = false;
            // 
            // lueMRSecurity
            // 
            lueMRSecurity.Font = new System.Drawing.Font("宋体", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lueMRSecurity.Location = new System.Drawing.Point(710, 24);
            lueMRSecurity.Margin = new System.Windows.Forms.Padding(8);
            lueMRSecurity.Name = "lueMRSecurity";
            lueMRSecurity.Size = new System.Drawing.Size(248, 42);
            lueMRSecurity.TabIndex = 0;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciSecurity, layoutControlItem6, emptySpaceItem3, emptySpaceItem5, layoutControlItem10 });
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Size = new System.Drawing.Size(1556, 794);
            layoutControlGroup2.TextVisible = false;
            // 
            // lciSecurity
            // 
            lciSecurity.Control = lueMRSecurity;
            lciSecurity.CustomizationFormText = "代码";
            lciSecurity.Location = new System.Drawing.Point(566, 0);
            lciSecurity.MaxSize = new System.Drawing.Size(0, 50);
            lciSecurity.MinSize = new System.Drawing.Size(310, 50);
            lciSecurity.Name = "lciSecurity";
            lciSecurity.Size = new System.Drawing.Size(376, 52);
            lciSecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciSecurity.Text = "合约代码";
            lciSecurity.TextSize = new System.Drawing.Size(96, 29);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = gridCtpMarginRate;
            layoutControlItem6.Location = new System.Drawing.Point(0, 52);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(1516, 702);
            layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(1011, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(505, 52);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(566, 52);
            emptySpaceItem5.Text = "emptySpaceItem3";
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = btnMRQry;
            layoutControlItem10.Location = new System.Drawing.Point(942, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(69, 52);
            layoutControlItem10.TextVisible = false;
            // 
            // ctpInstCommRatePage
            // 
            ctpInstCommRatePage.Caption = "手续费率";
            ctpInstCommRatePage.Controls.Add(layoutControl4);
            ctpInstCommRatePage.Margin = new System.Windows.Forms.Padding(6);
            ctpInstCommRatePage.Name = "ctpInstCommRatePage";
            ctpInstCommRatePage.Size = new System.Drawing.Size(1556, 794);
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(btnCRQry);
            layoutControl4.Controls.Add(gridCtpCommRate);
            layoutControl4.Controls.Add(lueCRSecurity);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(0, 0);
            layoutControl4.Margin = new System.Windows.Forms.Padding(6);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(830, 202, 650, 400);
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(1556, 794);
            layoutControl4.TabIndex = 2;
            layoutControl4.Text = "layoutControl4";
            // 
            // btnCRQry
            // 
            btnCRQry.Location = new System.Drawing.Point(966, 24);
            btnCRQry.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            btnCRQry.MaximumSize = new System.Drawing.Size(100, 44);
            btnCRQry.MinimumSize = new System.Drawing.Size(100, 44);
            btnCRQry.Name = "btnCRQry";
            btnCRQry.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            btnCRQry.Size = new System.Drawing.Size(100, 44);
            btnCRQry.StyleController = layoutControl4;
            btnCRQry.TabIndex = 7;
            btnCRQry.Text = "查询";
            // 
            // gridCtpCommRate
            // 
            gridCtpCommRate.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpCommRate.Location = new System.Drawing.Point(24, 76);
            gridCtpCommRate.MainView = gridViewCtpCommRate;
            gridCtpCommRate.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpCommRate.Name = "gridCtpCommRate";
            gridCtpCommRate.Size = new System.Drawing.Size(1508, 694);
            gridCtpCommRate.TabIndex = 5;
            gridCtpCommRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCtpCommRate });
            // 
            // gridViewCtpCommRate
            // 
            gridViewCtpCommRate.DetailHeight = 560;
            gridViewCtpCommRate.FixedLineWidth = 1;
            gridViewCtpCommRate.GridControl = gridCtpCommRate;
            gridViewCtpCommRate.Name = "gridViewCtpCommRate";
            gridViewCtpCommRate.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCtpCommRate.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCtpCommRate.OptionsView.ShowGroupPanel = false;
            // 
            // lueCRSecurity
            // 
            lueCRSecurity.Font = new System.Drawing.Font("宋体", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lueCRSecurity.Location = new System.Drawing.Point(710, 24);
            lueCRSecurity.Margin = new System.Windows.Forms.Padding(8);
            lueCRSecurity.Name = "lueCRSecurity";
            lueCRSecurity.Size = new System.Drawing.Size(248, 42);
            lueCRSecurity.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem7, layoutControlItem8, emptySpaceItem6, emptySpaceItem8, layoutControlItem9 });
            layoutControlGroup3.Name = "Root";
            layoutControlGroup3.Size = new System.Drawing.Size(1556, 794);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = lueCRSecurity;
            layoutControlItem7.CustomizationFormText = "代码";
            layoutControlItem7.Location = new System.Drawing.Point(566, 0);
            layoutControlItem7.MaxSize = new System.Drawing.Size(0, 50);
            layoutControlItem7.MinSize = new System.Drawing.Size(310, 50);
            layoutControlItem7.Name = "lciSecurity";
            layoutControlItem7.Size = new System.Drawing.Size(376, 52);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "合约代码";
            layoutControlItem7.TextSize = new System.Drawing.Size(96, 29);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = gridCtpCommRate;
            layoutControlItem8.Location = new System.Drawing.Point(0, 52);
            layoutControlItem8.Name = "layoutControlItem6";
            layoutControlItem8.Size = new System.Drawing.Size(1516, 702);
            layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.Location = new System.Drawing.Point(1011, 0);
            emptySpaceItem6.Name = "emptySpaceItem3";
            emptySpaceItem6.Size = new System.Drawing.Size(505, 52);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem8.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem8.Name = "emptySpaceItem5";
            emptySpaceItem8.Size = new System.Drawing.Size(566, 52);
            emptySpaceItem8.Text = "emptySpaceItem3";
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = btnCRQry;
            layoutControlItem9.Location = new System.Drawing.Point(942, 0);
            layoutControlItem9.Name = "layoutControlItem10";
            layoutControlItem9.Size = new System.Drawing.Size(69, 52);
            layoutControlItem9.TextVisible = false;
            // 
            // ctpTradePoolPage
            // 
            ctpTradePoolPage.Caption = "成交汇总";
            ctpTradePoolPage.Controls.Add(gridCtpTradePool);
            ctpTradePoolPage.Margin = new System.Windows.Forms.Padding(6);
            ctpTradePoolPage.Name = "ctpTradePoolPage";
            ctpTradePoolPage.Size = new System.Drawing.Size(1556, 794);
            // 
            // gridCtpTradePool
            // 
            gridCtpTradePool.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCtpTradePool.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpTradePool.Location = new System.Drawing.Point(0, 0);
            gridCtpTradePool.MainView = gridViewCtpTradePool;
            gridCtpTradePool.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridCtpTradePool.Name = "gridCtpTradePool";
            gridCtpTradePool.Size = new System.Drawing.Size(1556, 794);
            gridCtpTradePool.TabIndex = 8;
            gridCtpTradePool.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCtpTradePool });
            // 
            // gridViewCtpTradePool
            // 
            gridViewCtpTradePool.DetailHeight = 560;
            gridViewCtpTradePool.FixedLineWidth = 1;
            gridViewCtpTradePool.GridControl = gridCtpTradePool;
            gridViewCtpTradePool.Name = "gridViewCtpTradePool";
            gridViewCtpTradePool.OptionsEditForm.PopupEditFormWidth = 1600;
            gridViewCtpTradePool.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCtpTradePool.OptionsView.ShowGroupPanel = false;
            // 
            // pgOption
            // 
            pgOption.Caption = "期权账户";
            pgOption.Margin = new System.Windows.Forms.Padding(6);
            pgOption.Name = "pgOption";
            pgOption.Size = new System.Drawing.Size(1556, 850);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, emptySpaceItem1, layoutControlItem14, layoutControlItem1, emptySpaceItem7, ct_sli_countOfRecords });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1700, 1018);
            Root.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = tabPane1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 52);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(1660, 889);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(724, 52);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = btn_query;
            layoutControlItem14.Location = new System.Drawing.Point(724, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(108, 52);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btn_Out;
            layoutControlItem1.Location = new System.Drawing.Point(832, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(69, 52);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.Location = new System.Drawing.Point(901, 0);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(759, 52);
            // 
            // ct_sli_countOfRecords
            // 
            ct_sli_countOfRecords.Location = new System.Drawing.Point(0, 941);
            ct_sli_countOfRecords.Name = "ct_sli_countOfRecords";
            ct_sli_countOfRecords.Size = new System.Drawing.Size(1660, 37);
            ct_sli_countOfRecords.Text = "记录数：-- 条";
            ct_sli_countOfRecords.TextSize = new System.Drawing.Size(146, 29);
            // 
            // CurrentDateInfoQryView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            Name = "CurrentDateInfoQryView";
            Size = new System.Drawing.Size(1700, 1018);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabPane1).EndInit();
            tabPane1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stockTabPanel).EndInit();
            stockTabPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridStockOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridStockTrade).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockTrade).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridStockAsset).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockAsset).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridStockDeposite).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockDeposite).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridStockPosition).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockPosition).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridStockTradePool).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockTradePool).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridStockRealTimeProfit).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockRealTimeProfit).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridStockCancleOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStockCancleOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)creditTabPanel).EndInit();
            creditTabPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCreditOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditPosition).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditPosition).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditTrade).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditTrade).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditDeposite).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditDeposite).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditDebt).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditDebt).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditAsset).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditAsset).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditRepayment).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditRepayment).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ck_Buy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ck_Sell.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditTradePool).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditTradePool).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl5).EndInit();
            layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ck_Profit_Sell.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ck_Profit_Buy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditRealTimeProfit).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditRealTimeProfit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCrtBrokerSecuriy).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCrtBrokerSecuriy).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCrtPostQuota).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCrtPostQuota).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCreditCancleOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCreditCancleOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)futureTabPanel).EndInit();
            futureTabPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCtpOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCtpTrade).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpTrade).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCtpPosition).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpPosition).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCtpDeposite).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpDeposite).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCtpAsset).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpAsset).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCtpMarginRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpMarginRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciSecurity).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCtpCommRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpCommRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCtpTradePool).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCtpTradePool).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)ct_sli_countOfRecords).EndInit();
            ResumeLayout(false);
        }
    }
}
