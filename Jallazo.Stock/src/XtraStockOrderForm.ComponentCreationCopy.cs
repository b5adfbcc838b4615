/*
 * Builds the stock order window: order entry on the left, tabbed order, fill, position and fund
 * grids plus a live-order grid on the right, each bound to a typed binding source, with buttons
 * and checkboxes wired to the form's handlers.
 */
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>, IView<StockOrderPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// BeginInit and SuspendLayout come before any property is set and EndInit and ResumeLayout
        /// after, so settings apply together and layout runs once in the final PerformLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraStockOrderForm));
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
            this.lcHideAsset = new DevExpress.XtraEditors.LabelControl();
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
            this.lc_mt_asset7 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset5 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset6 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset4 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset3 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset2 = new DevExpress.XtraEditors.LabelControl();
            this.lc_mt_asset1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Close_Port = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addPortfolio = new DevExpress.XtraEditors.SimpleButton();
            this.btn_smartMovePosition = new DevExpress.XtraEditors.SimpleButton();
            this.btn_exportPosition = new DevExpress.XtraEditors.SimpleButton();
            this.btnPositionManagement = new DevExpress.XtraEditors.SimpleButton();
            this.gridPosition = new Jallazo.SharedControls.UserGridControl();
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPositionInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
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

            // appLiveToraOrderDataBindingSource
            this.appLiveToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppToraOrderData);
            this.appLiveToraOrderDataBindingSource.Sort = "";
            // appCommonPositionDataBindingSource
            this.appCommonPositionDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCommonPositionData);
            // appToraOrderDataBindingSource
            this.appToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppToraOrderData);
            this.appToraOrderDataBindingSource.Sort = "";
            // appCommonFillDataBindingSource
            this.appCommonFillDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCommonFillData);
            // appToraAssestDataBingSource
            this.appToraAssestDataBingSource.DataSource = typeof(Jallazo.Common.MetaData.AppAssetData);
            // lytCtrlOrderInput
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
            // stockOrderInputVw
            this.stockOrderInputVw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockOrderInputVw.Location = new System.Drawing.Point(0, 0);
            this.stockOrderInputVw.Margin = new System.Windows.Forms.Padding(4);
            this.stockOrderInputVw.Name = "stockOrderInputVw";
            this.stockOrderInputVw.Size = new System.Drawing.Size(286, 350);
            this.stockOrderInputVw.TabIndex = 0;
            // marketBook
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Location = new System.Drawing.Point(7, 376);
            this.marketBook.Margin = new System.Windows.Forms.Padding(4);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(2);
            this.marketBook.Size = new System.Drawing.Size(286, 154);
            this.marketBook.TabIndex = 30;
            // spbtnBuyDir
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
            // spbtnSellDir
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
            // lytCtrlGrpOrderInput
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
            // lciMarketBook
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
            // emptySpaceItem2
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 510);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(290, 42);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // lciStockOrderInputVw
            this.lciStockOrderInputVw.Control = this.stockOrderInputVw;
            this.lciStockOrderInputVw.Location = new System.Drawing.Point(0, 26);
            this.lciStockOrderInputVw.Name = "lciStockOrderInputVw";
            this.lciStockOrderInputVw.Size = new System.Drawing.Size(290, 324);
            this.lciStockOrderInputVw.TextSize = new System.Drawing.Size(0, 0);
            this.lciStockOrderInputVw.TextVisible = false;
            this.lciStockOrderInputVw.MaxSize = new System.Drawing.Size(290, 324);
            this.lciStockOrderInputVw.MinSize = new System.Drawing.Size(0, 0);
            this.lciStockOrderInputVw.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // layoutControlItem1
            this.layoutControlItem1.Control = this.spbtnBuyDir;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // layoutControlItem5
            this.layoutControlItem5.Control = this.spbtnSellDir;
            this.layoutControlItem5.Location = new System.Drawing.Point(54, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // emptySpaceItem1
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(108, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(182, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // appInstrumentDataBindingSource
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // panelOrderPart
            this.panelOrderPart.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.panelOrderPart.BackColor = System.Drawing.Color.Transparent;
            this.panelOrderPart.Controls.Add(this.lytCtrlOrderInput);
            this.panelOrderPart.Location = new System.Drawing.Point(2, 2);
            this.panelOrderPart.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderPart.Name = "panelOrderPart";
            this.panelOrderPart.Size = new System.Drawing.Size(300, 579);
            this.panelOrderPart.TabIndex = 1;
            // panelBody
            this.panelBody.Controls.Add(this.pnlZoom);
            this.panelBody.Controls.Add(this.panelOrderDataPart);
            this.panelBody.Controls.Add(this.panelOrderPart);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 0);
            this.panelBody.Margin = new System.Windows.Forms.Padding(2);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(1082, 584);
            this.panelBody.TabIndex = 3;
            // pnlZoom
            this.pnlZoom.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.pnlZoom.Controls.Add(this.lblZoom);
            this.pnlZoom.Location = new System.Drawing.Point(302, 2);
            this.pnlZoom.Margin = new System.Windows.Forms.Padding(2);
            this.pnlZoom.Name = "pnlZoom";
            this.pnlZoom.Size = new System.Drawing.Size(18, 579);
            this.pnlZoom.TabIndex = 3;
            // lblZoom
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
            // panelOrderDataPart
            this.panelOrderDataPart.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panelOrderDataPart.BackColor = System.Drawing.Color.Transparent;
            this.panelOrderDataPart.Controls.Add(this.layoutControl1);
            this.panelOrderDataPart.Location = new System.Drawing.Point(322, 2);
            this.panelOrderDataPart.Margin = new System.Windows.Forms.Padding(2);
            this.panelOrderDataPart.Name = "panelOrderDataPart";
            this.panelOrderDataPart.Size = new System.Drawing.Size(762, 579);
            this.panelOrderDataPart.TabIndex = 2;
            // layoutControl1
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
            // btnOrderQueue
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
            // tabPane1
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
            // tabNavigationPage1
            this.tabNavigationPage1.Caption = "委托";
            this.tabNavigationPage1.Controls.Add(this.pnl_StockOrder);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(758, 306);
            // pnl_StockOrder
            this.pnl_StockOrder.Controls.Add(this.layoutControl4);
            this.pnl_StockOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_StockOrder.Location = new System.Drawing.Point(0, 0);
            this.pnl_StockOrder.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_StockOrder.Name = "pnl_StockOrder";
            this.pnl_StockOrder.Size = new System.Drawing.Size(758, 306);
            this.pnl_StockOrder.TabIndex = 2;
            // layoutControl4
            this.layoutControl4.Controls.Add(this.btnQryCancle);
            this.layoutControl4.Controls.Add(this.lbl_orderActionCount);
            this.layoutControl4.Controls.Add(this.lbl_orderCount);
            this.layoutControl4.Controls.Add(this.gridOrder);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(758, 306);
            this.layoutControl4.TabIndex = 7;
            this.layoutControl4.Text = "layoutControl4";
            // btnQryCancle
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
            // lbl_orderActionCount
            this.lbl_orderActionCount.Location = new System.Drawing.Point(206, 276);
            this.lbl_orderActionCount.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_orderActionCount.Name = "lbl_orderActionCount";
            this.lbl_orderActionCount.Size = new System.Drawing.Size(113, 14);
            this.lbl_orderActionCount.StyleController = this.layoutControl4;
            this.lbl_orderActionCount.TabIndex = 5;
            this.lbl_orderActionCount.Text = "撤单：沪 0 深 0 京 0";
            // lbl_orderCount
            this.lbl_orderCount.Location = new System.Drawing.Point(12, 276);
            this.lbl_orderCount.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_orderCount.Name = "lbl_orderCount";
            this.lbl_orderCount.Size = new System.Drawing.Size(113, 14);
            this.lbl_orderCount.StyleController = this.layoutControl4;
            this.lbl_orderCount.TabIndex = 4;
            this.lbl_orderCount.Text = "委托：沪 0 深 0 京 0";
            // gridOrder
            this.gridOrder.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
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
            // gridViewOrder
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
            this.gridViewOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOrder.OptionsView.ShowIndicator = false;
            this.gridViewOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOrder.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInsertTime, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewOrder.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewOrder_FocusedRowChanged);
            // colServerID
            this.colServerID.Caption = "节点号";
            this.colServerID.FieldName = "ServerId";
            this.colServerID.Name = "colServerID";
            this.colServerID.Width = 48;
            // colOrderInvestor
            this.colOrderInvestor.Caption = "客户号";
            this.colOrderInvestor.FieldName = "InvestorID";
            this.colOrderInvestor.Name = "colOrderInvestor";
            this.colOrderInvestor.Visible = true;
            this.colOrderInvestor.VisibleIndex = 0;
            this.colOrderInvestor.Width = 57;
            // colOrderShareholder
            this.colOrderShareholder.Caption = "股东代码";
            this.colOrderShareholder.FieldName = "ShareholderID";
            this.colOrderShareholder.Name = "colOrderShareholder";
            this.colOrderShareholder.OptionsColumn.AllowEdit = false;
            this.colOrderShareholder.Visible = true;
            this.colOrderShareholder.VisibleIndex = 1;
            this.colOrderShareholder.Width = 57;
            // colOrderSecurityID
            this.colOrderSecurityID.Caption = "代码";
            this.colOrderSecurityID.FieldName = "SecurityID";
            this.colOrderSecurityID.Name = "colOrderSecurityID";
            this.colOrderSecurityID.OptionsColumn.AllowEdit = false;
            this.colOrderSecurityID.Visible = true;
            this.colOrderSecurityID.VisibleIndex = 2;
            this.colOrderSecurityID.Width = 65;
            // colSecurityName1
            this.colSecurityName1.Caption = "证券名称";
            this.colSecurityName1.FieldName = "SecurityName";
            this.colSecurityName1.Name = "colSecurityName1";
            this.colSecurityName1.OptionsColumn.AllowEdit = false;
            this.colSecurityName1.Visible = true;
            this.colSecurityName1.VisibleIndex = 3;
            this.colSecurityName1.Width = 65;
            // gridColumn1
            this.gridColumn1.Caption = "交易所";
            this.gridColumn1.FieldName = "ExchangeChn";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 65;
            // colDirectionStr1
            this.colDirectionStr1.Caption = "买卖";
            this.colDirectionStr1.FieldName = "DirectionStr";
            this.colDirectionStr1.Name = "colDirectionStr1";
            this.colDirectionStr1.Visible = true;
            this.colDirectionStr1.VisibleIndex = 5;
            this.colDirectionStr1.Width = 65;
            // colOrderStatusStr
            this.colOrderStatusStr.Caption = "状态";
            this.colOrderStatusStr.FieldName = "OrderStatusStr";
            this.colOrderStatusStr.Name = "colOrderStatusStr";
            this.colOrderStatusStr.Visible = true;
            this.colOrderStatusStr.VisibleIndex = 6;
            this.colOrderStatusStr.Width = 65;
            // colLimitPrice
            this.colLimitPrice.Caption = "委托价";
            this.colLimitPrice.FieldName = "Pirce";
            this.colLimitPrice.Name = "colLimitPrice";
            this.colLimitPrice.Visible = true;
            this.colLimitPrice.VisibleIndex = 7;
            this.colLimitPrice.Width = 65;
            // colVolumeTotalOriginal
            this.colVolumeTotalOriginal.Caption = "委托量";
            this.colVolumeTotalOriginal.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal.Name = "colVolumeTotalOriginal";
            this.colVolumeTotalOriginal.Visible = true;
            this.colVolumeTotalOriginal.VisibleIndex = 8;
            this.colVolumeTotalOriginal.Width = 65;
            // colVolumeTraded
            this.colVolumeTraded.Caption = "已成交";
            this.colVolumeTraded.FieldName = "VolumeTraded";
            this.colVolumeTraded.Name = "colVolumeTraded";
            this.colVolumeTraded.Visible = true;
            this.colVolumeTraded.VisibleIndex = 10;
            this.colVolumeTraded.Width = 65;
            // colInsertTime
            this.colInsertTime.Caption = "委托时间";
            this.colInsertTime.FieldName = "InsertTime";
            this.colInsertTime.Name = "colInsertTime";
            this.colInsertTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colInsertTime.Visible = true;
            this.colInsertTime.VisibleIndex = 12;
            this.colInsertTime.Width = 65;
            // colCancleTime
            this.colCancleTime.Caption = "撤单时间";
            this.colCancleTime.FieldName = "CancelTime";
            this.colCancleTime.Name = "colCancleTime";
            // colStatusMsg
            this.colStatusMsg.Caption = "委托结果";
            this.colStatusMsg.FieldName = "StatusMsg";
            this.colStatusMsg.Name = "colStatusMsg";
            this.colStatusMsg.Visible = true;
            this.colStatusMsg.VisibleIndex = 9;
            this.colStatusMsg.Width = 65;
            // colOrderID
            this.colOrderID.Caption = "委托编号";
            this.colOrderID.FieldName = "PrimaryKey";
            this.colOrderID.Name = "colOrderID";
            // colOrderSource
            this.colOrderSource.Caption = "来源";
            this.colOrderSource.FieldName = "OrderFuncType";
            this.colOrderSource.Name = "colOrderSource";
            this.colOrderSource.Visible = true;
            this.colOrderSource.VisibleIndex = 11;
            this.colOrderSource.Width = 65;
            // layoutControlGroup3
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.lc_orderCount,
            this.lc_orderActionCount,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.lc_QryCancle});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(758, 306);
            this.layoutControlGroup3.TextVisible = false;
            // layoutControlItem28
            this.layoutControlItem28.Control = this.gridOrder;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(738, 260);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // lc_orderCount
            this.lc_orderCount.Control = this.lbl_orderCount;
            this.lc_orderCount.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_orderCount.Location = new System.Drawing.Point(0, 260);
            this.lc_orderCount.Name = "lc_orderCount";
            this.lc_orderCount.Size = new System.Drawing.Size(117, 26);
            this.lc_orderCount.TextSize = new System.Drawing.Size(0, 0);
            this.lc_orderCount.TextVisible = false;
            this.lc_orderCount.TrimClientAreaToControl = false;
            // lc_orderActionCount
            this.lc_orderActionCount.Control = this.lbl_orderActionCount;
            this.lc_orderActionCount.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_orderActionCount.Location = new System.Drawing.Point(194, 260);
            this.lc_orderActionCount.Name = "lc_orderActionCount";
            this.lc_orderActionCount.Size = new System.Drawing.Size(117, 26);
            this.lc_orderActionCount.TextSize = new System.Drawing.Size(0, 0);
            this.lc_orderActionCount.TextVisible = false;
            this.lc_orderActionCount.TrimClientAreaToControl = false;
            // emptySpaceItem6
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(117, 260);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(77, 0);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(77, 8);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(77, 26);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem7
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(311, 260);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(353, 26);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // lc_QryCancle
            this.lc_QryCancle.Control = this.btnQryCancle;
            this.lc_QryCancle.Location = new System.Drawing.Point(664, 260);
            this.lc_QryCancle.Name = "lc_QryCancle";
            this.lc_QryCancle.Size = new System.Drawing.Size(74, 26);
            this.lc_QryCancle.TextSize = new System.Drawing.Size(0, 0);
            this.lc_QryCancle.TextVisible = false;
            // tabNavigationPage2
            this.tabNavigationPage2.Caption = "成交";
            this.tabNavigationPage2.Controls.Add(this.pnl_StockTrade);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(758, 306);
            // pnl_StockTrade
            this.pnl_StockTrade.Controls.Add(this.gridTrade);
            this.pnl_StockTrade.Controls.Add(this.btn_exportTrade);
            this.pnl_StockTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_StockTrade.Location = new System.Drawing.Point(0, 0);
            this.pnl_StockTrade.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_StockTrade.Name = "pnl_StockTrade";
            this.pnl_StockTrade.Size = new System.Drawing.Size(758, 306);
            this.pnl_StockTrade.TabIndex = 3;
            // gridTrade
            this.gridTrade.DataSource = this.appCommonFillDataBindingSource;
            this.gridTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridTrade.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridTrade.Location = new System.Drawing.Point(0, 0);
            this.gridTrade.MainView = this.gridViewTrade;
            this.gridTrade.Margin = new System.Windows.Forms.Padding(2);
            this.gridTrade.Name = "gridTrade";
            this.gridTrade.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridTradeActionButtonEdit});
            this.gridTrade.Size = new System.Drawing.Size(758, 306);
            this.gridTrade.TabIndex = 1;
            this.gridTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade,
            this.gridView4});
            // gridViewTrade
            this.gridViewTrade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTrdServerID,
            this.colTradeInvestor,
            this.colTradeShareholder,
            this.colTradeSecurityID,
            this.colSecurityName,
            this.gridColumn3,
            this.colDirectionStr2,
            this.colFillAmount,
            this.colFillPrice,
            this.colTradeTime,
            this.colTradeAction});
            this.gridViewTrade.DetailHeight = 349;
            this.gridViewTrade.FixedLineWidth = 1;
            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewTrade.GridControl = this.gridTrade;
            this.gridViewTrade.Name = "gridViewTrade";
            this.gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTrade.OptionsView.ShowGroupPanel = false;
            this.gridViewTrade.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTrade.OptionsView.ShowIndicator = false;
            this.gridViewTrade.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTrade.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTradeTime, DevExpress.Data.ColumnSortOrder.Descending)});
            // colTrdServerID
            this.colTrdServerID.Caption = "节点号";
            this.colTrdServerID.FieldName = "ServerId";
            this.colTrdServerID.Name = "colTrdServerID";
            this.colTrdServerID.Width = 45;
            // colTradeInvestor
            this.colTradeInvestor.Caption = "客户号";
            this.colTradeInvestor.FieldName = "InvestorId";
            this.colTradeInvestor.Name = "colTradeInvestor";
            this.colTradeInvestor.Visible = true;
            this.colTradeInvestor.VisibleIndex = 0;
            this.colTradeInvestor.Width = 69;
            // colTradeShareholder
            this.colTradeShareholder.Caption = "股东代码";
            this.colTradeShareholder.FieldName = "ShareHolderId";
            this.colTradeShareholder.Name = "colTradeShareholder";
            this.colTradeShareholder.OptionsColumn.AllowEdit = false;
            this.colTradeShareholder.Visible = true;
            this.colTradeShareholder.VisibleIndex = 1;
            this.colTradeShareholder.Width = 69;
            // colTradeSecurityID
            this.colTradeSecurityID.Caption = "代码";
            this.colTradeSecurityID.FieldName = "SecurityId";
            this.colTradeSecurityID.Name = "colTradeSecurityID";
            this.colTradeSecurityID.OptionsColumn.AllowEdit = false;
            this.colTradeSecurityID.Visible = true;
            this.colTradeSecurityID.VisibleIndex = 2;
            this.colTradeSecurityID.Width = 69;
            // colSecurityName
            this.colSecurityName.Caption = "证券名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.OptionsColumn.AllowEdit = false;
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 3;
            this.colSecurityName.Width = 69;
            // gridColumn3
            this.gridColumn3.Caption = "交易所";
            this.gridColumn3.FieldName = "ExchangeChn";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 69;
            // colDirectionStr2
            this.colDirectionStr2.Caption = "买卖";
            this.colDirectionStr2.FieldName = "DirectionStr";
            this.colDirectionStr2.Name = "colDirectionStr2";
            this.colDirectionStr2.OptionsColumn.AllowEdit = false;
            this.colDirectionStr2.Visible = true;
            this.colDirectionStr2.VisibleIndex = 5;
            this.colDirectionStr2.Width = 69;
            // colFillAmount
            this.colFillAmount.Caption = "成交量";
            this.colFillAmount.FieldName = "FillAmount";
            this.colFillAmount.Name = "colFillAmount";
            this.colFillAmount.OptionsColumn.AllowEdit = false;
            this.colFillAmount.Visible = true;
            this.colFillAmount.VisibleIndex = 6;
            this.colFillAmount.Width = 69;
            // colFillPrice
            this.colFillPrice.Caption = "成交价";
            this.colFillPrice.DisplayFormat.FormatString = "f3";
            this.colFillPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFillPrice.FieldName = "FillPrice";
            this.colFillPrice.Name = "colFillPrice";
            this.colFillPrice.OptionsColumn.AllowEdit = false;
            this.colFillPrice.Visible = true;
            this.colFillPrice.VisibleIndex = 7;
            this.colFillPrice.Width = 69;
            // colTradeTime
            this.colTradeTime.Caption = "成交时间";
            this.colTradeTime.FieldName = "TradeTime";
            this.colTradeTime.Name = "colTradeTime";
            this.colTradeTime.OptionsColumn.AllowEdit = false;
            this.colTradeTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colTradeTime.Visible = true;
            this.colTradeTime.VisibleIndex = 8;
            this.colTradeTime.Width = 69;
            // colTradeAction
            this.colTradeAction.Caption = "操作";
            this.colTradeAction.ColumnEdit = this.gridTradeActionButtonEdit;
            this.colTradeAction.Name = "colTradeAction";
            this.colTradeAction.Visible = true;
            this.colTradeAction.VisibleIndex = 9;
            this.colTradeAction.Width = 129;
            // gridTradeActionButtonEdit
            this.gridTradeActionButtonEdit.AutoHeight = false;
            this.gridTradeActionButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "追单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() {Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold)
            , ForeColor = System.Drawing.Color.FromArgb(212, 60, 64)
            , Options = {
UseFont = true, 
UseForeColor = true
}
}, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "反向单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() {Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold)
            , ForeColor = System.Drawing.Color.FromArgb(74, 144, 226)
            , Options = {
UseFont = true, 
UseForeColor = true
}
}, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 1, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.gridTradeActionButtonEdit.Name = "gridTradeActionButtonEdit";
            this.gridTradeActionButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.gridTradeActionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridTradeActionButtonEdit_ButtonClick);
            // gridView4
            this.gridView4.DetailHeight = 349;
            this.gridView4.FixedLineWidth = 1;
            this.gridView4.GridControl = this.gridTrade;
            this.gridView4.Name = "gridView4";
            // btn_exportTrade
            this.btn_exportTrade.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_exportTrade.Location = new System.Drawing.Point(678, 282);
            this.btn_exportTrade.Margin = new System.Windows.Forms.Padding(2);
            this.btn_exportTrade.Name = "btn_exportTrade";
            this.btn_exportTrade.Size = new System.Drawing.Size(74, 20);
            this.btn_exportTrade.TabIndex = 2;
            this.btn_exportTrade.Text = "导出";
            this.btn_exportTrade.Visible = false;
            // tabNavigationPage3
            this.tabNavigationPage3.Caption = "持仓";
            this.tabNavigationPage3.Controls.Add(this.pnl_PagePosition);
            this.tabNavigationPage3.Margin = new System.Windows.Forms.Padding(2);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(758, 306);
            // pnl_PagePosition
            this.pnl_PagePosition.Controls.Add(this.layoutControl2);
            this.pnl_PagePosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_PagePosition.Location = new System.Drawing.Point(0, 0);
            this.pnl_PagePosition.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_PagePosition.Name = "pnl_PagePosition";
            this.pnl_PagePosition.Size = new System.Drawing.Size(758, 306);
            this.pnl_PagePosition.TabIndex = 3;
            // layoutControl2
            this.layoutControl2.Controls.Add(this.btn_reloadPosition);
            this.layoutControl2.Controls.Add(this.lcHideAsset);
            this.layoutControl2.Controls.Add(this.lc_mt_asset7);
            this.layoutControl2.Controls.Add(this.lc_mt_asset5);
            this.layoutControl2.Controls.Add(this.lc_mt_asset6);
            this.layoutControl2.Controls.Add(this.lc_mt_asset4);
            this.layoutControl2.Controls.Add(this.lc_mt_asset3);
            this.layoutControl2.Controls.Add(this.lc_mt_asset2);
            this.layoutControl2.Controls.Add(this.lc_mt_asset1);
            this.layoutControl2.Controls.Add(this.btn_Close_Port);
            this.layoutControl2.Controls.Add(this.btn_addPortfolio);
            this.layoutControl2.Controls.Add(this.btn_smartMovePosition);
            this.layoutControl2.Controls.Add(this.btn_exportPosition);
            this.layoutControl2.Controls.Add(this.btnPositionManagement);
            this.layoutControl2.Controls.Add(this.gridPosition);
            this.layoutControl2.Controls.Add(this.ck_CloseAll);
            this.layoutControl2.Controls.Add(this.ck_ClosePart);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(758, 306);
            this.layoutControl2.TabIndex = 20;
            this.layoutControl2.Text = "layoutControl2";
            // lcHideAsset
            this.lcHideAsset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset.ImageOptions.ImageIndex = 3;
            this.lcHideAsset.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset.Location = new System.Drawing.Point(726, 35);
            this.lcHideAsset.Name = "lcHideAsset";
            this.lcHideAsset.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset.StyleController = this.layoutControl2;
            this.lcHideAsset.TabIndex = 27;
            this.lcHideAsset.Click += new System.EventHandler(this.lcHideAsset_Click);
            // imgs_topmost
            this.imgs_topmost.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgs_topmost.ImageStream")));
            this.imgs_topmost.Images.SetKeyName(0, "pin_normal.png");
            this.imgs_topmost.Images.SetKeyName(1, "pin_topmost.png");
            this.imgs_topmost.Images.SetKeyName(2, "down.png");
            this.imgs_topmost.Images.SetKeyName(3, "up.png");
            // lc_mt_asset7
            this.lc_mt_asset7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset7.Appearance.Options.UseFont = true;
            this.lc_mt_asset7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset7.Location = new System.Drawing.Point(547, 81);
            this.lc_mt_asset7.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset7.Name = "lc_mt_asset7";
            this.lc_mt_asset7.Size = new System.Drawing.Size(195, 19);
            this.lc_mt_asset7.StyleController = this.layoutControl2;
            this.lc_mt_asset7.TabIndex = 26;
            this.lc_mt_asset7.Text = "0.00";
            // lc_mt_asset5
            this.lc_mt_asset5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset5.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset5.Appearance.Options.UseFont = true;
            this.lc_mt_asset5.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset5.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset5.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset5.Name = "lc_mt_asset5";
            this.lc_mt_asset5.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset5.StyleController = this.layoutControl2;
            this.lc_mt_asset5.TabIndex = 25;
            this.lc_mt_asset5.Text = "0.00";
            // lc_mt_asset6
            this.lc_mt_asset6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset6.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset6.Appearance.Options.UseFont = true;
            this.lc_mt_asset6.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset6.Location = new System.Drawing.Point(323, 81);
            this.lc_mt_asset6.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset6.Name = "lc_mt_asset6";
            this.lc_mt_asset6.Size = new System.Drawing.Size(169, 19);
            this.lc_mt_asset6.StyleController = this.layoutControl2;
            this.lc_mt_asset6.TabIndex = 24;
            this.lc_mt_asset6.Text = "0.00";
            // lc_mt_asset4
            this.lc_mt_asset4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset4.Appearance.Options.UseFont = true;
            this.lc_mt_asset4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset4.Location = new System.Drawing.Point(547, 58);
            this.lc_mt_asset4.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset4.Name = "lc_mt_asset4";
            this.lc_mt_asset4.Size = new System.Drawing.Size(195, 19);
            this.lc_mt_asset4.StyleController = this.layoutControl2;
            this.lc_mt_asset4.TabIndex = 23;
            this.lc_mt_asset4.Text = "0.00";
            // lc_mt_asset3
            this.lc_mt_asset3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset3.Appearance.Options.UseFont = true;
            this.lc_mt_asset3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset3.Location = new System.Drawing.Point(323, 58);
            this.lc_mt_asset3.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset3.Name = "lc_mt_asset3";
            this.lc_mt_asset3.Size = new System.Drawing.Size(169, 19);
            this.lc_mt_asset3.StyleController = this.layoutControl2;
            this.lc_mt_asset3.TabIndex = 22;
            this.lc_mt_asset3.Text = "0.00";
            this.lc_mt_asset3.Click += new System.EventHandler(this.lc_mt_asset3_Click);
            // lc_mt_asset2
            this.lc_mt_asset2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset2.Appearance.Options.UseFont = true;
            this.lc_mt_asset2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset2.Location = new System.Drawing.Point(67, 58);
            this.lc_mt_asset2.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset2.Name = "lc_mt_asset2";
            this.lc_mt_asset2.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset2.StyleController = this.layoutControl2;
            this.lc_mt_asset2.TabIndex = 21;
            this.lc_mt_asset2.Text = "0.00";
            // lc_mt_asset1
            this.lc_mt_asset1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset1.Appearance.Options.UseFont = true;
            this.lc_mt_asset1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset1.Location = new System.Drawing.Point(67, 35);
            this.lc_mt_asset1.Margin = new System.Windows.Forms.Padding(2);
            this.lc_mt_asset1.Name = "lc_mt_asset1";
            this.lc_mt_asset1.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset1.StyleController = this.layoutControl2;
            this.lc_mt_asset1.TabIndex = 20;
            this.lc_mt_asset1.Text = "0.00";
            // btn_Close_Port
            this.btn_Close_Port.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_Close_Port.Appearance.Options.UseForeColor = true;
            this.btn_Close_Port.Location = new System.Drawing.Point(684, 280);
            this.btn_Close_Port.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Close_Port.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_Close_Port.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_Close_Port.Name = "btn_Close_Port";
            this.btn_Close_Port.Size = new System.Drawing.Size(70, 22);
            this.btn_Close_Port.StyleController = this.layoutControl2;
            this.btn_Close_Port.TabIndex = 15;
            this.btn_Close_Port.Text = "一键平仓";
            this.btn_Close_Port.ToolTip = "将选中的持仓以市价或对手价立即卖出";
            this.btn_Close_Port.Click += new System.EventHandler(this.btn_Close_Port_Click);
            // btn_addPortfolio
            this.btn_addPortfolio.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_addPortfolio.Appearance.Options.UseForeColor = true;
            this.btn_addPortfolio.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_addPortfolio.Location = new System.Drawing.Point(192, 280);
            this.btn_addPortfolio.Margin = new System.Windows.Forms.Padding(2);
            this.btn_addPortfolio.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_addPortfolio.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_addPortfolio.Name = "btn_addPortfolio";
            this.btn_addPortfolio.Size = new System.Drawing.Size(70, 22);
            this.btn_addPortfolio.StyleController = this.layoutControl2;
            this.btn_addPortfolio.TabIndex = 18;
            this.btn_addPortfolio.Text = "一键关注";
            this.btn_addPortfolio.ToolTip = "将选中的持仓股票代码加入到自选股";
            this.btn_addPortfolio.Click += new System.EventHandler(this.btn_addPortfoilo_Click);
            // btn_smartMovePosition
            this.btn_smartMovePosition.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_smartMovePosition.Location = new System.Drawing.Point(118, 280);
            this.btn_smartMovePosition.Margin = new System.Windows.Forms.Padding(2);
            this.btn_smartMovePosition.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_smartMovePosition.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_smartMovePosition.Name = "btn_smartMovePosition";
            this.btn_smartMovePosition.Size = new System.Drawing.Size(70, 22);
            this.btn_smartMovePosition.StyleController = this.layoutControl2;
            this.btn_smartMovePosition.TabIndex = 19;
            this.btn_smartMovePosition.Text = "智能调仓";
            this.btn_smartMovePosition.ToolTip = "指定目标仓位并根据当前持仓，计算调仓数量";
            // btn_exportPosition
            this.btn_exportPosition.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_exportPosition.Location = new System.Drawing.Point(576, 280);
            this.btn_exportPosition.Margin = new System.Windows.Forms.Padding(2);
            this.btn_exportPosition.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_exportPosition.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_exportPosition.Name = "btn_exportPosition";
            this.btn_exportPosition.Size = new System.Drawing.Size(50, 22);
            this.btn_exportPosition.StyleController = this.layoutControl2;
            this.btn_exportPosition.TabIndex = 16;
            this.btn_exportPosition.Text = "导出";
            this.btn_exportPosition.Visible = false;
            // btnPositionManagement
            this.btnPositionManagement.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnPositionManagement.Location = new System.Drawing.Point(512, 280);
            this.btnPositionManagement.Margin = new System.Windows.Forms.Padding(2);
            this.btnPositionManagement.MaximumSize = new System.Drawing.Size(60, 22);
            this.btnPositionManagement.MinimumSize = new System.Drawing.Size(60, 22);
            this.btnPositionManagement.Name = "btnPositionManagement";
            this.btnPositionManagement.Size = new System.Drawing.Size(60, 22);
            this.btnPositionManagement.StyleController = this.layoutControl2;
            this.btnPositionManagement.TabIndex = 17;
            this.btnPositionManagement.Text = "定时单";
            this.btnPositionManagement.Visible = false;
            // gridPosition
            this.gridPosition.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridPosition.DataSource = this.appCommonPositionDataBindingSource;
            this.gridPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridPosition.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridPosition.Location = new System.Drawing.Point(4, 116);
            this.gridPosition.MainView = this.gridViewPosition;
            this.gridPosition.Margin = new System.Windows.Forms.Padding(2);
            this.gridPosition.Name = "gridPosition";
            this.gridPosition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit1});
            this.gridPosition.Size = new System.Drawing.Size(750, 160);
            this.gridPosition.TabIndex = 1;
            this.gridPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition,
            this.gridView3});
            this.gridPosition.Click += new System.EventHandler(this.gridPosition_Click);
            // gridViewPosition
            this.gridViewPosition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.colPositionInvestor,
            this.ID,
            this.colPositionShareholder,
            this.colPositionSecurityID,
            this.colSecurityName2,
            this.gridColumn2,
            this.colPositionMarketValue,
            this.colPostionHoldingCost,
            this.colPositionDailyProfit,
            this.colPositionFltProfit,
            this.colPorfitRatio,
            this.colPositionAvailVol,
            this.colPositionVol,
            this.colPositionCost,
            this.colPositionCurPrice,
            this.gridColumn15,
            this.colPositionSingleRate,
            this.colBoDuan,
            this.colPstServerID});
            this.gridViewPosition.DetailHeight = 349;
            this.gridViewPosition.FixedLineWidth = 1;
            this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewPosition.GridControl = this.gridPosition;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            this.gridViewPosition.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPosition.OptionsView.ShowIndicator = false;
            this.gridViewPosition.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // gridColumn4
            this.gridColumn4.Caption = " ";
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn4.FieldName = "IsSelected";
            this.gridColumn4.MinWidth = 21;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 29;
            // repositoryItemCheckEdit1
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // colPositionInvestor
            this.colPositionInvestor.Caption = "客户号";
            this.colPositionInvestor.FieldName = "InvestorID";
            this.colPositionInvestor.Name = "colPositionInvestor";
            this.colPositionInvestor.OptionsColumn.AllowEdit = false;
            this.colPositionInvestor.Visible = true;
            this.colPositionInvestor.VisibleIndex = 1;
            this.colPositionInvestor.Width = 52;
            // ID
            this.ID.Caption = "gridColumn16";
            this.ID.FieldName = "PrimaryKey";
            this.ID.Name = "ID";
            // colPositionShareholder
            this.colPositionShareholder.Caption = "股东代码";
            this.colPositionShareholder.FieldName = "ShareHolderID";
            this.colPositionShareholder.Name = "colPositionShareholder";
            this.colPositionShareholder.OptionsColumn.AllowEdit = false;
            this.colPositionShareholder.Visible = true;
            this.colPositionShareholder.VisibleIndex = 2;
            this.colPositionShareholder.Width = 52;
            // colPositionSecurityID
            this.colPositionSecurityID.Caption = "代码";
            this.colPositionSecurityID.FieldName = "SecurityID";
            this.colPositionSecurityID.Name = "colPositionSecurityID";
            this.colPositionSecurityID.OptionsColumn.AllowEdit = false;
            this.colPositionSecurityID.Visible = true;
            this.colPositionSecurityID.VisibleIndex = 3;
            this.colPositionSecurityID.Width = 52;
            // colSecurityName2
            this.colSecurityName2.Caption = "证券名称";
            this.colSecurityName2.FieldName = "SecurityName";
            this.colSecurityName2.Name = "colSecurityName2";
            this.colSecurityName2.OptionsColumn.AllowEdit = false;
            this.colSecurityName2.Visible = true;
            this.colSecurityName2.VisibleIndex = 4;
            this.colSecurityName2.Width = 52;
            // gridColumn2
            this.gridColumn2.Caption = "交易所";
            this.gridColumn2.FieldName = "ExchangeChn";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 52;
            // colPositionMarketValue
            this.colPositionMarketValue.Caption = "市值";
            this.colPositionMarketValue.DisplayFormat.FormatString = "f2";
            this.colPositionMarketValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionMarketValue.FieldName = "MarketValue";
            this.colPositionMarketValue.Name = "colPositionMarketValue";
            this.colPositionMarketValue.OptionsColumn.AllowEdit = false;
            this.colPositionMarketValue.Visible = true;
            this.colPositionMarketValue.VisibleIndex = 6;
            this.colPositionMarketValue.Width = 52;
            // colPostionHoldingCost
            this.colPostionHoldingCost.Caption = "成本价";
            this.colPostionHoldingCost.DisplayFormat.FormatString = "f3";
            this.colPostionHoldingCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPostionHoldingCost.FieldName = "CostPriceStr";
            this.colPostionHoldingCost.MinWidth = 21;
            this.colPostionHoldingCost.Name = "colPostionHoldingCost";
            this.colPostionHoldingCost.OptionsColumn.AllowEdit = false;
            this.colPostionHoldingCost.Visible = true;
            this.colPostionHoldingCost.VisibleIndex = 7;
            this.colPostionHoldingCost.Width = 52;
            // colPositionDailyProfit
            this.colPositionDailyProfit.Caption = "当日盈亏";
            this.colPositionDailyProfit.DisplayFormat.FormatString = "f2";
            this.colPositionDailyProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionDailyProfit.FieldName = "DailyProfit";
            this.colPositionDailyProfit.Name = "colPositionDailyProfit";
            this.colPositionDailyProfit.OptionsColumn.AllowEdit = false;
            this.colPositionDailyProfit.Visible = true;
            this.colPositionDailyProfit.VisibleIndex = 8;
            this.colPositionDailyProfit.Width = 52;
            // colPositionFltProfit
            this.colPositionFltProfit.Caption = "浮动盈亏";
            this.colPositionFltProfit.DisplayFormat.FormatString = "f2";
            this.colPositionFltProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionFltProfit.FieldName = "FloatingProfit";
            this.colPositionFltProfit.Name = "colPositionFltProfit";
            this.colPositionFltProfit.OptionsColumn.AllowEdit = false;
            this.colPositionFltProfit.Visible = true;
            this.colPositionFltProfit.VisibleIndex = 9;
            this.colPositionFltProfit.Width = 52;
            // colPorfitRatio
            this.colPorfitRatio.Caption = "盈亏比例";
            this.colPorfitRatio.DisplayFormat.FormatString = "P2";
            this.colPorfitRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPorfitRatio.FieldName = "ProfitRatio";
            this.colPorfitRatio.Name = "colPorfitRatio";
            this.colPorfitRatio.OptionsColumn.AllowEdit = false;
            this.colPorfitRatio.Visible = true;
            this.colPorfitRatio.VisibleIndex = 10;
            this.colPorfitRatio.Width = 62;
            // colPositionAvailVol
            this.colPositionAvailVol.Caption = "可用持仓";
            this.colPositionAvailVol.FieldName = "AvailablePosition";
            this.colPositionAvailVol.Name = "colPositionAvailVol";
            this.colPositionAvailVol.OptionsColumn.AllowEdit = false;
            this.colPositionAvailVol.Visible = true;
            this.colPositionAvailVol.VisibleIndex = 11;
            this.colPositionAvailVol.Width = 52;
            // colPositionVol
            this.colPositionVol.Caption = "当前持仓";
            this.colPositionVol.FieldName = "Position";
            this.colPositionVol.Name = "colPositionVol";
            this.colPositionVol.OptionsColumn.AllowEdit = false;
            this.colPositionVol.Visible = true;
            this.colPositionVol.VisibleIndex = 12;
            this.colPositionVol.Width = 52;
            // colPositionCost
            this.colPositionCost.Caption = "开仓成本";
            this.colPositionCost.DisplayFormat.FormatString = "f3";
            this.colPositionCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionCost.FieldName = "PositionCostPrice";
            this.colPositionCost.Name = "colPositionCost";
            this.colPositionCost.OptionsColumn.AllowEdit = false;
            this.colPositionCost.Width = 52;
            // colPositionCurPrice
            this.colPositionCurPrice.Caption = "当前价格";
            this.colPositionCurPrice.DisplayFormat.FormatString = "f3";
            this.colPositionCurPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionCurPrice.FieldName = "CurPrice";
            this.colPositionCurPrice.Name = "colPositionCurPrice";
            this.colPositionCurPrice.OptionsColumn.AllowEdit = false;
            this.colPositionCurPrice.Visible = true;
            this.colPositionCurPrice.VisibleIndex = 13;
            this.colPositionCurPrice.Width = 52;
            // gridColumn15
            this.gridColumn15.Caption = "当日涨跌幅";
            this.gridColumn15.DisplayFormat.FormatString = "P2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "DayPriceChangePercent";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            // colPositionSingleRate
            this.colPositionSingleRate.Caption = "个股仓位";
            this.colPositionSingleRate.DisplayFormat.FormatString = "P";
            this.colPositionSingleRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionSingleRate.FieldName = "SinglePositionRate";
            this.colPositionSingleRate.Name = "colPositionSingleRate";
            this.colPositionSingleRate.Visible = true;
            this.colPositionSingleRate.VisibleIndex = 15;
            this.colPositionSingleRate.OptionsColumn.AllowEdit = false;
            // colBoDuan
            this.colBoDuan.Caption = " 操作";
            this.colBoDuan.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colBoDuan.Name = "colBoDuan";
            this.colBoDuan.Visible = true;
            this.colBoDuan.VisibleIndex = 16;
            this.colBoDuan.Width = 108;
            // repositoryItemButtonEdit1
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "波段捞金", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() {ForeColor = System.Drawing.Color.Gold
            , Options = {
UseForeColor = true
}
}, new DevExpress.Utils.SerializableAppearanceObject() {BackColor = System.Drawing.Color.Red
            , Options = {
UseBackColor = true
}
}, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "平仓", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() {Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold)
            , ForeColor = System.Drawing.Color.FromArgb(74, 144, 226)
            , Options = {
UseFont = true, 
UseForeColor = true
}
}, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "以市价或者对手价立即卖出", 1, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // colPstServerID
            this.colPstServerID.Caption = "节点号";
            this.colPstServerID.FieldName = "ServerId";
            this.colPstServerID.Name = "colPstServerID";
            this.colPstServerID.OptionsColumn.AllowEdit = false;
            this.colPstServerID.Width = 46;
            // gridView3
            this.gridView3.DetailHeight = 349;
            this.gridView3.FixedLineWidth = 1;
            this.gridView3.GridControl = this.gridPosition;
            this.gridView3.Name = "gridView3";
            // ck_CloseAll
            this.ck_CloseAll.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ck_CloseAll.EditValue = true;
            this.ck_CloseAll.Location = new System.Drawing.Point(4, 280);
            this.ck_CloseAll.Margin = new System.Windows.Forms.Padding(2);
            this.ck_CloseAll.MaximumSize = new System.Drawing.Size(46, 0);
            this.ck_CloseAll.MinimumSize = new System.Drawing.Size(46, 0);
            this.ck_CloseAll.Name = "ck_CloseAll";
            this.ck_CloseAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_CloseAll.Properties.Appearance.Options.UseForeColor = true;
            this.ck_CloseAll.Properties.Caption = "全选";
            this.ck_CloseAll.Size = new System.Drawing.Size(46, 19);
            this.ck_CloseAll.StyleController = this.layoutControl2;
            this.ck_CloseAll.TabIndex = 13;
            this.ck_CloseAll.CheckedChanged += new System.EventHandler(this.ck_CloseAll_CheckedChanged);
            // ck_ClosePart
            this.ck_ClosePart.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ck_ClosePart.Location = new System.Drawing.Point(54, 280);
            this.ck_ClosePart.Margin = new System.Windows.Forms.Padding(2);
            this.ck_ClosePart.MaximumSize = new System.Drawing.Size(46, 0);
            this.ck_ClosePart.MinimumSize = new System.Drawing.Size(46, 0);
            this.ck_ClosePart.Name = "ck_ClosePart";
            this.ck_ClosePart.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_ClosePart.Properties.Appearance.Options.UseForeColor = true;
            this.ck_ClosePart.Properties.Caption = "反选";
            this.ck_ClosePart.Size = new System.Drawing.Size(46, 19);
            this.ck_ClosePart.StyleController = this.layoutControl2;
            this.ck_ClosePart.TabIndex = 14;
            this.ck_ClosePart.CheckedChanged += new System.EventHandler(this.ck_ClosePart_CheckedChanged);
            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem20,
            this.layoutControlItem24,
            this.emptySpaceItem5,
            this.emptySpaceItem8,
            this.layoutControlItem21,
            this.layoutControlGroup4,
            this.layoutControlItem36,
            this.layoutControlItem22});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(758, 306);
            this.layoutControlGroup1.TextVisible = false;
            // layoutControlItem3
            this.layoutControlItem3.Control = this.gridPosition;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(754, 164);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // layoutControlItem9
            this.layoutControlItem9.Control = this.ck_CloseAll;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // layoutControlItem15
            this.layoutControlItem15.Control = this.ck_ClosePart;
            this.layoutControlItem15.Location = new System.Drawing.Point(50, 276);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // layoutControlItem16
            this.layoutControlItem16.Control = this.btnPositionManagement;
            this.layoutControlItem16.Location = new System.Drawing.Point(508, 276);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // layoutControlItem20
            this.layoutControlItem20.Control = this.btn_exportPosition;
            this.layoutControlItem20.Location = new System.Drawing.Point(572, 276);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // layoutControlItem22
            this.layoutControlItem22.Control = this.btn_addPortfolio;
            this.layoutControlItem22.Location = new System.Drawing.Point(188, 276);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // layoutControlItem24
            this.layoutControlItem24.Control = this.btn_Close_Port;
            this.layoutControlItem24.Location = new System.Drawing.Point(680, 276);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // emptySpaceItem5
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(262, 276);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(246, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem8
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(100, 276);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(14, 0);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(14, 8);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(14, 26);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlItem21
            this.layoutControlItem21.Control = this.btn_smartMovePosition;
            this.layoutControlItem21.Location = new System.Drawing.Point(114, 276);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // layoutControlGroup4
            this.layoutControlGroup4.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem33,
            this.layoutControlItem32,
            this.layoutControlItem34,
            this.emptySpaceItem9,
            this.layoutControlItem35});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(754, 112);
            // layoutControlItem8
            this.layoutControlItem8.Control = this.lc_mt_asset1;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem8.Text = "总资产";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem29
            this.layoutControlItem29.Control = this.lc_mt_asset2;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem29.Text = "当日盈亏";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem30
            this.layoutControlItem30.Control = this.lc_mt_asset3;
            this.layoutControlItem30.Location = new System.Drawing.Point(256, 23);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(224, 23);
            this.layoutControlItem30.Text = "总市值";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem31
            this.layoutControlItem31.Control = this.lc_mt_asset4;
            this.layoutControlItem31.Location = new System.Drawing.Point(480, 23);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(250, 23);
            this.layoutControlItem31.Text = "仓位";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem33
            this.layoutControlItem33.Control = this.lc_mt_asset5;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(256, 23);
            this.layoutControlItem33.Text = "可取资金";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem32
            this.layoutControlItem32.Control = this.lc_mt_asset6;
            this.layoutControlItem32.Location = new System.Drawing.Point(256, 46);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(224, 23);
            this.layoutControlItem32.Text = "可用资金";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem34
            this.layoutControlItem34.Control = this.lc_mt_asset7;
            this.layoutControlItem34.Location = new System.Drawing.Point(480, 46);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(250, 23);
            this.layoutControlItem34.Text = "冻结资金";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(48, 14);
            // emptySpaceItem9
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(256, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(454, 23);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlItem35
            this.layoutControlItem35.Control = this.lcHideAsset;
            this.layoutControlItem35.Location = new System.Drawing.Point(710, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // tnp_Asset
            this.tnp_Asset.Caption = "资金";
            this.tnp_Asset.Controls.Add(this.layoutControl3);
            this.tnp_Asset.Margin = new System.Windows.Forms.Padding(2);
            this.tnp_Asset.Name = "tnp_Asset";
            this.tnp_Asset.Size = new System.Drawing.Size(758, 306);
            // layoutControl3
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.Controls.Add(this.lcPositionRate);
            this.layoutControl3.Controls.Add(this.lblFrozenCash);
            this.layoutControl3.Controls.Add(this.gv_Assest);
            this.layoutControl3.Controls.Add(this.lblTotalAsset);
            this.layoutControl3.Controls.Add(this.lblTotalValue);
            this.layoutControl3.Controls.Add(this.lblProfit);
            this.layoutControl3.Controls.Add(this.lblWithdrawable);
            this.layoutControl3.Controls.Add(this.lblAstAvailable);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(758, 306);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // lcPositionRate
            this.lcPositionRate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lcPositionRate.Appearance.Options.UseFont = true;
            this.lcPositionRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcPositionRate.Location = new System.Drawing.Point(574, 35);
            this.lcPositionRate.Margin = new System.Windows.Forms.Padding(2);
            this.lcPositionRate.Name = "lcPositionRate";
            this.lcPositionRate.Size = new System.Drawing.Size(172, 19);
            this.lcPositionRate.StyleController = this.layoutControl3;
            this.lcPositionRate.TabIndex = 7;
            this.lcPositionRate.Text = "0.00";
            // lblFrozenCash
            this.lblFrozenCash.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblFrozenCash.Appearance.Options.UseFont = true;
            this.lblFrozenCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFrozenCash.Location = new System.Drawing.Point(574, 58);
            this.lblFrozenCash.Margin = new System.Windows.Forms.Padding(2);
            this.lblFrozenCash.Name = "lblFrozenCash";
            this.lblFrozenCash.Size = new System.Drawing.Size(172, 19);
            this.lblFrozenCash.StyleController = this.layoutControl3;
            this.lblFrozenCash.TabIndex = 6;
            this.lblFrozenCash.Text = "0.00";
            // gv_Assest
            this.gv_Assest.DataSource = this.appToraAssestDataBingSource;
            this.gv_Assest.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gv_Assest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gv_Assest.Location = new System.Drawing.Point(12, 81);
            this.gv_Assest.MainView = this.gridViewAssest;
            this.gv_Assest.Margin = new System.Windows.Forms.Padding(2);
            this.gv_Assest.Name = "gv_Assest";
            this.gv_Assest.Size = new System.Drawing.Size(734, 213);
            this.gv_Assest.TabIndex = 5;
            this.gv_Assest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssest,
            this.gridView2});
            // gridViewAssest
            this.gridViewAssest.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn14,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.colAstServerID,
            this.gridColumn13});
            this.gridViewAssest.DetailHeight = 272;
            this.gridViewAssest.FixedLineWidth = 1;
            this.gridViewAssest.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewAssest.GridControl = this.gv_Assest;
            this.gridViewAssest.Name = "gridViewAssest";
            this.gridViewAssest.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAssest.OptionsView.ShowGroupPanel = false;
            // gridColumn5
            this.gridColumn5.Caption = "资金账号";
            this.gridColumn5.FieldName = "AccountId";
            this.gridColumn5.MinWidth = 21;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 89;
            // gridColumn14
            this.gridColumn14.Caption = "上日结存";
            this.gridColumn14.DisplayFormat.FormatString = "N2";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "PreDeposit";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 74;
            // gridColumn6
            this.gridColumn6.Caption = "总资产";
            this.gridColumn6.DisplayFormat.FormatString = "N2";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "AssetTotal";
            this.gridColumn6.MinWidth = 21;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 89;
            // gridColumn7
            this.gridColumn7.Caption = "总市值";
            this.gridColumn7.DisplayFormat.FormatString = "N2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "AssetMargin";
            this.gridColumn7.MinWidth = 21;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 89;
            // gridColumn8
            this.gridColumn8.Caption = "当日盈亏";
            this.gridColumn8.DisplayFormat.FormatString = "N2";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "TodayProfit";
            this.gridColumn8.MinWidth = 21;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 89;
            // gridColumn9
            this.gridColumn9.Caption = "可取资金";
            this.gridColumn9.DisplayFormat.FormatString = "N2";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "AssetWithdrawable";
            this.gridColumn9.MinWidth = 21;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn9.Width = 89;
            // gridColumn10
            this.gridColumn10.Caption = "可用资金";
            this.gridColumn10.DisplayFormat.FormatString = "N2";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "AssetAvailable";
            this.gridColumn10.MinWidth = 21;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 96;
            // colAstServerID
            this.colAstServerID.Caption = "节点号";
            this.colAstServerID.FieldName = "ServerId";
            this.colAstServerID.Name = "colAstServerID";
            this.colAstServerID.Width = 65;
            // gridColumn13
            this.gridColumn13.Caption = "冻结资金";
            this.gridColumn13.DisplayFormat.FormatString = "N2";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "FrozenCash";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 7;
            this.gridColumn13.Width = 74;
            // gridView2
            this.gridView2.DetailHeight = 349;
            this.gridView2.FixedLineWidth = 1;
            this.gridView2.GridControl = this.gv_Assest;
            this.gridView2.Name = "gridView2";
            // lblTotalAsset
            this.lblTotalAsset.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotalAsset.Appearance.Options.UseFont = true;
            this.lblTotalAsset.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotalAsset.Location = new System.Drawing.Point(63, 12);
            this.lblTotalAsset.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalAsset.Name = "lblTotalAsset";
            this.lblTotalAsset.Size = new System.Drawing.Size(683, 19);
            this.lblTotalAsset.StyleController = this.layoutControl3;
            this.lblTotalAsset.TabIndex = 4;
            this.lblTotalAsset.Text = "0.00";
            // lblTotalValue
            this.lblTotalValue.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotalValue.Appearance.Options.UseFont = true;
            this.lblTotalValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotalValue.Location = new System.Drawing.Point(320, 35);
            this.lblTotalValue.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(199, 19);
            this.lblTotalValue.StyleController = this.layoutControl3;
            this.lblTotalValue.TabIndex = 4;
            this.lblTotalValue.Text = "0.00";
            // lblProfit
            this.lblProfit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblProfit.Appearance.Options.UseFont = true;
            this.lblProfit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblProfit.Location = new System.Drawing.Point(63, 35);
            this.lblProfit.Margin = new System.Windows.Forms.Padding(2);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(202, 19);
            this.lblProfit.StyleController = this.layoutControl3;
            this.lblProfit.TabIndex = 4;
            this.lblProfit.Text = "0.00";
            // lblWithdrawable
            this.lblWithdrawable.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lblWithdrawable.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblWithdrawable.Appearance.Options.UseFont = true;
            this.lblWithdrawable.Appearance.Options.UseForeColor = true;
            this.lblWithdrawable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblWithdrawable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWithdrawable.Location = new System.Drawing.Point(63, 58);
            this.lblWithdrawable.Margin = new System.Windows.Forms.Padding(2);
            this.lblWithdrawable.Name = "lblWithdrawable";
            this.lblWithdrawable.Size = new System.Drawing.Size(202, 19);
            this.lblWithdrawable.StyleController = this.layoutControl3;
            this.lblWithdrawable.TabIndex = 4;
            this.lblWithdrawable.Text = "0.00";
            this.lblWithdrawable.ToolTip = "银证转账";
            this.lblWithdrawable.Click += new System.EventHandler(this.lcYZZZ_Click);
            // lblAstAvailable
            this.lblAstAvailable.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lblAstAvailable.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblAstAvailable.Appearance.Options.UseFont = true;
            this.lblAstAvailable.Appearance.Options.UseForeColor = true;
            this.lblAstAvailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAstAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAstAvailable.Location = new System.Drawing.Point(320, 58);
            this.lblAstAvailable.Margin = new System.Windows.Forms.Padding(2);
            this.lblAstAvailable.Name = "lblAstAvailable";
            this.lblAstAvailable.Size = new System.Drawing.Size(199, 19);
            this.lblAstAvailable.StyleController = this.layoutControl3;
            this.lblAstAvailable.TabIndex = 4;
            this.lblAstAvailable.Text = "0.00";
            this.lblAstAvailable.ToolTip = "国债逆回购";
            this.lblAstAvailable.Click += new System.EventHandler(this.lblGuozhai_Click);
            // layoutControlGroup2
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem23,
            this.layoutControlItem14,
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem7});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(758, 306);
            this.layoutControlGroup2.TextVisible = false;
            // layoutControlItem13
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.lblWithdrawable;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(257, 23);
            this.layoutControlItem13.Text = "可取资金";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem23
            this.layoutControlItem23.Control = this.gv_Assest;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(738, 217);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // layoutControlItem14
            this.layoutControlItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.layoutControlItem14.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem14.Control = this.lblAstAvailable;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem14.Location = new System.Drawing.Point(257, 46);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(254, 23);
            this.layoutControlItem14.Text = "可用资金";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem2
            this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem2.Control = this.lblFrozenCash;
            this.layoutControlItem2.Location = new System.Drawing.Point(511, 46);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(227, 23);
            this.layoutControlItem2.Text = "冻结资金";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem12
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.lblProfit;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(257, 23);
            this.layoutControlItem12.Text = "当日盈亏";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem10
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.lblTotalAsset;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(738, 23);
            this.layoutControlItem10.Text = "总资产";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem11
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.lblTotalValue;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem11.Location = new System.Drawing.Point(257, 23);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(254, 23);
            this.layoutControlItem11.Text = "总市值";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // layoutControlItem7
            this.layoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem7.Control = this.lcPositionRate;
            this.layoutControlItem7.Location = new System.Drawing.Point(511, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(227, 23);
            this.layoutControlItem7.Text = "仓位";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // btn_OneClickPartTrade
            this.btn_OneClickPartTrade.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_OneClickPartTrade.Location = new System.Drawing.Point(616, 555);
            this.btn_OneClickPartTrade.Margin = new System.Windows.Forms.Padding(2);
            this.btn_OneClickPartTrade.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_OneClickPartTrade.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_OneClickPartTrade.Name = "btn_OneClickPartTrade";
            this.btn_OneClickPartTrade.Size = new System.Drawing.Size(70, 22);
            this.btn_OneClickPartTrade.StyleController = this.layoutControl1;
            this.btn_OneClickPartTrade.TabIndex = 5;
            this.btn_OneClickPartTrade.Text = "一键成交";
            this.btn_OneClickPartTrade.ToolTip = "将选中的委托撤单并以市价或对手价立即委托";
            // btn_Cancle_Part
            this.btn_Cancle_Part.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_Cancle_Part.Location = new System.Drawing.Point(690, 555);
            this.btn_Cancle_Part.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Cancle_Part.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_Cancle_Part.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_Cancle_Part.Name = "btn_Cancle_Part";
            this.btn_Cancle_Part.Size = new System.Drawing.Size(70, 22);
            this.btn_Cancle_Part.StyleController = this.layoutControl1;
            this.btn_Cancle_Part.TabIndex = 6;
            this.btn_Cancle_Part.Text = "一键撤单";
            this.btn_Cancle_Part.ToolTip = "将选中的委托撤单";
            this.btn_Cancle_Part.Click += new System.EventHandler(this.btn_Cancle_Part_Click);
            // ck_Sel_FX
            this.ck_Sel_FX.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ck_Sel_FX.Location = new System.Drawing.Point(52, 555);
            this.ck_Sel_FX.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Sel_FX.MaximumSize = new System.Drawing.Size(46, 0);
            this.ck_Sel_FX.MinimumSize = new System.Drawing.Size(46, 0);
            this.ck_Sel_FX.Name = "ck_Sel_FX";
            this.ck_Sel_FX.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_Sel_FX.Properties.Appearance.Options.UseForeColor = true;
            this.ck_Sel_FX.Properties.Caption = "反选";
            this.ck_Sel_FX.Size = new System.Drawing.Size(46, 19);
            this.ck_Sel_FX.StyleController = this.layoutControl1;
            this.ck_Sel_FX.TabIndex = 4;
            this.ck_Sel_FX.CheckedChanged += new System.EventHandler(this.ck_Sel_FX_CheckedChanged);
            // ck_Sel_All
            this.ck_Sel_All.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ck_Sel_All.EditValue = true;
            this.ck_Sel_All.Location = new System.Drawing.Point(2, 555);
            this.ck_Sel_All.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Sel_All.MaximumSize = new System.Drawing.Size(46, 0);
            this.ck_Sel_All.MinimumSize = new System.Drawing.Size(46, 0);
            this.ck_Sel_All.Name = "ck_Sel_All";
            this.ck_Sel_All.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_Sel_All.Properties.Appearance.Options.UseForeColor = true;
            this.ck_Sel_All.Properties.Caption = "全选";
            this.ck_Sel_All.Size = new System.Drawing.Size(46, 19);
            this.ck_Sel_All.StyleController = this.layoutControl1;
            this.ck_Sel_All.TabIndex = 3;
            this.ck_Sel_All.CheckedChanged += new System.EventHandler(this.ck_Sel_All_CheckedChanged);
            // gridLiveOrder
            this.gridLiveOrder.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridLiveOrder.DataSource = this.appLiveToraOrderDataBindingSource;
            this.gridLiveOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridLiveOrder.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridLiveOrder.Location = new System.Drawing.Point(2, 345);
            this.gridLiveOrder.MainView = this.gridViewLiveOrder;
            this.gridLiveOrder.Margin = new System.Windows.Forms.Padding(2);
            this.gridLiveOrder.Name = "gridLiveOrder";
            this.gridLiveOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridLiveOrderActionButtonEdit,
            this.repositoryItemCheckEdit2});
            this.gridLiveOrder.Size = new System.Drawing.Size(758, 206);
            this.gridLiveOrder.TabIndex = 2;
            this.gridLiveOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLiveOrder});
            // gridViewLiveOrder
            this.gridViewLiveOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLiveOrderIsSelected,
            this.colLvServerID,
            this.colLiveOrderInvestor,
            this.colLvOrderShareholder,
            this.colLiveOrderSecurityID,
            this.colSecurityName3,
            this.colDirectionStr,
            this.colLimitPrice1,
            this.colVolumeTotalOriginal1,
            this.colVolumeTraded1,
            this.colVolumeTotal1,
            this.gridColumn11,
            this.gridColumn12,
            this.colLiveOrderAction,
            this.gridColumn16});
            this.gridViewLiveOrder.DetailHeight = 349;
            this.gridViewLiveOrder.FixedLineWidth = 1;
            this.gridViewLiveOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewLiveOrder.GridControl = this.gridLiveOrder;
            this.gridViewLiveOrder.Name = "gridViewLiveOrder";
            this.gridViewLiveOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLiveOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewLiveOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLiveOrder.OptionsView.ShowIndicator = false;
            this.gridViewLiveOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLiveOrder.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn12, DevExpress.Data.ColumnSortOrder.Descending)});
            // colLiveOrderIsSelected
            this.colLiveOrderIsSelected.Caption = " ";
            this.colLiveOrderIsSelected.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colLiveOrderIsSelected.FieldName = "IsSelected";
            this.colLiveOrderIsSelected.MinWidth = 21;
            this.colLiveOrderIsSelected.Name = "colLiveOrderIsSelected";
            this.colLiveOrderIsSelected.Visible = true;
            this.colLiveOrderIsSelected.VisibleIndex = 0;
            this.colLiveOrderIsSelected.Width = 28;
            // repositoryItemCheckEdit2
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit2_CheckedChanged);
            // colLvServerID
            this.colLvServerID.Caption = "节点号";
            this.colLvServerID.FieldName = "ServerId";
            this.colLvServerID.Name = "colLvServerID";
            this.colLvServerID.Width = 45;
            // colLiveOrderInvestor
            this.colLiveOrderInvestor.Caption = "客户号";
            this.colLiveOrderInvestor.FieldName = "InvestorID";
            this.colLiveOrderInvestor.Name = "colLiveOrderInvestor";
            this.colLiveOrderInvestor.OptionsColumn.AllowEdit = false;
            this.colLiveOrderInvestor.Visible = true;
            this.colLiveOrderInvestor.VisibleIndex = 1;
            this.colLiveOrderInvestor.Width = 54;
            // colLvOrderShareholder
            this.colLvOrderShareholder.Caption = "股东代码";
            this.colLvOrderShareholder.FieldName = "ShareholderID";
            this.colLvOrderShareholder.Name = "colLvOrderShareholder";
            this.colLvOrderShareholder.OptionsColumn.AllowEdit = false;
            this.colLvOrderShareholder.Visible = true;
            this.colLvOrderShareholder.VisibleIndex = 2;
            this.colLvOrderShareholder.Width = 54;
            // colLiveOrderSecurityID
            this.colLiveOrderSecurityID.Caption = "代码";
            this.colLiveOrderSecurityID.FieldName = "SecurityID";
            this.colLiveOrderSecurityID.Name = "colLiveOrderSecurityID";
            this.colLiveOrderSecurityID.OptionsColumn.AllowEdit = false;
            this.colLiveOrderSecurityID.Visible = true;
            this.colLiveOrderSecurityID.VisibleIndex = 3;
            this.colLiveOrderSecurityID.Width = 54;
            // colSecurityName3
            this.colSecurityName3.Caption = "证券名称";
            this.colSecurityName3.FieldName = "SecurityName";
            this.colSecurityName3.Name = "colSecurityName3";
            this.colSecurityName3.OptionsColumn.AllowEdit = false;
            this.colSecurityName3.Visible = true;
            this.colSecurityName3.VisibleIndex = 4;
            this.colSecurityName3.Width = 54;
            // colDirectionStr
            this.colDirectionStr.Caption = "买卖";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.AllowEdit = false;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 5;
            this.colDirectionStr.Width = 54;
            // colLimitPrice1
            this.colLimitPrice1.Caption = "委托价";
            this.colLimitPrice1.FieldName = "Pirce";
            this.colLimitPrice1.Name = "colLimitPrice1";
            this.colLimitPrice1.OptionsColumn.AllowEdit = false;
            this.colLimitPrice1.Visible = true;
            this.colLimitPrice1.VisibleIndex = 6;
            this.colLimitPrice1.Width = 54;
            // colVolumeTotalOriginal1
            this.colVolumeTotalOriginal1.Caption = "委托量";
            this.colVolumeTotalOriginal1.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal1.Name = "colVolumeTotalOriginal1";
            this.colVolumeTotalOriginal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotalOriginal1.Visible = true;
            this.colVolumeTotalOriginal1.VisibleIndex = 7;
            this.colVolumeTotalOriginal1.Width = 54;
            // colVolumeTraded1
            this.colVolumeTraded1.Caption = "已成交";
            this.colVolumeTraded1.FieldName = "VolumeTraded";
            this.colVolumeTraded1.Name = "colVolumeTraded1";
            this.colVolumeTraded1.OptionsColumn.AllowEdit = false;
            this.colVolumeTraded1.Visible = true;
            this.colVolumeTraded1.VisibleIndex = 8;
            this.colVolumeTraded1.Width = 54;
            // colVolumeTotal1
            this.colVolumeTotal1.Caption = "未成交";
            this.colVolumeTotal1.FieldName = "VolumeTotal";
            this.colVolumeTotal1.Name = "colVolumeTotal1";
            this.colVolumeTotal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotal1.Visible = true;
            this.colVolumeTotal1.VisibleIndex = 9;
            this.colVolumeTotal1.Width = 54;
            // gridColumn11
            this.gridColumn11.Caption = "来源";
            this.gridColumn11.FieldName = "OrderFuncType";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 54;
            // gridColumn12
            this.gridColumn12.Caption = "委托时间";
            this.gridColumn12.FieldName = "InsertTime";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 65;
            // colLiveOrderAction
            this.colLiveOrderAction.AppearanceHeader.Options.UseTextOptions = true;
            this.colLiveOrderAction.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLiveOrderAction.Caption = "操作";
            this.colLiveOrderAction.ColumnEdit = this.gridLiveOrderActionButtonEdit;
            this.colLiveOrderAction.Name = "colLiveOrderAction";
            this.colLiveOrderAction.Visible = true;
            this.colLiveOrderAction.VisibleIndex = 12;
            this.colLiveOrderAction.Width = 120;
            // gridLiveOrderActionButtonEdit
            this.gridLiveOrderActionButtonEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridLiveOrderActionButtonEdit.Appearance.Options.UseBackColor = true;
            this.gridLiveOrderActionButtonEdit.AutoHeight = false;
            this.gridLiveOrderActionButtonEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridLiveOrderActionButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() {BackColor = System.Drawing.Color.Gold
            , Options = {
UseBackColor = true
}
}, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "撤单并以市价或对手价立即委托", 2, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() {BackColor = System.Drawing.Color.FromArgb(74, 144, 226)
            , Options = {
UseBackColor = true
}
}, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "撤单并以改单参数重新委托", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() {BackColor = System.Drawing.Color.Gray
            , Options = {
UseBackColor = true
}
}, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 0, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.gridLiveOrderActionButtonEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridLiveOrderActionButtonEdit.Name = "gridLiveOrderActionButtonEdit";
            this.gridLiveOrderActionButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.gridLiveOrderActionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // gridColumn16
            this.gridColumn16.Caption = "gridColumn16";
            this.gridColumn16.FieldName = "PrimaryKey";
            this.gridColumn16.Name = "gridColumn16";
            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.splitterItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem27});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(762, 579);
            this.Root.TextVisible = false;
            // layoutControlItem6
            this.layoutControlItem6.Control = this.gridLiveOrder;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 343);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(762, 210);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // layoutControlItem17
            this.layoutControlItem17.Control = this.ck_Sel_All;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 553);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // layoutControlItem18
            this.layoutControlItem18.Control = this.ck_Sel_FX;
            this.layoutControlItem18.Location = new System.Drawing.Point(50, 553);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // layoutControlItem19
            this.layoutControlItem19.Control = this.btn_Cancle_Part;
            this.layoutControlItem19.Location = new System.Drawing.Point(688, 553);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // layoutControlItem25
            this.layoutControlItem25.Control = this.btn_OneClickPartTrade;
            this.layoutControlItem25.Location = new System.Drawing.Point(614, 553);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // layoutControlItem26
            this.layoutControlItem26.Control = this.tabPane1;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(762, 338);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // splitterItem2
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 338);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(762, 5);
            // emptySpaceItem3
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(100, 553);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(22, 8);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(22, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem4
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(196, 553);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(418, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlItem27
            this.layoutControlItem27.Control = this.btnOrderQueue;
            this.layoutControlItem27.Location = new System.Drawing.Point(122, 553);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // barManager
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barHeaderItem4,
            this.bsiTotAsset,
            this.bsiTotValue,
            this.bsiUsefulMny,
            this.bsiFrozenMny,
            this.bsiPositionRate,
            this.barButtonItem1});
            this.barManager.MaxItemId = 13;
            this.barManager.StatusBar = this.bar3;
            // bar3
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTotAsset),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTotValue),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiPositionRate),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiUsefulMny),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiFrozenMny),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // bsiTotAsset
            this.bsiTotAsset.Caption = "总资产:NA";
            this.bsiTotAsset.Id = 5;
            this.bsiTotAsset.Name = "bsiTotAsset";
            // bsiTotValue
            this.bsiTotValue.Caption = "总市值:NA";
            this.bsiTotValue.Id = 6;
            this.bsiTotValue.Name = "bsiTotValue";
            // bsiPositionRate
            this.bsiPositionRate.Caption = "仓位:NA";
            this.bsiPositionRate.Id = 9;
            this.bsiPositionRate.Name = "bsiPositionRate";
            // bsiUsefulMny
            this.bsiUsefulMny.Caption = "可用:NA";
            this.bsiUsefulMny.Id = 7;
            this.bsiUsefulMny.Name = "bsiUsefulMny";
            // bsiFrozenMny
            this.bsiFrozenMny.Caption = "冻结资金:NA";
            this.bsiFrozenMny.Id = 8;
            this.bsiFrozenMny.Name = "bsiFrozenMny";
            // barButtonItem1
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "置顶";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.ImageOptions.ImageIndex = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(1082, 0);
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 584);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1082, 27);
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 584);
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1082, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 584);
            // barHeaderItem4
            this.barHeaderItem4.Caption = "barHeaderItem4";
            this.barHeaderItem4.Id = 4;
            this.barHeaderItem4.Name = "barHeaderItem4";
            // btn_reloadPosition
            this.btn_reloadPosition.Location = new System.Drawing.Point(630, 280);
            this.btn_reloadPosition.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_reloadPosition.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_reloadPosition.Name = "btn_reloadPosition";
            this.btn_reloadPosition.Size = new System.Drawing.Size(50, 22);
            this.btn_reloadPosition.StyleController = this.layoutControl2;
            this.btn_reloadPosition.TabIndex = 28;
            this.btn_reloadPosition.Text = "刷新";
            // layoutControlItem36
            this.layoutControlItem36.Control = this.btn_reloadPosition;
            this.layoutControlItem36.Location = new System.Drawing.Point(626, 276);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            this.layoutControlItem36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // XtraStockOrderForm
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1082, 611);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "XtraStockOrderForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "股票下单";

            ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonPositionDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraAssestDataBingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCtrlOrderInput)).EndInit();
            this.lytCtrlOrderInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytCtrlGrpOrderInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStockOrderInputVw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            this.panelOrderPart.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.pnlZoom.ResumeLayout(false);
            this.panelOrderDataPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.pnl_StockOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_orderCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_orderActionCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_QryCancle)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            this.pnl_StockTrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeActionButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            this.pnl_PagePosition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CloseAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ClosePart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            this.tnp_Asset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Assest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sel_FX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sel_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrderActionButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
