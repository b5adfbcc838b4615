/*
 * Builds the stock order form's controls: data binding sources, the order entry panel, and tabbed
 * grids for orders, fills, positions and assets.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    /// <summary>
    /// 股票下单界面
    /// </summary>
    public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Creates all controls first, then begins batch initialization and suspends layout before
        /// setting properties, and passes the remaining setup to InitializeComponentPart2 through
        /// InitializeComponentPart5 in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.appLiveToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appCommonPositionDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appCommonFillDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appToraAssestDataBingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lytCtrlOrderInput = new DevExpress.XtraLayout.LayoutControl();
            this.stockOrderInputVw = new Jallazo.SharedControls.StockOrderInputVw();
            this.marketBook = new Jallazo.SharedControls.MarketBookControl();
            this.spbtnBuyDir = new DevExpress.XtraEditors.SimpleButton();
            this.spbtnSellDir = new DevExpress.XtraEditors.SimpleButton();
            this.lytCtrlGrpOrderInput = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciStockOrderInputVw = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelOrderPart = new System.Windows.Forms.Panel();
            this.panelBody = new System.Windows.Forms.Panel();
            this.pnlZoom = new System.Windows.Forms.Panel();
            this.lblZoom = new DevExpress.XtraEditors.LabelControl();
            this.panelOrderDataPart = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnOrderQueue = new DevExpress.XtraEditors.SimpleButton();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pnl_StockOrder = new System.Windows.Forms.Panel();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.btnQryCancle = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_orderActionCount = new DevExpress.XtraEditors.LabelControl();
            this.lbl_orderCount = new DevExpress.XtraEditors.LabelControl();
            this.gridOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderShareholder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancleTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_orderCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_orderActionCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lc_QryCancle = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pnl_StockTrade = new System.Windows.Forms.Panel();
            this.gridTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTrdServerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeShareholder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTradeActionButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_exportTrade = new DevExpress.XtraEditors.SimpleButton();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pnl_PagePosition = new System.Windows.Forms.Panel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lcHideAsset109 = new DevExpress.XtraEditors.LabelControl();
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
            this.lc_mt_asset107 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset105 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset106 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset104 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset103 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset102 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset101 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Close_Port = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Sell_Port = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addPortfolio = new DevExpress.XtraEditors.SimpleButton();
            this.btn_smartMovePosition = new DevExpress.XtraEditors.SimpleButton();
            this.btn_exportPosition = new DevExpress.XtraEditors.SimpleButton();
            this.btnPositionManagement = new DevExpress.XtraEditors.SimpleButton();
            this.gridPosition = new Jallazo.SharedControls.UserGridControl();
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPositionInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionShareholder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionMarketValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostionHoldingCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionFltProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionDailyProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorfitRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionAvailVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionCurPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionSingleRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBoDuan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPstServerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ck_CloseAll = new DevExpress.XtraEditors.CheckEdit();
            this.ck_ClosePart = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Sell_Port = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup100 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem102 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem103 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem104 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem105 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem106 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem107 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem108 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem109 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup200 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcHideAsset209 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset207 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset205 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset206 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset204 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset203 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset202 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset201 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem201 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem202 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem203 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem204 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem205 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem206 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem207 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem208 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem209 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup300 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcHideAsset309 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset307 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset305 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset306 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset304 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset303 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset302 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset301 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem301 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem302 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem303 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem304 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem305 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem306 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem307 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem308 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem309 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup400 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcHideAsset409 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset407 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset405 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset406 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset404 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset403 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset402 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset401 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem401 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem402 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem403 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem404 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem405 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem406 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem407 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem408 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem409 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup500 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcHideAsset509 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset507 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset505 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset506 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset504 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset503 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset502 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset501 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem501 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem502 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem503 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem504 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem505 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem506 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem507 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem508 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem509 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_Asset = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lcPositionRate = new DevExpress.XtraEditors.LabelControl();
            this.lblFrozenCash = new DevExpress.XtraEditors.LabelControl();
            this.gv_Assest = new DevExpress.XtraGrid.GridControl();
            this.gridViewAssest = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAstServerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblTotalAsset = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalValue = new DevExpress.XtraEditors.LabelControl();
            this.lblProfit = new DevExpress.XtraEditors.LabelControl();
            this.lblWithdrawable = new DevExpress.XtraEditors.LabelControl();
            this.lblAstAvailable = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_OneClickPartTrade = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancle_Part = new DevExpress.XtraEditors.SimpleButton();
            this.ck_Sel_FX = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Sel_All = new DevExpress.XtraEditors.CheckEdit();
            this.gridLiveOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewLiveOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLiveOrderIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLvServerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiveOrderInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLvOrderShareholder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiveOrderSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiveOrderAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridLiveOrderActionButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bsiTotAsset = new DevExpress.XtraBars.BarStaticItem();
            this.bsiTotValue = new DevExpress.XtraBars.BarStaticItem();
            this.bsiPositionRate = new DevExpress.XtraBars.BarStaticItem();
            this.bsiUsefulMny = new DevExpress.XtraBars.BarStaticItem();
            this.bsiFrozenMny = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barHeaderItem4 = new DevExpress.XtraBars.BarHeaderItem();
            this.btn_reloadPosition = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colOrderSource = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonPositionDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraAssestDataBingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCtrlOrderInput)).BeginInit();
            this.lytCtrlOrderInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lytCtrlGrpOrderInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStockOrderInputVw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            this.panelOrderPart.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.pnlZoom.SuspendLayout();
            this.panelOrderDataPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.pnl_StockOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_orderCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_orderActionCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_QryCancle)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            this.pnl_StockTrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeActionButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.tabNavigationPage3.SuspendLayout();
            this.pnl_PagePosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CloseAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ClosePart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Sell_Port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem201)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem202)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem203)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem204)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem205)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem206)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem207)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem208)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem209)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem301)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem302)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem303)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem304)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem305)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem306)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem307)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem308)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem309)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup400)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem401)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem402)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem403)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem404)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem405)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem406)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem407)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem408)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem409)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup500)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem501)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem502)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem503)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem504)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem505)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem506)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem507)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem508)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem509)).BeginInit();
            this.tnp_Asset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Assest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sel_FX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sel_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiveOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrderActionButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            this.SuspendLayout();
            // 
            // appLiveToraOrderDataBindingSource
            // 
            this.appLiveToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppToraOrderData);
            this.appLiveToraOrderDataBindingSource.Sort = "";
            // 
            // appCommonPositionDataBindingSource
            // 
            this.appCommonPositionDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCommonPositionData);
            // 
            // appToraOrderDataBindingSource
            // 
            this.appToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppToraOrderData);
            this.appToraOrderDataBindingSource.Sort = "";
            // 
            // appCommonFillDataBindingSource
            // 
            this.appCommonFillDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCommonFillData);
            // 
            // appToraAssestDataBingSource
            // 
            this.appToraAssestDataBingSource.DataSource = typeof(Jallazo.Common.MetaData.AppAssetData);
            // 
            // lytCtrlOrderInput
            // 
            this.lytCtrlOrderInput.AllowCustomization = false;
            this.lytCtrlOrderInput.Controls.Add(this.stockOrderInputVw);
            this.lytCtrlOrderInput.Controls.Add(this.marketBook);
            this.lytCtrlOrderInput.Controls.Add(this.spbtnBuyDir);
            this.lytCtrlOrderInput.Controls.Add(this.spbtnSellDir);
            this.lytCtrlOrderInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytCtrlOrderInput.Location = new System.Drawing.Point(0, 0);
            this.lytCtrlOrderInput.Margin = new System.Windows.Forms.Padding(2);
            this.lytCtrlOrderInput.Name = "lytCtrlOrderInput";
            this.lytCtrlOrderInput.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(685, 128, 650, 400);
            this.lytCtrlOrderInput.Root = this.lytCtrlGrpOrderInput;
            this.lytCtrlOrderInput.Size = new System.Drawing.Size(300, 579);
            this.lytCtrlOrderInput.TabIndex = 0;
            this.lytCtrlOrderInput.Text = "layoutControl2";
            // 
            // stockOrderInputVw
            // 
            this.stockOrderInputVw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockOrderInputVw.Location = new System.Drawing.Point(0, 0);
            this.stockOrderInputVw.Margin = new System.Windows.Forms.Padding(4);
            this.stockOrderInputVw.Name = "stockOrderInputVw";
            this.stockOrderInputVw.Size = new System.Drawing.Size(286, 350);
            this.stockOrderInputVw.TabIndex = 0;
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Location = new System.Drawing.Point(7, 376);
            this.marketBook.Margin = new System.Windows.Forms.Padding(4);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(2);
            this.marketBook.Size = new System.Drawing.Size(286, 154);
            this.marketBook.TabIndex = 30;
            // 
            // spbtnBuyDir
            // 
            this.spbtnBuyDir.Location = new System.Drawing.Point(7, 7);
            this.spbtnBuyDir.Margin = new System.Windows.Forms.Padding(2);
            this.spbtnBuyDir.MaximumSize = new System.Drawing.Size(50, 22);
            this.spbtnBuyDir.MinimumSize = new System.Drawing.Size(50, 22);
            this.spbtnBuyDir.Name = "spbtnBuyDir";
            this.spbtnBuyDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.spbtnBuyDir.Size = new System.Drawing.Size(50, 22);
            this.spbtnBuyDir.StyleController = this.lytCtrlOrderInput;
            this.spbtnBuyDir.TabIndex = 35;
            this.spbtnBuyDir.Text = "买入";
            // 
            // spbtnSellDir
            // 
            this.spbtnSellDir.Location = new System.Drawing.Point(61, 7);
            this.spbtnSellDir.Margin = new System.Windows.Forms.Padding(2);
            this.spbtnSellDir.MaximumSize = new System.Drawing.Size(50, 22);
            this.spbtnSellDir.MinimumSize = new System.Drawing.Size(50, 22);
            this.spbtnSellDir.Name = "spbtnSellDir";
            this.spbtnSellDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.spbtnSellDir.Size = new System.Drawing.Size(50, 22);
            this.spbtnSellDir.StyleController = this.lytCtrlOrderInput;
            this.spbtnSellDir.TabIndex = 36;
            this.spbtnSellDir.Text = "卖出";
            // 
            // lytCtrlGrpOrderInput
            // 
            this.lytCtrlGrpOrderInput.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lytCtrlGrpOrderInput.GroupBordersVisible = false;
            this.lytCtrlGrpOrderInput.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMarketBook,
            this.emptySpaceItem2,
            this.lciStockOrderInputVw,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.lytCtrlGrpOrderInput.Name = "lytCtrlGrpOrderInput";
            this.lytCtrlGrpOrderInput.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lytCtrlGrpOrderInput.Size = new System.Drawing.Size(300, 579);
            this.lytCtrlGrpOrderInput.TextVisible = false;
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 350);
            this.lciMarketBook.MaxSize = new System.Drawing.Size(0, 160);
            this.lciMarketBook.MinSize = new System.Drawing.Size(104, 160);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(290, 160);
            this.lciMarketBook.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 510);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(290, 42);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciStockOrderInputVw
            // 
            this.lciStockOrderInputVw.Control = this.stockOrderInputVw;
            this.lciStockOrderInputVw.Location = new System.Drawing.Point(0, 26);
            this.lciStockOrderInputVw.Name = "lciStockOrderInputVw";
            this.lciStockOrderInputVw.Size = new System.Drawing.Size(290, 324);
            this.lciStockOrderInputVw.TextSize = new System.Drawing.Size(0, 0);
            this.lciStockOrderInputVw.TextVisible = false;
            this.lciStockOrderInputVw.MaxSize = new System.Drawing.Size(290, 324);
            this.lciStockOrderInputVw.MinSize = new System.Drawing.Size(0, 0);
            lciStockOrderInputVw.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.spbtnBuyDir;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.spbtnSellDir;
            this.layoutControlItem5.Location = new System.Drawing.Point(54, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(108, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(182, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // panelOrderPart
            // 
            this.panelOrderPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelOrderPart.BackColor = System.Drawing.Color.Transparent;
            this.panelOrderPart.Controls.Add(this.lytCtrlOrderInput);
            this.panelOrderPart.Location = new System.Drawing.Point(2, 2);
            this.panelOrderPart.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderPart.Name = "panelOrderPart";
            this.panelOrderPart.Size = new System.Drawing.Size(300, 579);
            this.panelOrderPart.TabIndex = 1;
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.pnlZoom);
            this.panelBody.Controls.Add(this.panelOrderDataPart);
            this.panelBody.Controls.Add(this.panelOrderPart);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 0);
            this.panelBody.Margin = new System.Windows.Forms.Padding(2);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(1082, 584);
            this.panelBody.TabIndex = 3;
            // 
            // pnlZoom
            // 
            this.pnlZoom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlZoom.Controls.Add(this.lblZoom);
            this.pnlZoom.Location = new System.Drawing.Point(302, 2);
            this.pnlZoom.Margin = new System.Windows.Forms.Padding(2);
            this.pnlZoom.Name = "pnlZoom";
            this.pnlZoom.Size = new System.Drawing.Size(18, 579);
            this.pnlZoom.TabIndex = 3;
            // 
            // lblZoom
            // 
            this.lblZoom.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lblZoom.Appearance.Options.UseFont = true;
            this.lblZoom.Appearance.Options.UseTextOptions = true;
            this.lblZoom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblZoom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblZoom.Location = new System.Drawing.Point(2, 150);
            this.lblZoom.Margin = new System.Windows.Forms.Padding(2);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(16, 100);
            this.lblZoom.TabIndex = 0;
            this.lblZoom.Text = "<<";
            // 
            // panelOrderDataPart
            // 
            this.panelOrderDataPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOrderDataPart.BackColor = System.Drawing.Color.Transparent;
            this.panelOrderDataPart.Controls.Add(this.layoutControl1);
            this.panelOrderDataPart.Location = new System.Drawing.Point(322, 2);
            this.panelOrderDataPart.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderDataPart.Name = "panelOrderDataPart";
            this.panelOrderDataPart.Size = new System.Drawing.Size(762, 579);
            this.panelOrderDataPart.TabIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.btnOrderQueue);
            this.layoutControl1.Controls.Add(this.tabPane1);
            this.layoutControl1.Controls.Add(this.btn_OneClickPartTrade);
            this.layoutControl1.Controls.Add(this.btn_Cancle_Part);
            this.layoutControl1.Controls.Add(this.ck_Sel_FX);
            this.layoutControl1.Controls.Add(this.ck_Sel_All);
            this.layoutControl1.Controls.Add(this.gridLiveOrder);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(762, 579);
            this.layoutControl1.TabIndex = 13;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnOrderQueue
            // 
            this.btnOrderQueue.Location = new System.Drawing.Point(124, 555);
            this.btnOrderQueue.Margin = new System.Windows.Forms.Padding(2);
            this.btnOrderQueue.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnOrderQueue.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnOrderQueue.Name = "btnOrderQueue";
            this.btnOrderQueue.Size = new System.Drawing.Size(70, 22);
            this.btnOrderQueue.StyleController = this.layoutControl1;
            this.btnOrderQueue.TabIndex = 7;
            this.btnOrderQueue.Text = "委托详情";
            this.btnOrderQueue.ToolTip = "查询有效委托的交易队列";
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            this.tabPane1.Controls.Add(this.tnp_Asset);
            this.tabPane1.Location = new System.Drawing.Point(2, 2);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tnp_Asset});
            this.tabPane1.RegularSize = new System.Drawing.Size(758, 334);
            this.tabPane1.SelectedPage = this.tabNavigationPage3;
            this.tabPane1.Size = new System.Drawing.Size(758, 334);
            this.tabPane1.TabIndex = 0;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "委托";
            this.tabNavigationPage1.Controls.Add(this.pnl_StockOrder);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(758, 306);
            // 
            // pnl_StockOrder
            // 
            this.pnl_StockOrder.Controls.Add(this.layoutControl4);
            this.pnl_StockOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_StockOrder.Location = new System.Drawing.Point(0, 0);
            this.pnl_StockOrder.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_StockOrder.Name = "pnl_StockOrder";
            this.pnl_StockOrder.Size = new System.Drawing.Size(758, 306);
            this.pnl_StockOrder.TabIndex = 2;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.btnQryCancle);
            this.layoutControl4.Controls.Add(this.lbl_orderActionCount);
            this.layoutControl4.Controls.Add(this.lbl_orderCount);
            this.layoutControl4.Controls.Add(this.gridOrder);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(758, 306);
            this.layoutControl4.TabIndex = 7;
            this.layoutControl4.Text = "layoutControl4";
            this.layoutControl4.Padding = new System.Windows.Forms.Padding(0);
            // 
            // btnQryCancle
            // 
            this.btnQryCancle.Location = new System.Drawing.Point(676, 272);
            this.btnQryCancle.Margin = new System.Windows.Forms.Padding(2);
            this.btnQryCancle.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnQryCancle.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnQryCancle.Name = "btnQryCancle";
            this.btnQryCancle.Size = new System.Drawing.Size(70, 22);
            this.btnQryCancle.StyleController = this.layoutControl4;
            this.btnQryCancle.TabIndex = 6;
            this.btnQryCancle.Text = "刷新";
            this.btnQryCancle.ToolTip = "查询服务端委托笔数和撤单数";
            // 
            // lbl_orderActionCount
            // 
            this.lbl_orderActionCount.Location = new System.Drawing.Point(206, 276);
            this.lbl_orderActionCount.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_orderActionCount.Name = "lbl_orderActionCount";
            this.lbl_orderActionCount.Size = new System.Drawing.Size(113, 14);
            this.lbl_orderActionCount.StyleController = this.layoutControl4;
            this.lbl_orderActionCount.TabIndex = 5;
            this.lbl_orderActionCount.Text = "撤单：沪 0 深 0 京 0";
            // 
            // lbl_orderCount
            // 
            this.lbl_orderCount.Location = new System.Drawing.Point(12, 276);
            this.lbl_orderCount.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_orderCount.Name = "lbl_orderCount";
            this.lbl_orderCount.Size = new System.Drawing.Size(113, 14);
            this.lbl_orderCount.StyleController = this.layoutControl4;
            this.lbl_orderCount.TabIndex = 4;
            this.lbl_orderCount.Text = "委托：沪 0 深 0 京 0";
            // 
            // gridOrder
            // 
            this.gridOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOrder.DataSource = this.appToraOrderDataBindingSource;
            this.gridOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridOrder.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridOrder.Location = new System.Drawing.Point(12, 12);
            this.gridOrder.MainView = this.gridViewOrder;
            this.gridOrder.Margin = new System.Windows.Forms.Padding(2);
            this.gridOrder.Name = "gridOrder";
            this.gridOrder.Size = new System.Drawing.Size(734, 256);
            this.gridOrder.TabIndex = 0;
            this.gridOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrder});
            // 
            // gridViewOrder
            // 
            this.gridViewOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServerID,
            this.colOrderInvestor,
            this.colOrderShareholder,
            this.colOrderSecurityID,
            this.colSecurityName1,
            this.gridColumn1,
            this.colDirectionStr1,
            this.colOrderStatusStr,
            this.colLimitPrice,
            this.colVolumeTotalOriginal,
            this.colVolumeTraded,
            this.colInsertTime,
            this.colCancleTime,
            this.colStatusMsg,
            this.colOrderID,
            this.colOrderSource});
            this.gridViewOrder.DetailHeight = 349;
            this.gridViewOrder.FixedLineWidth = 1;
            this.gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewOrder.GridControl = this.gridOrder;
            this.gridViewOrder.Name = "gridViewOrder";
            this.gridViewOrder.OptionsBehavior.Editable = false;
            this.gridViewOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrder.OptionsView.ShowGroupPanel = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
