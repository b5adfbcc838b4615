/*
 * Builds the asset view in code. Each grid is bound to its binding source, and its columns and
 * action buttons are set up. LayOut places controls at fixed rectangles inside layout controls,
 * AddPages fills the tab panes, and NewStrip adds a top row of buttons and filters to a detail
 * page. Event handlers are attached only after every control is placed.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Jallazo.MyAsset
{
    // 我的资产界面布局: 左侧总资产树与饼图，右侧按股票、两融、期货、期权分页；每页左侧为资产树与饼图，右侧为持仓、成交、委托等明细页
    public partial class XtraMyAssetView
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraMyAssetView));
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.appToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appToraTradeDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appCtpOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appCtpTradeDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chartPieTotAsset = new DevExpress.XtraCharts.ChartControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bsCrtRepayTransfer1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chartPieStk = new DevExpress.XtraCharts.ChartControl();
            this.chartPieFut = new DevExpress.XtraCharts.ChartControl();
            this.lytStkPage = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridFill = new DevExpress.XtraGrid.GridControl();
            this.gridViewStkTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewStkOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDirectionStr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancleTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lytFutPage = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewFutPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridViewFutTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOffsetFlagStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridViewFutOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInstrumentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOffsetFlagStr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctpCancleTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.appToraPositionDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionHedge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloatingProfitPer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuturePositionFltProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionCurPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.appCtpPositionDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colVolumeTotalOrginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stkTradeTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.stkPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.stkTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.stkOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.futTradeTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.futPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.futTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.futOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.trsfContentTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.stkPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.futPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.creditPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lytCreditPage = new DevExpress.XtraLayout.LayoutControl();
            this.chartPieCredit = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.creditTbPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.creditPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.creditTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.creditOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridCreditPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCreditTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCreditOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.appCreditPositionDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appCreditTradeDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSecurityID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditBuyPos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditSellPos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailablePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarketValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloatingProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDailyProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.appCreditOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSecurityID4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancleTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditDebtPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.gridCreditDebt = new DevExpress.XtraGrid.GridControl();
            this.appCreditCreditDebtDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCreditDebt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreditDebtID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnpaidVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnpaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnpaidTradingFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnpaidInterestFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnpaidAmountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtendNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditDebtTypeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditDebtStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStkOrderSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.appToraAssestDataBingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gv_Assest = new DevExpress.XtraGrid.GridControl();
            this.gridViewAssest = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myTreeAssetView = new MyTreeAssetView();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colServerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.stockOrderUpdateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblResCancle2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.stockTradeUpdateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.colCreditServerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ColCreditOrderServerid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditTradeServerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colToraServerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myTreeCreditAssetView = new MyTreeAssetView();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewStkPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStkPositionIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStkPositionSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionAvailVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionMarketValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoldingCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionFltProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionDailyProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurServerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToraPosPriceChgTx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrtPriceChgTx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myToalAssetTree = new MyTreeAssetView();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.myTreeFutureAssetView = new MyTreeAssetView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.optionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.stkSuanfaOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.stkArgOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.skRepurchasePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridRequrchase = new DevExpress.XtraGrid.GridControl();
            this.appToraRepurchasedateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRequrchase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditSuanfaOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.creditArgOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.appCreditArgOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colOrderFuncType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderFuncType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridStkCombOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewStkCombOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuanFaMing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliTarget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliInterTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliDepth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExeRst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSzOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stkCombOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridCrtCombOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewCrtCombOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErroMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.crtCombOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.stkCondOrderMlgCtrl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.tabPane2 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage6 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.crtCondOrderMlgCtrl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.stkGTBasketMlgCtrl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabNavigationPage7 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.stkCombCondOrderMlgCtrl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.tabNavigationPage8 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.crtCombCondOrderMlgCtrl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.creditAssetViewControl1 = new Jallazo.SharedControls.CreditAssetViewControl();
            this.tabNavigationPage9 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCrtRepayTransfer = new DevExpress.XtraGrid.GridControl();
            this.gridViewCrtRepayTransfer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabNavigationPage10 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridFundTrans = new DevExpress.XtraGrid.GridControl();
            this.gridViewFundTrans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.appCreditTransfundDataBingdingSouce = new System.Windows.Forms.BindingSource(this.components);
            this.colTransServerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.creditTransferUpdateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.creditRepaymentUpdateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colProfitRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditProfitRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ckeBJ = new DevExpress.XtraEditors.CheckEdit();
            this.ckeSZ = new DevExpress.XtraEditors.CheckEdit();
            this.ckeSH = new DevExpress.XtraEditors.CheckEdit();
            this.ckeSell = new DevExpress.XtraEditors.CheckEdit();
            this.ckeBuy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridToraTradeSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ckeCreditTradeBJ = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditTradeSZ = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditTradeSH = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditTradeCreditSell = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditTradeCreditBuy = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditTradeSell = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditTradeBuy = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ckeCreditOrderBJ = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditOrderSZ = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditOrderSH = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditOrderCreditSell = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditOrderSell = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditOrderCreditBuy = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditOrderBuy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.ckeToraSOrderBJ = new DevExpress.XtraEditors.CheckEdit();
            this.ckeToraSOrderSZ = new DevExpress.XtraEditors.CheckEdit();
            this.ckeToraSOrderSH = new DevExpress.XtraEditors.CheckEdit();
            this.ckeToraSOrderSell = new DevExpress.XtraEditors.CheckEdit();
            this.ckeToraSOrderBuy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.ckeCreditSOrderCreditBuy = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditSOrderCreditSell = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditSOrderBJ = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditSOrderSZ = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditSOrderSH = new DevExpress.XtraEditors.CheckEdit();
            this.ckeCreditSOrderBuy = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckeCreditSOrderSell = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tabNavigationPage11 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.crtGTBasketMlgCtrl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.tabNavigationPage12 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabPane3 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage13 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage14 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridFutCondion = new DevExpress.XtraGrid.GridControl();
            this.gridFutCondionView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPane4 = new DevExpress.XtraBars.Navigation.TabPane();
            this.spreadOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridSpreadOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewSpreadOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.spreadTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.gridSpreadTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewSpreadTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.spreadPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridSpreadPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewSpreadPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ct_lbl_postionCount = new DevExpress.XtraEditors.LabelControl();
            this.lblSumPos = new DevExpress.XtraLayout.LayoutControlItem();
            this.ct_lbl_tradeCount = new DevExpress.XtraEditors.LabelControl();
            this.lblSumTrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.ct_lbl_OrderCancleCount = new DevExpress.XtraEditors.LabelControl();
            this.ct_lbl_orderCount = new DevExpress.XtraEditors.LabelControl();
            this.lblSumOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblSumCancle = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl12 = new DevExpress.XtraLayout.LayoutControl();
            this.ct_lbl_CreditpostionCount = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCreditSumPos = new DevExpress.XtraLayout.LayoutControlItem();
            this.ct_lbl_CredittradeCount = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditSumTrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ct_lbl_creditOrderCount = new DevExpress.XtraEditors.LabelControl();
            this.lblCRTSumOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCrtResCancle = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ct_lbl_creditOrderCancleCount = new DevExpress.XtraEditors.LabelControl();
            this.lblCRTSumCancle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.ct_lbl_ctptradeCount = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCTPSumTrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.ct_lbl_ctporderCount = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCTPSumOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl15 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSZ2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSH2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSZ1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSH1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblBJ3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSZ3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSH3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle3 = new DevExpress.XtraEditors.LabelControl();
            this.lblBJ2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBJ1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblconten3 = new DevExpress.XtraEditors.LabelControl();
            this.lblconten2 = new DevExpress.XtraEditors.LabelControl();
            this.lblconten1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCrtQryCancle = new DevExpress.XtraEditors.SimpleButton();
            this.lblCrtResCancle2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            this.stkSkmultiLevelGridControl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.crtSkmultiLevelGridControl = new Jallazo.SharedControls.MultiLevelGridControl();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn106 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn107 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblExpendTotal = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.stkLiveOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl16 = new DevExpress.XtraLayout.LayoutControl();
            this.gridLiveOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewLiveOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLiveOrderIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLvServerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiveOrderInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLvOrderShareholder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiveOrderSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn108 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiveOrderAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridLiveOrderActionButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlGroup19 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            this.appLiveToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sb_ToraLiveOrderCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabNavigationPage15 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridCreditLiveOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditLiveOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLiveInverstorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiveShareHolderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn115 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn116 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn119 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn123 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCreditLiveOrderActionButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn124 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn125 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCancleOrder = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemReplaceOrder = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            this.appLiveCreditOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sb_CreditLiveOrderCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sb_ToraHoldingSell = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_CreditHoldingSell = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem98 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn126 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TorarepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn127 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreditrepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem99 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem100 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
            this.colPositionSingleRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionSingleRate_credit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchange_credit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sb_ToraLiveOrderTrade = new DevExpress.XtraEditors.SimpleButton();
            this.lci_ToraLiveOrderTrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.ck_STK_Sel_All = new DevExpress.XtraEditors.CheckEdit();
            this.ck_STK_Sel_FX = new DevExpress.XtraEditors.CheckEdit();
            this.lci_STK_Sel_All = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_STK_Sel_FX = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_ToraLiveOrderBatch = new DevExpress.XtraEditors.SimpleButton();
            this.lci_ToraLiveOrderBatch = new DevExpress.XtraLayout.LayoutControlItem();
            this.ck_STK_ClosePart = new DevExpress.XtraEditors.CheckEdit();
            this.ck_STK_CloseAll = new DevExpress.XtraEditors.CheckEdit();
            this.lci_STK_ClosePart = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_STK_CloseAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_STKPositionBatchSell = new DevExpress.XtraEditors.SimpleButton();
            this.lci_STKPositionBatchSell = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_CRTLiveOrderTrade = new DevExpress.XtraEditors.SimpleButton();
            this.lci_CRTLiveOrderTrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_CRTLiveOrderBatch = new DevExpress.XtraEditors.SimpleButton();
            this.lci_CRTLiveOrderBatch = new DevExpress.XtraLayout.LayoutControlItem();
            this.ck_CRT_Sel_All = new DevExpress.XtraEditors.CheckEdit();
            this.ck_CRT_Sel_FX = new DevExpress.XtraEditors.CheckEdit();
            this.lci_CRT_Sel_All = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CRT_Sel_FX = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem101 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem102 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.colCRTPositionIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ck_CRT_ClosePart = new DevExpress.XtraEditors.CheckEdit();
            this.ck_CRT_CloseAll = new DevExpress.XtraEditors.CheckEdit();
            this.lci_CRT_ClosePart = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CRT_CloseAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_CRTPositionBatchSell = new DevExpress.XtraEditors.SimpleButton();
            this.lci_CRTPositionBatchSell = new DevExpress.XtraLayout.LayoutControlItem();
            this.colSTKPositionDailyBuyVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTKPositionDailySellVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTKPositionDailyProfitRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCRTPositionDailyBuyVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCRTPositionDailySellVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCRTPositionDailyProfitRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // gridFill
            // 
            this.gridFill.DataSource = this.appToraTradeDataBindingSource;
            this.gridFill.Dock = DockStyle.Fill;
            this.gridFill.MainView = this.gridViewStkTrade;
            this.gridFill.Name = "gridFill";
            this.gridFill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewStkTrade });
            this.gridViewStkTrade.GridControl = this.gridFill;
            this.gridViewStkTrade.Name = "gridViewStkTrade";
            this.gridViewStkTrade.OptionsView.ShowGroupPanel = false;
            // 
            // gridOrder
            // 
            this.gridOrder.DataSource = this.appToraOrderDataBindingSource;
            this.gridOrder.Dock = DockStyle.Fill;
            this.gridOrder.MainView = this.gridViewStkOrder;
            this.gridOrder.Name = "gridOrder";
            this.gridOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewStkOrder });
            this.gridViewStkOrder.GridControl = this.gridOrder;
            this.gridViewStkOrder.Name = "gridViewStkOrder";
            this.gridViewStkOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.appCtpPositionDataBindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridViewFutPosition;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewFutPosition });
            this.gridViewFutPosition.GridControl = this.gridControl1;
            this.gridViewFutPosition.Name = "gridViewFutPosition";
            this.gridViewFutPosition.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.appCtpTradeDataBindingSource;
            this.gridControl3.Dock = DockStyle.Fill;
            this.gridControl3.MainView = this.gridViewFutTrade;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewFutTrade });
            this.gridViewFutTrade.GridControl = this.gridControl3;
            this.gridViewFutTrade.Name = "gridViewFutTrade";
            this.gridViewFutTrade.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.appCtpOrderDataBindingSource;
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.MainView = this.gridViewFutOrder;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewFutOrder });
            this.gridViewFutOrder.GridControl = this.gridControl2;
            this.gridViewFutOrder.Name = "gridViewFutOrder";
            this.gridViewFutOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridCreditPosition
            // 
            this.gridCreditPosition.DataSource = this.appCreditPositionDataBindingSource;
            this.gridCreditPosition.Dock = DockStyle.Fill;
            this.gridCreditPosition.MainView = this.gridViewCreditPosition;
            this.gridCreditPosition.Name = "gridCreditPosition";
            this.gridCreditPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCreditPosition });
            this.gridViewCreditPosition.GridControl = this.gridCreditPosition;
            this.gridViewCreditPosition.Name = "gridViewCreditPosition";
            this.gridViewCreditPosition.OptionsView.ShowGroupPanel = false;
            // 
            // gridCreditTrade
            // 
            this.gridCreditTrade.DataSource = this.appCreditTradeDataBindingSource;
            this.gridCreditTrade.Dock = DockStyle.Fill;
            this.gridCreditTrade.MainView = this.gridViewCreditTrade;
            this.gridCreditTrade.Name = "gridCreditTrade";
            this.gridCreditTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCreditTrade });
            this.gridViewCreditTrade.GridControl = this.gridCreditTrade;
            this.gridViewCreditTrade.Name = "gridViewCreditTrade";
            this.gridViewCreditTrade.OptionsView.ShowGroupPanel = false;
            // 
            // gridCreditOrder
            // 
            this.gridCreditOrder.DataSource = this.appCreditOrderDataBindingSource;
            this.gridCreditOrder.Dock = DockStyle.Fill;
            this.gridCreditOrder.MainView = this.gridViewCreditOrder;
            this.gridCreditOrder.Name = "gridCreditOrder";
            this.gridCreditOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCreditOrder });
            this.gridViewCreditOrder.GridControl = this.gridCreditOrder;
            this.gridViewCreditOrder.Name = "gridViewCreditOrder";
            this.gridViewCreditOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridCreditDebt
            // 
            this.gridCreditDebt.DataSource = this.appCreditCreditDebtDataBindingSource;
            this.gridCreditDebt.Dock = DockStyle.Fill;
            this.gridCreditDebt.MainView = this.gridViewCreditDebt;
            this.gridCreditDebt.Name = "gridCreditDebt";
            this.gridCreditDebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCreditDebt });
            this.gridViewCreditDebt.GridControl = this.gridCreditDebt;
            this.gridViewCreditDebt.Name = "gridViewCreditDebt";
            this.gridViewCreditDebt.OptionsView.ShowGroupPanel = false;
            // 
            // gv_Assest
            // 
            this.gv_Assest.DataSource = this.appToraAssestDataBingSource;
            this.gv_Assest.Dock = DockStyle.Fill;
            this.gv_Assest.MainView = this.gridViewAssest;
            this.gv_Assest.Name = "gv_Assest";
            this.gv_Assest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewAssest });
            this.gridViewAssest.GridControl = this.gv_Assest;
            this.gridViewAssest.Name = "gridViewAssest";
            this.gridViewAssest.OptionsView.ShowGroupPanel = false;
            // 
            // gridPosition
            // 
            this.gridPosition.DataSource = this.appToraPositionDataBindingSource;
            this.gridPosition.Dock = DockStyle.Fill;
            this.gridPosition.MainView = this.gridViewStkPosition;
            this.gridPosition.Name = "gridPosition";
            this.gridPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewStkPosition });
            this.gridViewStkPosition.GridControl = this.gridPosition;
            this.gridViewStkPosition.Name = "gridViewStkPosition";
            this.gridViewStkPosition.OptionsView.ShowGroupPanel = false;
            // 
            // gridRequrchase
            // 
            this.gridRequrchase.DataSource = this.appToraRepurchasedateBindingSource;
            this.gridRequrchase.Dock = DockStyle.Fill;
            this.gridRequrchase.MainView = this.gridViewRequrchase;
            this.gridRequrchase.Name = "gridRequrchase";
            this.gridRequrchase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewRequrchase });
            this.gridViewRequrchase.GridControl = this.gridRequrchase;
            this.gridViewRequrchase.Name = "gridViewRequrchase";
            this.gridViewRequrchase.OptionsView.ShowGroupPanel = false;
            // 
            // gridStkCombOrder
            // 
            this.gridStkCombOrder.DataSource = this.stkCombOrderDataBindingSource;
            this.gridStkCombOrder.Dock = DockStyle.Fill;
            this.gridStkCombOrder.MainView = this.gridViewStkCombOrder;
            this.gridStkCombOrder.Name = "gridStkCombOrder";
            this.gridStkCombOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewStkCombOrder });
            this.gridViewStkCombOrder.GridControl = this.gridStkCombOrder;
            this.gridViewStkCombOrder.Name = "gridViewStkCombOrder";
            this.gridViewStkCombOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridCrtCombOrder
            // 
            this.gridCrtCombOrder.DataSource = this.crtCombOrderDataBindingSource;
            this.gridCrtCombOrder.Dock = DockStyle.Fill;
            this.gridCrtCombOrder.MainView = this.gridViewCrtCombOrder;
            this.gridCrtCombOrder.Name = "gridCrtCombOrder";
            this.gridCrtCombOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCrtCombOrder });
            this.gridViewCrtCombOrder.GridControl = this.gridCrtCombOrder;
            this.gridViewCrtCombOrder.Name = "gridViewCrtCombOrder";
            this.gridViewCrtCombOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridCrtRepayTransfer
            // 
            this.gridCrtRepayTransfer.Dock = DockStyle.Fill;
            this.gridCrtRepayTransfer.MainView = this.gridViewCrtRepayTransfer;
            this.gridCrtRepayTransfer.Name = "gridCrtRepayTransfer";
            this.gridCrtRepayTransfer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCrtRepayTransfer });
            this.gridViewCrtRepayTransfer.GridControl = this.gridCrtRepayTransfer;
            this.gridViewCrtRepayTransfer.Name = "gridViewCrtRepayTransfer";
            this.gridViewCrtRepayTransfer.OptionsView.ShowGroupPanel = false;
            // 
            // gridFundTrans
            // 
            this.gridFundTrans.DataSource = this.appCreditTransfundDataBingdingSouce;
            this.gridFundTrans.Dock = DockStyle.Fill;
            this.gridFundTrans.MainView = this.gridViewFundTrans;
            this.gridFundTrans.Name = "gridFundTrans";
            this.gridFundTrans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewFundTrans });
            this.gridViewFundTrans.GridControl = this.gridFundTrans;
            this.gridViewFundTrans.Name = "gridViewFundTrans";
            this.gridViewFundTrans.OptionsView.ShowGroupPanel = false;
            // 
            // gridFutCondion
            // 
            this.gridFutCondion.Dock = DockStyle.Fill;
            this.gridFutCondion.MainView = this.gridFutCondionView;
            this.gridFutCondion.Name = "gridFutCondion";
            this.gridFutCondion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridFutCondionView });
            this.gridFutCondionView.GridControl = this.gridFutCondion;
            this.gridFutCondionView.Name = "gridFutCondionView";
            this.gridFutCondionView.OptionsView.ShowGroupPanel = false;
            // 
            // gridSpreadOrder
            // 
            this.gridSpreadOrder.Dock = DockStyle.Fill;
            this.gridSpreadOrder.MainView = this.gridViewSpreadOrder;
            this.gridSpreadOrder.Name = "gridSpreadOrder";
            this.gridSpreadOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSpreadOrder });
            this.gridViewSpreadOrder.GridControl = this.gridSpreadOrder;
            this.gridViewSpreadOrder.Name = "gridViewSpreadOrder";
            this.gridViewSpreadOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridSpreadTrade
            // 
            this.gridSpreadTrade.Dock = DockStyle.Fill;
            this.gridSpreadTrade.MainView = this.gridViewSpreadTrade;
            this.gridSpreadTrade.Name = "gridSpreadTrade";
            this.gridSpreadTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSpreadTrade });
            this.gridViewSpreadTrade.GridControl = this.gridSpreadTrade;
            this.gridViewSpreadTrade.Name = "gridViewSpreadTrade";
            this.gridViewSpreadTrade.OptionsView.ShowGroupPanel = false;
            // 
            // gridSpreadPosition
            // 
            this.gridSpreadPosition.Dock = DockStyle.Fill;
            this.gridSpreadPosition.MainView = this.gridViewSpreadPosition;
            this.gridSpreadPosition.Name = "gridSpreadPosition";
            this.gridSpreadPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSpreadPosition });
            this.gridViewSpreadPosition.GridControl = this.gridSpreadPosition;
            this.gridViewSpreadPosition.Name = "gridViewSpreadPosition";
            this.gridViewSpreadPosition.OptionsView.ShowGroupPanel = false;
            // 
            // gridLiveOrder
            // 
            this.gridLiveOrder.DataSource = this.appLiveToraOrderDataBindingSource;
            this.gridLiveOrder.Dock = DockStyle.Fill;
            this.gridLiveOrder.MainView = this.gridViewLiveOrder;
            this.gridLiveOrder.Name = "gridLiveOrder";
            this.gridLiveOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewLiveOrder });
            this.gridViewLiveOrder.GridControl = this.gridLiveOrder;
            this.gridViewLiveOrder.Name = "gridViewLiveOrder";
            this.gridViewLiveOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridCreditLiveOrder
            // 
            this.gridCreditLiveOrder.DataSource = this.appLiveCreditOrderDataBindingSource;
            this.gridCreditLiveOrder.Dock = DockStyle.Fill;
            this.gridCreditLiveOrder.MainView = this.gridViewCreditLiveOrder;
            this.gridCreditLiveOrder.Name = "gridCreditLiveOrder";
            this.gridCreditLiveOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCreditLiveOrder });
            this.gridViewCreditLiveOrder.GridControl = this.gridCreditLiveOrder;
            this.gridViewCreditLiveOrder.Name = "gridViewCreditLiveOrder";
            this.gridViewCreditLiveOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridViewLiveOrder 的列
            // 
            this.gridViewLiveOrder.Columns.AddRange(new GridColumn[] { this.colLiveOrderIsSelected, this.colLvServerID, this.colLiveOrderInvestor, this.colLvOrderShareholder, this.colLiveOrderSecurityID, this.gridColumn108, this.gridColumn109, this.colLimitPrice1, this.gridColumn110, this.gridColumn111, this.colVolumeTotal1, this.gridColumn112, this.gridColumn113, this.colLiveOrderAction });
            this.colLiveOrderIsSelected.Caption = " ";
            this.colLiveOrderIsSelected.FieldName = "IsSelected";
            this.colLiveOrderIsSelected.ColumnEdit = this.repositoryItemCheckEdit7;
            this.colLiveOrderIsSelected.Name = "colLiveOrderIsSelected";
            this.colLiveOrderIsSelected.Visible = true;
            this.colLiveOrderIsSelected.VisibleIndex = 0;
            this.colLvServerID.Caption = "节点号";
            this.colLvServerID.FieldName = "ServerId";
            this.colLvServerID.OptionsColumn.AllowEdit = false;
            this.colLvServerID.Name = "colLvServerID";
            this.colLvServerID.Visible = true;
            this.colLvServerID.VisibleIndex = 1;
            this.colLiveOrderInvestor.Caption = "客户号";
            this.colLiveOrderInvestor.FieldName = "InvestorID";
            this.colLiveOrderInvestor.OptionsColumn.AllowEdit = false;
            this.colLiveOrderInvestor.Name = "colLiveOrderInvestor";
            this.colLiveOrderInvestor.Visible = true;
            this.colLiveOrderInvestor.VisibleIndex = 2;
            this.colLvOrderShareholder.Caption = "股东代码";
            this.colLvOrderShareholder.FieldName = "ShareholderID";
            this.colLvOrderShareholder.OptionsColumn.AllowEdit = false;
            this.colLvOrderShareholder.Name = "colLvOrderShareholder";
            this.colLvOrderShareholder.Visible = true;
            this.colLvOrderShareholder.VisibleIndex = 3;
            this.colLiveOrderSecurityID.Caption = "代码";
            this.colLiveOrderSecurityID.FieldName = "SecurityID";
            this.colLiveOrderSecurityID.OptionsColumn.AllowEdit = false;
            this.colLiveOrderSecurityID.Name = "colLiveOrderSecurityID";
            this.colLiveOrderSecurityID.Visible = true;
            this.colLiveOrderSecurityID.VisibleIndex = 4;
            this.gridColumn108.Caption = "证券名称";
            this.gridColumn108.FieldName = "SecurityName";
            this.gridColumn108.OptionsColumn.AllowEdit = false;
            this.gridColumn108.Name = "gridColumn108";
            this.gridColumn108.Visible = true;
            this.gridColumn108.VisibleIndex = 5;
            this.gridColumn109.Caption = "买卖";
            this.gridColumn109.FieldName = "DirectionStr";
            this.gridColumn109.OptionsColumn.AllowEdit = false;
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.Visible = true;
            this.gridColumn109.VisibleIndex = 6;
            this.colLimitPrice1.Caption = "委托价";
            this.colLimitPrice1.FieldName = "Pirce";
            this.colLimitPrice1.OptionsColumn.AllowEdit = false;
            this.colLimitPrice1.Name = "colLimitPrice1";
            this.colLimitPrice1.Visible = true;
            this.colLimitPrice1.VisibleIndex = 7;
            this.gridColumn110.Caption = "委托量";
            this.gridColumn110.FieldName = "VolumeTotalOriginal";
            this.gridColumn110.OptionsColumn.AllowEdit = false;
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.Visible = true;
            this.gridColumn110.VisibleIndex = 8;
            this.gridColumn111.Caption = "已成交";
            this.gridColumn111.FieldName = "VolumeTraded";
            this.gridColumn111.OptionsColumn.AllowEdit = false;
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.Visible = true;
            this.gridColumn111.VisibleIndex = 9;
            this.colVolumeTotal1.Caption = "未成交";
            this.colVolumeTotal1.FieldName = "VolumeTotal";
            this.colVolumeTotal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotal1.Name = "colVolumeTotal1";
            this.colVolumeTotal1.Visible = true;
            this.colVolumeTotal1.VisibleIndex = 10;
            this.gridColumn112.Caption = "来源";
            this.gridColumn112.FieldName = "OrderFuncType";
            this.gridColumn112.OptionsColumn.AllowEdit = false;
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.Visible = true;
            this.gridColumn112.VisibleIndex = 11;
            this.gridColumn113.Caption = "委托时间";
            this.gridColumn113.FieldName = "InsertTime";
            this.gridColumn113.OptionsColumn.AllowEdit = false;
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.Visible = true;
            this.gridColumn113.VisibleIndex = 12;
            this.colLiveOrderAction.Caption = "操作";
            this.colLiveOrderAction.ColumnEdit = this.gridLiveOrderActionButtonEdit;
            this.colLiveOrderAction.Name = "colLiveOrderAction";
            this.colLiveOrderAction.Visible = true;
            this.colLiveOrderAction.VisibleIndex = 13;
            // 
            // gridViewCreditLiveOrder 的列
            // 
            this.gridViewCreditLiveOrder.Columns.AddRange(new GridColumn[] { this.gridColumn114, this.colLiveInverstorId, this.colLiveShareHolderId, this.gridColumn115, this.gridColumn116, this.gridColumn117, this.gridColumn118, this.gridColumn119, this.gridColumn120, this.gridColumn121, this.gridColumn122, this.gridColumn123, this.colCancelAction, this.gridColumn124, this.gridColumn125 });
            this.gridColumn114.Caption = " ";
            this.gridColumn114.FieldName = "IsSelected";
            this.gridColumn114.ColumnEdit = this.repositoryItemCheckEdit8;
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.Visible = true;
            this.gridColumn114.VisibleIndex = 0;
            this.colLiveInverstorId.Caption = "客户号";
            this.colLiveInverstorId.FieldName = "InvestorID";
            this.colLiveInverstorId.OptionsColumn.AllowEdit = false;
            this.colLiveInverstorId.Name = "colLiveInverstorId";
            this.colLiveInverstorId.Visible = true;
            this.colLiveInverstorId.VisibleIndex = 1;
            this.colLiveShareHolderId.Caption = "股东代码";
            this.colLiveShareHolderId.FieldName = "ShareholderID";
            this.colLiveShareHolderId.OptionsColumn.AllowEdit = false;
            this.colLiveShareHolderId.Name = "colLiveShareHolderId";
            this.colLiveShareHolderId.Visible = true;
            this.colLiveShareHolderId.VisibleIndex = 2;
            this.gridColumn115.Caption = "代码";
            this.gridColumn115.FieldName = "SecurityID";
            this.gridColumn115.OptionsColumn.AllowEdit = false;
            this.gridColumn115.Name = "gridColumn115";
            this.gridColumn115.Visible = true;
            this.gridColumn115.VisibleIndex = 3;
            this.gridColumn116.Caption = "证券名称";
            this.gridColumn116.FieldName = "SecurityName";
            this.gridColumn116.OptionsColumn.AllowEdit = false;
            this.gridColumn116.Name = "gridColumn116";
            this.gridColumn116.Visible = true;
            this.gridColumn116.VisibleIndex = 4;
            this.gridColumn117.Caption = "买卖";
            this.gridColumn117.FieldName = "DirectionStr";
            this.gridColumn117.OptionsColumn.AllowEdit = false;
            this.gridColumn117.Name = "gridColumn117";
            this.gridColumn117.Visible = true;
            this.gridColumn117.VisibleIndex = 5;
            this.gridColumn118.Caption = "头寸类型";
            this.gridColumn118.FieldName = "CreditQuotaTypeStr";
            this.gridColumn118.OptionsColumn.AllowEdit = false;
            this.gridColumn118.Name = "gridColumn118";
            this.gridColumn118.Visible = true;
            this.gridColumn118.VisibleIndex = 6;
            this.gridColumn119.Caption = "委托价";
            this.gridColumn119.FieldName = "PriceDispStr";
            this.gridColumn119.OptionsColumn.AllowEdit = false;
            this.gridColumn119.Name = "gridColumn119";
            this.gridColumn119.Visible = true;
            this.gridColumn119.VisibleIndex = 7;
            this.gridColumn120.Caption = "委托量";
            this.gridColumn120.FieldName = "VolumeTotalOriginal";
            this.gridColumn120.OptionsColumn.AllowEdit = false;
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.Visible = true;
            this.gridColumn120.VisibleIndex = 8;
            this.gridColumn121.Caption = "已成交";
            this.gridColumn121.FieldName = "VolumeTraded";
            this.gridColumn121.OptionsColumn.AllowEdit = false;
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.Visible = true;
            this.gridColumn121.VisibleIndex = 9;
            this.gridColumn122.Caption = "未成交";
            this.gridColumn122.FieldName = "VolumeUnsettled";
            this.gridColumn122.OptionsColumn.AllowEdit = false;
            this.gridColumn122.Name = "gridColumn122";
            this.gridColumn122.Visible = true;
            this.gridColumn122.VisibleIndex = 10;
            this.gridColumn123.Caption = "来源";
            this.gridColumn123.FieldName = "OrderFuncType";
            this.gridColumn123.OptionsColumn.AllowEdit = false;
            this.gridColumn123.Name = "gridColumn123";
            this.gridColumn123.Visible = true;
            this.gridColumn123.VisibleIndex = 11;
            this.colCancelAction.Caption = "操作";
            this.colCancelAction.ColumnEdit = this.gridCreditLiveOrderActionButtonEdit;
            this.colCancelAction.Name = "colCancelAction";
            this.colCancelAction.Visible = true;
            this.colCancelAction.VisibleIndex = 12;
            this.gridColumn124.Caption = "节点号";
            this.gridColumn124.FieldName = "ServerId";
            this.gridColumn124.OptionsColumn.AllowEdit = false;
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.Visible = true;
            this.gridColumn124.VisibleIndex = 13;
            this.gridColumn125.Caption = "委托时间";
            this.gridColumn125.FieldName = "InsertTime";
            this.gridColumn125.OptionsColumn.AllowEdit = false;
            this.gridColumn125.Name = "gridColumn125";
            this.gridColumn125.Visible = true;
            this.gridColumn125.VisibleIndex = 14;
            // 
            // gridViewStkPosition 的列
            // 
            this.gridViewStkPosition.Columns.AddRange(new GridColumn[] { this.colStkPositionIsSelected, this.gridColumn12, this.gridColumn11, this.colStkPositionSecurityID, this.colSecurityName2, this.colExchange, this.colPositionVol, this.colPositionAvailVol, this.colPositionMarketValue, this.colHoldingCostPrice, this.colPositionCost, this.colPositionFltProfit, this.colProfitRatio, this.colPositionDailyProfit, this.colSTKPositionDailyProfitRatio, this.colCurPrice, this.colToraPosPriceChgTx, this.colPositionSingleRate, this.colSTKPositionDailyBuyVolume, this.colSTKPositionDailySellVolume, this.gridColumn126, this.colCurServerId });
            this.colStkPositionIsSelected.Caption = " ";
            this.colStkPositionIsSelected.FieldName = "IsSelected";
            this.colStkPositionIsSelected.ColumnEdit = this.repositoryItemCheckEdit9;
            this.colStkPositionIsSelected.Name = "colStkPositionIsSelected";
            this.colStkPositionIsSelected.Visible = true;
            this.colStkPositionIsSelected.VisibleIndex = 0;
            this.gridColumn12.Caption = "客户号";
            this.gridColumn12.FieldName = "InvestorID";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn11.Caption = "股东代码";
            this.gridColumn11.FieldName = "ShareHolderID";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.colStkPositionSecurityID.Caption = "代码";
            this.colStkPositionSecurityID.FieldName = "SecurityID";
            this.colStkPositionSecurityID.OptionsColumn.AllowEdit = false;
            this.colStkPositionSecurityID.Name = "colStkPositionSecurityID";
            this.colStkPositionSecurityID.Visible = true;
            this.colStkPositionSecurityID.VisibleIndex = 3;
            this.colSecurityName2.Caption = "证券名称";
            this.colSecurityName2.FieldName = "SecurityName";
            this.colSecurityName2.OptionsColumn.AllowEdit = false;
            this.colSecurityName2.Name = "colSecurityName2";
            this.colSecurityName2.Visible = true;
            this.colSecurityName2.VisibleIndex = 4;
            this.colExchange.Caption = "交易所";
            this.colExchange.FieldName = "ExchangeChn";
            this.colExchange.OptionsColumn.AllowEdit = false;
            this.colExchange.Name = "colExchange";
            this.colExchange.Visible = true;
            this.colExchange.VisibleIndex = 5;
            this.colPositionVol.Caption = "当前持仓";
            this.colPositionVol.FieldName = "Position";
            this.colPositionVol.OptionsColumn.AllowEdit = false;
            this.colPositionVol.Name = "colPositionVol";
            this.colPositionVol.Visible = true;
            this.colPositionVol.VisibleIndex = 6;
            this.colPositionAvailVol.Caption = "可用持仓";
            this.colPositionAvailVol.FieldName = "AvailablePosition";
            this.colPositionAvailVol.OptionsColumn.AllowEdit = false;
            this.colPositionAvailVol.Name = "colPositionAvailVol";
            this.colPositionAvailVol.Visible = true;
            this.colPositionAvailVol.VisibleIndex = 7;
            this.colPositionMarketValue.Caption = "市值";
            this.colPositionMarketValue.FieldName = "MarketValue";
            this.colPositionMarketValue.OptionsColumn.AllowEdit = false;
            this.colPositionMarketValue.Name = "colPositionMarketValue";
            this.colPositionMarketValue.Visible = true;
            this.colPositionMarketValue.VisibleIndex = 8;
            this.colHoldingCostPrice.Caption = "成本价";
            this.colHoldingCostPrice.FieldName = "CostPriceStr";
            this.colHoldingCostPrice.OptionsColumn.AllowEdit = false;
            this.colHoldingCostPrice.Name = "colHoldingCostPrice";
            this.colHoldingCostPrice.Visible = true;
            this.colHoldingCostPrice.VisibleIndex = 9;
            this.colPositionCost.Caption = "开仓成本";
            this.colPositionCost.FieldName = "PositionCostPrice";
            this.colPositionCost.OptionsColumn.AllowEdit = false;
            this.colPositionCost.Name = "colPositionCost";
            this.colPositionCost.Visible = true;
            this.colPositionCost.VisibleIndex = 10;
            this.colPositionFltProfit.Caption = "浮动盈亏";
            this.colPositionFltProfit.FieldName = "FloatingProfit";
            this.colPositionFltProfit.OptionsColumn.AllowEdit = false;
            this.colPositionFltProfit.Name = "colPositionFltProfit";
            this.colPositionFltProfit.Visible = true;
            this.colPositionFltProfit.VisibleIndex = 11;
            this.colProfitRatio.Caption = "盈亏比例";
            this.colProfitRatio.FieldName = "ProfitRatio";
            this.colProfitRatio.OptionsColumn.AllowEdit = false;
            this.colProfitRatio.Name = "colProfitRatio";
            this.colProfitRatio.Visible = true;
            this.colProfitRatio.VisibleIndex = 12;
            this.colPositionDailyProfit.Caption = "当日盈亏";
            this.colPositionDailyProfit.FieldName = "DailyProfit";
            this.colPositionDailyProfit.OptionsColumn.AllowEdit = false;
            this.colPositionDailyProfit.Name = "colPositionDailyProfit";
            this.colPositionDailyProfit.Visible = true;
            this.colPositionDailyProfit.VisibleIndex = 13;
            this.colSTKPositionDailyProfitRatio.Caption = "当日盈亏比例";
            this.colSTKPositionDailyProfitRatio.FieldName = "DailyProfitRatio";
            this.colSTKPositionDailyProfitRatio.OptionsColumn.AllowEdit = false;
            this.colSTKPositionDailyProfitRatio.Name = "colSTKPositionDailyProfitRatio";
            this.colSTKPositionDailyProfitRatio.Visible = true;
            this.colSTKPositionDailyProfitRatio.VisibleIndex = 14;
            this.colCurPrice.Caption = "当前价格";
            this.colCurPrice.FieldName = "CurPrice";
            this.colCurPrice.OptionsColumn.AllowEdit = false;
            this.colCurPrice.Name = "colCurPrice";
            this.colCurPrice.Visible = true;
            this.colCurPrice.VisibleIndex = 15;
            this.colToraPosPriceChgTx.Caption = "当日涨跌幅";
            this.colToraPosPriceChgTx.FieldName = "DayPriceChangePercent";
            this.colToraPosPriceChgTx.OptionsColumn.AllowEdit = false;
            this.colToraPosPriceChgTx.Name = "colToraPosPriceChgTx";
            this.colToraPosPriceChgTx.Visible = true;
            this.colToraPosPriceChgTx.VisibleIndex = 16;
            this.colPositionSingleRate.Caption = "个股仓位";
            this.colPositionSingleRate.FieldName = "SinglePositionRate";
            this.colPositionSingleRate.OptionsColumn.AllowEdit = false;
            this.colPositionSingleRate.Name = "colPositionSingleRate";
            this.colPositionSingleRate.Visible = true;
            this.colPositionSingleRate.VisibleIndex = 17;
            this.colSTKPositionDailyBuyVolume.Caption = "今日买入";
            this.colSTKPositionDailyBuyVolume.FieldName = "DailyBuyVolume";
            this.colSTKPositionDailyBuyVolume.OptionsColumn.AllowEdit = false;
            this.colSTKPositionDailyBuyVolume.Name = "colSTKPositionDailyBuyVolume";
            this.colSTKPositionDailyBuyVolume.Visible = true;
            this.colSTKPositionDailyBuyVolume.VisibleIndex = 18;
            this.colSTKPositionDailySellVolume.Caption = "今日卖出";
            this.colSTKPositionDailySellVolume.FieldName = "DailySellVolume";
            this.colSTKPositionDailySellVolume.OptionsColumn.AllowEdit = false;
            this.colSTKPositionDailySellVolume.Name = "colSTKPositionDailySellVolume";
            this.colSTKPositionDailySellVolume.Visible = true;
            this.colSTKPositionDailySellVolume.VisibleIndex = 19;
            this.gridColumn126.Caption = "操作";
            this.gridColumn126.ColumnEdit = this.TorarepositoryItemButtonEdit;
            this.gridColumn126.Name = "gridColumn126";
            this.gridColumn126.Visible = true;
            this.gridColumn126.VisibleIndex = 20;
            this.colCurServerId.Caption = "节点号";
            this.colCurServerId.FieldName = "ServerId";
            this.colCurServerId.OptionsColumn.AllowEdit = false;
            this.colCurServerId.Name = "colCurServerId";
            this.colCurServerId.Visible = true;
            this.colCurServerId.VisibleIndex = 21;
            // 
            // gridViewCreditPosition 的列
            // 
            this.gridViewCreditPosition.Columns.AddRange(new GridColumn[] { this.colCRTPositionIsSelected, this.gridColumn94, this.colSecurityID2, this.colSecurityName3, this.colExchange_credit, this.colCurrentPosition, this.colAvailablePosition, this.colMarketValue1, this.colPositionCostPrice, this.colFloatingProfit, this.colCreditProfitRatio, this.colDailyProfit, this.colCRTPositionDailyProfitRatio, this.colLastPrice, this.colCrtPriceChgTx, this.colPositionSingleRate_credit, this.colCRTPositionDailyBuyVolume, this.colCRTPositionDailySellVolume, this.gridColumn127, this.colCreditServerId, this.colCreditBuyPos, this.colCreditSellPos });
            this.colCRTPositionIsSelected.Caption = " ";
            this.colCRTPositionIsSelected.FieldName = "IsSelected";
            this.colCRTPositionIsSelected.ColumnEdit = this.repositoryItemCheckEdit10;
            this.colCRTPositionIsSelected.Name = "colCRTPositionIsSelected";
            this.colCRTPositionIsSelected.Visible = true;
            this.colCRTPositionIsSelected.VisibleIndex = 0;
            this.gridColumn94.Caption = "股东代码";
            this.gridColumn94.FieldName = "ShareholderID";
            this.gridColumn94.OptionsColumn.AllowEdit = false;
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 1;
            this.colSecurityID2.Caption = "代码";
            this.colSecurityID2.FieldName = "SecurityID";
            this.colSecurityID2.OptionsColumn.AllowEdit = false;
            this.colSecurityID2.Name = "colSecurityID2";
            this.colSecurityID2.Visible = true;
            this.colSecurityID2.VisibleIndex = 2;
            this.colSecurityName3.Caption = "证券名称";
            this.colSecurityName3.FieldName = "SecurityName";
            this.colSecurityName3.OptionsColumn.AllowEdit = false;
            this.colSecurityName3.Name = "colSecurityName3";
            this.colSecurityName3.Visible = true;
            this.colSecurityName3.VisibleIndex = 3;
            this.colExchange_credit.Caption = "交易所";
            this.colExchange_credit.FieldName = "ExchangeChn";
            this.colExchange_credit.OptionsColumn.AllowEdit = false;
            this.colExchange_credit.Name = "colExchange_credit";
            this.colExchange_credit.Visible = true;
            this.colExchange_credit.VisibleIndex = 4;
            this.colCurrentPosition.Caption = "当前持仓";
            this.colCurrentPosition.FieldName = "CurrentPosition";
            this.colCurrentPosition.OptionsColumn.AllowEdit = false;
            this.colCurrentPosition.Name = "colCurrentPosition";
            this.colCurrentPosition.Visible = true;
            this.colCurrentPosition.VisibleIndex = 5;
            this.colAvailablePosition.Caption = "可用持仓";
            this.colAvailablePosition.FieldName = "AvailablePosition";
            this.colAvailablePosition.OptionsColumn.AllowEdit = false;
            this.colAvailablePosition.Name = "colAvailablePosition";
            this.colAvailablePosition.Visible = true;
            this.colAvailablePosition.VisibleIndex = 6;
            this.colMarketValue1.Caption = "市值";
            this.colMarketValue1.FieldName = "MarketValue";
            this.colMarketValue1.OptionsColumn.AllowEdit = false;
            this.colMarketValue1.Name = "colMarketValue1";
            this.colMarketValue1.Visible = true;
            this.colMarketValue1.VisibleIndex = 7;
            this.colPositionCostPrice.Caption = "开仓成本";
            this.colPositionCostPrice.FieldName = "PositionCostPrice";
            this.colPositionCostPrice.OptionsColumn.AllowEdit = false;
            this.colPositionCostPrice.Name = "colPositionCostPrice";
            this.colPositionCostPrice.Visible = true;
            this.colPositionCostPrice.VisibleIndex = 8;
            this.colFloatingProfit.Caption = "浮动盈亏";
            this.colFloatingProfit.FieldName = "FloatingProfit";
            this.colFloatingProfit.OptionsColumn.AllowEdit = false;
            this.colFloatingProfit.Name = "colFloatingProfit";
            this.colFloatingProfit.Visible = true;
            this.colFloatingProfit.VisibleIndex = 9;
            this.colCreditProfitRatio.Caption = "盈亏比例";
            this.colCreditProfitRatio.FieldName = "ProfitRatio";
            this.colCreditProfitRatio.OptionsColumn.AllowEdit = false;
            this.colCreditProfitRatio.Name = "colCreditProfitRatio";
            this.colCreditProfitRatio.Visible = true;
            this.colCreditProfitRatio.VisibleIndex = 10;
            this.colDailyProfit.Caption = "当日盈亏";
            this.colDailyProfit.FieldName = "DailyProfit";
            this.colDailyProfit.OptionsColumn.AllowEdit = false;
            this.colDailyProfit.Name = "colDailyProfit";
            this.colDailyProfit.Visible = true;
            this.colDailyProfit.VisibleIndex = 11;
            this.colCRTPositionDailyProfitRatio.Caption = "当日盈亏比例";
            this.colCRTPositionDailyProfitRatio.FieldName = "DailyProfitRatio";
            this.colCRTPositionDailyProfitRatio.OptionsColumn.AllowEdit = false;
            this.colCRTPositionDailyProfitRatio.Name = "colCRTPositionDailyProfitRatio";
            this.colCRTPositionDailyProfitRatio.Visible = true;
            this.colCRTPositionDailyProfitRatio.VisibleIndex = 12;
            this.colLastPrice.Caption = "最新价";
            this.colLastPrice.FieldName = "LastPrice";
            this.colLastPrice.OptionsColumn.AllowEdit = false;
            this.colLastPrice.Name = "colLastPrice";
            this.colLastPrice.Visible = true;
            this.colLastPrice.VisibleIndex = 13;
            this.colCrtPriceChgTx.Caption = "当日涨跌幅";
            this.colCrtPriceChgTx.FieldName = "DayPriceChangePercent";
            this.colCrtPriceChgTx.OptionsColumn.AllowEdit = false;
            this.colCrtPriceChgTx.Name = "colCrtPriceChgTx";
            this.colCrtPriceChgTx.Visible = true;
            this.colCrtPriceChgTx.VisibleIndex = 14;
            this.colPositionSingleRate_credit.Caption = "个股仓位";
            this.colPositionSingleRate_credit.FieldName = "SinglePositionRate";
            this.colPositionSingleRate_credit.OptionsColumn.AllowEdit = false;
            this.colPositionSingleRate_credit.Name = "colPositionSingleRate_credit";
            this.colPositionSingleRate_credit.Visible = true;
            this.colPositionSingleRate_credit.VisibleIndex = 15;
            this.colCRTPositionDailyBuyVolume.Caption = "今日买入";
            this.colCRTPositionDailyBuyVolume.FieldName = "DailyBuyVolume";
            this.colCRTPositionDailyBuyVolume.OptionsColumn.AllowEdit = false;
            this.colCRTPositionDailyBuyVolume.Name = "colCRTPositionDailyBuyVolume";
            this.colCRTPositionDailyBuyVolume.Visible = true;
            this.colCRTPositionDailyBuyVolume.VisibleIndex = 16;
            this.colCRTPositionDailySellVolume.Caption = "今日卖出";
            this.colCRTPositionDailySellVolume.FieldName = "DailySellVolume";
            this.colCRTPositionDailySellVolume.OptionsColumn.AllowEdit = false;
            this.colCRTPositionDailySellVolume.Name = "colCRTPositionDailySellVolume";
            this.colCRTPositionDailySellVolume.Visible = true;
            this.colCRTPositionDailySellVolume.VisibleIndex = 17;
            this.gridColumn127.Caption = "操作";
            this.gridColumn127.ColumnEdit = this.CreditrepositoryItemButtonEdit;
            this.gridColumn127.Name = "gridColumn127";
            this.gridColumn127.Visible = true;
            this.gridColumn127.VisibleIndex = 18;
            this.colCreditServerId.Caption = "节点号";
            this.colCreditServerId.FieldName = "ServerId";
            this.colCreditServerId.OptionsColumn.AllowEdit = false;
            this.colCreditServerId.Name = "colCreditServerId";
            this.colCreditServerId.Visible = true;
            this.colCreditServerId.VisibleIndex = 19;
            this.colCreditBuyPos.Caption = "融资持仓";
            this.colCreditBuyPos.FieldName = "CreditBuyPos";
            this.colCreditBuyPos.OptionsColumn.AllowEdit = false;
            this.colCreditBuyPos.Name = "colCreditBuyPos";
            this.colCreditSellPos.Caption = "融券持仓";
            this.colCreditSellPos.FieldName = "CreditSellPos";
            this.colCreditSellPos.OptionsColumn.AllowEdit = false;
            this.colCreditSellPos.Name = "colCreditSellPos";
            // 
            // gridLiveOrderActionButtonEdit
            // 
            this.gridLiveOrderActionButtonEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph) { Caption = "市价", Tag = 0 },
            new EditorButton(ButtonPredefines.Glyph) { Caption = "撤单", Tag = 1 }});
            this.gridLiveOrderActionButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            this.gridLiveOrderActionButtonEdit.Name = "gridLiveOrderActionButtonEdit";
            // 
            // gridCreditLiveOrderActionButtonEdit
            // 
            this.gridCreditLiveOrderActionButtonEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph) { Caption = "市价", Tag = 0 },
            new EditorButton(ButtonPredefines.Glyph) { Caption = "撤单", Tag = 1 }});
            this.gridCreditLiveOrderActionButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            this.gridCreditLiveOrderActionButtonEdit.Name = "gridCreditLiveOrderActionButtonEdit";
            // 
            // TorarepositoryItemButtonEdit
            // 
            this.TorarepositoryItemButtonEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph) { Caption = "卖出", Tag = 0 },
            new EditorButton(ButtonPredefines.Glyph) { Caption = "平仓", Tag = 1 }});
            this.TorarepositoryItemButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            this.TorarepositoryItemButtonEdit.Name = "TorarepositoryItemButtonEdit";
            // 
            // CreditrepositoryItemButtonEdit
            // 
            this.CreditrepositoryItemButtonEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph) { Caption = "卖出", Tag = 0 },
            new EditorButton(ButtonPredefines.Glyph) { Caption = "平仓", Tag = 1 }});
            this.CreditrepositoryItemButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            this.CreditrepositoryItemButtonEdit.Name = "CreditrepositoryItemButtonEdit";
            // 
            // chartPieTotAsset
            // 
            this.chartPieTotAsset.Name = "chartPieTotAsset";
            this.chartPieTotAsset.Series.Add(new Series("总资产", ViewType.Point) { View = new PieSeriesView() });
            // 
            // chartPieStk
            // 
            this.chartPieStk.Name = "chartPieStk";
            this.chartPieStk.Series.Add(new Series("股票资产", ViewType.Point) { View = new PieSeriesView() });
            // 
            // chartPieFut
            // 
            this.chartPieFut.Name = "chartPieFut";
            this.chartPieFut.Series.Add(new Series("期货资产", ViewType.Point) { View = new PieSeriesView() });
            // 
            // chartPieCredit
            // 
            this.chartPieCredit.Name = "chartPieCredit";
            this.chartPieCredit.Series.Add(new Series("两融资产", ViewType.Point) { View = new PieSeriesView() });
            // 
            // imgs_topmost: 向左、向右、展开箭头
            // 
            this.imgs_topmost.Images.Add((Image)resources.GetObject("imgs_topmost.arr_lft"), "arr_lft");
            this.imgs_topmost.Images.Add((Image)resources.GetObject("imgs_topmost.arr_rgt"), "arr_rgt");
            this.imgs_topmost.Images.Add((Image)resources.GetObject("imgs_topmost.arr_down"), "arr_down");
            this.imgs_topmost.Images.Add((Image)resources.GetObject("imgs_topmost.arr_up"), "arr_up");
            // 
            // 勾选框、按钮、标签的文字
            // 
            foreach (var ck in new DevExpress.XtraEditors.CheckEdit[] { this.ckeBuy, this.ckeCreditTradeBuy, this.ckeCreditOrderBuy, this.ckeToraSOrderBuy, this.ckeCreditSOrderBuy })
                ck.Text = "买入";
            foreach (var ck in new DevExpress.XtraEditors.CheckEdit[] { this.ckeSell, this.ckeCreditTradeSell, this.ckeCreditOrderSell, this.ckeToraSOrderSell, this.ckeCreditSOrderSell })
                ck.Text = "卖出";
            foreach (var ck in new DevExpress.XtraEditors.CheckEdit[] { this.ckeCreditTradeCreditBuy, this.ckeCreditOrderCreditBuy, this.ckeCreditSOrderCreditBuy })
                ck.Text = "融资买入";
            foreach (var ck in new DevExpress.XtraEditors.CheckEdit[] { this.ckeCreditTradeCreditSell, this.ckeCreditOrderCreditSell, this.ckeCreditSOrderCreditSell })
                ck.Text = "融券卖出";
            foreach (var ck in new DevExpress.XtraEditors.CheckEdit[] { this.ckeSH, this.ckeCreditTradeSH, this.ckeCreditOrderSH, this.ckeToraSOrderSH, this.ckeCreditSOrderSH })
                ck.Text = "沪";
            foreach (var ck in new DevExpress.XtraEditors.CheckEdit[] { this.ckeSZ, this.ckeCreditTradeSZ, this.ckeCreditOrderSZ, this.ckeToraSOrderSZ, this.ckeCreditSOrderSZ })
                ck.Text = "深";
            foreach (var ck in new DevExpress.XtraEditors.CheckEdit[] { this.ckeBJ, this.ckeCreditTradeBJ, this.ckeCreditOrderBJ, this.ckeToraSOrderBJ, this.ckeCreditSOrderBJ })
                ck.Text = "京";
            this.ck_STK_Sel_All.Text = this.ck_CRT_Sel_All.Text = "全选";
            this.ck_STK_Sel_FX.Text = this.ck_CRT_Sel_FX.Text = "反选";
            this.ck_STK_ClosePart.Text = this.ck_CRT_ClosePart.Text = "部分";
            this.ck_STK_CloseAll.Text = this.ck_CRT_CloseAll.Text = "全部";
            this.sb_ToraHoldingSell.Text = this.sb_CreditHoldingSell.Text = "卖出选中";
            this.sb_STKPositionBatchSell.Text = this.sb_CRTPositionBatchSell.Text = "批量卖出";
            this.sb_ToraLiveOrderTrade.Text = this.sb_CRTLiveOrderTrade.Text = "市价成交";
            this.sb_ToraLiveOrderBatch.Text = this.sb_CRTLiveOrderBatch.Text = "批量下单";
            this.sb_ToraLiveOrderCancel.Text = this.sb_CreditLiveOrderCancel.Text = "撤单";
            this.stockOrderUpdateBtn.Text = this.stockTradeUpdateBtn.Text = this.creditTransferUpdateBtn.Text = this.creditRepaymentUpdateBtn.Text = "刷新";
            this.btnCrtQryCancle.Text = "撤单查询";
            this.simpleButton2.Text = this.simpleButton3.Text = "全部撤单";
            this.simpleButton5.Text = "全部停止";
            this.labelControl4.Text = "刷新撤单数";
            // 折叠按钮: Tag 为"0"时左侧内容展开
            foreach (var lbl in new DevExpress.XtraEditors.LabelControl[] { this.lblExpendTotal, this.labelControl2, this.labelControl3, this.labelControl5 })
            {
                lbl.Tag = "0";
                lbl.Text = "<<";
            }
            this.labelControl6.Tag = this.labelControl7.Tag = this.labelControl8.Tag = "0";
            // 
            // 左侧总资产: 资产树与饼图
            // 
            this.groupControl5.Controls.Add(this.layoutControl6);
            this.groupControl5.Dock = DockStyle.Left;
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Text = "总资产";
            this.groupControl5.Width = 260;
            this.LayOut(this.layoutControl6, this.layoutControlGroup8,
                new LayoutControlItem[] { this.layoutControlItem89, this.layoutControlItem26, this.bsCrtRepayTransfer1 },
                new Control[] { this.lblExpendTotal, this.myToalAssetTree, this.chartPieTotAsset },
                new Rectangle[] { new Rectangle(0, 0, 240, 24), new Rectangle(0, 24, 240, 336), new Rectangle(0, 360, 240, 300) });
            // 
            // 股票页: 左侧资产树与饼图，右侧明细
            // 
            this.LayOut(this.lytStkPage, this.layoutControlGroup4,
                new LayoutControlItem[] { this.layoutControlItem90, this.layoutControlItem14, this.layoutControlItem99, this.layoutControlItem42, this.layoutControlItem5 },
                new Control[] { this.labelControl2, this.myTreeAssetView, this.labelControl6, this.chartPieStk, this.stkTradeTabPanel },
                new Rectangle[] { new Rectangle(0, 0, 280, 24), new Rectangle(0, 24, 280, 316), new Rectangle(0, 340, 280, 20), new Rectangle(0, 360, 280, 300), new Rectangle(280, 0, 920, 660) });
            this.AddPages(this.stkTradeTabPanel,
                new TabNavigationPage[] { this.stkPositionPage, this.stkTradePage, this.stkOrderPage, this.stkLiveOrderPage, this.stkSuanfaOrderPage, this.tabNavigationPage2, this.tabNavigationPage3, this.tabNavigationPage7, this.stkArgOrderPage, this.skRepurchasePage },
                new string[] { "持仓", "成交", "委托", "可撤单", "算法交易", "条件单", "网格交易", "组合条件单", "仓位管理", "逆回购" },
                new Control[] { this.gridPosition, this.gridFill, this.gridOrder, this.gridLiveOrder, this.gridStkCombOrder, this.stkCondOrderMlgCtrl, this.stkGTBasketMlgCtrl, this.stkCombCondOrderMlgCtrl, this.stkSkmultiLevelGridControl, this.gridRequrchase });
            this.stkPositionPage.Controls.Add(NewStrip(this.sb_ToraHoldingSell, this.sb_STKPositionBatchSell, this.ck_STK_ClosePart, this.ck_STK_CloseAll, this.ct_lbl_postionCount));
            this.stkTradePage.Controls.Add(NewStrip(this.ckeBuy, this.ckeSell, this.ckeSH, this.ckeSZ, this.ckeBJ, this.stockTradeUpdateBtn, this.ct_lbl_tradeCount));
            this.stkOrderPage.Controls.Add(NewStrip(this.stockOrderUpdateBtn, this.ct_lbl_orderCount, this.ct_lbl_OrderCancleCount));
            this.stkLiveOrderPage.Controls.Add(NewStrip(this.ck_STK_Sel_All, this.ck_STK_Sel_FX, this.sb_ToraLiveOrderTrade, this.sb_ToraLiveOrderBatch, this.sb_ToraLiveOrderCancel));
            this.stkSuanfaOrderPage.Controls.Add(NewStrip(this.ckeToraSOrderBuy, this.ckeToraSOrderSell, this.ckeToraSOrderSH, this.ckeToraSOrderSZ, this.ckeToraSOrderBJ));
            // 
            // 两融页
            // 
            this.LayOut(this.lytCreditPage, this.layoutControlGroup1,
                new LayoutControlItem[] { this.layoutControlItem91, this.layoutControlItem16, this.layoutControlItem100, this.layoutControlItem6, this.layoutControlItem51 },
                new Control[] { this.labelControl3, this.myTreeCreditAssetView, this.labelControl7, this.chartPieCredit, this.creditTbPanel },
                new Rectangle[] { new Rectangle(0, 0, 280, 24), new Rectangle(0, 24, 280, 316), new Rectangle(0, 340, 280, 20), new Rectangle(0, 360, 280, 300), new Rectangle(280, 0, 920, 660) });
            this.AddPages(this.creditTbPanel,
                new TabNavigationPage[] { this.creditPositionPage, this.creditTradePage, this.creditOrderPage, this.tabNavigationPage15, this.creditDebtPage, this.creditSuanfaOrderPage, this.tabNavigationPage11, this.tabNavigationPage6, this.tabNavigationPage8, this.creditArgOrderPage, this.tabNavigationPage9, this.tabNavigationPage10, this.tabNavigationPage12 },
                new string[] { "持仓", "成交", "委托", "可撤单", "负债", "算法交易", "网格交易", "条件单", "组合条件单", "仓位管理", "要约转让", "资金划转", "保证金" },
                new Control[] { this.gridCreditPosition, this.gridCreditTrade, this.gridCreditOrder, this.gridCreditLiveOrder, this.gridCreditDebt, this.gridCrtCombOrder, this.crtGTBasketMlgCtrl, this.crtCondOrderMlgCtrl, this.crtCombCondOrderMlgCtrl, this.crtSkmultiLevelGridControl, this.gridCrtRepayTransfer, this.gridFundTrans, this.creditAssetViewControl1 });
            this.creditPositionPage.Controls.Add(NewStrip(this.sb_CreditHoldingSell, this.sb_CRTPositionBatchSell, this.ck_CRT_ClosePart, this.ck_CRT_CloseAll, this.ct_lbl_CreditpostionCount));
            this.creditTradePage.Controls.Add(NewStrip(this.ckeCreditTradeBuy, this.ckeCreditTradeSell, this.ckeCreditTradeCreditBuy, this.ckeCreditTradeCreditSell, this.ckeCreditTradeSH, this.ckeCreditTradeSZ, this.ckeCreditTradeBJ, this.ct_lbl_CredittradeCount));
            this.creditOrderPage.Controls.Add(NewStrip(this.ckeCreditOrderBuy, this.ckeCreditOrderSell, this.ckeCreditOrderCreditBuy, this.ckeCreditOrderCreditSell, this.ckeCreditOrderSH, this.ckeCreditOrderSZ, this.ckeCreditOrderBJ, this.ct_lbl_creditOrderCount, this.ct_lbl_creditOrderCancleCount, this.labelControl4, this.btnCrtQryCancle, this.simpleButton2, this.simpleButton5));
            this.tabNavigationPage15.Controls.Add(NewStrip(this.ck_CRT_Sel_All, this.ck_CRT_Sel_FX, this.sb_CRTLiveOrderTrade, this.sb_CRTLiveOrderBatch, this.sb_CreditLiveOrderCancel));
            this.creditDebtPage.Controls.Add(NewStrip(this.lblTitle1, this.lblSH1, this.lblSZ1, this.lblBJ1, this.lblconten1, this.lblTitle2, this.lblSH2, this.lblSZ2, this.lblBJ2, this.lblconten2, this.lblTitle3, this.lblSH3, this.lblSZ3, this.lblBJ3, this.lblconten3));
            this.creditSuanfaOrderPage.Controls.Add(NewStrip(this.ckeCreditSOrderBuy, this.ckeCreditSOrderSell, this.ckeCreditSOrderCreditBuy, this.ckeCreditSOrderCreditSell, this.ckeCreditSOrderSH, this.ckeCreditSOrderSZ, this.ckeCreditSOrderBJ));
            this.tabNavigationPage9.Controls.Add(NewStrip(this.creditRepaymentUpdateBtn));
            this.tabNavigationPage10.Controls.Add(NewStrip(this.creditTransferUpdateBtn));
            // 
            // 期货页
            // 
            this.LayOut(this.lytFutPage, this.layoutControlGroup3,
                new LayoutControlItem[] { this.layoutControlItem92, this.layoutControlItem1, this.layoutControlItem101, this.layoutControlItem2, this.layoutControlItem4 },
                new Control[] { this.labelControl5, this.myTreeFutureAssetView, this.labelControl8, this.chartPieFut, this.futTradeTabPanel },
                new Rectangle[] { new Rectangle(0, 0, 280, 24), new Rectangle(0, 24, 280, 316), new Rectangle(0, 340, 280, 20), new Rectangle(0, 360, 280, 300), new Rectangle(280, 0, 920, 660) });
            this.AddPages(this.futTradeTabPanel,
                new TabNavigationPage[] { this.futPositionPage, this.futTradePage, this.futOrderPage, this.tabNavigationPage13, this.spreadOrderPage, this.spreadTradePage, this.spreadPositionPage },
                new string[] { "持仓", "成交", "委托", "条件单", "价差委托", "价差成交", "价差持仓" },
                new Control[] { this.gridControl1, this.gridControl3, this.gridControl2, this.gridFutCondion, this.gridSpreadOrder, this.gridSpreadTrade, this.gridSpreadPosition });
            this.futTradePage.Controls.Add(NewStrip(this.ct_lbl_ctptradeCount));
            this.futOrderPage.Controls.Add(NewStrip(this.ct_lbl_ctporderCount, this.simpleButton3));
            // 
            // trsfContentTabPanel: 股票、两融、期货、期权(期权页的内容由 InitGUI 放入)
            // 
            this.lytStkPage.Dock = this.lytCreditPage.Dock = this.lytFutPage.Dock = DockStyle.Fill;
            this.AddPages(this.trsfContentTabPanel,
                new TabNavigationPage[] { this.stkPage, this.creditPage, this.futPage, this.optionPage },
                new string[] { "股票", "两融", "期货", "期权" },
                new Control[] { this.lytStkPage, this.lytCreditPage, this.lytFutPage, null });
            this.trsfContentTabPanel.Dock = DockStyle.Fill;
            this.trsfContentTabPanel.Name = "trsfContentTabPanel";
            // 
            // 事件
            // 
            this.gridLiveOrderActionButtonEdit.ButtonClick += this.gridLiveOrderActionButtonEdit_ButtonClick;
            this.gridCreditLiveOrderActionButtonEdit.ButtonClick += this.gridCreditLiveOrderActionButtonEdit_ButtonClick;
            this.TorarepositoryItemButtonEdit.ButtonClick += this.TorarepositoryItemButtonEdit_ButtonClick;
            this.CreditrepositoryItemButtonEdit.ButtonClick += this.CreditrepositoryItemButtonEdit_ButtonClick;
            this.gridViewLiveOrder.CustomRowCellEdit += this.gridViewLiveOrder_CustomRowCellEdit;
            this.gridViewLiveOrder.RowCellStyle += this.gridViewLiveOrder_RowCellStyle;
            this.gridViewCreditLiveOrder.CustomRowCellEdit += this.gridCreditLiveOrder_CustomRowCellEdit;
            this.gridViewCreditLiveOrder.RowCellStyle += this.gridCreditLiveOrder_RowCellStyle;
            this.gridViewStkPosition.CustomRowCellEdit += this.gridViewStkPosition_CustomRowCellEdit;
            this.gridViewStkPosition.FocusedRowChanged += this.gridViewStkPosition_FocusedRowChanged;
            this.gridViewStkPosition.TopRowChanged += this.gridViewStkPosition_TopRowChanged;
            this.gridViewCreditPosition.CustomRowCellEdit += this.gridViewCreditPosition_CustomRowCellEdit;
            this.gridViewCreditPosition.FocusedRowChanged += this.gridViewCreditPosition_FocusedRowChanged;
            this.gridViewCreditPosition.TopRowChanged += this.gridViewCreditPosition_TopRowChanged;
            this.gridViewCreditDebt.RowCellStyle += this.gridViewCreditDebt_RowCellStyle;
            this.repositoryItemCheckEdit1.CheckedChanged += this.repositoryItemCheckEdit1_CheckedChanged;
            this.repositoryItemCheckEdit2.CheckedChanged += this.repositoryItemCheckEdit2_CheckedChanged;
            this.repositoryItemCheckEdit3.CheckedChanged += this.repositoryItemCheckEdit3_CheckedChanged;
            this.repositoryItemCheckEdit4.CheckedChanged += this.repositoryItemCheckEdit4_CheckedChanged;
            this.repositoryItemCheckEdit5.CheckedChanged += this.repositoryItemCheckEdit5_CheckedChanged;
            this.repositoryItemCheckEdit6.CheckedChanged += this.repositoryItemCheckEdit6_CheckedChanged;
            this.repositoryItemCheckEdit7.CheckedChanged += this.repositoryItemCheckEdit7_CheckedChanged;
            this.repositoryItemCheckEdit8.CheckedChanged += this.repositoryItemCheckEdit8_CheckedChanged;
            this.repositoryItemCheckEdit9.CheckedChanged += this.repositoryItemCheckEdit9_CheckedChanged;
            this.repositoryItemCheckEdit10.CheckedChanged += this.repositoryItemCheckEdit10_CheckedChanged;
            this.lblExpendTotal.Click += this.lblExpendTotal_Click;
            this.labelControl2.Click += this.labelControl2_Click;
            this.labelControl3.Click += this.labelControl3_Click;
            this.labelControl4.Click += this.labelControl4_Click;
            this.labelControl5.Click += this.labelControl5_Click;
            this.labelControl6.Click += this.labelControl6_Click;
            this.labelControl7.Click += this.labelControl7_Click;
            this.labelControl8.Click += this.labelControl8_Click;
            this.simpleButton2.Click += this.simpleButton2_Click;
            this.simpleButton3.Click += this.simpleButton3_Click;
            this.simpleButton5.Click += this.simpleButton5_Click;
            this.trsfContentTabPanel.TabIndexChanged += this.trsfContentTabPanel_TabIndexChanged;
            // 
            // XtraMyAssetView
            // 
            this.Controls.Add(this.trsfContentTabPanel);
            this.Controls.Add(this.groupControl5);
            this.Name = "XtraMyAssetView";
            this.Size = new Size(1460, 700);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 把控件按设计坐标放进布局控件的各项
        /// </summary>
        private void LayOut(LayoutControl layout, LayoutControlGroup root, LayoutControlItem[] items, Control[] controls, Rectangle[] bounds)
        {
            layout.Root = root;
            root.GroupBordersVisible = false;
            root.TextVisible = false;
            for (int i = 0; i < items.Length; i++)
            {
                // items, controls and bounds are read by the same index, so a shorter controls or
                // bounds array throws.
                items[i].Control = controls[i];
                items[i].TextVisible = false;
                items[i].Location = bounds[i].Location;
                items[i].Size = bounds[i].Size;
                root.Items.Add(items[i]);
            }
            layout.Root = root;
        }

        /// <summary>
        /// 依次加入分页，各页内容铺满
        /// </summary>
        private void AddPages(TabPane pane, TabNavigationPage[] pages, string[] captions, Control[] contents)
        {
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].Caption = captions[i];
                // A null content leaves the page empty, as the option page is, so it can be filled
                // later.
                if (contents[i] != null)
                {
                    contents[i].Dock = DockStyle.Fill;
                    pages[i].Controls.Add(contents[i]);
                }
                pane.Controls.Add(pages[i]);
            }
            pane.Pages.AddRange(pages);
            // pages must not be empty, because the first page is selected.
            pane.SelectedPage = pages[0];
        }

        /// <summary>
        /// 明细页顶部的按钮、勾选框与统计文字
        /// </summary>
        private static FlowLayoutPanel NewStrip(params Control[] controls)
        {
            var strip = new FlowLayoutPanel();
            strip.AutoSize = true;
            strip.Dock = DockStyle.Top;
            foreach (var c in controls)
            {
                // Each control sizes to its own text, and controls flow in argument order.
                c.AutoSize = true;
                strip.Controls.Add(c);
            }
            return strip;
        }
    }
}
