// S07MainViewFrm_v2 的界面布局：照 S05MainView_v2 的布局，用本界面声明的控件名，另加两融才有的控件
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jallazo.S07;

public partial class S07MainViewFrm_v2
{
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(S07MainViewFrm_v2));
        splitContainerControl2 = new SplitContainerControl();
        tradeTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
        s5StkOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
        labelControl3 = new LabelControl();
        checkEdit1 = new CheckEdit();
        gridS5Order = new GridControl();
        appToraOrderDataBindingSource = new BindingSource(components);
        gridViewS5Order = new GridView();
        colSecurityNameOrder = new GridColumn();
        colHolderIdOrder = new GridColumn();
        colStockIDOrder = new GridColumn();
        colStockNamesOrder = new GridColumn();
        colExchangeIDOrder = new GridColumn();
        gridColumn23 = new GridColumn();
        colPriceTypeOrder = new GridColumn();
        colLimitPriceOrder = new GridColumn();
        colVolumeOrder = new GridColumn();
        colVolumeTradeOrder = new GridColumn();
        colAoumtOrder = new GridColumn();
        colStatusOrder = new GridColumn();
        gridColumn17 = new GridColumn();
        colTimeOrder = new GridColumn();
        gridColumn20 = new GridColumn();
        gridColumn24 = new GridColumn();
        s5StkTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
        labelControl2 = new LabelControl();
        checkEdit2 = new CheckEdit();
        gridS5Trade = new GridControl();
        appCommonFillDataBindingSource = new BindingSource(components);
        gridViewS5Trade = new GridView();
        colTradeSecurityName = new GridColumn();
        colTradeDirectionStr = new GridColumn();
        colTradeFillStockName = new GridColumn();
        colTradeStockName = new GridColumn();
        colTradeExhcnageID = new GridColumn();
        gridColumn27 = new GridColumn();
        colTradePriceTrade = new GridColumn();
        colTradeVolume = new GridColumn();
        colTradeMoney = new GridColumn();
        gridColumn19 = new GridColumn();
        colTradeTime = new GridColumn();
        gridColumn22 = new GridColumn();
        gridColumn26 = new GridColumn();
        gridColumn3 = new GridColumn();
        repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        s5StkErroPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
        lv_Message = new UserListView();
        columnHeader1 = new ColumnHeader();
        columnHeader2 = new ColumnHeader();
        columnHeader3 = new ColumnHeader();
        s5StkOrderVisablePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
        ckeOrderUSlt = new CheckEdit();
        ckeOrderSlt = new CheckEdit();
        btn_Cancle = new SimpleButton();
        btn_Queue = new SimpleButton();
        gridControl1 = new GridControl();
        appToraLiveeOrderDataBindingSource = new BindingSource(components);
        gridLiveOrderView = new GridView();
        gridColumn4 = new GridColumn();
        gridColumn5 = new GridColumn();
        gridColumn7 = new GridColumn();
        gridColumn8 = new GridColumn();
        gridColumn6 = new GridColumn();
        gridColumn16 = new GridColumn();
        gridColumn9 = new GridColumn();
        gridColumn10 = new GridColumn();
        gridColumn11 = new GridColumn();
        gridColumn12 = new GridColumn();
        gridColumn13 = new GridColumn();
        gridColumn14 = new GridColumn();
        gridColumn15 = new GridColumn();
        gridColumn18 = new GridColumn();
        gridColumn21 = new GridColumn();
        col_action_livOrder = new GridColumn();
        repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        gridColumn25 = new GridColumn();
        gridColumn1 = new GridColumn();
        repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
        layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
        layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
        lcHideAsset = new LabelControl();
        imgs_topmost = new ImageCollection(components);
        gridPosition = new UserGridControl();
        appCreditPositionDataBindingSource = new BindingSource(components);
        gridViewPosition = new GridView();
        colTradeInverstroId = new GridColumn();
        colTradeShareHolderId = new GridColumn();
        colSecurityID3 = new GridColumn();
        colSecurityName2 = new GridColumn();
        gridColumn2 = new GridColumn();
        colPositionMarketValue = new GridColumn();
        colPositionFltProfit = new GridColumn();
        colProfitRadio = new GridColumn();
        colPositionAvailVol = new GridColumn();
        colPositionVol = new GridColumn();
        colPositionCost = new GridColumn();
        colPositionCurPrice = new GridColumn();
        repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
        lc_mt_asset1 = new LabelControl();
        lc_mt_asset2 = new LabelControl();
        lc_mt_asset3 = new LabelControl();
        lc_mt_asset4 = new LabelControl();
        lc_mt_asset5 = new LabelControl();
        lc_mt_asset6 = new LabelControl();
        lc_mt_asset7 = new LabelControl();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
        tradePoolPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
        labelControl4 = new LabelControl();
        btn_Refsh = new SimpleButton();
        gridCreditTradePool = new GridControl();
        gridViewCreditTradePool = new GridView();
        checkEdit3 = new CheckEdit();
        layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
        splitContainerControl1 = new SplitContainerControl();
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        lcContent = new LabelControl();
        lblSize = new LabelControl();
        StopSuanFaBtn = new SimpleButton();
        DelSuanFaBtn = new SimpleButton();
        btn_ALL = new SimpleButton();
        labelControl1 = new LabelControl();
        RunSuanFaBtn = new SimpleButton();
        btnLoad = new SimpleButton();
        mlgrid_CombOrder = new MultiLevelGridControl();
        btn_POV = new SimpleButton();
        btn_Iceberg = new SimpleButton();
        ck_ALL = new CheckEdit();
        lbl_Status = new LabelControl();
        ck_NALL = new CheckEdit();
        btn_TWAP = new SimpleButton();
        btn_VWAP = new SimpleButton();
        btn_TwapAdd = new SimpleButton();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        s07ComberToolTip = new DevExpress.Utils.ToolTipController(components);
        openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        ((ISupportInitialize)splitContainerControl2).BeginInit();
        splitContainerControl2.SuspendLayout();
        ((ISupportInitialize)tradeTabPanel).BeginInit();
        tradeTabPanel.SuspendLayout();
        s5StkOrderPage.SuspendLayout();
        ((ISupportInitialize)checkEdit1.Properties).BeginInit();
        ((ISupportInitialize)gridS5Order).BeginInit();
        ((ISupportInitialize)appToraOrderDataBindingSource).BeginInit();
        ((ISupportInitialize)gridViewS5Order).BeginInit();
        s5StkTradePage.SuspendLayout();
        ((ISupportInitialize)checkEdit2.Properties).BeginInit();
        ((ISupportInitialize)gridS5Trade).BeginInit();
        ((ISupportInitialize)appCommonFillDataBindingSource).BeginInit();
        ((ISupportInitialize)gridViewS5Trade).BeginInit();
        ((ISupportInitialize)repositoryItemButtonEdit3).BeginInit();
        s5StkErroPage.SuspendLayout();
        s5StkOrderVisablePage.SuspendLayout();
        ((ISupportInitialize)ckeOrderUSlt.Properties).BeginInit();
        ((ISupportInitialize)ckeOrderSlt.Properties).BeginInit();
        ((ISupportInitialize)gridControl1).BeginInit();
        ((ISupportInitialize)appToraLiveeOrderDataBindingSource).BeginInit();
        ((ISupportInitialize)gridLiveOrderView).BeginInit();
        ((ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
        ((ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
        ((ISupportInitialize)layoutControlGroup3).BeginInit();
        ((ISupportInitialize)layoutControlItem19).BeginInit();
        ((ISupportInitialize)layoutControlItem22).BeginInit();
        ((ISupportInitialize)layoutControlItem23).BeginInit();
        ((ISupportInitialize)layoutControlItem24).BeginInit();
        ((ISupportInitialize)emptySpaceItem3).BeginInit();
        ((ISupportInitialize)layoutControlItem21).BeginInit();
        ((ISupportInitialize)emptySpaceItem1).BeginInit();
        tabNavigationPage1.SuspendLayout();
        ((ISupportInitialize)layoutControl3).BeginInit();
        layoutControl3.SuspendLayout();
        ((ISupportInitialize)imgs_topmost).BeginInit();
        ((ISupportInitialize)gridPosition).BeginInit();
        ((ISupportInitialize)appCreditPositionDataBindingSource).BeginInit();
        ((ISupportInitialize)gridViewPosition).BeginInit();
        ((ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
        ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
        ((ISupportInitialize)Root).BeginInit();
        ((ISupportInitialize)layoutControlItem28).BeginInit();
        ((ISupportInitialize)layoutControlGroup9).BeginInit();
        ((ISupportInitialize)layoutControlItem30).BeginInit();
        ((ISupportInitialize)layoutControlItem31).BeginInit();
        ((ISupportInitialize)layoutControlItem44).BeginInit();
        ((ISupportInitialize)layoutControlItem50).BeginInit();
        ((ISupportInitialize)layoutControlItem51).BeginInit();
        ((ISupportInitialize)layoutControlItem52).BeginInit();
        ((ISupportInitialize)layoutControlItem53).BeginInit();
        ((ISupportInitialize)layoutControlItem20).BeginInit();
        tradePoolPage.SuspendLayout();
        ((ISupportInitialize)gridCreditTradePool).BeginInit();
        ((ISupportInitialize)gridViewCreditTradePool).BeginInit();
        ((ISupportInitialize)checkEdit3.Properties).BeginInit();
        ((ISupportInitialize)layoutControlGroup2).BeginInit();
        ((ISupportInitialize)layoutControlItem25).BeginInit();
        ((ISupportInitialize)layoutControlItem26).BeginInit();
        ((ISupportInitialize)layoutControlItem16).BeginInit();
        ((ISupportInitialize)emptySpaceItem4).BeginInit();
        ((ISupportInitialize)layoutControlItem29).BeginInit();
        ((ISupportInitialize)splitContainerControl1).BeginInit();
        splitContainerControl1.SuspendLayout();
        ((ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((ISupportInitialize)ck_ALL.Properties).BeginInit();
        ((ISupportInitialize)ck_NALL.Properties).BeginInit();
        ((ISupportInitialize)layoutControlGroup1).BeginInit();
        ((ISupportInitialize)layoutControlItem11).BeginInit();
        ((ISupportInitialize)layoutControlItem17).BeginInit();
        ((ISupportInitialize)emptySpaceItem6).BeginInit();
        ((ISupportInitialize)layoutControlItem1).BeginInit();
        ((ISupportInitialize)emptySpaceItem2).BeginInit();
        ((ISupportInitialize)layoutControlItem14).BeginInit();
        ((ISupportInitialize)layoutControlItem8).BeginInit();
        ((ISupportInitialize)layoutControlItem15).BeginInit();
        ((ISupportInitialize)layoutControlItem9).BeginInit();
        ((ISupportInitialize)layoutControlItem10).BeginInit();
        ((ISupportInitialize)layoutControlItem6).BeginInit();
        ((ISupportInitialize)emptySpaceItem7).BeginInit();
        ((ISupportInitialize)layoutControlItem12).BeginInit();
        ((ISupportInitialize)layoutControlItem7).BeginInit();
        ((ISupportInitialize)emptySpaceItem8).BeginInit();
        ((ISupportInitialize)layoutControlItem3).BeginInit();
        ((ISupportInitialize)layoutControlItem13).BeginInit();
        ((ISupportInitialize)layoutControlItem4).BeginInit();
        ((ISupportInitialize)layoutControlItem18).BeginInit();
        ((ISupportInitialize)emptySpaceItem5).BeginInit();
        ((ISupportInitialize)layoutControlItem27).BeginInit();
        ((ISupportInitialize)layoutControlItem5).BeginInit();
        ((ISupportInitialize)layoutControlItem2).BeginInit();
        SuspendLayout();
        // 
        // splitContainerControl2
        // 
        splitContainerControl2.Dock = DockStyle.Fill;
        splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
        splitContainerControl2.Horizontal = false;
        splitContainerControl2.Location = new System.Drawing.Point(0, 0);
        splitContainerControl2.Name = "splitContainerControl2";
        // 
        // splitContainerControl2.Panel1
        // 
        splitContainerControl2.Panel1.Controls.Add(tradeTabPanel);
        splitContainerControl2.Panel1.Text = "Panel1";
        // 
        // splitContainerControl2.Panel2
        // 
        splitContainerControl2.Panel2.Controls.Add(splitContainerControl1);
        splitContainerControl2.Panel2.Text = "Panel2";
        splitContainerControl2.ScrollBarSmallChange = 3;
        splitContainerControl2.Size = new System.Drawing.Size(1280, 544);
        splitContainerControl2.SplitterPosition = 238;
        splitContainerControl2.TabIndex = 0;
        // 
        // tradeTabPanel
        // 
        tradeTabPanel.Controls.Add(s5StkOrderPage);
        tradeTabPanel.Controls.Add(s5StkTradePage);
        tradeTabPanel.Controls.Add(s5StkErroPage);
        tradeTabPanel.Controls.Add(s5StkOrderVisablePage);
        tradeTabPanel.Controls.Add(tabNavigationPage1);
        tradeTabPanel.Controls.Add(tradePoolPage);
        tradeTabPanel.Dock = DockStyle.Fill;
        tradeTabPanel.Location = new System.Drawing.Point(0, 0);
        tradeTabPanel.Name = "tradeTabPanel";
        tradeTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] 
        {
            s5StkOrderVisablePage,
            s5StkOrderPage,
            s5StkTradePage,
            s5StkErroPage,
            tabNavigationPage1,
            tradePoolPage
        });
        tradeTabPanel.RegularSize = new System.Drawing.Size(1280, 238);
        tradeTabPanel.SelectedPage = s5StkOrderPage;
        tradeTabPanel.Size = new System.Drawing.Size(1280, 238);
        tradeTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
        tradeTabPanel.TabIndex = 0;
        tradeTabPanel.Text = "tabPane1";
        // 
        // s5StkOrderPage
        // 
        s5StkOrderPage.Caption = "委托";
        s5StkOrderPage.Controls.Add(labelControl3);
        s5StkOrderPage.Controls.Add(checkEdit1);
        s5StkOrderPage.Controls.Add(gridS5Order);
        s5StkOrderPage.Name = "s5StkOrderPage";
        s5StkOrderPage.Size = new System.Drawing.Size(1280, 210);
        s5StkOrderPage.Margin = new Padding(1);
        // 
        // labelControl3
        // 
        labelControl3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        labelControl3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl3.ImageOptions.Image");
        labelControl3.Location = new System.Drawing.Point(85, 190);
        labelControl3.Name = "labelControl3";
        labelControl3.Size = new System.Drawing.Size(16, 16);
        labelControl3.TabIndex = 7;
        labelControl3.ToolTip = "勾选显示所有委托，不勾选则统计算法交易相关委托";
        // 
        // checkEdit1
        // 
        checkEdit1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        checkEdit1.Location = new System.Drawing.Point(5, 188);
        checkEdit1.Name = "checkEdit1";
        checkEdit1.Properties.Caption = "全部委托";
        checkEdit1.Size = new System.Drawing.Size(75, 19);
        checkEdit1.TabIndex = 6;
        checkEdit1.CheckedChanged += checkEdit1_CheckedChanged;
        // 
        // gridS5Order
        // 
        gridS5Order.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        gridS5Order.DataSource = appToraOrderDataBindingSource;
        gridS5Order.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            new DevExpress.XtraGrid.GridLevelNode() { RelationName = "Level1" }});
        gridS5Order.Location = new System.Drawing.Point(0, 0);
        gridS5Order.MainView = gridViewS5Order;
        gridS5Order.Name = "gridS5Order";
        gridS5Order.Size = new System.Drawing.Size(1277, 185);
        gridS5Order.TabIndex = 5;
        gridS5Order.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewS5Order });
        // 
        // appToraOrderDataBindingSource
        // 
        appToraOrderDataBindingSource.DataSource = typeof(Common.MetaData.AppCreditOrderData);
        // 
        // gridViewS5Order
        // 
        gridViewS5Order.ColumnPanelRowHeight = 0;
        gridViewS5Order.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        colSecurityNameOrder,
        colHolderIdOrder,
        colStockIDOrder,
        colStockNamesOrder,
        colExchangeIDOrder,
        gridColumn23,
        colPriceTypeOrder,
        colLimitPriceOrder,
        colVolumeOrder,
        colVolumeTradeOrder,
        colAoumtOrder,
        colStatusOrder,
        gridColumn17,
        colTimeOrder,
        gridColumn20,
        gridColumn24});
        gridViewS5Order.FooterPanelHeight = 0;
        gridViewS5Order.GridControl = gridS5Order;
        gridViewS5Order.GroupRowHeight = 0;
        gridViewS5Order.LevelIndent = 0;
        gridViewS5Order.Name = "gridViewS5Order";
        gridViewS5Order.OptionsBehavior.Editable = false;
        gridViewS5Order.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridViewS5Order.OptionsView.ShowGroupPanel = false;
        gridViewS5Order.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
        gridViewS5Order.OptionsView.ShowIndicator = false;
        gridViewS5Order.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
        gridViewS5Order.PreviewIndent = 0;
        gridViewS5Order.RowHeight = 0;
        gridViewS5Order.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTimeOrder, DevExpress.Data.ColumnSortOrder.Descending) });
        gridViewS5Order.ViewCaptionHeight = 0;
        // 
        // colSecurityNameOrder
        // 
        colSecurityNameOrder.Caption = "资金账号";
        colSecurityNameOrder.FieldName = "AccountID";
        colSecurityNameOrder.Name = "colSecurityNameOrder";
        colSecurityNameOrder.Visible = true;
        colSecurityNameOrder.VisibleIndex = 0;
        // 
        // gridColumn20
        // 
        gridColumn20.Caption = "客户号";
        gridColumn20.FieldName = "InvestorID";
        gridColumn20.MinWidth = 22;
        gridColumn20.Name = "gridColumn20";
        gridColumn20.Visible = true;
        gridColumn20.VisibleIndex = 1;
        gridColumn20.Width = 82;
        // 
        // colHolderIdOrder
        // 
        colHolderIdOrder.Caption = "股东代码";
        colHolderIdOrder.FieldName = "ShareholderID";
        colHolderIdOrder.Name = "colHolderIdOrder";
        colHolderIdOrder.Visible = true;
        colHolderIdOrder.VisibleIndex = 2;
        // 
        // colStockIDOrder
        // 
        colStockIDOrder.Caption = "股票代码";
        colStockIDOrder.FieldName = "SecurityID";
        colStockIDOrder.Name = "colStockIDOrder";
        colStockIDOrder.Visible = true;
        colStockIDOrder.VisibleIndex = 3;
        // 
        // colStockNamesOrder
        // 
        colStockNamesOrder.Caption = "股票名称";
        colStockNamesOrder.FieldName = "SecurityName";
        colStockNamesOrder.Name = "colStockNamesOrder";
        colStockNamesOrder.Visible = true;
        colStockNamesOrder.VisibleIndex = 4;
        // 
        // colExchangeIDOrder
        // 
        colExchangeIDOrder.Caption = "交易所";
        colExchangeIDOrder.FieldName = "ExchangeChn";
        colExchangeIDOrder.Name = "colExchangeIDOrder";
        colExchangeIDOrder.Visible = true;
        colExchangeIDOrder.VisibleIndex = 5;
        // 
        // gridColumn23
        // 
        gridColumn23.Caption = "委托方向";
        gridColumn23.FieldName = "DirectionStr";
        gridColumn23.Name = "gridColumn23";
        gridColumn23.Visible = true;
        gridColumn23.VisibleIndex = 6;
        // 
        // colPriceTypeOrder
        // 
        colPriceTypeOrder.Caption = "委托价格类型";
        colPriceTypeOrder.FieldName = "OrderPriceStr";
        colPriceTypeOrder.Name = "colPriceTypeOrder";
        colPriceTypeOrder.Visible = true;
        colPriceTypeOrder.VisibleIndex = 7;
        // 
        // colLimitPriceOrder
        // 
        colLimitPriceOrder.Caption = "委托价格";
        colLimitPriceOrder.FieldName = "Price";
        colLimitPriceOrder.Name = "colLimitPriceOrder";
        colLimitPriceOrder.Visible = true;
        colLimitPriceOrder.VisibleIndex = 8;
        // 
        // colVolumeOrder
        // 
        colVolumeOrder.Caption = "委托数量";
        colVolumeOrder.FieldName = "VolumeTotalOriginal";
        colVolumeOrder.MinWidth = 22;
        colVolumeOrder.Name = "colVolumeOrder";
        colVolumeOrder.Visible = true;
        colVolumeOrder.VisibleIndex = 9;
        colVolumeOrder.Width = 82;
        // 
        // colVolumeTradeOrder
        // 
        colVolumeTradeOrder.Caption = "成交数量";
        colVolumeTradeOrder.FieldName = "VolumeTraded";
        colVolumeTradeOrder.MinWidth = 22;
        colVolumeTradeOrder.Name = "colVolumeTradeOrder";
        colVolumeTradeOrder.Visible = true;
        colVolumeTradeOrder.VisibleIndex = 10;
        colVolumeTradeOrder.Width = 82;
        // 
        // colAoumtOrder
        // 
        colAoumtOrder.Caption = "成交金额";
        colAoumtOrder.FieldName = "Turnover";
        colAoumtOrder.MinWidth = 22;
        colAoumtOrder.Name = "colAoumtOrder";
        colAoumtOrder.Visible = true;
        colAoumtOrder.VisibleIndex = 11;
        colAoumtOrder.Width = 82;
        // 
        // colStatusOrder
        // 
        colStatusOrder.Caption = "报单状态";
        colStatusOrder.FieldName = "OrderStatusStr";
        colStatusOrder.MinWidth = 22;
        colStatusOrder.Name = "colStatusOrder";
        colStatusOrder.Visible = true;
        colStatusOrder.VisibleIndex = 12;
        colStatusOrder.Width = 82;
        // 
        // 
        // 
        // gridColumn17
        // 
        gridColumn17.Caption = "算法单编号";
        gridColumn17.FieldName = "BinfoOrderId";
        gridColumn17.MinWidth = 22;
        gridColumn17.Name = "gridColumn17";
        gridColumn17.Visible = true;
        gridColumn17.VisibleIndex = 14;
        gridColumn17.Width = 82;
        // 
        // colTimeOrder
        // 
        colTimeOrder.Caption = "委托时间";
        colTimeOrder.FieldName = "InsertTime";
        colTimeOrder.MinWidth = 22;
        colTimeOrder.Name = "colTimeOrder";
        colTimeOrder.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        colTimeOrder.Visible = true;
        colTimeOrder.VisibleIndex = 15;
        colTimeOrder.Width = 82;
        // 
        // gridColumn24
        // 
        gridColumn24.Caption = "节点号";
        gridColumn24.FieldName = "ServerId";
        gridColumn24.Name = "gridColumn24";
        gridColumn24.Visible = true;
        gridColumn24.VisibleIndex = 16;
        gridColumn24.Width = 66;
        // 
        // s5StkTradePage
        // 
        s5StkTradePage.Caption = "成交";
        s5StkTradePage.Controls.Add(labelControl2);
        s5StkTradePage.Controls.Add(checkEdit2);
        s5StkTradePage.Controls.Add(gridS5Trade);
        s5StkTradePage.Name = "s5StkTradePage";
        s5StkTradePage.Size = new System.Drawing.Size(1280, 210);
        s5StkTradePage.Margin = new Padding(1);
        // 
        // labelControl2
        // 
        labelControl2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        labelControl2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl2.ImageOptions.Image");
        labelControl2.Location = new System.Drawing.Point(85, 190);
        labelControl2.Name = "labelControl2";
        labelControl2.Size = new System.Drawing.Size(16, 16);
        labelControl2.TabIndex = 8;
        labelControl2.ToolTip = "勾选显示所有成交，不勾选则统计算法交易相关成交";
        // 
        // checkEdit2
        // 
        checkEdit2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        checkEdit2.Location = new System.Drawing.Point(5, 188);
        checkEdit2.Name = "checkEdit2";
        checkEdit2.Properties.Caption = "全部成交";
        checkEdit2.Size = new System.Drawing.Size(75, 19);
        checkEdit2.TabIndex = 7;
        checkEdit2.CheckedChanged += checkEdit2_CheckedChanged;
        // 
        // gridS5Trade
        // 
        gridS5Trade.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        gridS5Trade.DataSource = appCommonFillDataBindingSource;
        gridS5Trade.Location = new System.Drawing.Point(0, 0);
        gridS5Trade.MainView = gridViewS5Trade;
        gridS5Trade.Name = "gridS5Trade";
        gridS5Trade.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemButtonEdit3 });
        gridS5Trade.Size = new System.Drawing.Size(1280, 185);
        gridS5Trade.TabIndex = 5;
        gridS5Trade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewS5Trade });
        // 
        // appCommonFillDataBindingSource
        // 
        appCommonFillDataBindingSource.DataSource = typeof(Common.MetaData.AppCreditTradeData);
        // 
        // gridViewS5Trade
        // 
        gridViewS5Trade.ColumnPanelRowHeight = 0;
        gridViewS5Trade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        colTradeSecurityName,
        colTradeDirectionStr,
        colTradeFillStockName,
        colTradeStockName,
        colTradeExhcnageID,
        gridColumn27,
        colTradePriceTrade,
        colTradeVolume,
        colTradeMoney,
        gridColumn19,
        colTradeTime,
        gridColumn22,
        gridColumn26,
        gridColumn3});
        gridViewS5Trade.FooterPanelHeight = 0;
        gridViewS5Trade.GridControl = gridS5Trade;
        gridViewS5Trade.GroupRowHeight = 0;
        gridViewS5Trade.LevelIndent = 0;
        gridViewS5Trade.Name = "gridViewS5Trade";
        gridViewS5Trade.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridViewS5Trade.OptionsView.ShowGroupPanel = false;
        gridViewS5Trade.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
        gridViewS5Trade.OptionsView.ShowIndicator = false;
        gridViewS5Trade.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
        gridViewS5Trade.PreviewIndent = 0;
        gridViewS5Trade.RowHeight = 0;
        gridViewS5Trade.ViewCaptionHeight = 0;
        // 
        // colTradeSecurityName
        // 
        colTradeSecurityName.Caption = "资金账号";
        colTradeSecurityName.FieldName = "AccountID";
        colTradeSecurityName.Name = "colTradeSecurityName";
        colTradeSecurityName.OptionsColumn.AllowEdit = false;
        colTradeSecurityName.Visible = true;
        colTradeSecurityName.VisibleIndex = 0;
        // 
        // gridColumn22
        // 
        gridColumn22.Caption = "客户号";
        gridColumn22.FieldName = "InvestorID";
        gridColumn22.MinWidth = 22;
        gridColumn22.Name = "gridColumn22";
        gridColumn22.OptionsColumn.AllowEdit = false;
        gridColumn22.Visible = true;
        gridColumn22.VisibleIndex = 1;
        gridColumn22.Width = 82;
        // 
        // colTradeDirectionStr
        // 
        colTradeDirectionStr.Caption = "股东代码";
        colTradeDirectionStr.FieldName = "ShareholderID";
        colTradeDirectionStr.Name = "colTradeDirectionStr";
        colTradeDirectionStr.OptionsColumn.AllowEdit = false;
        colTradeDirectionStr.Visible = true;
        colTradeDirectionStr.VisibleIndex = 2;
        // 
        // colTradeFillStockName
        // 
        colTradeFillStockName.Caption = "股票代码";
        colTradeFillStockName.FieldName = "SecurityID";
        colTradeFillStockName.Name = "colTradeFillStockName";
        colTradeFillStockName.OptionsColumn.AllowEdit = false;
        colTradeFillStockName.Visible = true;
        colTradeFillStockName.VisibleIndex = 3;
        // 
        // colTradeStockName
        // 
        colTradeStockName.Caption = "股票名称";
        colTradeStockName.FieldName = "SecurityName";
        colTradeStockName.Name = "colTradeStockName";
        colTradeStockName.OptionsColumn.AllowEdit = false;
        colTradeStockName.Visible = true;
        colTradeStockName.VisibleIndex = 4;
        // 
        // colTradeExhcnageID
        // 
        colTradeExhcnageID.Caption = "交易所";
        colTradeExhcnageID.FieldName = "ExchangeChn";
        colTradeExhcnageID.Name = "colTradeExhcnageID";
        colTradeExhcnageID.OptionsColumn.AllowEdit = false;
        colTradeExhcnageID.Visible = true;
        colTradeExhcnageID.VisibleIndex = 5;
        // 
        // gridColumn27
        // 
        gridColumn27.Caption = "委托方向";
        gridColumn27.FieldName = "DirectionStr";
        gridColumn27.Name = "gridColumn27";
        gridColumn27.Visible = true;
        gridColumn27.VisibleIndex = 6;
        // 
        // colTradePriceTrade
        // 
        colTradePriceTrade.Caption = "成交价格";
        colTradePriceTrade.DisplayFormat.FormatString = "f3";
        colTradePriceTrade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colTradePriceTrade.FieldName = "Price";
        colTradePriceTrade.MinWidth = 22;
        colTradePriceTrade.Name = "colTradePriceTrade";
        colTradePriceTrade.OptionsColumn.AllowEdit = false;
        colTradePriceTrade.Visible = true;
        colTradePriceTrade.VisibleIndex = 7;
        colTradePriceTrade.Width = 82;
        // 
        // colTradeVolume
        // 
        colTradeVolume.Caption = "成交数量";
        colTradeVolume.FieldName = "Volume";
        colTradeVolume.MinWidth = 22;
        colTradeVolume.Name = "colTradeVolume";
        colTradeVolume.OptionsColumn.AllowEdit = false;
        colTradeVolume.Visible = true;
        colTradeVolume.VisibleIndex = 8;
        colTradeVolume.Width = 82;
        // 
        // colTradeMoney
        // 
        colTradeMoney.Caption = "成交金额";
        colTradeMoney.DisplayFormat.FormatString = "f2";
        colTradeMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colTradeMoney.FieldName = "TradeMoney";
        colTradeMoney.MinWidth = 22;
        colTradeMoney.Name = "colTradeMoney";
        colTradeMoney.OptionsColumn.AllowEdit = false;
        colTradeMoney.Visible = true;
        colTradeMoney.VisibleIndex = 9;
        colTradeMoney.Width = 82;
        // 
        // gridColumn19
        // 
        gridColumn19.Caption = "算法单编号";
        gridColumn19.FieldName = "SkCombOrderId";
        gridColumn19.MinWidth = 22;
        gridColumn19.Name = "gridColumn19";
        gridColumn19.OptionsColumn.AllowEdit = false;
        gridColumn19.Visible = true;
        gridColumn19.VisibleIndex = 10;
        gridColumn19.Width = 82;
        // 
        // colTradeTime
        // 
        colTradeTime.Caption = "成交时间";
        colTradeTime.FieldName = "TradeTime";
        colTradeTime.MinWidth = 22;
        colTradeTime.Name = "colTradeTime";
        colTradeTime.OptionsColumn.AllowEdit = false;
        colTradeTime.Visible = true;
        colTradeTime.VisibleIndex = 11;
        colTradeTime.Width = 82;
        // 
        // gridColumn26
        // 
        gridColumn26.Caption = "节点号";
        gridColumn26.FieldName = "ServerId";
        gridColumn26.Name = "gridColumn26";
        gridColumn26.OptionsColumn.AllowEdit = false;
        gridColumn26.Visible = true;
        gridColumn26.VisibleIndex = 12;
        gridColumn26.Width = 66;
        // 
        // gridColumn3
        // 
        gridColumn3.AppearanceCell.Options.UseTextOptions = true;
        gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn3.Caption = "操作";
        gridColumn3.ColumnEdit = this.repositoryItemButtonEdit3;
        gridColumn3.Name = "gridColumn3";
        // 
        // repositoryItemButtonEdit3
        // 
        repositoryItemButtonEdit3.AutoHeight = false;
        repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "追单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() { Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.FromArgb(212, 60, 64), Options = { UseFont = true, UseForeColor = true } }, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 0, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "反向单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() { Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.FromArgb(74, 144, 226), Options = { UseFont = true, UseForeColor = true } }, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 1, null, DevExpress.Utils.ToolTipAnchor.Default) });
        repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
        repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        repositoryItemButtonEdit3.ButtonClick += repositoryItemButtonEdit3_ButtonClick;
        // 
        // s5StkErroPage
        // 
        s5StkErroPage.Caption = "信息";
        s5StkErroPage.Controls.Add(lv_Message);
        s5StkErroPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        s5StkErroPage.Name = "s5StkErroPage";
        s5StkErroPage.PageVisible = false;
        s5StkErroPage.Size = new System.Drawing.Size(1188, 151);
        // 
        // lv_Message
        // 
        lv_Message.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3 });
        lv_Message.Dock = DockStyle.Fill;
        lv_Message.HeaderStyle = ColumnHeaderStyle.None;
        lv_Message.HideSelection = false;
        lv_Message.Location = new System.Drawing.Point(0, 0);
        lv_Message.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        lv_Message.Name = "lv_Message";
        lv_Message.Size = new System.Drawing.Size(1188, 151);
        lv_Message.TabIndex = 0;
        lv_Message.UseCompatibleStateImageBehavior = false;
        lv_Message.View = View.Details;
        // 
        // columnHeader1
        // 
        columnHeader1.Width = 128;
        // 
        // columnHeader2
        // 
        columnHeader2.Width = 159;
        // 
        // columnHeader3
        // 
        columnHeader3.Width = 989;
        // 
        // s5StkOrderVisablePage
        // 
        s5StkOrderVisablePage.Caption = "未成交委托";
        s5StkOrderVisablePage.Controls.Add(ckeOrderUSlt);
        s5StkOrderVisablePage.Controls.Add(ckeOrderSlt);
        s5StkOrderVisablePage.Controls.Add(btn_Cancle);
        s5StkOrderVisablePage.Controls.Add(btn_Queue);
        s5StkOrderVisablePage.Controls.Add(gridControl1);
        s5StkOrderVisablePage.Name = "s5StkOrderVisablePage";
        s5StkOrderVisablePage.Size = new System.Drawing.Size(1280, 210);
        s5StkOrderVisablePage.Margin = new Padding(1);
        // 
        // ckeOrderSlt
        // 
        ckeOrderSlt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        ckeOrderSlt.EditValue = true;
        ckeOrderSlt.Location = new System.Drawing.Point(5, 188);
        ckeOrderSlt.Name = "ckeOrderSlt";
        ckeOrderSlt.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
        ckeOrderSlt.Properties.Appearance.Options.UseForeColor = true;
        ckeOrderSlt.Properties.Caption = "全选";
        ckeOrderSlt.Size = new System.Drawing.Size(55, 19);
        ckeOrderSlt.TabIndex = 2;
        ckeOrderSlt.CheckedChanged += ckeOrderSlt_CheckedChanged;
        // 
        // ckeOrderUSlt
        // 
        ckeOrderUSlt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        ckeOrderUSlt.Location = new System.Drawing.Point(60, 188);
        ckeOrderUSlt.Margin = new System.Windows.Forms.Padding(2);
        ckeOrderUSlt.Name = "ckeOrderUSlt";
        ckeOrderUSlt.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
        ckeOrderUSlt.Properties.Appearance.Options.UseForeColor = true;
        ckeOrderUSlt.Properties.Caption = "反选";
        ckeOrderUSlt.Size = new System.Drawing.Size(55, 19);
        ckeOrderUSlt.TabIndex = 3;
        ckeOrderUSlt.CheckedChanged += ckeOrderUSlt_CheckedChanged;
        // 
        // btn_Queue
        // 
        btn_Queue.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btn_Queue.Location = new System.Drawing.Point(150, 188);
        btn_Queue.MaximumSize = new System.Drawing.Size(65, 22);
        btn_Queue.MinimumSize = new System.Drawing.Size(65, 22);
        btn_Queue.Name = "btn_Queue";
        btn_Queue.Size = new System.Drawing.Size(65, 22);
        btn_Queue.TabIndex = 4;
        btn_Queue.Text = "委托详情";
        // 
        // btn_Cancle
        // 
        btn_Cancle.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btn_Cancle.Location = new System.Drawing.Point(1208, 188);
        btn_Cancle.MaximumSize = new System.Drawing.Size(65, 22);
        btn_Cancle.MinimumSize = new System.Drawing.Size(65, 22);
        btn_Cancle.Name = "btn_Cancle";
        btn_Cancle.Size = new System.Drawing.Size(65, 22);
        btn_Cancle.TabIndex = 5;
        btn_Cancle.Text = "一键撤单";
        // 
        // gridControl1
        // 
        gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        gridControl1.DataSource = appToraLiveeOrderDataBindingSource;
        gridControl1.Location = new System.Drawing.Point(0, 0);
        gridControl1.MainView = gridLiveOrderView;
        gridControl1.Name = "gridControl1";
        gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemButtonEdit1, this.repositoryItemCheckEdit2 });
        gridControl1.Size = new System.Drawing.Size(1280, 185);
        gridControl1.TabIndex = 0;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridLiveOrderView });
        // 
        // appToraLiveeOrderDataBindingSource
        // 
        appToraLiveeOrderDataBindingSource.DataSource = typeof(Common.MetaData.AppCreditOrderData);
        // 
        // gridLiveOrderView
        // 
        gridLiveOrderView.ColumnPanelRowHeight = 0;
        gridLiveOrderView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        gridColumn4,
        gridColumn5,
        gridColumn7,
        gridColumn8,
        gridColumn6,
        gridColumn16,
        gridColumn9,
        gridColumn10,
        gridColumn11,
        gridColumn12,
        gridColumn13,
        gridColumn14,
        gridColumn15,
        gridColumn18,
        gridColumn21,
        col_action_livOrder,
        gridColumn25,
        gridColumn1});
        gridLiveOrderView.FooterPanelHeight = 0;
        gridLiveOrderView.GridControl = gridControl1;
        gridLiveOrderView.GroupRowHeight = 0;
        gridLiveOrderView.LevelIndent = 0;
        gridLiveOrderView.Name = "gridLiveOrderView";
        gridLiveOrderView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
        gridLiveOrderView.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridLiveOrderView.OptionsView.ShowGroupPanel = false;
        gridLiveOrderView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
        gridLiveOrderView.OptionsView.ShowIndicator = false;
        gridLiveOrderView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
        gridLiveOrderView.PreviewIndent = 0;
        gridLiveOrderView.RowHeight = 0;
        gridLiveOrderView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn15, DevExpress.Data.ColumnSortOrder.Descending) });
        gridLiveOrderView.ViewCaptionHeight = 0;
        gridLiveOrderView.ColumnFilterChanged+=gridLiveOrderView_ColumnFilterChanged;
        // 
        // gridColumn1
        // 
        gridColumn1.Caption = "  ";
        gridColumn1.ColumnEdit = repositoryItemCheckEdit2;
        gridColumn1.FieldName = "IsSelected";
        gridColumn1.Name = "gridColumn1";
        gridColumn1.Visible = true;
        gridColumn1.VisibleIndex = 0;
        gridColumn1.Width = 31;
        // 
        // gridColumn4
        // 
        gridColumn4.Caption = "资金账号";
        gridColumn4.FieldName = "AccountID";
        gridColumn4.Name = "gridColumn4";
        gridColumn4.OptionsColumn.AllowEdit = false;
        gridColumn4.Visible = true;
        gridColumn4.VisibleIndex = 1;
        gridColumn4.Width = 67;
        // 
        // gridColumn21
        // 
        gridColumn21.Caption = "客户号";
        gridColumn21.FieldName = "InvestorID";
        gridColumn21.MinWidth = 22;
        gridColumn21.Name = "gridColumn21";
        gridColumn21.Visible = true;
        gridColumn21.VisibleIndex = 2;
        gridColumn21.Width = 98;
        // 
        // gridColumn5
        // 
        gridColumn5.Caption = "股东代码";
        gridColumn5.FieldName = "ShareholderID";
        gridColumn5.Name = "gridColumn5";
        gridColumn5.OptionsColumn.AllowEdit = false;
        gridColumn5.Visible = true;
        gridColumn5.VisibleIndex = 3;
        gridColumn5.Width = 67;
        // 
        // gridColumn7
        // 
        gridColumn7.Caption = "股票代码";
        gridColumn7.FieldName = "SecurityID";
        gridColumn7.Name = "gridColumn7";
        gridColumn7.OptionsColumn.AllowEdit = false;
        gridColumn7.Visible = true;
        gridColumn7.VisibleIndex = 4;
        gridColumn7.Width = 67;
        // 
        // gridColumn8
        // 
        gridColumn8.Caption = "股票名称";
        gridColumn8.FieldName = "SecurityName";
        gridColumn8.Name = "gridColumn8";
        gridColumn8.OptionsColumn.AllowEdit = false;
        gridColumn8.Visible = true;
        gridColumn8.VisibleIndex = 5;
        gridColumn8.Width = 67;
        // 
        // gridColumn6
        // 
        gridColumn6.Caption = "交易所";
        gridColumn6.FieldName = "ExchangeChn";
        gridColumn6.Name = "gridColumn6";
        gridColumn6.OptionsColumn.AllowEdit = false;
        gridColumn6.Visible = true;
        gridColumn6.VisibleIndex = 6;
        gridColumn6.Width = 67;
        // 
        // gridColumn16
        // 
        gridColumn16.Caption = "委托方向";
        gridColumn16.FieldName = "DirectionStr";
        gridColumn16.Name = "gridColumn16";
        gridColumn16.Visible = true;
        gridColumn16.VisibleIndex = 7;
        // 
        // gridColumn9
        // 
        gridColumn9.Caption = "委托价格类型";
        gridColumn9.FieldName = "OrderPriceStr";
        gridColumn9.Name = "gridColumn9";
        gridColumn9.OptionsColumn.AllowEdit = false;
        gridColumn9.Visible = true;
        gridColumn9.VisibleIndex = 8;
        gridColumn9.Width = 67;
        // 
        // gridColumn10
        // 
        gridColumn10.Caption = "委托价格";
        gridColumn10.FieldName = "Price";
        gridColumn10.Name = "gridColumn10";
        gridColumn10.OptionsColumn.AllowEdit = false;
        gridColumn10.Visible = true;
        gridColumn10.VisibleIndex = 9;
        gridColumn10.Width = 67;
        // 
        // gridColumn11
        // 
        gridColumn11.Caption = "委托数量";
        gridColumn11.FieldName = "VolumeTotalOriginal";
        gridColumn11.MinWidth = 22;
        gridColumn11.Name = "gridColumn11";
        gridColumn11.OptionsColumn.AllowEdit = false;
        gridColumn11.Visible = true;
        gridColumn11.VisibleIndex = 10;
        gridColumn11.Width = 74;
        // 
        // gridColumn12
        // 
        gridColumn12.Caption = "成交数量";
        gridColumn12.FieldName = "VolumeTraded";
        gridColumn12.MinWidth = 22;
        gridColumn12.Name = "gridColumn12";
        gridColumn12.OptionsColumn.AllowEdit = false;
        gridColumn12.Visible = true;
        gridColumn12.VisibleIndex = 11;
        gridColumn12.Width = 74;
        // 
        // gridColumn13
        // 
        gridColumn13.Caption = "成交金额";
        gridColumn13.FieldName = "Turnover";
        gridColumn13.MinWidth = 22;
        gridColumn13.Name = "gridColumn13";
        gridColumn13.OptionsColumn.AllowEdit = false;
        gridColumn13.Visible = true;
        gridColumn13.VisibleIndex = 12;
        gridColumn13.Width = 74;
        // 
        // gridColumn14
        // 
        gridColumn14.Caption = "报单状态";
        gridColumn14.FieldName = "OrderStatusStr";
        gridColumn14.MinWidth = 22;
        gridColumn14.Name = "gridColumn14";
        gridColumn14.OptionsColumn.AllowEdit = false;
        gridColumn14.Visible = true;
        gridColumn14.VisibleIndex = 13;
        gridColumn14.Width = 74;
        // 
        // gridColumn15
        // 
        gridColumn15.Caption = "委托时间";
        gridColumn15.FieldName = "InsertTime";
        gridColumn15.MinWidth = 22;
        gridColumn15.Name = "gridColumn15";
        gridColumn15.OptionsColumn.AllowEdit = false;
        gridColumn15.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        gridColumn15.Visible = true;
        gridColumn15.VisibleIndex = 14;
        gridColumn15.Width = 74;
        // 
        // gridColumn18
        // 
        gridColumn18.Caption = "算法单编号";
        gridColumn18.FieldName = "BinfoOrderId";
        gridColumn18.MinWidth = 22;
        gridColumn18.Name = "gridColumn18";
        gridColumn18.Visible = true;
        gridColumn18.VisibleIndex = 15;
        gridColumn18.Width = 74;
        // 
        // gridColumn25
        // 
        gridColumn25.Caption = "节点号";
        gridColumn25.FieldName = "ServerId";
        gridColumn25.Name = "gridColumn25";
        gridColumn25.Visible = true;
        gridColumn25.VisibleIndex = 16;
        gridColumn25.Width = 58;
        // 
        // col_action_livOrder
        // 
        col_action_livOrder.AppearanceCell.Options.UseTextOptions = true;
        col_action_livOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        col_action_livOrder.AppearanceHeader.Options.UseTextOptions = true;
        col_action_livOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        col_action_livOrder.Caption = "操作";
        col_action_livOrder.ColumnEdit = this.repositoryItemButtonEdit1;
        col_action_livOrder.MinWidth = 22;
        col_action_livOrder.Name = "col_action_livOrder";
        col_action_livOrder.Visible = true;
        col_action_livOrder.VisibleIndex = 17;
        col_action_livOrder.Width = 67;
        // 
        // repositoryItemButtonEdit1
        // 
        repositoryItemButtonEdit1.AutoHeight = false;
        repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() { Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.FromArgb(212, 60, 64), Options = { UseFont = true, UseForeColor = true } }, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 0, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() { ForeColor = System.Drawing.Color.FromArgb(74, 144, 226), Options = { UseForeColor = true } }, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 1, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() { ForeColor = System.Drawing.Color.Gold, Options = { UseForeColor = true } }, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 2, null, DevExpress.Utils.ToolTipAnchor.Default) });
        repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
        repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        repositoryItemButtonEdit1.ButtonClick += Order_ButtonClick;
        // 
        // repositoryItemCheckEdit2
        // 
        repositoryItemCheckEdit2.AutoHeight = false;
        repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
        repositoryItemCheckEdit2.CheckedChanged += repositoryItemCheckEdit2_CheckedChanged;
        // 
        // layoutControlGroup3
        // 
        layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup3.GroupBordersVisible = false;
        layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        layoutControlItem19,
        layoutControlItem22,
        layoutControlItem23,
        layoutControlItem24,
        emptySpaceItem3,
        layoutControlItem21,
        emptySpaceItem1});
        layoutControlGroup3.Name = "layoutControlGroup3";
        layoutControlGroup3.Size = new System.Drawing.Size(1280, 208);
        layoutControlGroup3.TextVisible = false;
        layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        // 
        // layoutControlItem19
        // 
        layoutControlItem19.Control = gridControl1;
        layoutControlItem19.Location = new System.Drawing.Point(0, 0);
        layoutControlItem19.Name = "layoutControlItem19";
        layoutControlItem19.Size = new System.Drawing.Size(1260, 162);
        layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem19.TextVisible = false;
        // 
        // layoutControlItem22
        // 
        layoutControlItem22.Control = btn_Cancle;
        layoutControlItem22.Location = new System.Drawing.Point(1199, 162);
        layoutControlItem22.Name = "layoutControlItem22";
        layoutControlItem22.Size = new System.Drawing.Size(61, 26);
        layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem22.TextVisible = false;
        // 
        // layoutControlItem23
        // 
        layoutControlItem23.Control = ckeOrderSlt;
        layoutControlItem23.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        layoutControlItem23.Location = new System.Drawing.Point(0, 162);
        layoutControlItem23.MaxSize = new System.Drawing.Size(50, 23);
        layoutControlItem23.MinSize = new System.Drawing.Size(50, 23);
        layoutControlItem23.Name = "layoutControlItem23";
        layoutControlItem23.Size = new System.Drawing.Size(50, 26);
        layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem23.TextVisible = false;
        layoutControlItem23.TrimClientAreaToControl = false;
        // 
        // layoutControlItem24
        // 
        layoutControlItem24.Control = ckeOrderUSlt;
        layoutControlItem24.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        layoutControlItem24.Location = new System.Drawing.Point(50, 162);
        layoutControlItem24.MaxSize = new System.Drawing.Size(50, 23);
        layoutControlItem24.MinSize = new System.Drawing.Size(50, 23);
        layoutControlItem24.Name = "layoutControlItem24";
        layoutControlItem24.Size = new System.Drawing.Size(50, 26);
        layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem24.TextVisible = false;
        layoutControlItem24.TrimClientAreaToControl = false;
        // 
        // emptySpaceItem3
        // 
        emptySpaceItem3.AllowHotTrack = false;
        emptySpaceItem3.Location = new System.Drawing.Point(100, 162);
        emptySpaceItem3.MaxSize = new System.Drawing.Size(44, 0);
        emptySpaceItem3.MinSize = new System.Drawing.Size(44, 19);
        emptySpaceItem3.Name = "emptySpaceItem3";
        emptySpaceItem3.Size = new System.Drawing.Size(44, 26);
        emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutControlItem21
        // 
        layoutControlItem21.Control = btn_Queue;
        layoutControlItem21.Location = new System.Drawing.Point(144, 162);
        layoutControlItem21.Name = "layoutControlItem21";
        layoutControlItem21.Size = new System.Drawing.Size(61, 26);
        layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem21.TextVisible = false;
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.Location = new System.Drawing.Point(205, 162);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(994, 26);
        emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // tabNavigationPage1
        // 
        tabNavigationPage1.Caption = "持仓";
        tabNavigationPage1.Controls.Add(layoutControl3);
        tabNavigationPage1.Margin = new System.Windows.Forms.Padding(2);
        tabNavigationPage1.Name = "tabNavigationPage1";
        tabNavigationPage1.Size = new System.Drawing.Size(1280, 208);
        // 
        // layoutControl3
        // 
        layoutControl3.AllowCustomization = false;
        layoutControl3.Controls.Add(lcHideAsset);
        layoutControl3.Controls.Add(gridPosition);
        layoutControl3.Controls.Add(lc_mt_asset1);
        layoutControl3.Controls.Add(lc_mt_asset2);
        layoutControl3.Controls.Add(lc_mt_asset3);
        layoutControl3.Controls.Add(lc_mt_asset4);
        layoutControl3.Controls.Add(lc_mt_asset5);
        layoutControl3.Controls.Add(lc_mt_asset6);
        layoutControl3.Controls.Add(lc_mt_asset7);
        layoutControl3.Dock = DockStyle.Fill;
        layoutControl3.Location = new System.Drawing.Point(0, 0);
        layoutControl3.Name = "layoutControl3";
        layoutControl3.Root = Root;
        layoutControl3.Size = new System.Drawing.Size(1280, 208);
        layoutControl3.TabIndex = 3;
        layoutControl3.Text = "layoutControl3";
        // 
        // lcHideAsset
        // 
        lcHideAsset.Cursor = System.Windows.Forms.Cursors.Hand;
        lcHideAsset.ImageOptions.ImageIndex = 1;
        lcHideAsset.ImageOptions.Images = imgs_topmost;
        lcHideAsset.Location = new System.Drawing.Point(1240, 43);
        lcHideAsset.Name = "lcHideAsset";
        lcHideAsset.Size = new System.Drawing.Size(16, 16);
        lcHideAsset.StyleController = layoutControl3;
        lcHideAsset.TabIndex = 27;
        lcHideAsset.Click += lcHideAsset_Click;
        // 
        // imgs_topmost
        // 
        imgs_topmost.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imgs_topmost.ImageStream");
        imgs_topmost.Images.SetKeyName(0, "down.png");
        imgs_topmost.Images.SetKeyName(1, "up.png");
        // 
        // gridPosition
        // 
        gridPosition.DataSource = appCreditPositionDataBindingSource;
        gridPosition.EmbeddedNavigator.Margin = new Padding(2);
        gridPosition.Location = new System.Drawing.Point(12, 124);
        gridPosition.MainView = gridViewPosition;
        gridPosition.Margin = new System.Windows.Forms.Padding(2);
        gridPosition.Name = "gridPosition";
        gridPosition.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemButtonEdit2, repositoryItemCheckEdit1 });
        gridPosition.Size = new System.Drawing.Size(1256, 72);
        gridPosition.TabIndex = 2;
        gridPosition.ViewCollection.AddRange(new BaseView[] { gridViewPosition });
        // 
        // appCreditPositionDataBindingSource
        // 
        appCreditPositionDataBindingSource.DataSource = typeof(Common.MetaData.AppCreditPositionData);
        // 
        // gridViewPosition
        // 
        gridViewPosition.ColumnPanelRowHeight = 0;
        gridViewPosition.Columns.AddRange(new GridColumn[] {
        colTradeInverstroId,
        colTradeShareHolderId,
        colSecurityID3,
        colSecurityName2,
        gridColumn2,
        colPositionMarketValue,
        colPositionFltProfit,
        colProfitRadio,
        colPositionAvailVol,
        colPositionVol,
        colPositionCost,
        colPositionCurPrice,
        });
        gridViewPosition.DetailHeight = 349;
        gridViewPosition.FixedLineWidth = 1;
        gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        gridViewPosition.FooterPanelHeight = 0;
        gridViewPosition.GridControl = gridPosition;
        gridViewPosition.GroupRowHeight = 0;
        gridViewPosition.LevelIndent = 0;
        gridViewPosition.Name = "gridViewPosition";
        gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridViewPosition.OptionsView.ShowGroupPanel = false;
        gridViewPosition.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
        gridViewPosition.OptionsView.ShowIndicator = false;
        gridViewPosition.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
        gridViewPosition.PreviewIndent = 0;
        gridViewPosition.RowHeight = 0;
        gridViewPosition.ViewCaptionHeight = 0;
        // 
        // colTradeInverstroId
        // 
        colTradeInverstroId.Caption = "客户号";
        colTradeInverstroId.FieldName = "InvestorID";
        colTradeInverstroId.Name = "colTradeInverstroId";
        colTradeInverstroId.OptionsColumn.AllowEdit = false;
        colTradeInverstroId.Visible = true;
        colTradeInverstroId.VisibleIndex = 0;
        colTradeInverstroId.Width = 52;
        // 
        // colTradeShareHolderId
        // 
        colTradeShareHolderId.Caption = "股东代码";
        colTradeShareHolderId.FieldName = "ShareholderID";
        colTradeShareHolderId.Name = "colTradeShareHolderId";
        colTradeShareHolderId.OptionsColumn.AllowEdit = false;
        colTradeShareHolderId.Visible = true;
        colTradeShareHolderId.VisibleIndex = 1;
        colTradeShareHolderId.Width = 52;
        // 
        // colSecurityID3
        // 
        colSecurityID3.Caption = "代码";
        colSecurityID3.FieldName = "SecurityID";
        colSecurityID3.Name = "colSecurityID3";
        colSecurityID3.OptionsColumn.AllowEdit = false;
        colSecurityID3.Visible = true;
        colSecurityID3.VisibleIndex = 2;
        colSecurityID3.Width = 52;
        // 
        // colSecurityName2
        // 
        colSecurityName2.Caption = "证券名称";
        colSecurityName2.FieldName = "SecurityName";
        colSecurityName2.Name = "colSecurityName2";
        colSecurityName2.OptionsColumn.AllowEdit = false;
        colSecurityName2.Visible = true;
        colSecurityName2.VisibleIndex = 3;
        colSecurityName2.Width = 52;
        // 
        // gridColumn2
        // 
        gridColumn2.Caption = "交易所";
        gridColumn2.FieldName = "ExchangeChn";
        gridColumn2.Name = "gridColumn2";
        gridColumn2.OptionsColumn.AllowEdit = false;
        gridColumn2.Visible = true;
        gridColumn2.VisibleIndex = 4;
        gridColumn2.Width = 52;
        // 
        // colPositionMarketValue
        // 
        colPositionMarketValue.Caption = "市值";
        colPositionMarketValue.DisplayFormat.FormatString = "f2";
        colPositionMarketValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colPositionMarketValue.FieldName = "MarketValue";
        colPositionMarketValue.Name = "colPositionMarketValue";
        colPositionMarketValue.OptionsColumn.AllowEdit = false;
        colPositionMarketValue.Visible = true;
        colPositionMarketValue.VisibleIndex = 5;
        colPositionMarketValue.Width = 52;
        // 
        // 
        // 
        // colPositionFltProfit
        // 
        colPositionFltProfit.Caption = "浮动盈亏";
        colPositionFltProfit.DisplayFormat.FormatString = "f2";
        colPositionFltProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colPositionFltProfit.FieldName = "FloatingProfit";
        colPositionFltProfit.Name = "colPositionFltProfit";
        colPositionFltProfit.OptionsColumn.AllowEdit = false;
        colPositionFltProfit.Visible = true;
        colPositionFltProfit.VisibleIndex = 7;
        colPositionFltProfit.Width = 52;
        // 
        // colProfitRadio
        // 
        colProfitRadio.Caption = "盈亏比例";
        colProfitRadio.DisplayFormat.FormatString = "P2";
        colProfitRadio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colProfitRadio.FieldName = "ProfitRatio";
        colProfitRadio.Name = "colProfitRadio";
        colProfitRadio.OptionsColumn.AllowEdit = false;
        colProfitRadio.Visible = true;
        colProfitRadio.VisibleIndex = 8;
        colProfitRadio.Width = 62;
        // 
        // colPositionAvailVol
        // 
        colPositionAvailVol.Caption = "可用持仓";
        colPositionAvailVol.FieldName = "AvailablePosition";
        colPositionAvailVol.Name = "colPositionAvailVol";
        colPositionAvailVol.OptionsColumn.AllowEdit = false;
        colPositionAvailVol.Visible = true;
        colPositionAvailVol.VisibleIndex = 9;
        colPositionAvailVol.Width = 52;
        // 
        // colPositionVol
        // 
        colPositionVol.Caption = "当前持仓";
        colPositionVol.FieldName = "CurrentPosition";
        colPositionVol.Name = "colPositionVol";
        colPositionVol.OptionsColumn.AllowEdit = false;
        colPositionVol.Visible = true;
        colPositionVol.VisibleIndex = 10;
        colPositionVol.Width = 52;
        // 
        // colPositionCost
        // 
        colPositionCost.Caption = "开仓成本";
        colPositionCost.DisplayFormat.FormatString = "f3";
        colPositionCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colPositionCost.FieldName = "PositionCostPrice";
        colPositionCost.Name = "colPositionCost";
        colPositionCost.OptionsColumn.AllowEdit = false;
        colPositionCost.Width = 52;
        // 
        // colPositionCurPrice
        // 
        colPositionCurPrice.Caption = "当前价格";
        colPositionCurPrice.DisplayFormat.FormatString = "f3";
        colPositionCurPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colPositionCurPrice.FieldName = "LastPrice";
        colPositionCurPrice.Name = "colPositionCurPrice";
        colPositionCurPrice.OptionsColumn.AllowEdit = false;
        colPositionCurPrice.Visible = true;
        colPositionCurPrice.VisibleIndex = 11;
        colPositionCurPrice.Width = 52;
        // 
        // 
        // 
        // repositoryItemButtonEdit2
        // 
        repositoryItemButtonEdit2.AutoHeight = false;
        repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "波段捞金", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() { ForeColor = System.Drawing.Color.Gold, Options = { UseForeColor = true } }, new DevExpress.Utils.SerializableAppearanceObject() { BackColor = System.Drawing.Color.Red, Options = { UseBackColor = true } }, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 0, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "平仓", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() { Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.FromArgb(74, 144, 226), Options = { UseFont = true, UseForeColor = true } }, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 1, null, DevExpress.Utils.ToolTipAnchor.Default) });
        repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
        repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        // 
        // repositoryItemCheckEdit1
        // 
        repositoryItemCheckEdit1.AutoHeight = false;
        repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
        // 
        // 
        // 
        // lc_mt_asset1
        // 
        lc_mt_asset1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
        lc_mt_asset1.Appearance.Options.UseFont = true;
        lc_mt_asset1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lc_mt_asset1.Location = new System.Drawing.Point(75, 43);
        lc_mt_asset1.Margin = new Padding(2);
        lc_mt_asset1.Name = "lc_mt_asset1";
        lc_mt_asset1.Size = new System.Drawing.Size(1161, 19);
        lc_mt_asset1.StyleController = layoutControl3;
        lc_mt_asset1.TabIndex = 20;
        lc_mt_asset1.Text = "0.00";
        // 
        // lc_mt_asset2
        // 
        lc_mt_asset2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
        lc_mt_asset2.Appearance.Options.UseFont = true;
        lc_mt_asset2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lc_mt_asset2.Location = new System.Drawing.Point(75, 66);
        lc_mt_asset2.Margin = new Padding(2);
        lc_mt_asset2.Name = "lc_mt_asset2";
        lc_mt_asset2.Size = new System.Drawing.Size(379, 19);
        lc_mt_asset2.StyleController = layoutControl3;
        lc_mt_asset2.TabIndex = 21;
        lc_mt_asset2.Text = "0.00";
        // 
        // lc_mt_asset3
        // 
        lc_mt_asset3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
        lc_mt_asset3.Appearance.Options.UseFont = true;
        lc_mt_asset3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lc_mt_asset3.Location = new System.Drawing.Point(509, 66);
        lc_mt_asset3.Margin = new Padding(2);
        lc_mt_asset3.Name = "lc_mt_asset3";
        lc_mt_asset3.Size = new System.Drawing.Size(324, 19);
        lc_mt_asset3.StyleController = layoutControl3;
        lc_mt_asset3.TabIndex = 22;
        lc_mt_asset3.Text = "0.00";
        // 
        // lc_mt_asset4
        // 
        lc_mt_asset4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
        lc_mt_asset4.Appearance.Options.UseFont = true;
        lc_mt_asset4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lc_mt_asset4.Location = new System.Drawing.Point(888, 66);
        lc_mt_asset4.Margin = new Padding(2);
        lc_mt_asset4.Name = "lc_mt_asset4";
        lc_mt_asset4.Size = new System.Drawing.Size(368, 19);
        lc_mt_asset4.StyleController = layoutControl3;
        lc_mt_asset4.TabIndex = 23;
        lc_mt_asset4.Text = "0.00";
        // 
        // lc_mt_asset5
        // 
        lc_mt_asset5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
        lc_mt_asset5.Appearance.ForeColor = System.Drawing.Color.Gold;
        lc_mt_asset5.Appearance.Options.UseFont = true;
        lc_mt_asset5.Appearance.Options.UseForeColor = true;
        lc_mt_asset5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lc_mt_asset5.Cursor = System.Windows.Forms.Cursors.Hand;
        lc_mt_asset5.Location = new System.Drawing.Point(75, 89);
        lc_mt_asset5.Margin = new Padding(2);
        lc_mt_asset5.Name = "lc_mt_asset5";
        lc_mt_asset5.Size = new System.Drawing.Size(379, 19);
        lc_mt_asset5.StyleController = layoutControl3;
        lc_mt_asset5.TabIndex = 25;
        lc_mt_asset5.Text = "0.00";
        // 
        // lc_mt_asset6
        // 
        lc_mt_asset6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
        lc_mt_asset6.Appearance.ForeColor = System.Drawing.Color.Gold;
        lc_mt_asset6.Appearance.Options.UseFont = true;
        lc_mt_asset6.Appearance.Options.UseForeColor = true;
        lc_mt_asset6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lc_mt_asset6.Cursor = System.Windows.Forms.Cursors.Hand;
        lc_mt_asset6.Location = new System.Drawing.Point(509, 89);
        lc_mt_asset6.Margin = new Padding(2);
        lc_mt_asset6.Name = "lc_mt_asset6";
        lc_mt_asset6.Size = new System.Drawing.Size(324, 19);
        lc_mt_asset6.StyleController = layoutControl3;
        lc_mt_asset6.TabIndex = 24;
        lc_mt_asset6.Text = "0.00";
        // 
        // lc_mt_asset7
        // 
        lc_mt_asset7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
        lc_mt_asset7.Appearance.Options.UseFont = true;
        lc_mt_asset7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lc_mt_asset7.Location = new System.Drawing.Point(888, 89);
        lc_mt_asset7.Margin = new Padding(2);
        lc_mt_asset7.Name = "lc_mt_asset7";
        lc_mt_asset7.Size = new System.Drawing.Size(368, 19);
        lc_mt_asset7.StyleController = layoutControl3;
        lc_mt_asset7.TabIndex = 26;
        lc_mt_asset7.Text = "0.00";
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem28, layoutControlGroup9 });
        Root.Name = "Root";
        Root.Size = new System.Drawing.Size(1280, 208);
        Root.TextVisible = false;
        // 
        // layoutControlItem28
        // 
        layoutControlItem28.Control = gridPosition;
        layoutControlItem28.Location = new System.Drawing.Point(0, 112);
        layoutControlItem28.Name = "layoutControlItem28";
        layoutControlItem28.Size = new System.Drawing.Size(1260, 76);
        layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem28.TextVisible = false;
        // 
        // layoutControlGroup9
        // 
        layoutControlGroup9.CustomizationFormText = "layoutControlGroup2";
        layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        layoutControlItem30,
        layoutControlItem31,
        layoutControlItem44,
        layoutControlItem50,
        layoutControlItem51,
        layoutControlItem52,
        layoutControlItem53,
        layoutControlItem20});
        layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
        layoutControlGroup9.Name = "layoutControlGroup9";
        layoutControlGroup9.Size = new System.Drawing.Size(1260, 112);
        layoutControlGroup9.Text = "资金";
        // 
        // layoutControlItem30
        // 
        layoutControlItem30.Control = lc_mt_asset1;
        layoutControlItem30.CustomizationFormText = "总资产";
        layoutControlItem30.Location = new System.Drawing.Point(0, 0);
        layoutControlItem30.Name = "layoutControlItem30";
        layoutControlItem30.Size = new System.Drawing.Size(1216, 23);
        layoutControlItem30.Text = "总资产";
        layoutControlItem30.TextSize = new System.Drawing.Size(48, 14);
        // 
        // layoutControlItem31
        // 
        layoutControlItem31.Control = lc_mt_asset2;
        layoutControlItem31.CustomizationFormText = "当日盈亏";
        layoutControlItem31.Location = new System.Drawing.Point(0, 23);
        layoutControlItem31.Name = "layoutControlItem31";
        layoutControlItem31.Size = new System.Drawing.Size(434, 23);
        layoutControlItem31.Text = "当日盈亏";
        layoutControlItem31.TextSize = new System.Drawing.Size(48, 14);
        // 
        // layoutControlItem44
        // 
        layoutControlItem44.Control = lc_mt_asset3;
        layoutControlItem44.CustomizationFormText = "总市值";
        layoutControlItem44.Location = new System.Drawing.Point(434, 23);
        layoutControlItem44.Name = "layoutControlItem44";
        layoutControlItem44.Size = new System.Drawing.Size(379, 23);
        layoutControlItem44.Text = "总市值";
        layoutControlItem44.TextSize = new System.Drawing.Size(48, 14);
        // 
        // layoutControlItem50
        // 
        layoutControlItem50.Control = lc_mt_asset4;
        layoutControlItem50.CustomizationFormText = "仓位";
        layoutControlItem50.Location = new System.Drawing.Point(813, 23);
        layoutControlItem50.Name = "layoutControlItem50";
        layoutControlItem50.Size = new System.Drawing.Size(423, 23);
        layoutControlItem50.Text = "仓位";
        layoutControlItem50.TextSize = new System.Drawing.Size(48, 14);
        // 
        // layoutControlItem51
        // 
        layoutControlItem51.Control = lc_mt_asset5;
        layoutControlItem51.CustomizationFormText = "可取资金";
        layoutControlItem51.Location = new System.Drawing.Point(0, 46);
        layoutControlItem51.Name = "layoutControlItem51";
        layoutControlItem51.Size = new System.Drawing.Size(434, 23);
        layoutControlItem51.Text = "可用资金";
        layoutControlItem51.TextSize = new System.Drawing.Size(48, 14);
        // 
        // layoutControlItem52
        // 
        layoutControlItem52.Control = lc_mt_asset6;
        layoutControlItem52.CustomizationFormText = "可用资金";
        layoutControlItem52.Location = new System.Drawing.Point(434, 46);
        layoutControlItem52.Name = "layoutControlItem52";
        layoutControlItem52.Size = new System.Drawing.Size(379, 23);
        layoutControlItem52.Text = "可用保证金";
        layoutControlItem52.TextSize = new System.Drawing.Size(48, 14);
        // 
        // layoutControlItem53
        // 
        layoutControlItem53.Control = lc_mt_asset7;
        layoutControlItem53.CustomizationFormText = "冻结资金";
        layoutControlItem53.Location = new System.Drawing.Point(813, 46);
        layoutControlItem53.Name = "layoutControlItem53";
        layoutControlItem53.Size = new System.Drawing.Size(423, 23);
        layoutControlItem53.Text = "冻结资金";
        layoutControlItem53.TextSize = new System.Drawing.Size(48, 14);
        // 
        // layoutControlItem20
        // 
        layoutControlItem20.Control = lcHideAsset;
        layoutControlItem20.Location = new System.Drawing.Point(1216, 0);
        layoutControlItem20.Name = "layoutControlItem20";
        layoutControlItem20.Size = new System.Drawing.Size(20, 23);
        layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem20.TextVisible = false;
        // 
        // tradePoolPage
        // 
        tradePoolPage.Caption = "成交汇总";
        tradePoolPage.Controls.Add(labelControl4);
        tradePoolPage.Controls.Add(btn_Refsh);
        tradePoolPage.Controls.Add(gridCreditTradePool);
        tradePoolPage.Controls.Add(checkEdit3);
        tradePoolPage.Name = "tradePoolPage";
        tradePoolPage.Size = new System.Drawing.Size(1280, 210);
        tradePoolPage.Margin = new Padding(1);
        // 
        // checkEdit3
        // 
        checkEdit3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        checkEdit3.Location = new System.Drawing.Point(5, 188);
        checkEdit3.Name = "checkEdit3";
        checkEdit3.Properties.Caption = "全部成交";
        checkEdit3.Size = new System.Drawing.Size(75, 19);
        checkEdit3.TabIndex = 5;
        checkEdit3.CheckedChanged += checkEdit3_CheckedChanged;
        // 
        // labelControl4
        // 
        labelControl4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        labelControl4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl4.ImageOptions.Image");
        labelControl4.Location = new System.Drawing.Point(85, 190);
        labelControl4.Name = "labelControl4";
        labelControl4.Size = new System.Drawing.Size(16, 16);
        labelControl4.TabIndex = 6;
        labelControl4.ToolTip = "勾选显示所有成交，不勾选则统计算法交易相关成交";
        // 
        // btn_Refsh
        // 
        btn_Refsh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btn_Refsh.Location = new System.Drawing.Point(1220, 188);
        btn_Refsh.Margin = new System.Windows.Forms.Padding(2);
        btn_Refsh.MaximumSize = new System.Drawing.Size(50, 22);
        btn_Refsh.MinimumSize = new System.Drawing.Size(50, 22);
        btn_Refsh.Name = "btn_Refsh";
        btn_Refsh.Size = new System.Drawing.Size(50, 22);
        btn_Refsh.TabIndex = 4;
        btn_Refsh.Text = "刷新";
        // 
        // gridCreditTradePool
        // 
        gridCreditTradePool.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        gridCreditTradePool.Location = new System.Drawing.Point(0, 0);
        gridCreditTradePool.MainView = gridViewCreditTradePool;
        gridCreditTradePool.Name = "gridCreditTradePool";
        gridCreditTradePool.Size = new System.Drawing.Size(1280, 185);
        gridCreditTradePool.TabIndex = 1;
        gridCreditTradePool.ViewCollection.AddRange(new BaseView[] { gridViewCreditTradePool });
        // 
        // gridViewCreditTradePool
        // 
        gridViewCreditTradePool.ColumnPanelRowHeight = 0;
        gridViewCreditTradePool.DetailHeight = 280;
        gridViewCreditTradePool.FixedLineWidth = 1;
        gridViewCreditTradePool.FooterPanelHeight = 0;
        gridViewCreditTradePool.GridControl = gridCreditTradePool;
        gridViewCreditTradePool.GroupRowHeight = 0;
        gridViewCreditTradePool.LevelIndent = 0;
        gridViewCreditTradePool.Name = "gridViewCreditTradePool";
        gridViewCreditTradePool.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridViewCreditTradePool.OptionsView.ShowGroupPanel = false;
        gridViewCreditTradePool.PreviewIndent = 0;
        gridViewCreditTradePool.RowHeight = 0;
        gridViewCreditTradePool.ViewCaptionHeight = 0;
        // 
        // layoutControlGroup2
        // 
        layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup2.GroupBordersVisible = false;
        layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        layoutControlItem25,
        layoutControlItem26,
        layoutControlItem16,
        emptySpaceItem4,
        layoutControlItem29});
        layoutControlGroup2.Name = "layoutControlGroup2";
        layoutControlGroup2.Size = new System.Drawing.Size(1280, 208);
        layoutControlGroup2.TextVisible = false;
        layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        // 
        // layoutControlItem25
        // 
        layoutControlItem25.Control = gridCreditTradePool;
        layoutControlItem25.Location = new System.Drawing.Point(0, 0);
        layoutControlItem25.Name = "layoutControlItem25";
        layoutControlItem25.Size = new System.Drawing.Size(1260, 162);
        layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem25.TextVisible = false;
        // 
        // layoutControlItem26
        // 
        layoutControlItem26.Control = btn_Refsh;
        layoutControlItem26.Location = new System.Drawing.Point(1206, 162);
        layoutControlItem26.Name = "layoutControlItem26";
        layoutControlItem26.Size = new System.Drawing.Size(54, 26);
        layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem26.TextVisible = false;
        // 
        // layoutControlItem16
        // 
        layoutControlItem16.Control = checkEdit3;
        layoutControlItem16.Location = new System.Drawing.Point(0, 162);
        layoutControlItem16.Name = "layoutControlItem16";
        layoutControlItem16.Size = new System.Drawing.Size(74, 26);
        layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem16.TextVisible = false;
        // 
        // emptySpaceItem4
        // 
        emptySpaceItem4.AllowHotTrack = false;
        emptySpaceItem4.Location = new System.Drawing.Point(94, 162);
        emptySpaceItem4.Name = "emptySpaceItem4";
        emptySpaceItem4.Size = new System.Drawing.Size(1112, 26);
        emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutControlItem29
        // 
        layoutControlItem29.Control = labelControl4;
        layoutControlItem29.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        layoutControlItem29.Location = new System.Drawing.Point(74, 162);
        layoutControlItem29.Name = "layoutControlItem29";
        layoutControlItem29.Size = new System.Drawing.Size(20, 26);
        layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem29.TextVisible = false;
        layoutControlItem29.TrimClientAreaToControl = false;
        // 
        // splitContainerControl1
        // 
        splitContainerControl1.Dock = DockStyle.Fill;
        splitContainerControl1.Location = new System.Drawing.Point(0, 0);
        splitContainerControl1.Margin = new System.Windows.Forms.Padding(2);
        splitContainerControl1.Name = "splitContainerControl1";
        splitContainerControl1.Panel1.Controls.Add(layoutControl1);
        splitContainerControl1.Panel1.Text = "Panel1";
        splitContainerControl1.Panel2.Text = "Panel2";
        splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        splitContainerControl1.Size = new System.Drawing.Size(1280, 301);
        splitContainerControl1.SplitterPosition = 1009;
        splitContainerControl1.TabIndex = 0;
        // 
        // layoutControl1
        // 
        layoutControl1.Controls.Add(lcContent);
        layoutControl1.Controls.Add(lblSize);
        layoutControl1.Controls.Add(StopSuanFaBtn);
        layoutControl1.Controls.Add(DelSuanFaBtn);
        layoutControl1.Controls.Add(btn_ALL);
        layoutControl1.Controls.Add(labelControl1);
        layoutControl1.Controls.Add(RunSuanFaBtn);
        layoutControl1.Controls.Add(btnLoad);
        layoutControl1.Controls.Add(mlgrid_CombOrder);
        layoutControl1.Controls.Add(btn_POV);
        layoutControl1.Controls.Add(btn_Iceberg);
        layoutControl1.Controls.Add(ck_ALL);
        layoutControl1.Controls.Add(lbl_Status);
        layoutControl1.Controls.Add(ck_NALL);
        layoutControl1.Controls.Add(btn_TWAP);
        layoutControl1.Controls.Add(btn_VWAP);
        layoutControl1.Controls.Add(btn_TwapAdd);
        layoutControl1.Dock = DockStyle.Fill;
        layoutControl1.Location = new System.Drawing.Point(0, 0);
        layoutControl1.Margin = new System.Windows.Forms.Padding(2);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = layoutControlGroup1;
        layoutControl1.Size = new System.Drawing.Size(1280, 301);
        layoutControl1.TabIndex = 23;
        layoutControl1.Text = "layoutControl1";
        // 
        // lcContent
        // 
        lcContent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
        lcContent.Appearance.ForeColor = System.Drawing.Color.Gold;
        lcContent.Appearance.Options.UseFont = true;
        lcContent.Appearance.Options.UseForeColor = true;
        lcContent.Cursor = System.Windows.Forms.Cursors.Hand;
        lcContent.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        lcContent.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("lcContent.ImageOptions.Image");
        lcContent.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        lcContent.Location = new System.Drawing.Point(442, 277);
        lcContent.Margin = new Padding(2);
        lcContent.Name = "lcContent";
        lcContent.Size = new System.Drawing.Size(69, 20);
        lcContent.StyleController = layoutControl1;
        lcContent.TabIndex = 24;
        lcContent.Text = "什么是算法交易？";
        lcContent.Click += lcContent_Click;
        // 
        // lblSize
        // 
        lblSize.Appearance.ForeColor = System.Drawing.Color.Gold;
        lblSize.Appearance.Options.UseForeColor = true;
        lblSize.Cursor = System.Windows.Forms.Cursors.Hand;
        lblSize.Location = new System.Drawing.Point(1250, 115);
        lblSize.Margin = new Padding(2);
        lblSize.MaximumSize = new System.Drawing.Size(18, 80);
        lblSize.MinimumSize = new System.Drawing.Size(18, 80);
        lblSize.Name = "lblSize";
        lblSize.Size = new System.Drawing.Size(18, 80);
        lblSize.StyleController = layoutControl1;
        lblSize.TabIndex = 23;
        lblSize.Text = "<<";
        lblSize.Click += lblSize_Click;
        // 
        // 
        // 
        // StopSuanFaBtn
        // 
        StopSuanFaBtn.Location = new System.Drawing.Point(1196, 276);
        StopSuanFaBtn.Name = "StopSuanFaBtn";
        StopSuanFaBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        StopSuanFaBtn.Size = new System.Drawing.Size(50, 22);
        StopSuanFaBtn.StyleController = layoutControl1;
        StopSuanFaBtn.TabIndex = 13;
        StopSuanFaBtn.Text = "终止";
        StopSuanFaBtn.Click += StopSuanFaBtn_Click;
        // 
        // DelSuanFaBtn
        // 
        DelSuanFaBtn.Location = new System.Drawing.Point(1014, 276);
        DelSuanFaBtn.Name = "DelSuanFaBtn";
        DelSuanFaBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        DelSuanFaBtn.Size = new System.Drawing.Size(50, 22);
        DelSuanFaBtn.StyleController = layoutControl1;
        DelSuanFaBtn.TabIndex = 14;
        DelSuanFaBtn.Text = "删除";
        DelSuanFaBtn.Click += DelSuanFaBtn_Click;
        // 
        // btn_ALL
        // 
        btn_ALL.Location = new System.Drawing.Point(1142, 276);
        btn_ALL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        btn_ALL.Name = "btn_ALL";
        btn_ALL.Size = new System.Drawing.Size(50, 22);
        btn_ALL.StyleController = layoutControl1;
        btn_ALL.TabIndex = 12;
        btn_ALL.Text = "暂停";
        // 
        // labelControl1
        // 
        labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
        labelControl1.Appearance.ForeColor = System.Drawing.Color.Gold;
        labelControl1.Appearance.Options.UseFont = true;
        labelControl1.Appearance.Options.UseForeColor = true;
        labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
        labelControl1.Location = new System.Drawing.Point(1198, 16);
        labelControl1.Margin = new System.Windows.Forms.Padding(2);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new System.Drawing.Size(48, 14);
        labelControl1.StyleController = layoutControl1;
        labelControl1.TabIndex = 4;
        labelControl1.Text = "装载格式";
        labelControl1.Click += labelControl1_Click;
        // 
        // RunSuanFaBtn
        // 
        RunSuanFaBtn.Location = new System.Drawing.Point(1088, 276);
        RunSuanFaBtn.Name = "RunSuanFaBtn";
        RunSuanFaBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        RunSuanFaBtn.Size = new System.Drawing.Size(50, 22);
        RunSuanFaBtn.StyleController = layoutControl1;
        RunSuanFaBtn.TabIndex = 11;
        RunSuanFaBtn.Text = "运行";
        RunSuanFaBtn.Click += RunSuanFaBtn_Click;
        // 
        // btnLoad
        // 
        btnLoad.Location = new System.Drawing.Point(1144, 12);
        btnLoad.Margin = new System.Windows.Forms.Padding(2);
        btnLoad.Name = "btnLoad";
        btnLoad.Size = new System.Drawing.Size(50, 22);
        btnLoad.StyleController = layoutControl1;
        btnLoad.TabIndex = 5;
        btnLoad.Text = "装载";
        btnLoad.Click += btnLoad_Click;
        // 
        // mlgrid_CombOrder
        // 
        mlgrid_CombOrder.Location = new System.Drawing.Point(12, 38);
        mlgrid_CombOrder.Margin = new Padding(4, 3, 4, 3);
        mlgrid_CombOrder.Name = "mlgrid_CombOrder";
        mlgrid_CombOrder.Size = new System.Drawing.Size(1234, 234);
        mlgrid_CombOrder.TabIndex = 22;
        // 
        // btn_POV
        // 
        btn_POV.Location = new System.Drawing.Point(314, 276);
        btn_POV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        btn_POV.MaximumSize = new System.Drawing.Size(60, 22);
        btn_POV.MinimumSize = new System.Drawing.Size(60, 22);
        btn_POV.Name = "btn_POV";
        btn_POV.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        btn_POV.Size = new System.Drawing.Size(60, 22);
        btn_POV.StyleController = layoutControl1;
        btn_POV.TabIndex = 7;
        btn_POV.Text = "POV";
        // 
        // btn_Iceberg
        // 
        btn_Iceberg.Location = new System.Drawing.Point(378, 276);
        btn_Iceberg.MaximumSize = new System.Drawing.Size(60, 22);
        btn_Iceberg.MinimumSize = new System.Drawing.Size(60, 22);
        btn_Iceberg.Name = "btn_Iceberg";
        btn_Iceberg.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        btn_Iceberg.Size = new System.Drawing.Size(60, 22);
        btn_Iceberg.StyleController = layoutControl1;
        btn_Iceberg.TabIndex = 8;
        btn_Iceberg.Text = "Iceberg";
        // 
        // ck_ALL
        // 
        ck_ALL.EditValue = true;
        ck_ALL.Location = new System.Drawing.Point(12, 277);
        ck_ALL.Margin = new Padding(3, 2, 3, 2);
        ck_ALL.Name = "ck_ALL";
        ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
        ck_ALL.Properties.Appearance.Options.UseForeColor = true;
        ck_ALL.Properties.Caption = "全选";
        ck_ALL.Size = new System.Drawing.Size(46, 19);
        ck_ALL.StyleController = layoutControl1;
        ck_ALL.TabIndex = 2;
        ck_ALL.CheckedChanged += ck_ALL_CheckedChanged;
        // 
        // lbl_Status
        // 
        lbl_Status.AllowHtmlString = true;
        lbl_Status.Appearance.Options.UseTextOptions = true;
        lbl_Status.Location = new System.Drawing.Point(12, 16);
        lbl_Status.Margin = new Padding(3, 2, 3, 2);
        lbl_Status.Name = "lbl_Status";
        lbl_Status.Size = new System.Drawing.Size(270, 14);
        lbl_Status.StyleController = layoutControl1;
        lbl_Status.TabIndex = 1;
        lbl_Status.Text = "未执行:0 | <color=green>运行:0</color> | <color=red>失败:0</color> |<color=yellow>结束:0</color> |<color=deepskyblue>暂停:0</color> 合计:0";
        // 
        // ck_NALL
        // 
        ck_NALL.Location = new System.Drawing.Point(62, 277);
        ck_NALL.Margin = new Padding(3, 2, 3, 2);
        ck_NALL.Name = "ck_NALL";
        ck_NALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
        ck_NALL.Properties.Appearance.Options.UseForeColor = true;
        ck_NALL.Properties.Caption = "反选";
        ck_NALL.Size = new System.Drawing.Size(46, 19);
        ck_NALL.StyleController = layoutControl1;
        ck_NALL.TabIndex = 3;
        ck_NALL.CheckedChanged += ck_NALL_CheckedChanged;
        // 
        // btn_TWAP
        // 
        btn_TWAP.Location = new System.Drawing.Point(122, 276);
        btn_TWAP.Margin = new Padding(3, 2, 3, 2);
        btn_TWAP.MaximumSize = new System.Drawing.Size(60, 22);
        btn_TWAP.MinimumSize = new System.Drawing.Size(60, 22);
        btn_TWAP.Name = "btn_TWAP";
        btn_TWAP.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        btn_TWAP.Size = new System.Drawing.Size(60, 22);
        btn_TWAP.StyleController = layoutControl1;
        btn_TWAP.TabIndex = 4;
        btn_TWAP.Text = "TWAP";
        // 
        // btn_VWAP
        // 
        btn_VWAP.Location = new System.Drawing.Point(250, 276);
        btn_VWAP.Margin = new Padding(3, 2, 3, 2);
        btn_VWAP.MaximumSize = new System.Drawing.Size(60, 22);
        btn_VWAP.MinimumSize = new System.Drawing.Size(60, 22);
        btn_VWAP.Name = "btn_VWAP";
        btn_VWAP.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        btn_VWAP.Size = new System.Drawing.Size(60, 22);
        btn_VWAP.StyleController = layoutControl1;
        btn_VWAP.TabIndex = 6;
        btn_VWAP.Text = "VWAP";
        // 
        // btn_TwapAdd
        // 
        btn_TwapAdd.Location = new System.Drawing.Point(186, 276);
        btn_TwapAdd.Margin = new Padding(3, 2, 3, 2);
        btn_TwapAdd.MaximumSize = new System.Drawing.Size(60, 22);
        btn_TwapAdd.MinimumSize = new System.Drawing.Size(60, 22);
        btn_TwapAdd.Name = "btn_TwapAdd";
        btn_TwapAdd.Size = new System.Drawing.Size(60, 22);
        btn_TwapAdd.StyleController = layoutControl1;
        btn_TwapAdd.TabIndex = 5;
        btn_TwapAdd.Text = "TWAP+";
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        layoutControlItem11,
        layoutControlItem17,
        emptySpaceItem6,
        layoutControlItem1,
        emptySpaceItem2,
        layoutControlItem14,
        layoutControlItem8,
        layoutControlItem15,
        layoutControlItem9,
        layoutControlItem10,
        layoutControlItem6,
        emptySpaceItem7,
        layoutControlItem12,
        layoutControlItem7,
        emptySpaceItem8,
        layoutControlItem3,
        layoutControlItem13,
        layoutControlItem4,
        layoutControlItem18,
        emptySpaceItem5,
        layoutControlItem27,
        layoutControlItem5,
        layoutControlItem2});
        layoutControlGroup1.Name = "layoutControlGroup1";
        layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 1);
        layoutControlGroup1.Size = new System.Drawing.Size(1280, 301);
        layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlItem11
        // 
        layoutControlItem11.Control = mlgrid_CombOrder;
        layoutControlItem11.Location = new System.Drawing.Point(0, 26);
        layoutControlItem11.Name = "layoutControlItem11";
        layoutControlItem11.Size = new System.Drawing.Size(1238, 238);
        layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem11.TextVisible = false;
        // 
        // layoutControlItem17
        // 
        layoutControlItem17.Control = lbl_Status;
        layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        layoutControlItem17.Location = new System.Drawing.Point(0, 0);
        layoutControlItem17.Name = "layoutControlItem17";
        layoutControlItem17.Size = new System.Drawing.Size(274, 26);
        layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem17.TextVisible = false;
        layoutControlItem17.TrimClientAreaToControl = false;
        // 
        // emptySpaceItem6
        // 
        emptySpaceItem6.AllowHotTrack = false;
        emptySpaceItem6.Location = new System.Drawing.Point(274, 0);
        emptySpaceItem6.Name = "emptySpaceItem6";
        emptySpaceItem6.Size = new System.Drawing.Size(858, 26);
        emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = ck_ALL;
        layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        layoutControlItem1.Location = new System.Drawing.Point(0, 264);
        layoutControlItem1.MaxSize = new System.Drawing.Size(50, 23);
        layoutControlItem1.MinSize = new System.Drawing.Size(50, 23);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(50, 26);
        layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem1.TextVisible = false;
        layoutControlItem1.TrimClientAreaToControl = false;
        // 
        // emptySpaceItem2
        // 
        emptySpaceItem2.AllowHotTrack = false;
        emptySpaceItem2.Location = new System.Drawing.Point(100, 264);
        emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 0);
        emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
        emptySpaceItem2.Name = "emptySpaceItem2";
        emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
        emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutControlItem14
        // 
        layoutControlItem14.Control = ck_NALL;
        layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        layoutControlItem14.Location = new System.Drawing.Point(50, 264);
        layoutControlItem14.MaxSize = new System.Drawing.Size(50, 23);
        layoutControlItem14.MinSize = new System.Drawing.Size(50, 23);
        layoutControlItem14.Name = "layoutControlItem14";
        layoutControlItem14.Size = new System.Drawing.Size(50, 26);
        layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem14.TextVisible = false;
        layoutControlItem14.TrimClientAreaToControl = false;
        // 
        // layoutControlItem8
        // 
        layoutControlItem8.Control = btn_TWAP;
        layoutControlItem8.Location = new System.Drawing.Point(110, 264);
        layoutControlItem8.MaxSize = new System.Drawing.Size(64, 26);
        layoutControlItem8.MinSize = new System.Drawing.Size(64, 26);
        layoutControlItem8.Name = "layoutControlItem8";
        layoutControlItem8.Size = new System.Drawing.Size(64, 26);
        layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem8.TextVisible = false;
        // 
        // layoutControlItem15
        // 
        layoutControlItem15.Control = btn_TwapAdd;
        layoutControlItem15.Location = new System.Drawing.Point(174, 264);
        layoutControlItem15.MaxSize = new System.Drawing.Size(64, 26);
        layoutControlItem15.MinSize = new System.Drawing.Size(64, 26);
        layoutControlItem15.Name = "layoutControlItem15";
        layoutControlItem15.Size = new System.Drawing.Size(64, 26);
        layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem15.TextVisible = false;
        // 
        // layoutControlItem9
        // 
        layoutControlItem9.Control = btn_VWAP;
        layoutControlItem9.Location = new System.Drawing.Point(238, 264);
        layoutControlItem9.MaxSize = new System.Drawing.Size(64, 26);
        layoutControlItem9.MinSize = new System.Drawing.Size(64, 26);
        layoutControlItem9.Name = "layoutControlItem9";
        layoutControlItem9.Size = new System.Drawing.Size(64, 26);
        layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem9.TextVisible = false;
        // 
        // layoutControlItem10
        // 
        layoutControlItem10.Control = btn_POV;
        layoutControlItem10.Location = new System.Drawing.Point(302, 264);
        layoutControlItem10.MaxSize = new System.Drawing.Size(64, 26);
        layoutControlItem10.MinSize = new System.Drawing.Size(64, 26);
        layoutControlItem10.Name = "layoutControlItem10";
        layoutControlItem10.Size = new System.Drawing.Size(64, 26);
        layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem10.TextVisible = false;
        // 
        // layoutControlItem6
        // 
        layoutControlItem6.Control = btn_Iceberg;
        layoutControlItem6.Location = new System.Drawing.Point(366, 264);
        layoutControlItem6.MaxSize = new System.Drawing.Size(64, 26);
        layoutControlItem6.MinSize = new System.Drawing.Size(64, 26);
        layoutControlItem6.Name = "layoutControlItem6";
        layoutControlItem6.Size = new System.Drawing.Size(64, 26);
        layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem6.TextVisible = false;
        // 
        // emptySpaceItem7
        // 
        emptySpaceItem7.AllowHotTrack = false;
        emptySpaceItem7.Location = new System.Drawing.Point(503, 264);
        emptySpaceItem7.Name = "emptySpaceItem7";
        emptySpaceItem7.Size = new System.Drawing.Size(425, 26);
        emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutControlItem12
        // 
        layoutControlItem12.Location = new System.Drawing.Point(948, 264);
        layoutControlItem12.MaxSize = new System.Drawing.Size(54, 26);
        layoutControlItem12.MinSize = new System.Drawing.Size(54, 26);
        layoutControlItem12.Name = "layoutControlItem12";
        layoutControlItem12.Size = new System.Drawing.Size(54, 26);
        layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem12.TextVisible = false;
        // 
        // layoutControlItem7
        // 
        layoutControlItem7.Control = DelSuanFaBtn;
        layoutControlItem7.Location = new System.Drawing.Point(1002, 264);
        layoutControlItem7.MaxSize = new System.Drawing.Size(54, 26);
        layoutControlItem7.MinSize = new System.Drawing.Size(54, 26);
        layoutControlItem7.Name = "layoutControlItem7";
        layoutControlItem7.Size = new System.Drawing.Size(54, 26);
        layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem7.TextVisible = false;
        // 
        // emptySpaceItem8
        // 
        emptySpaceItem8.AllowHotTrack = false;
        emptySpaceItem8.Location = new System.Drawing.Point(1056, 264);
        emptySpaceItem8.MaxSize = new System.Drawing.Size(20, 0);
        emptySpaceItem8.MinSize = new System.Drawing.Size(20, 19);
        emptySpaceItem8.Name = "emptySpaceItem8";
        emptySpaceItem8.Size = new System.Drawing.Size(20, 26);
        emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutControlItem3
        // 
        layoutControlItem3.Control = RunSuanFaBtn;
        layoutControlItem3.Location = new System.Drawing.Point(1076, 264);
        layoutControlItem3.MaxSize = new System.Drawing.Size(54, 26);
        layoutControlItem3.MinSize = new System.Drawing.Size(54, 26);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Size = new System.Drawing.Size(54, 26);
        layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem3.TextVisible = false;
        // 
        // layoutControlItem13
        // 
        layoutControlItem13.Control = btn_ALL;
        layoutControlItem13.Location = new System.Drawing.Point(1130, 264);
        layoutControlItem13.MaxSize = new System.Drawing.Size(54, 26);
        layoutControlItem13.MinSize = new System.Drawing.Size(54, 26);
        layoutControlItem13.Name = "layoutControlItem13";
        layoutControlItem13.Size = new System.Drawing.Size(54, 26);
        layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem13.TextVisible = false;
        // 
        // layoutControlItem4
        // 
        layoutControlItem4.Control = StopSuanFaBtn;
        layoutControlItem4.Location = new System.Drawing.Point(1184, 264);
        layoutControlItem4.MaxSize = new System.Drawing.Size(54, 26);
        layoutControlItem4.MinSize = new System.Drawing.Size(54, 26);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.Size = new System.Drawing.Size(54, 26);
        layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem4.TextVisible = false;
        // 
        // layoutControlItem18
        // 
        layoutControlItem18.Control = lblSize;
        layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        layoutControlItem18.Location = new System.Drawing.Point(1238, 0);
        layoutControlItem18.Name = "layoutControlItem18";
        layoutControlItem18.Size = new System.Drawing.Size(22, 290);
        layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem18.TextVisible = false;
        layoutControlItem18.TrimClientAreaToControl = false;
        // 
        // emptySpaceItem5
        // 
        emptySpaceItem5.AllowHotTrack = false;
        emptySpaceItem5.Location = new System.Drawing.Point(928, 264);
        emptySpaceItem5.MaxSize = new System.Drawing.Size(20, 0);
        emptySpaceItem5.MinSize = new System.Drawing.Size(20, 19);
        emptySpaceItem5.Name = "emptySpaceItem5";
        emptySpaceItem5.Size = new System.Drawing.Size(20, 26);
        emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutControlItem27
        // 
        layoutControlItem27.Control = lcContent;
        layoutControlItem27.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        layoutControlItem27.Location = new System.Drawing.Point(430, 264);
        layoutControlItem27.Name = "layoutControlItem27";
        layoutControlItem27.Size = new System.Drawing.Size(73, 26);
        layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem27.TextVisible = false;
        layoutControlItem27.TrimClientAreaToControl = false;
        // 
        // layoutControlItem5
        // 
        layoutControlItem5.Control = btnLoad;
        layoutControlItem5.Location = new System.Drawing.Point(1132, 0);
        layoutControlItem5.MaxSize = new System.Drawing.Size(54, 26);
        layoutControlItem5.MinSize = new System.Drawing.Size(54, 26);
        layoutControlItem5.Name = "layoutControlItem5";
        layoutControlItem5.Size = new System.Drawing.Size(54, 26);
        layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem5.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = labelControl1;
        layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        layoutControlItem2.Location = new System.Drawing.Point(1186, 0);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(52, 26);
        layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem2.TextVisible = false;
        layoutControlItem2.TrimClientAreaToControl = false;
        // 
        // openFileDialog1
        // 
        openFileDialog1.FileName = "openFileDialog1";
        // 
        // 两融(S07)另有的控件：成交汇总的合并勾选、篮子按钮、资金栏的可取资金与融资融券负债
        // 
        bsCreditTradePool = new BindingSource(components);
        ckeMergeBuy = new CheckEdit();
        ckeMergeSell = new CheckEdit();
        btn_add_basket = new SimpleButton();
        layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
        lc_mt_asset8 = new LabelControl();
        lc_mt_asset9 = new LabelControl();
        lc_mt_asset10 = new LabelControl();
        layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
        gridCreditTradePool.DataSource = bsCreditTradePool;
        ckeMergeBuy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        ckeMergeBuy.Location = new System.Drawing.Point(110, 188);
        ckeMergeBuy.Name = "ckeMergeBuy";
        ckeMergeBuy.Properties.Caption = "合并买入";
        ckeMergeBuy.Size = new System.Drawing.Size(75, 19);
        ckeMergeBuy.CheckedChanged += ckeMergeBuy_CheckedChanged;
        ckeMergeSell.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        ckeMergeSell.Location = new System.Drawing.Point(190, 188);
        ckeMergeSell.Name = "ckeMergeSell";
        ckeMergeSell.Properties.Caption = "合并卖出";
        ckeMergeSell.Size = new System.Drawing.Size(75, 19);
        ckeMergeSell.CheckedChanged += ckeMergeBuy_CheckedChanged;
        tradePoolPage.Controls.Add(ckeMergeBuy);
        tradePoolPage.Controls.Add(ckeMergeSell);
        btn_add_basket.Name = "btn_add_basket";
        btn_add_basket.Size = new System.Drawing.Size(50, 22);
        btn_add_basket.StyleController = layoutControl1;
        btn_add_basket.Text = "篮子";
        layoutControl1.Controls.Add(btn_add_basket);
        layoutControlItem32.Control = btn_add_basket;
        layoutControlItem32.Location = new System.Drawing.Point(1078, 0);
        layoutControlItem32.Name = "layoutControlItem32";
        layoutControlItem32.Size = new System.Drawing.Size(54, 26);
        layoutControlItem32.TextVisible = false;
        layoutControlGroup1.Items.Add(layoutControlItem32);
        int assetX = 0;
        foreach (var (item, label, caption) in new[] { (layoutControlItem54, lc_mt_asset8, "可取资金"), (layoutControlItem55, lc_mt_asset9, "融资负债"), (layoutControlItem56, lc_mt_asset10, "融券负债") })
        {
            label.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            label.Appearance.Options.UseFont = true;
            label.Name = "lc_mt_asset" + (8 + assetX / 420);
            label.StyleController = layoutControl3;
            label.Text = "0.00";
            layoutControl3.Controls.Add(label);
            item.Control = label;
            item.Location = new System.Drawing.Point(assetX, 69);
            item.Name = "layoutControlItem" + (54 + assetX / 420);
            item.Size = new System.Drawing.Size(420, 23);
            item.Text = caption;
            layoutControlGroup9.Items.Add(item);
            assetX += 420;
        }
        btn_Queue.Click += btn_Queue_Click;
        btn_Cancle.Click += btn_Cancle_Click;
        btn_Refsh.Click += btn_Refsh_Click;
        tradeTabPanel.SelectedPageChanged += tradeTabPanel_SelectedPageChanged;
        repositoryItemButtonEdit2.ButtonClick += repositoryItemButtonEdit2_ButtonClick;
        VisibleChanged += S05MainView_VisibleChanged;
        // 
        // S07MainViewFrm_v2
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        Controls.Add(splitContainerControl2);
        Name = "S07MainViewFrm_v2";
        Size = new System.Drawing.Size(1280, 544);
        ((ISupportInitialize)splitContainerControl2).EndInit();
        splitContainerControl2.ResumeLayout(false);
        ((ISupportInitialize)tradeTabPanel).EndInit();
        tradeTabPanel.ResumeLayout(false);
        s5StkOrderPage.ResumeLayout(false);
        s5StkOrderPage.PerformLayout();
        ((ISupportInitialize)checkEdit1.Properties).EndInit();
        ((ISupportInitialize)gridS5Order).EndInit();
        ((ISupportInitialize)appToraOrderDataBindingSource).EndInit();
        ((ISupportInitialize)gridViewS5Order).EndInit();
        s5StkTradePage.ResumeLayout(false);
        s5StkTradePage.PerformLayout();
        ((ISupportInitialize)checkEdit2.Properties).EndInit();
        ((ISupportInitialize)gridS5Trade).EndInit();
        ((ISupportInitialize)appCommonFillDataBindingSource).EndInit();
        ((ISupportInitialize)gridViewS5Trade).EndInit();
        ((ISupportInitialize)repositoryItemButtonEdit3).EndInit();
        s5StkErroPage.ResumeLayout(false);
        s5StkOrderVisablePage.ResumeLayout(false);
        ((ISupportInitialize)ckeOrderUSlt.Properties).EndInit();
        ((ISupportInitialize)ckeOrderSlt.Properties).EndInit();
        ((ISupportInitialize)gridControl1).EndInit();
        ((ISupportInitialize)appToraLiveeOrderDataBindingSource).EndInit();
        ((ISupportInitialize)gridLiveOrderView).EndInit();
        ((ISupportInitialize)repositoryItemButtonEdit1).EndInit();
        ((ISupportInitialize)repositoryItemCheckEdit2).EndInit();
        ((ISupportInitialize)layoutControlGroup3).EndInit();
        ((ISupportInitialize)layoutControlItem19).EndInit();
        ((ISupportInitialize)layoutControlItem22).EndInit();
        ((ISupportInitialize)layoutControlItem23).EndInit();
        ((ISupportInitialize)layoutControlItem24).EndInit();
        ((ISupportInitialize)emptySpaceItem3).EndInit();
        ((ISupportInitialize)layoutControlItem21).EndInit();
        ((ISupportInitialize)emptySpaceItem1).EndInit();
        tabNavigationPage1.ResumeLayout(false);
        ((ISupportInitialize)layoutControl3).EndInit();
        layoutControl3.ResumeLayout(false);
        ((ISupportInitialize)imgs_topmost).EndInit();
        ((ISupportInitialize)gridPosition).EndInit();
        ((ISupportInitialize)appCreditPositionDataBindingSource).EndInit();
        ((ISupportInitialize)gridViewPosition).EndInit();
        ((ISupportInitialize)repositoryItemButtonEdit2).EndInit();
        ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
        ((ISupportInitialize)Root).EndInit();
        ((ISupportInitialize)layoutControlItem28).EndInit();
        ((ISupportInitialize)layoutControlGroup9).EndInit();
        ((ISupportInitialize)layoutControlItem30).EndInit();
        ((ISupportInitialize)layoutControlItem31).EndInit();
        ((ISupportInitialize)layoutControlItem44).EndInit();
        ((ISupportInitialize)layoutControlItem50).EndInit();
        ((ISupportInitialize)layoutControlItem51).EndInit();
        ((ISupportInitialize)layoutControlItem52).EndInit();
        ((ISupportInitialize)layoutControlItem53).EndInit();
        ((ISupportInitialize)layoutControlItem20).EndInit();
        tradePoolPage.ResumeLayout(false);
        ((ISupportInitialize)gridCreditTradePool).EndInit();
        ((ISupportInitialize)gridViewCreditTradePool).EndInit();
        ((ISupportInitialize)checkEdit3.Properties).EndInit();
        ((ISupportInitialize)layoutControlGroup2).EndInit();
        ((ISupportInitialize)layoutControlItem25).EndInit();
        ((ISupportInitialize)layoutControlItem26).EndInit();
        ((ISupportInitialize)layoutControlItem16).EndInit();
        ((ISupportInitialize)emptySpaceItem4).EndInit();
        ((ISupportInitialize)layoutControlItem29).EndInit();
        ((ISupportInitialize)splitContainerControl1).EndInit();
        splitContainerControl1.ResumeLayout(false);
        ((ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ((ISupportInitialize)ck_ALL.Properties).EndInit();
        ((ISupportInitialize)ck_NALL.Properties).EndInit();
        ((ISupportInitialize)layoutControlGroup1).EndInit();
        ((ISupportInitialize)layoutControlItem11).EndInit();
        ((ISupportInitialize)layoutControlItem17).EndInit();
        ((ISupportInitialize)emptySpaceItem6).EndInit();
        ((ISupportInitialize)layoutControlItem1).EndInit();
        ((ISupportInitialize)emptySpaceItem2).EndInit();
        ((ISupportInitialize)layoutControlItem14).EndInit();
        ((ISupportInitialize)layoutControlItem8).EndInit();
        ((ISupportInitialize)layoutControlItem15).EndInit();
        ((ISupportInitialize)layoutControlItem9).EndInit();
        ((ISupportInitialize)layoutControlItem10).EndInit();
        ((ISupportInitialize)layoutControlItem6).EndInit();
        ((ISupportInitialize)emptySpaceItem7).EndInit();
        ((ISupportInitialize)layoutControlItem12).EndInit();
        ((ISupportInitialize)layoutControlItem7).EndInit();
        ((ISupportInitialize)emptySpaceItem8).EndInit();
        ((ISupportInitialize)layoutControlItem3).EndInit();
        ((ISupportInitialize)layoutControlItem13).EndInit();
        ((ISupportInitialize)layoutControlItem4).EndInit();
        ((ISupportInitialize)layoutControlItem18).EndInit();
        ((ISupportInitialize)emptySpaceItem5).EndInit();
        ((ISupportInitialize)layoutControlItem27).EndInit();
        ((ISupportInitialize)layoutControlItem5).EndInit();
        ((ISupportInitialize)layoutControlItem2).EndInit();
        ResumeLayout(false);
    }
}
