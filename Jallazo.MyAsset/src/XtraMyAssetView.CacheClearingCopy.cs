/*
 * Resets and styles an asset view that shows stock, credit, futures and option accounts side by
 * side. DoClearGuiCache takes one account type and runs a fixed sequence for it: empty that type's
 * data lists, detach its grid bindings, zero its summary figures, blank its pie chart and hide its
 * tab. It then closes the whole asset page, but only once none of the other account types still
 * has a logged-in user id. InitGUI applies colours and button styles, wires click, double-click,
 * checkbox and row-style handlers, builds the option sub-view and right-aligns most grid columns.
 * DoCancelOrder passes a cancellable spot order to the shared order presenter. InitGUI must run
 * before the option type is cleared, because it is what creates optionAstVw.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Performance;
using Jallazo.Common.Security;
using Jallazo.Common.MetaData;
using Jallazo.Common.MetaData.Tora;
using Jallazo.Common.MetaData.Credit;
using Jallazo.Common.MetaData.Option;
using Jallazo.Common.MetaData.CTP;
using Jallazo.Framework;
using MetaData.CtpDictionary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using Jallazo.Common.Controls.Legacy;
using Jallazo.Common.Controls.SkData;
using Jallazo.SharedControls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraCharts;
using CefSharp.WinForms;

using IDataRecord = Jallazo.Common.MetaData.IDataRecord;
using DevExpress.LookAndFeel;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// 清除GUI缓存
        /// </summary>
        /// <param name="pType">清除的指定缓存数据类型</param>
        private void DoClearGuiCache(AppAssetType pType)
        {
            // Only Stock, Credit, Future and CTPOption have cases here and there is no default.
            // Any other value, such as TotalAsset, leaves every list, figure and page as it was.
            switch (pType)
            {
                // The stock reset runs in a fixed order: raw lists, then grid bindings, then
                // summary figures, then the pie chart, then the tab page, then the multi-level
                // controls, and finally the state flags.
                case AppAssetType.Stock:
                    {
                        // Marks trading-fee data as not loaded. The stock asset object is dropped
                        // to null rather than cleared in place, so code reading stockAsset after
                        // this sees null.
                        _stock_tradingfee_loaded = false;
                        this.stockAsset = null;//资产
                        toraOrderSrc.Clear();
                        toraLiveOrderSrc.Clear();
                        toraTradeSrc.Clear();
                        stockPositionSrc.Clear();
                        assestDataSrc.Clear();
                        stkCombOrderSrc.Clear();
                        stkCondOrderSrc.Clear();
                        // Both belsaRio lists are emptied here. The credit-prefixed one is cleared
                        // on the stock path too, so a stock clear blanks it even while a credit
                        // account stays logged in.
                        stkBelsaRioSrc.Clear();
                        crtBelsaRioSrc.Clear();
                        stkParPosManOrderSrc.Clear();

                        //自定义组合条件单
                        stkCombCondOrderSrc.Clear();

                        //轧差持仓管理
                        StockCounterDataList.Clear();

                        // The lists are already empty at this point. Nulling each BindingSource's
                        // DataSource also unbinds the grids, so they show no rows and no longer
                        // hold a reference to the old lists.
                        appToraOrderDataBindingSource.DataSource = null;
                        appLiveToraOrderDataBindingSource.DataSource = null;
                        appToraTradeDataBindingSource.DataSource = null;
                        appToraPositionDataBindingSource.DataSource = null;
                        stkCombOrderDataBindingSource.DataSource = null;
                        appToraRepurchasedateBindingSource.DataSource = null;

                        // Every stock summary figure, including the "All" and GT totals, is set to
                        // 0 rather than left stale. A view cleared this way shows zero market
                        // value, profit and available funds.
                        AllStkAsset = 0; //总股票市值
                        StkAsset = 0;
                        StkValue = 0; //股票市值
                        StkFltProfit = 0;//持仓盈亏
                        StkTdProfit = 0;//当日盈亏
                        AllStkAvailable = 0;//可用资金
                        StkAvailable = 0;//可用资金
                        StkWithdrawable = 0;//可取资金
                        StkWithdraw = 0;//取出资金
                        AllStkWithdrawable = 0;//可取资金
                        GTAvailable = 0;
                        GTWithdrawable = 0;

                        // The chart's record list for Stock is emptied first, the chart is then
                        // unbound, and RefreshData redraws it with no points. mChartPieRecordSrc
                        // is indexed by asset type and must already hold an entry for Stock.
                        mChartPieRecordSrc[AppAssetType.Stock].Clear();
                        chartPieStk.DataSource = null;
                        chartPieStk.RefreshData();

                        // The stock tab is always hidden, but the shared asset page closes only
                        // when the credit, future and option user ids are all null. Example:
                        // clearing Stock while a futures user is logged in hides just this tab and
                        // leaves the page open on the futures tab.
                        stkPage.PageVisible = false;
                        if (null == Global.LoginedCreditUserId
                            && null == Global.LoginedFutureUserId
                            && null == Global.LoginedOptionUserId)
                        {
                            LayoutManager.ClosePage("资产", "我的资产");
                        }
                        // The multi-level grid controls keep their own rows outside the lists
                        // above, so each needs its own ClearGui call. The credit GT basket control
                        // is cleared on this stock path as well.
                        stkCondOrderMlgCtrl.ClearGui();
                        stkGTBasketMlgCtrl.ClearGui();
                        crtGTBasketMlgCtrl.ClearGui();
                        stkCombCondOrderMlgCtrl.ClearGui();
                        stkSkmultiLevelGridControl.ClearGui();
                        // After a stock clear the repurchase-bond flag is set to true and the
                        // stock Sk V2 login flag to false.
                        reloadRepurchaseBond = true;
                        loginStockSkV2 = false;
                        break;
                    }
                case AppAssetType.Credit:
                    {
                        // creditAsset is cleared in place rather than set to null, so its
                        // reference stays non-null after a credit clear. creditRealTimeInfo, by
                        // contrast, is dropped to null.
                        this.creditAsset.Clear();
                        this.creditRealTimeInfo = null;
                        mCreditOrderSrc.Clear();
                        mCreditLiveOrderSrc.Clear();
                        mCreditTradeSrc.Clear();
                        mCreditPositionSrc.Clear();
                        m_CreditDebtSrc.Clear();
                        crtCombOrderSrc.Clear();
                        crtCondOrderSrc.Clear();
                        crtParPosManOrderSrc.Clear();
                        crtCombCondOrderSrc.Clear();
                        CreidTransFundList.Clear();

                        // Unbinds every credit grid, the repay-transfer list and the fund-transfer
                        // list. crtSkmultiLevelGridControl is cleared here, earlier in the
                        // sequence than the other credit controls.
                        appCreditOrderDataBindingSource.DataSource = null;
                        appCreditTradeDataBindingSource.DataSource = null;
                        appCreditPositionDataBindingSource.DataSource = null;
                        appCreditCreditDebtDataBindingSource.DataSource = null;
                        crtCombOrderDataBindingSource.DataSource = null;
                        bsCrtRepayTransfer.DataSource = null;
                        appCreditTransfundDataBingdingSouce.DataSource = null;
                        crtSkmultiLevelGridControl.ClearGui();

                        // All credit totals are reset to 0, covering total and net asset, debt,
                        // available and fetchable funds, margin and the ratio field. CrtStkValue
                        // is assigned 0 twice; both assignments give the same result.
                        this.CrtTotAsset = 0;
                        this.AllCrtTotAsset = 0;
                        this.CrtTdProfit = 0;
                        this.CrtPosProfit = 0;

                        this.CrtNetAsset = 0;
                        this.CrtStkValue = 0;
                        this.CrtTotDebt = 0;
                        this.CrtAvailable = 0;

                        this.AllCrtAvailable = 0;
                        this.CrtFetchable = 0;

                        this.AllCrtFetchable = 0;
                        this.CrtAvailMargin = 0;
                        this.CrtWeiChiBiLi = 0;
                        CrtStkValue = 0;
                        AllCrtWithDraw = 0;

                        // Same chart sequence as the stock path, but keyed by Credit. Empty the
                        // record list, unbind the chart, then redraw it empty.
                        mChartPieRecordSrc[AppAssetType.Credit].Clear();
                        chartPieCredit.DataSource = null;
                        chartPieCredit.RefreshData();

                        // The page-close test mirrors the stock case with the roles swapped.
                        // Example: with a stock user still logged in, clearing Credit hides only
                        // the credit tab.
                        this.creditPage.PageVisible = false;
                        if (null == Global.LoginedStockUserId
                            && null == Global.LoginedFutureUserId
                            && null == Global.LoginedOptionUserId)
                        {
                            LayoutManager.ClosePage("资产", "我的资产");
                        }
                        crtCondOrderMlgCtrl.ClearGui();
                        crtCombCondOrderMlgCtrl.ClearGui();
                        this.creditAssetViewControl1.ClearGui();
                        // Resets the credit Sk V2 login flag, so the credit side reads as not
                        // logged in to that service.
                        this.loginCreditSkV2 = false;//重置信用券商字段
                        break;
                    }
                case AppAssetType.Future:
                    {
                        // Futures asset data is dropped to null. Order, trade and position lists
                        // are emptied in place, so the list objects themselves are kept.
                        this.futureAsset = null;
                        this.ctpOrderSrc.Clear();
                        this.ctpTradeSrc.Clear();
                        futurePositionSrc.Clear();

                        // Futures condition orders are kept in their own list, separate from the
                        // order list, and must be cleared on their own.
                        condOrderSrc.Clear();

                        //期权、期货组合单
                        spreadOrderSrc.Clear();
                        // Spread orders and trades, covering both option and futures combinations,
                        // are emptied on the futures path.
                        spreadTradeSrc.Clear();

                        // Unbinds the futures order, trade and position grids, followed by the
                        // spread and condition-order grids.
                        appCtpOrderDataBindingSource.DataSource = null;
                        appCtpTradeDataBindingSource.DataSource = null;
                        appCtpPositionDataBindingSource.DataSource = null;

                        //期权、期货组合单
                        bsSpreadOrder.DataSource = null;
                        bsSpreadTrade.DataSource = null;
                        bsFutCondOrder.DataSource = null;


                        // All futures figures are zeroed: equity, withdrawals, deposits, closed
                        // and floating profit, used and frozen margin, and available and
                        // withdrawable funds.
                        this.FutAsset = 0;                    //期货权益
                        this.FutWithdraw = 0;                  //可取资金
                        this.FutDeposit = 0;                               //入金
                        this.FutTdProfit = 0;                          //平仓盈亏
                        this.FutFltProfit = 0;          //浮动盈亏
                        FutMargin = 0;     //占用保证金
                        this.FutFrzMargin = 0;       //冻结保证金
                        this.FutAvailable = 0;//可用资金
                        this.FutWithdrawable = 0;//可取资金

                        mChartPieRecordSrc[AppAssetType.Future].Clear();
                        chartPieFut.DataSource = null;
                        chartPieFut.RefreshData();

                        // The futures tab is hidden, and the asset page closes only when no stock,
                        // credit or option user id remains. Unlike the stock and credit paths, no
                        // multi-level control is cleared here.
                        this.futPage.PageVisible = false;
                        if (null == Global.LoginedStockUserId
                            && null == Global.LoginedCreditUserId
                            && null == Global.LoginedOptionUserId)
                        {
                            LayoutManager.ClosePage("资产", "我的资产");
                        }
                        break;
                    }

                // Option data lives inside optionAstVw, so this case only hides the tab and calls
                // that control's ClearGUI; no list or figure in this view is touched. optionAstVw
                // is created in InitGUI, so calling this before InitGUI has run would throw on a
                // null reference.
                case AppAssetType.CTPOption:
                    {
                        this.optionPage.PageVisible = false;
                        optionAstVw.ClearGUI();
                        if (null == Global.LoginedStockUserId
                            && null == Global.LoginedCreditUserId
                            && null == Global.LoginedFutureUserId)
                        {
                            LayoutManager.ClosePage("资产", "我的资产");
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitGUI()
        {
            // 整体界面背景色
            BackColor = AppConstantString.AppBodyBackColor;
            // The algorithm-order page gets the same body colour as the control itself, so it
            // blends in with the rest of the view.
            stkArgOrderPage.BackColor = AppConstantString.AppBodyBackColor;
            // groupControl5 gets the shared group styling first; its border colour is then set to
            // the body colour further down.
            XtraGridHelper.InitAppGroupControlGUI(groupControl5);

            // 资产饼图背景色
            this.chartPieFut.BackColor = AppConstantString.AppGridBackColor;
            // The three per-account pie charts use the grid background colour, while the
            // total-asset pie uses the body colour, as the page behind it does.
            this.chartPieStk.BackColor = AppConstantString.AppGridBackColor;
            this.chartPieCredit.BackColor = AppConstantString.AppGridBackColor;
            chartPieTotAsset.BackColor = AppConstantString.AppBodyBackColor;
            this.groupControl5.Appearance.BorderColor = AppConstantString.AppBodyBackColor;

            // 操作按钮
            foreach (SimpleButton button in new SimpleButton[] 
            { simpleButton2, simpleButton5, simpleButton3 })
            {
                // The three generic action buttons share the tool-button colour with white text.
                button.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                button.ForeColor = Color.White;
            }

            // Each sell button uses the market-down colour. Handlers here are attached with +=, so
            // every call to InitGUI adds one more subscription to each event wired in this method.
            sb_ToraHoldingSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            sb_ToraHoldingSell.MouseClick += this.Sb_ToraHoldingSell_MouseClick;

            sb_CreditHoldingSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            sb_CreditHoldingSell.MouseClick += this.Sb_CreditHoldingSell_MouseClick;

            stockOrderUpdateBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            stockOrderUpdateBtn.ForeColor = Color.White;
            // The stock order refresh button is wired to labelControl1_Click, so clicking it runs
            // the same handler as that label.
            stockOrderUpdateBtn.MouseClick += this.labelControl1_Click;

            stockTradeUpdateBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // The trade refresh button is given goldenrod text, while the other refresh buttons
            // here use white.
            stockTradeUpdateBtn.ForeColor = Color.Goldenrod;
            stockTradeUpdateBtn.MouseClick += this.StockTradeUpdateBtn_MouseClick;

            creditTransferUpdateBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            creditTransferUpdateBtn.ForeColor = Color.White;
            creditTransferUpdateBtn.MouseClick += this.CreditTransferUpdateBtn_MouseClick;

            creditRepaymentUpdateBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            creditRepaymentUpdateBtn.ForeColor = Color.White;
            creditRepaymentUpdateBtn.MouseClick += this.CreditRepaymentUpdateBtn_MouseClick;

            // Switching pages in the stock or credit trade tab panel raises these handlers.
            this.stkTradeTabPanel.SelectedPageIndexChanged += StkTradeTabPanel_SelectedPageIndexChanged;
            this.creditTbPanel.SelectedPageIndexChanged += CreditTbPanel_SelectedPageIndexChanged;
            // Each asset tree builds its columns for its own account type. Only the stock and
            // credit trees subscribe to OnChangeDisplayClick; the futures and total trees get
            // columns only.
            myTreeAssetView.InitColumnData(AppAssetType.Stock);
            myTreeAssetView.OnChangeDisplayClick += MyTreeAssetView_OnChangeDisplayClick;
            myTreeCreditAssetView.InitColumnData(AppAssetType.Credit);
            myTreeCreditAssetView.OnChangeDisplayClick += MyTreeCreditAssetView_OnChangeDisplayClick;
            myTreeFutureAssetView.InitColumnData(AppAssetType.Future);
            myToalAssetTree.InitColumnData(AppAssetType.TotalAsset);

            // 双向反选按钮

            btnCrtQryCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // The credit query cancel button uses the shared tool-button styling.
            btnCrtQryCancle.ForeColor = Color.White;

            // Buy checkboxes use the market-up colour and sell checkboxes the market-down colour.
            // The SH, SZ and BJ exchange boxes keep their default colour but get their own change
            // handlers.
            ckeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            ckeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            ckeBuy.CheckedChanged += CkeBuy_CheckedChanged;
            ckeSell.CheckedChanged += CkeSell_CheckedChanged;
            ckeSH.CheckedChanged += CkeSH_CheckedChanged;
            ckeSZ.CheckedChanged += CkeSZ_CheckedChanged;
            ckeBJ.CheckedChanged += CkeBJ_CheckedChanged;

            //现货可撤单设置
            sb_ToraLiveOrderCancle.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            // The spot cancel button for live orders uses the grey tool-button colour.
            sb_ToraLiveOrderCancle.MouseClick += Sb_ToraLiveOrderCancle_MouseClick;

            //信用取消可撤单
            sb_CreditLiveOrderCancle.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            // The credit cancel button for live orders uses the same grey styling, with its own
            // click handler.
            sb_CreditLiveOrderCancle.MouseClick += Sb_CreditLiveOrderCancle_MouseClick;

            //反选查询
            ckeCreditTradeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            // Credit trade filters add credit-buy and credit-sell boxes to plain buy and sell,
            // coloured the same way as the plain ones.
            ckeCreditTradeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            ckeCreditTradeCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            ckeCreditTradeCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            // Each of the seven credit trade filter boxes gets its own change handler.
            ckeCreditTradeBuy.CheckedChanged += CkeCreditTradeBuy_CheckedChanged;
            ckeCreditTradeSell.CheckedChanged += CkeCreditTradeSell_CheckedChanged;
            ckeCreditTradeCreditBuy.CheckedChanged += CkeCreditTradeCreditBuy_CheckedChanged;
            ckeCreditTradeCreditSell.CheckedChanged += CkeCreditTradeCreditSell_CheckedChanged;
            ckeCreditTradeSH.CheckedChanged += CkeCreditTradeSH_CheckedChanged;
            ckeCreditTradeSZ.CheckedChanged += CkeCreditTradeSZ_CheckedChanged;
            ckeCreditTradeBJ.CheckedChanged += CkeCreditTradeBJ_CheckedChanged;

            //反选查询
            ckeCreditOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            // Credit order filters repeat the trade filter layout: four direction boxes and three
            // exchange boxes.
            ckeCreditOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            ckeCreditOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            ckeCreditOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            // Each of the seven credit order filter boxes gets its own change handler.
            ckeCreditOrderBuy.CheckedChanged += CkeCreditOrderBuy_CheckedChanged;
            ckeCreditOrderSell.CheckedChanged += CkeCreditOrderSell_CheckedChanged;
            ckeCreditOrderCreditBuy.CheckedChanged += CkeCreditOrderCreditBuy_CheckedChanged;
            ckeCreditOrderCreditSell.CheckedChanged += CkeCreditOrderCreditSell_CheckedChanged;
            ckeCreditOrderSH.CheckedChanged += CkeCreditOrderSH_CheckedChanged;
            ckeCreditOrderSZ.CheckedChanged += CkeCreditOrderSZ_CheckedChanged;
            ckeCreditOrderBJ.CheckedChanged += CkeCreditOrderBJ_CheckedChanged;

            //信用算法订单反选
            ckeCreditSOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            // Credit algorithm order filters use the same four-direction colour scheme.
            ckeCreditSOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            ckeCreditSOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            ckeCreditSOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            // Each of the seven credit algorithm filter boxes gets its own change handler.
            ckeCreditSOrderBuy.CheckedChanged += CkeCreditSOrderBuy_CheckedChanged;
            ckeCreditSOrderSell.CheckedChanged += CkeCreditSOrderSell_CheckedChanged;
            ckeCreditSOrderCreditBuy.CheckedChanged += CkeCreditSOrderCreditBuy_CheckedChanged;
            ckeCreditSOrderCreditSell.CheckedChanged += CkeCreditSOrderCreditSell_CheckedChanged;
            ckeCreditSOrderSH.CheckedChanged += CkeCreditSOrderSH_CheckedChanged;
            ckeCreditSOrderSZ.CheckedChanged += CkeCreditSOrderSZ_CheckedChanged;
            ckeCreditSOrderBJ.CheckedChanged += CkeCreditSOrderBJ_CheckedChanged;

            //现货算法订单反选
            ckeToraSOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            // Spot algorithm filters have only buy and sell, with no credit directions.
            ckeToraSOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            // Five change handlers: two directions and three exchanges.
            ckeToraSOrderBuy.CheckedChanged += CkeToraSOrderBuy_CheckedChanged;
            ckeToraSOrderSell.CheckedChanged += CkeToraSOrderSell_CheckedChanged;
            ckeToraSOrderSH.CheckedChanged += CkeToraSOrderSH_CheckedChanged;
            ckeToraSOrderSZ.CheckedChanged += CkeToraSOrderSZ_CheckedChanged;
            ckeToraSOrderBJ.CheckedChanged += CkeToraSOrderBJ_CheckedChanged;

            // 持仓点击
            gridPosition.MouseDoubleClick += GridPosition_MouseDoubleClick;
            // 发起撤单页面
            gridLiveOrder.MouseDoubleClick += GridLiveOrder_MouseDoubleClick;
            // 委托
            gridOrder.MouseDoubleClick += GridOrder_MouseDoubleClick;
            // 成交
            gridFill.MouseDoubleClick += GridFill_MouseDoubleClick;
            // 现货算法
            gridStkCombOrder.MouseDoubleClick += GridSuanfa_MouseDoubleClick;
            //新股中签
            gridRequrchase.MouseDoubleClick += GridRequrchase_MouseDoubleClick;
            // 信用委托
            gridCreditOrder.MouseDoubleClick += GridCreditOrder_MouseDoubleClick;
            // 信用发起撤单页面
            gridControl4.MouseDoubleClick += GridCreditLiveOrder_MouseDoubleClick;
            // 信用成交
            gridCreditTrade.MouseDoubleClick += GridCreditTrade_MouseDoubleClick;
            // 信用持仓
            gridCreditPosition.MouseDoubleClick += GridCreditPosition_MouseDoubleClick;
            //信用算法
            gridCrtCombOrder.MouseDoubleClick += GridCreditSuanfaOrder_MouseClick;
            // 信用负债
            gridCreditDebt.MouseDoubleClick += GridCreditDebt_MouseDoubleClick;
            // Besides double-click, the credit debt view reacts both to focus moving to another
            // row and to the top visible row changing.
            gridViewCreditDebt.FocusedRowChanged += GridViewCreditDebt_FocusedRowChanged;
            gridViewCreditDebt.TopRowChanged += GridViewCreditDebt_TopRowChanged;

            //资金查询
            gridFundTrans.MouseDoubleClick += GridFundTrans_MouseDoubleClick;

            // 期货委托
            gridControl1.MouseDoubleClick += GridControl1_MouseDoubleClick;
            // 期货撤单
            gridControl2.MouseDoubleClick += GridControl2_MouseDoubleClick;
            // 期货成交
            gridControl3.MouseDoubleClick += GridControl3_MouseDoubleClick;
            //期货条件单
            gridFutCondion.MouseDoubleClick += GridFutCondion_MouseDoubleClick;

            //5.0组件添加
            this.optionAstVw = new OptionAssetView();
            // The option view is created and docked to fill the option page, with its arg-trade
            // page enabled. DoClearGuiCache relies on this instance for the CTPOption case.
            this.optionAstVw.Dock = DockStyle.Fill;
            this.optionAstVw.SetArgTradePageEnable(true);
            this.optionPage.Controls.Add(optionAstVw);

            //轧差持仓显示
            InitStkPosManGrid();
            // Sets up the stock and credit position-management grids.
            InitCrtPosManGrid();

            //信用管理-信用头寸界面初始化
            initCrtRepayTransferGui();

            //期货条件单
            InitFutCondOrderGrid();

            //期权、期货组合单
            InitSpreadOrderGrid();
            // Sets up the spread order and trade grids, after the futures condition-order grid is
            // initialised above.
            InitSpreadTradeGrid();



            // 修改所有列栏目对齐方向
            // 遍历所有grid，把datagrid网格里的内容靠右显示
            List<GridView> uuaListGrid = new List<GridView>() 
            {
                //现货
                gridViewStkPosition, gridViewStkTrade, gridCreditLiveOrder, gridViewStkOrder, gridViewLiveOrder, gridViewStkCombOrder,gridViewRequrchase,
                //期货
                gridViewFutPosition, gridViewFutTrade, gridViewFutOrder,
                //信用
                gridViewCreditPosition, gridViewCreditTrade, gridViewCreditOrder, gridViewCrtCombOrder, gridViewCreditDebt, gridViewAssest,gridViewFundTrans,
                gridViewSpreadOrder, gridViewSpreadTrade, gridFutCondionView
            };

            // For each listed view, columns are aligned first and the shared grid styling is
            // applied afterwards. Views not in this list keep their designer alignment.
            foreach (GridView iGridView in uuaListGrid)
            {
                foreach (GridColumn gridColumn in iGridView.Columns)
                {
                    // Only columns captioned exactly "平仓" (close) or "操作" (action) keep their
                    // alignment; every other header and cell is pushed to the right. Renaming
                    // either caption would right-align that column.
                    if (!gridColumn.Caption.Equals("平仓") && !gridColumn.Caption.Equals("操作"))
                    {
                        gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                        gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                }
                // Applies the shared grid look to the view after its columns are aligned.
                XtraGridHelper.InitAppGridViewGUI(iGridView);
            }

            #region 持仓【现货平仓】
            gridLiveOrderActionButtonEdit.BorderStyle = BorderStyles.NoBorder;
            gridLiveOrderActionButtonEdit.ButtonsStyle = BorderStyles.Simple;

            // Buttons[0] requires each repository button edit to hold at least one button. Only
            // the first button is styled: grey with white text, turning gray on hover.
            gridLiveOrderActionButtonEdit.Buttons[0].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            gridLiveOrderActionButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
            gridLiveOrderActionButtonEdit.Buttons[0].AppearanceHovered.BackColor = Color.Gray;
            gridLiveOrderActionButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            #endregion

            #region 持仓【输入平仓】
            this.repositoryItemButtonEdit2.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemButtonEdit2.ButtonsStyle = BorderStyles.Simple;

            // The input-close button editor gets the same grey first-button styling as the
            // live-order button above.
            this.repositoryItemButtonEdit2.Buttons[0].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.repositoryItemButtonEdit2.Buttons[0].Appearance.ForeColor = Color.White;
            this.repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.BackColor = Color.Gray;
            this.repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            #endregion

            #region 现货持仓【绿色没前仓】
            TorarepositoryItemButtonEdit.BorderStyle = BorderStyles.NoBorder;
            TorarepositoryItemButtonEdit.ButtonsStyle = BorderStyles.Simple;

            // The spot position button is green and turns the market-down colour on hover.
            TorarepositoryItemButtonEdit.Buttons[0].Appearance.BackColor = Color.Green;
            TorarepositoryItemButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
            TorarepositoryItemButtonEdit.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            TorarepositoryItemButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            #endregion

            #region 信用持仓【绿色没前仓】
            CreditrepositoryItemButtonEdit.BorderStyle = BorderStyles.NoBorder;
            CreditrepositoryItemButtonEdit.ButtonsStyle = BorderStyles.Simple;

            // The credit position button is styled the same as the spot one: green, turning the
            // market-down colour on hover.
            CreditrepositoryItemButtonEdit.Buttons[0].Appearance.BackColor = Color.Green;
            CreditrepositoryItemButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
            CreditrepositoryItemButtonEdit.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            CreditrepositoryItemButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            #endregion

            #region 顶部资产统计
            //隐私设置
            this.InitLablearrow();

            #endregion

            //涨跌色
            this.gridViewStkPosition.RowCellStyle += this.GridViewStkPosition_RowCellStyle;
            // Row-style handlers are attached to the position, order and trade views of all three
            // account types, so the cells can be coloured row by row.
            this.gridViewStkOrder.RowCellStyle += this.GridViewStkOrder_RowCellStyle;
            this.gridViewStkTrade.RowCellStyle += this.GridViewStkTrade_RowCellStyle;

            this.gridViewCreditPosition.RowCellStyle += this.GridViewCreditPosition_RowCellStyle;
            this.gridViewCreditOrder.RowCellStyle += this.GridViewCreditOrder_RowCellStyle;
            this.gridViewCreditTrade.RowCellStyle += this.GridViewCreditTrade_RowCellStyle;

            this.gridViewFutPosition.RowCellStyle += this.GridViewFutPosition_RowCellStyle;
            this.gridViewFutOrder.RowCellStyle += this.GridViewFutOrder_RowCellStyle;
            this.gridViewFutTrade.RowCellStyle += this.GridViewFutTrade_RowCellStyle;
        }

        /// <summary>
        /// Takes one spot order and forwards it for cancellation. A null order returns at once, and
        /// an order whose Cancellable() is false is skipped without any message.
        /// </summary>
        private void DoCancelOrder(AppToraOrderData pOrder)
        {
            if (null == pOrder) { return; }
            if (pOrder.Cancellable())
            {
                // The cancel request goes through the shared default OrderInsertTemplatePresenter
                // rather than through this view's presenter.
                OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(pOrder);
            }
        }
    }
}
