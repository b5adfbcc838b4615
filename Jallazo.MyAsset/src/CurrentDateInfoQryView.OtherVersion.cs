/*
 * Shows same-day records for a stock account, a margin (credit) account and a futures account in
 * DevExpress grids, with one grid per sub-tab. The view fetches nothing itself. Tab switches,
 * checkboxes and buttons ask the presenter in _ctrl to Query one GridViewTemplate or to Refresh,
 * and results come back through OnSetDataSource, which binds each one to its grid. The view and
 * the presenter share several values: the merge-buy and merge-sell flags, the two trade-pool
 * models built from them, and one Checked flag per lazily loaded grid that stops later tab visits
 * from querying again. Every Refresh is preceded by a rebuild of the trade-pool models. Export
 * writes the grid on the selected sub-tab, and DisposeGuiDataSource unbinds the grids before
 * teardown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Presenter set through the explicit IView property. Every handler below uses it without a
        /// null check, so it must be assigned before Load or any tab or checkbox event fires.
        /// </summary>
        CurrentDateTradePresenter _ctrl;

        /// <summary>
        /// Implemented explicitly, so the presenter can be read or set only through an
        /// IView&lt;CurrentDateTradePresenter&gt; reference. Code holding the concrete
        /// CurrentDateInfoQryView type cannot see this property.
        /// </summary>
        CurrentDateTradePresenter IView<CurrentDateTradePresenter>.Ctrl
        {
            get { return _ctrl; }
            set { _ctrl = value; }
        }

        /// <summary>
        /// The account list is not used here. Data only reaches the grids later, through
        /// OnSetDataSource.
        /// </summary>
        public CurrentDateInfoQryView(List<AccountObj> dt)
        {
            // Builds the control tree and attaches the tab and ck_Buy/ck_Sell handlers. It leaves
            // the stock page and its order sub-tab selected, which is the one combination that
            // MyAssetQryViewPanel_Load loads straight away.
            InitializeComponent();          
        }

        /// <summary>
        /// Clears every grid before the control is disposed. The order matters: each DataSource is
        /// released first, then the views are dropped.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            //所有Column的DataSource先置为空，不然dispose，会报callback错误
            gridStockOrder.DataSource = null;
            // The grids are listed stock first, then credit, then futures. Each GridControl
            // created in InitializeComponent appears here once. A grid added in the designer has
            // to be added here as well, or it keeps its DataSource through dispose.
            gridStockTrade.DataSource = null;
            gridStockAsset.DataSource = null;
            gridStockDeposite.DataSource = null;
            gridStockPosition.DataSource = null;
            gridStockTradePool.DataSource = null;
            gridStockRealTimeProfit.DataSource = null;
            gridStockCancleOrder.DataSource = null;
            gridCreditOrder.DataSource = null;
            gridCreditPosition.DataSource = null;
            gridCreditTrade.DataSource = null;
            gridCreditDeposite.DataSource = null;
            gridCreditDebt.DataSource = null;
            gridCreditAsset.DataSource = null;
            gridCreditRepayment.DataSource = null;
            gridCreditTradePool.DataSource = null;
            gridCreditRealTimeProfit.DataSource = null;
            gridCrtBrokerSecuriy.DataSource = null;
            gridCrtPostQuota.DataSource = null;
            gridCreditCancleOrder.DataSource = null;
            gridCtpOrder.DataSource = null;
            gridCtpTrade.DataSource = null;
            gridCtpAsset.DataSource = null;
            gridCtpPosition.DataSource = null;
            gridCtpDeposite.DataSource = null;
            gridCtpMarginRate.DataSource = null;
            gridCtpCommRate.DataSource = null;
            gridCtpTradePool.DataSource = null;

            // The views are nulled only after their grids have let go of the data. Nothing in this
            // class reads these fields afterwards.
            gridViewStockOrder = null;
            gridViewStockTrade = null;
            gridViewStockAsset = null;
            gridViewStockDeposite = null;
            gridViewStockPosition = null;
            gridViewStockTradePool = null;
            gridViewStockRealTimeProfit = null;
            gridViewStockCancleOrder = null;
            gridViewCreditOrder = null;
            gridViewCreditPosition = null;
            gridViewCreditTrade = null;
            gridViewCreditDeposite = null;
            gridViewCreditDebt = null;
            gridViewCreditAsset = null;
            gridViewCreditRepayment = null;
            gridViewCreditTradePool = null;
            gridViewCreditRealTimeProfit = null;
            gridViewCrtBrokerSecuriy = null;
            gridViewCrtPostQuota = null;
            gridViewCreditCancleOrder = null;
            gridViewCtpOrder = null;
            gridViewCtpTrade = null;
            gridViewCtpAsset = null;
            gridViewCtpPosition = null;
            gridViewCtpDeposite = null;
            gridViewCtpMarginRate = null;
            gridViewCtpCommRate = null;
            gridViewCtpTradePool = null;
        }   

        /// <summary>
        /// Callback from the presenter that binds the result of one query to its grid. A template
        /// with no case here is ignored, so the data is dropped.
        /// </summary>
        public void OnSetDataSource(GridViewTemplate template, GridColumnDataSource dataSource)
        {
            // One case per GridViewTemplate. Adding a template without a case here means its query
            // result is never shown.
            switch (template)
            {
                // Only dataSource.Data is read. Assigning it replaces whatever the grid showed, so
                // a repeated query for the same template overwrites the earlier result. A null
                // dataSource throws only for a template that has a case; a template with no case
                // leaves the switch before dataSource is touched.
                case GridViewTemplate.StockOrder:
                    gridStockOrder.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.StockTrade:
                    gridStockTrade.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.StockPosition:
                    gridStockPosition.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.StockTradePool:
                    gridStockTradePool.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.StockRealTimeProfit:
                    gridStockRealTimeProfit.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.StockCancleOrder:
                    gridStockCancleOrder.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.StockAsset:
                    gridStockAsset.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.StockDeposite:
                    gridStockDeposite.DataSource = dataSource.Data;
                    break;
                // The credit cases include the two Crt templates, which bind to grids on the
                // broker-securities and post-quota pages of creditTabPanel.
                case GridViewTemplate.CreditOrder:
                    gridCreditOrder.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CreditTrade:
                    gridCreditTrade.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CreditPosition:
                    gridCreditPosition.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CreditDeposite:
                    gridCreditDeposite.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CreditDebt:
                    gridCreditDebt.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CreditAsset:
                    gridCreditAsset.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CreditRepayment:
                    gridCreditRepayment.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CreditTradePool:
                    gridCreditTradePool.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CreditRealTimeProfit:
                    gridCreditRealTimeProfit.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CrtBrokerSecuriy:
                    gridCrtBrokerSecuriy.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CrtPostQuota:
                    gridCrtPostQuota.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CreditCancleOrder:
                    gridCreditCancleOrder.DataSource = dataSource.Data;
                    break;
                // The futures templates carry the Ctp prefix and bind to grids hosted in
                // futureTabPanel.
                case GridViewTemplate.CtpOrder:
                    gridCtpOrder.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CtpTrade:
                    gridCtpTrade.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CtpPosition:
                    gridCtpPosition.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CtpAsset:
                    gridCtpAsset.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CtpDeposite:
                    gridCtpDeposite.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CtpMarginRate:
                    gridCtpMarginRate.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CtpCommRate:
                    gridCtpCommRate.DataSource = dataSource.Data;
                    break;
                case GridViewTemplate.CtpTradePool:
                    gridCtpTradePool.DataSource = dataSource.Data;
                    break;
            }
        }

        /// <summary>
        /// Shared by ck_Buy and ck_Sell. Both boxes are read on every change, so either one
        /// toggling refreshes with the full pair of settings.
        /// </summary>
        private void ck_CheckedChanged(object sender, EventArgs e)
        {
            // The merge flags must be stored before the models are rebuilt, because
            // GetCreditTradePoolModel reads them from the presenter and not from the checkboxes.
            _ctrl.IsMergeBuy = ck_Buy.Checked;
            _ctrl.IsMergeSell = ck_Sell.Checked;
            // Models are set before the queries below so that each query runs with the mode that
            // matches the new checkbox state.
            _ctrl.StockTradePoolModel = GetStockTradePoolModel();
            _ctrl.CreditTradePoolModel = GetCreditTradePoolModel();
            // All four summary and profit grids are re-queried, not just the one on screen, so the
            // other tabs do not keep data built from the old merge setting.
            _ctrl.Query(GridViewTemplate.StockTradePool);
            _ctrl.Query(GridViewTemplate.CreditTradePool);
            // The credit profit grid is re-queried here with the IsMergeBuy and IsMergeSell values
            // just copied from ck_Buy and ck_Sell, not from ck_Profit_Buy and ck_Profit_Sell on
            // its own page.
            _ctrl.Query(GridViewTemplate.CreditRealTimeProfit);
            _ctrl.Query(GridViewTemplate.StockRealTimeProfit);
        }

        /// <summary>
        /// Writes the profit-page boxes into the same IsMergeBuy and IsMergeSell flags that
        /// ck_CheckedChanged writes, so whichever pair changed last sets the merge state for every
        /// later query. It does not rebuild the trade-pool models, so CreditTradePoolModel keeps
        /// the mode derived from the earlier flags until the next rebuild by onRefreshClick,
        /// ck_CheckedChanged or btn_Query_click.
        /// </summary>
        private void ck_Profit_CheckedChanged(object sender, EventArgs e)
        {
            _ctrl.IsMergeBuy = ck_Profit_Buy.Checked;
            _ctrl.IsMergeSell = ck_Profit_Sell.Checked;
            _ctrl.Query(GridViewTemplate.CreditRealTimeProfit);
        }
    
        /// <summary>
        /// Does the same as a stock or credit sub-tab change but without the lazy queries.
        /// onRefreshClick resets the record label, rebuilds the trade-pool models and calls
        /// Refresh.
        /// </summary>
        private void btn_query_Click(object sender, EventArgs e)
        {
            onRefreshClick();
        }        

        private void btn_Out_Click(object sender, EventArgs e)
        {
            onExportClick();
        }

        /// <summary>
        /// The page indices below are positions in stockTabPanel.Pages. That list is ordered
        /// differently from Controls.Add in InitializeComponent.
        /// </summary>
        private void stockTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // A full refresh runs on every tab change. The lazy queries below then add the grids
            // that Refresh does not load.
            onRefreshClick();
            switch (stockTabPanel.SelectedPageIndex)
            {
                // Index 7 is stockRealTimeProfitPage and index 6 is stockTradePoolPage. Order,
                // cancel order, trade, asset, position and deposit (0 to 5) get nothing beyond the
                // Refresh above.
                case 7:
                    // The Checked flag makes this query run only on the first visit to the tab.
                    // Later visits rely on Refresh or on the checkbox handlers.
                    if (_ctrl.StockRealTimeProfitChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.StockRealTimeProfit);
                        // The flag is set only after Query returns. If Query throws, the flag
                        // stays false and the next visit tries again. The same order holds in
                        // every lazy case below.
                        _ctrl.StockRealTimeProfitChecked = true;
                    }
                    break;
                case 6:
                    if (_ctrl.StockTradePoolChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.StockTradePool);
                        _ctrl.StockTradePoolChecked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Indices are positions in creditTabPanel.Pages, in the order given to Pages.AddRange.
        /// Reordering that list changes which query each case runs.
        /// </summary>
        private void creditTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            onRefreshClick();
            // For example, choosing creditDebtPage, seventh in Pages, gives index 6 and queries
            // CreditDebt on the first visit only. Choosing creditPositionPage gives index 4,
            // matches no case and relies on Refresh alone.
            switch (creditTabPanel.SelectedPageIndex)
            {
                case 6:
                    if (_ctrl.CreditDebtChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.CreditDebt);
                        _ctrl.CreditDebtChecked = true;
                    }
                    break;
                case 3:
                    if (_ctrl.CreditAssetChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.CreditAsset);
                        _ctrl.CreditAssetChecked = true;
                    }
                    break;
                case 7:
                    if (_ctrl.CreditRepaymentChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.CreditRepayment);
                        _ctrl.CreditRepaymentChecked = true;
                    }
                    break;
                case 8:
                    if (_ctrl.CreditTradePoolChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.CreditTradePool);
                        _ctrl.CreditTradePoolChecked = true;
                    }
                    break;
                case 9:
                    if (_ctrl.CreditRealTimeProfitChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.CreditRealTimeProfit);
                        _ctrl.CreditRealTimeProfitChecked = true;
                    }
                    break;
                case 10:
                    if (_ctrl.CrtBrokerSecuriyChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.CrtBrokerSecuriy);
                        _ctrl.CrtBrokerSecuriyChecked = true;
                    }
                    break;
                case 11:
                    if (_ctrl.CrtPostQuotaChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.CrtPostQuota);
                        _ctrl.CrtPostQuotaChecked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reset the record count to the placeholder before reloading, so a stale count is not
        /// shown while data is being fetched.
        /// </summary>
        private void onRefreshClick()
        {
            ct_sli_countOfRecords.Text = "记录数：--条";
            // Refresh reads these models, so they are rebuilt from the current merge flags first.
            _ctrl.StockTradePoolModel = GetStockTradePoolModel();
            _ctrl.CreditTradePoolModel = GetCreditTradePoolModel();
            _ctrl.Refresh();
        }

        /// <summary>
        /// Exports only the grid on the sub-tab the user is looking at. Pages not listed here, and
        /// the fourth top-level tab, export nothing.
        /// </summary>
        private void onExportClick()
        {
            int tabSelectedIdex = tabPane1.SelectedPageIndex;
            // For example, with the stock account (0) showing stockTradePage, only the second
            // ExportGrid call finds its page selected, so gridStockTrade is exported under that
            // page's caption. With stockAssetPage showing, none of the five pages matches and
            // nothing is written.
            switch (tabSelectedIdex)
            {
                case 0:
                    // Each ExportGrid call checks whether its page is selected, so at most one of
                    // these calls actually exports.
                    ExportGrid(stockTabPanel, stockOrderPage, gridStockOrder);
                    ExportGrid(stockTabPanel, stockTradePage, gridStockTrade);
                    ExportGrid(stockTabPanel, stockPositionPage, gridStockPosition);
                    ExportGrid(stockTabPanel, stockTradePoolPage, gridStockTradePool);
                    ExportGrid(stockTabPanel, stockRealTimeProfitPage, gridStockRealTimeProfit);
                    break;
                // The credit list covers order, trade, position, trade pool and realtime profit.
                // Debt, asset, repayment, deposit, cancel order and the two Crt pages export
                // nothing.
                case 1:
                    ExportGrid(creditTabPanel, creditOrderPage, gridCreditOrder);
                    ExportGrid(creditTabPanel, creditTradePage, gridCreditTrade);
                    ExportGrid(creditTabPanel, creditPositionPage, gridCreditPosition);
                    ExportGrid(creditTabPanel, creditTradePoolPage, gridCreditTradePool);
                    ExportGrid(creditTabPanel, creditRealTimeProfitPage, gridCreditRealTimeProfit);
                    break;
                // Futures export covers order, trade, position, trade pool and the two rate pages.
                // ctpAssetPage and ctpDepositePage have no call, so exporting from them does
                // nothing.
                case 2:
                    ExportGrid(futureTabPanel, ctpOrderPage, gridCtpOrder);
                    ExportGrid(futureTabPanel, ctpTradePage, gridCtpTrade);
                    ExportGrid(futureTabPanel, ctpPositionPage, gridCtpPosition);
                    ExportGrid(futureTabPanel, ctpTradePoolPage, gridCtpTradePool);
                    ExportGrid(futureTabPanel, ctpInstMarginRatePage, gridCtpMarginRate);
                    ExportGrid(futureTabPanel, ctpInstCommRatePage, gridCtpCommRate);
                    break;
            }
        }

        /// <summary>
        /// Does nothing unless tp is the page currently selected in tab. This lets callers list
        /// every candidate page without branching.
        /// </summary>
        private void ExportGrid(TabPane tab, NavigationPageBase tp, GridControl gc)
        {
            // SelectedPage is compared by reference, so tp must be the page object that sits in
            // tab.Pages. A page belonging to a different TabPane never matches, and the call
            // exports nothing.
            if (tab.SelectedPage == tp)
            {
                // The page's Caption is used as the export name when Text is empty. With the
                // designer setup above, only Caption is set.
                string tabName = tp.Text;
                if (string.IsNullOrEmpty(tabName))
                {
                    tabName = tp.Caption;
                }
                // exportExcelForSingleGrid receives the resolved name together with the grid. For
                // the designer pages in this class the name comes from Caption, for example the
                // caption of stockTradePoolPage for gridStockTradePool.
                exportExcelForSingleGrid(tabName, gc);
            }
        }

        /// <summary>
        /// First load: set the trade-pool modes before any query, because those queries read them.
        /// </summary>
        private void MyAssetQryViewPanel_Load(object sender, EventArgs e)
        {
            _ctrl.StockTradePoolModel = GetStockTradePoolModel();
            _ctrl.CreditTradePoolModel = GetCreditTradePoolModel();
            // Clears the credit position flag so that this view's first visit to that tab starts
            // from a known state.
            _ctrl.CreditPositionChecked = false;
            // Only the designer default selection (stock account, order tab) gets an initial load
            // here. Any other selection waits for a tab change.
            if (tabPane1.SelectedPage == stockPage && stockTabPanel.SelectedPage == stockOrderPage)
            {
                // These three queries have no Checked flag. The same grids are queried again each
                // time the stock account tab is re-entered on those sub-tabs.
                _ctrl.Query(GridViewTemplate.StockOrder);
                _ctrl.Query(GridViewTemplate.StockTrade);
                _ctrl.Query(GridViewTemplate.StockPosition);
            }
        }

        /// <summary>
        /// Same action as btn_Out_Click: both go to onExportClick, so either one can be bound to
        /// the export button with the same effect.
        /// </summary>
        private void btn_Out_Click_1(object sender, EventArgs e)
        {
            onExportClick();
        }

        /// <summary>
        /// Switching account tabs re-queries the selected sub-tab of the new account. Order, trade
        /// and position always reload, while the other sub-tabs load only once through their
        /// Checked flags.
        /// </summary>
        private void tabPane1_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Index 3 (the options page) has no case, so selecting it runs no query.
            switch (tabPane1.SelectedPageIndex)
            {
                // The outer cases follow tabPane1.Pages: 0 is the stock page, 1 the credit page
                // and 2 the futures page. No case calls onRefreshClick, so switching accounts
                // queries only the grid that is showing.
                case 0:
                    // The inner switch reads the sub-tab still selected inside the account being
                    // entered. Returning to the stock account therefore queries whichever stock
                    // sub-tab was last open there.
                    switch (stockTabPanel.SelectedPageIndex)
                    {
                        // Cases 0, 2 and 4 are order, trade and position in stockTabPanel.Pages.
                        // Cancel order (1), asset (3) and deposit (5) run no query on an account
                        // switch.
                        case 0:
                            _ctrl.Query(GridViewTemplate.StockOrder);
                            break;
                        case 2:
                            _ctrl.Query(GridViewTemplate.StockTrade);
                            break;
                        case 4:
                            _ctrl.Query(GridViewTemplate.StockPosition);
                            break;
                        // This lazy case repeats stockTabPanel_SelectedPageIndexChanged and shares
                        // StockTradePoolChecked with it, so a page reached by either path is
                        // queried once. If pages are moved, both index maps must change together.
                        case 6:
                            if (_ctrl.StockTradePoolChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.StockTradePool);
                                _ctrl.StockTradePoolChecked = true;
                            }
                            break;
                        case 7:
                            if (_ctrl.StockRealTimeProfitChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.StockRealTimeProfit);
                                _ctrl.StockRealTimeProfitChecked = true;
                            }
                            break;
                    }
                    break;
                case 1:
                    // Credit order, trade and position (0, 2, 4) query on every entry. Cancel
                    // order (1) and deposit (5) have no case, and the remaining cases repeat
                    // creditTabPanel_SelectedPageIndexChanged with the same flags.
                    switch (creditTabPanel.SelectedPageIndex)
                    {
                        case 0:
                            _ctrl.Query(GridViewTemplate.CreditOrder);
                            break;
                        case 2:
                            _ctrl.Query(GridViewTemplate.CreditTrade);
                            break;
                        case 4:
                            _ctrl.Query(GridViewTemplate.CreditPosition);
                            break;
                        case 6:
                            if (_ctrl.CreditDebtChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.CreditDebt);
                                _ctrl.CreditDebtChecked = true;
                            }
                            break;
                        case 3:
                            if (_ctrl.CreditAssetChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.CreditAsset);
                                _ctrl.CreditAssetChecked = true;
                            }
                            break;
                        case 7:
                            if (_ctrl.CreditRepaymentChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.CreditRepayment);
                                _ctrl.CreditRepaymentChecked = true;
                            }
                            break;
                        case 8:
                            if (_ctrl.CreditTradePoolChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.CreditTradePool);
                                _ctrl.CreditTradePoolChecked = true;
                            }
                            break;
                        case 9:
                            if (_ctrl.CreditRealTimeProfitChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.CreditRealTimeProfit);
                                _ctrl.CreditRealTimeProfitChecked = true;
                            }
                            break;
                        case 10:
                            if (_ctrl.CrtBrokerSecuriyChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.CrtBrokerSecuriy);
                                _ctrl.CrtBrokerSecuriyChecked = true;
                            }
                            break;
                        case 11:
                            if (_ctrl.CrtPostQuotaChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.CrtPostQuota);
                                _ctrl.CrtPostQuotaChecked = true;
                            }
                            break;
                    }
                    break;
                case 2:
                    // Indices here are positions in futureTabPanel.Pages: order, trade, asset,
                    // position, deposit, margin rate, commission rate, trade pool.
                    switch (futureTabPanel.SelectedPageIndex)
                    {
                        // Futures asset (2) and deposit (4) have no case, so entering the futures
                        // account on those sub-tabs runs no query.
                        case 0:
                            _ctrl.Query(GridViewTemplate.CtpOrder);
                            break;
                        case 1:
                            _ctrl.Query(GridViewTemplate.CtpTrade);
                            break;
                        case 3:
                            _ctrl.Query(GridViewTemplate.CtpPosition);
                            break;
                        case 7:
                            if (_ctrl.CtpTradePoolChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.CtpTradePool);
                                _ctrl.CtpTradePoolChecked = true;
                            }
                            break;
                        case 5:
                            if (_ctrl.CtpMarginRateChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.CtpMarginRate);
                                _ctrl.CtpMarginRateChecked = true;
                            }
                            break;
                        case 6:
                            if (_ctrl.CtpCommRateChecked == false)
                            {
                                _ctrl.Query(GridViewTemplate.CtpCommRate);
                                _ctrl.CtpCommRateChecked = true;
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// The query button bypasses the CtpMarginRateChecked flag, so it always re-queries, for
        /// example after the contract code is changed.
        /// </summary>
        private void btn_MRQuery_click(object sender, EventArgs e)
        {
            _ctrl.Query(GridViewTemplate.CtpMarginRate);
        }

        /// <summary>
        /// Counterpart of btn_MRQuery_click for the commission-rate grid: it queries CtpCommRate
        /// directly, without checking or setting CtpCommRateChecked.
        /// </summary>
        private void btn_CRQuery_click(object sender, EventArgs e)
        {
            _ctrl.Query(GridViewTemplate.CtpCommRate);
        }

        /// <summary>
        /// Rebuilds both trade-pool models before querying, so the results reflect the current
        /// merge flags.
        /// </summary>
        private void btn_Query_click(object sender, EventArgs e)
        {
            _ctrl.StockTradePoolModel = GetStockTradePoolModel();
            _ctrl.CreditTradePoolModel = GetCreditTradePoolModel();
            // Only the two trade-pool summaries are re-queried here. Neither profit grid is
            // queried, unlike in ck_CheckedChanged.
            _ctrl.Query(GridViewTemplate.StockTradePool);
            _ctrl.Query(GridViewTemplate.CreditTradePool);
        }

        /// <summary>
        /// Stock trade summaries always use the OneDay mode, whatever the merge flags are.
        /// </summary>
        private Jallazo.BizAdapter.TradePoolModel GetStockTradePoolModel()
        {
            return Jallazo.BizAdapter.TradePoolModel.OneDay;
        }

        /// <summary>
        /// Period mode is used only when both merge flags are set. For example, buy=true and
        /// sell=true gives Period, while buy=true and sell=false gives OneDay.
        /// </summary>
        private Jallazo.BizAdapter.TradePoolModel GetCreditTradePoolModel()
        {
            // At Load the result comes from the presenter's initial IsMergeBuy and IsMergeSell
            // values. InitializeComponent sets the checkbox values before CheckedChanged is wired,
            // so nothing copies the boxes into the presenter until one of them changes.
            if (_ctrl.IsMergeBuy == false || _ctrl.IsMergeSell == false)
            {
                return Jallazo.BizAdapter.TradePoolModel.OneDay;
            }
            return Jallazo.BizAdapter.TradePoolModel.Period;
        }

        /// <summary>
        /// Unlike the stock and credit tabs, changing futures sub-tabs does not call
        /// onRefreshClick. Only the lazily loaded pages are queried here.
        /// </summary>
        private void futureTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Index 5 is the margin-rate page, 6 the commission-rate page and 7 the trade-pool
            // page. These cases match the lazy futures cases in tabPane1_SelectedPageIndexChanged
            // and share their Checked flags.
            switch (futureTabPanel.SelectedPageIndex)
            {
                case 7:
                    if (_ctrl.CtpTradePoolChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.CtpTradePool);
                        _ctrl.CtpTradePoolChecked = true;
                    }
                    break;
                case 5:
                    if (_ctrl.CtpMarginRateChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.CtpMarginRate);
                        _ctrl.CtpMarginRateChecked = true;
                    }
                    break;
                case 6:
                    if (_ctrl.CtpCommRateChecked == false)
                    {
                        _ctrl.Query(GridViewTemplate.CtpCommRate);
                        _ctrl.CtpCommRateChecked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Designer layout. The top LayoutControl holds the refresh and export buttons, the account
        /// TabPane and the record-count label. Each account page hosts a sub-tab TabPane whose
        /// Pages order sets the SelectedPageIndex values the handlers switch on, and each grid gets
        /// one GridView with its group panel hidden. The credit trade-pool and profit pages place
        /// their grid below two merge checkboxes, and the two futures rate pages place theirs below
        /// a contract-code lookup and a query button. The options page has no content. Handlers for
        /// the four TabPanes and for ck_Buy and ck_Sell are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_query = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Out = new DevExpress.XtraEditors.SimpleButton();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.stockPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.stockTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.stockOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridStockOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewStockOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stockTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridStockTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewStockTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stockAssetPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridStockAsset = new DevExpress.XtraGrid.GridControl();
            this.gridViewStockAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stockDepositePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridStockDeposite = new DevExpress.XtraGrid.GridControl();
            this.gridViewStockDeposite = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stockPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridStockPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewStockPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stockTradePoolPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridStockTradePool = new DevExpress.XtraGrid.GridControl();
            this.gridViewStockTradePool = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stockRealTimeProfitPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridStockRealTimeProfit = new DevExpress.XtraGrid.GridControl();
            this.gridViewStockRealTimeProfit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stockCancleOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridStockCancleOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewStockCancleOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.creditTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.creditOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCreditOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCreditPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCreditTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditDepositePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCreditDeposite = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditDeposite = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditDebtPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCreditDebt = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditDebt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditAssetPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCreditAsset = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditRepaymentPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCreditRepayment = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditRepayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditTradePoolPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_Buy = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Sell = new DevExpress.XtraEditors.CheckEdit();
            this.gridCreditTradePool = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditTradePool = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.creditRealTimeProfitPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_Profit_Sell = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Profit_Buy = new DevExpress.XtraEditors.CheckEdit();
            this.gridCreditRealTimeProfit = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditRealTimeProfit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.creditBrokerSecuriyPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCrtBrokerSecuriy = new DevExpress.XtraGrid.GridControl();
            this.gridViewCrtBrokerSecuriy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditPostQuota = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCrtPostQuota = new DevExpress.XtraGrid.GridControl();
            this.gridViewCrtPostQuota = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditCancleOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCreditCancleOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewCreditCancleOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.futurePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.futureTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.ctpOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCtpOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctpTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCtpTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctpPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCtpPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctpDepositePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCtpDeposite = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpDeposite = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctpAssetPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCtpAsset = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctpInstMarginRatePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnMRQry = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtpMarginRate = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpMarginRate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lueMRSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ctpInstCommRatePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCRQry = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtpCommRate = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpCommRate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lueCRSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ctpTradePoolPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCtpTradePool = new DevExpress.XtraGrid.GridControl();
            this.gridViewCtpTradePool = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgOption = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ct_sli_countOfRecords = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.stockPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockTabPanel)).BeginInit();
            this.stockTabPanel.SuspendLayout();
            this.stockOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockOrder)).BeginInit();
            this.stockTradePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockTrade)).BeginInit();
            this.stockAssetPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockAsset)).BeginInit();
            this.stockDepositePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockDeposite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockDeposite)).BeginInit();
            this.stockPositionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockPosition)).BeginInit();
            this.stockTradePoolPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockTradePool)).BeginInit();
            this.stockRealTimeProfitPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockRealTimeProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockRealTimeProfit)).BeginInit();
            this.stockCancleOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockCancleOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockCancleOrder)).BeginInit();
            this.creditPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.creditTabPanel)).BeginInit();
            this.creditTabPanel.SuspendLayout();
            this.creditOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditOrder)).BeginInit();
            this.creditPositionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditPosition)).BeginInit();
            this.creditTradePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditTrade)).BeginInit();
            this.creditDepositePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDeposite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDeposite)).BeginInit();
            this.creditDebtPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDebt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDebt)).BeginInit();
            this.creditAssetPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditAsset)).BeginInit();
            this.creditRepaymentPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditRepayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditRepayment)).BeginInit();
            this.creditTradePoolPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Buy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.creditRealTimeProfitPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Profit_Sell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Profit_Buy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditRealTimeProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditRealTimeProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.creditBrokerSecuriyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtBrokerSecuriy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtBrokerSecuriy)).BeginInit();
            this.creditPostQuota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtPostQuota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtPostQuota)).BeginInit();
            this.creditCancleOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditCancleOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditCancleOrder)).BeginInit();
            this.futurePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.futureTabPanel)).BeginInit();
            this.futureTabPanel.SuspendLayout();
            this.ctpOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpOrder)).BeginInit();
            this.ctpTradePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpTrade)).BeginInit();
            this.ctpPositionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpPosition)).BeginInit();
            this.ctpDepositePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpDeposite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpDeposite)).BeginInit();
            this.ctpAssetPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpAsset)).BeginInit();
            this.ctpInstMarginRatePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpMarginRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpMarginRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.ctpInstCommRatePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpCommRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpCommRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.ctpTradePoolPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpTradePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_sli_countOfRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btn_query);
            this.layoutControl1.Controls.Add(this.btn_Out);
            this.layoutControl1.Controls.Add(this.tabPane1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(842, 236, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(850, 509);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_query
            // 
            this.btn_query.AllowFocus = false;
            this.btn_query.Location = new System.Drawing.Point(374, 12);
            this.btn_query.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_query.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_query.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_query.Name = "btn_query";
            this.btn_query.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_query.Size = new System.Drawing.Size(50, 22);
            this.btn_query.StyleController = this.layoutControl1;
            this.btn_query.TabIndex = 23;
            this.btn_query.Text = "刷新";
            // 
            // btn_Out
            // 
            this.btn_Out.AllowFocus = false;
            this.btn_Out.Location = new System.Drawing.Point(428, 12);
            this.btn_Out.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_Out.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_Out.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_Out.Name = "btn_Out";
            this.btn_Out.Size = new System.Drawing.Size(50, 22);
            this.btn_Out.StyleController = this.layoutControl1;
            this.btn_Out.TabIndex = 20;
            this.btn_Out.Text = "导出";
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.stockPage);
            this.tabPane1.Controls.Add(this.creditPage);
            this.tabPane1.Controls.Add(this.futurePage);
            this.tabPane1.Controls.Add(this.pgOption);
            this.tabPane1.Location = new System.Drawing.Point(12, 38);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.stockPage,
            this.creditPage,
            this.futurePage,
            this.pgOption});
            this.tabPane1.RegularSize = new System.Drawing.Size(830, 445);
            this.tabPane1.SelectedPage = this.stockPage;
            this.tabPane1.Size = new System.Drawing.Size(826, 441);
            this.tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane1.TabIndex = 21;
            this.tabPane1.Text = "tabPane1";
            this.tabPane1.SelectedPageIndexChanged += new System.EventHandler(this.tabPane1_SelectedPageIndexChanged);
            // 
            // stockPage
            // 
            this.stockPage.Caption = "普通账户";
            this.stockPage.Controls.Add(this.stockTabPanel);
            this.stockPage.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.stockPage.Name = "stockPage";
            this.stockPage.Size = new System.Drawing.Size(826, 413);
            // 
            // stockTabPanel
            // 
            this.stockTabPanel.Controls.Add(this.stockOrderPage);
            this.stockTabPanel.Controls.Add(this.stockTradePage);
            this.stockTabPanel.Controls.Add(this.stockAssetPage);
            this.stockTabPanel.Controls.Add(this.stockDepositePage);
            this.stockTabPanel.Controls.Add(this.stockPositionPage);
            this.stockTabPanel.Controls.Add(this.stockTradePoolPage);
            this.stockTabPanel.Controls.Add(this.stockRealTimeProfitPage);
            this.stockTabPanel.Controls.Add(this.stockCancleOrderPage);
            this.stockTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockTabPanel.Location = new System.Drawing.Point(0, 0);
            this.stockTabPanel.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.stockTabPanel.Name = "stockTabPanel";
            this.stockTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.stockOrderPage,
            this.stockCancleOrderPage,
            this.stockTradePage,
            this.stockAssetPage,
            this.stockPositionPage,
            this.stockDepositePage,
            this.stockTradePoolPage,
            this.stockRealTimeProfitPage});
            this.stockTabPanel.RegularSize = new System.Drawing.Size(826, 413);
            this.stockTabPanel.SelectedPage = this.stockOrderPage;
            this.stockTabPanel.Size = new System.Drawing.Size(826, 413);
            this.stockTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.stockTabPanel.TabIndex = 11;
            this.stockTabPanel.Tag = "3";
            this.stockTabPanel.Text = "tabPane1";
            this.stockTabPanel.SelectedPageIndexChanged += new System.EventHandler(this.stockTabPanel_SelectedPageIndexChanged);
            // 
            // stockOrderPage
            // 
            this.stockOrderPage.Caption = "委托";
            this.stockOrderPage.Controls.Add(this.gridStockOrder);
            this.stockOrderPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.stockOrderPage.Name = "stockOrderPage";
            this.stockOrderPage.Size = new System.Drawing.Size(826, 385);
            this.stockOrderPage.Tag = "0";
            // 
            // gridStockOrder
            // 
            this.gridStockOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockOrder.Location = new System.Drawing.Point(0, 0);
            this.gridStockOrder.MainView = this.gridViewStockOrder;
            this.gridStockOrder.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockOrder.Name = "gridStockOrder";
            this.gridStockOrder.Size = new System.Drawing.Size(826, 385);
            this.gridStockOrder.TabIndex = 1;
            this.gridStockOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStockOrder});
            // 
            // gridViewStockOrder
            // 
            this.gridViewStockOrder.DetailHeight = 280;
            this.gridViewStockOrder.FixedLineWidth = 1;
            this.gridViewStockOrder.GridControl = this.gridStockOrder;
            this.gridViewStockOrder.Name = "gridViewStockOrder";
            this.gridViewStockOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStockOrder.OptionsView.ShowGroupPanel = false;
            // 
            // stockTradePage
            // 
            this.stockTradePage.Caption = "成交";
            this.stockTradePage.Controls.Add(this.gridStockTrade);
            this.stockTradePage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.stockTradePage.Name = "stockTradePage";
            this.stockTradePage.Size = new System.Drawing.Size(826, 385);
            this.stockTradePage.Tag = "0";
            // 
            // gridStockTrade
            // 
            this.gridStockTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockTrade.Location = new System.Drawing.Point(0, 0);
            this.gridStockTrade.MainView = this.gridViewStockTrade;
            this.gridStockTrade.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockTrade.Name = "gridStockTrade";
            this.gridStockTrade.Size = new System.Drawing.Size(826, 385);
            this.gridStockTrade.TabIndex = 1;
            this.gridStockTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStockTrade});
            // 
            // gridViewStockTrade
            // 
            this.gridViewStockTrade.DetailHeight = 280;
            this.gridViewStockTrade.FixedLineWidth = 1;
            this.gridViewStockTrade.GridControl = this.gridStockTrade;
            this.gridViewStockTrade.Name = "gridViewStockTrade";
            this.gridViewStockTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStockTrade.OptionsView.ShowGroupPanel = false;
            // 
            // stockAssetPage
            // 
            this.stockAssetPage.Caption = "资金";
            this.stockAssetPage.Controls.Add(this.gridStockAsset);
            this.stockAssetPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.stockAssetPage.Name = "stockAssetPage";
            this.stockAssetPage.Size = new System.Drawing.Size(826, 385);
            this.stockAssetPage.Tag = "1";
            // 
            // gridStockAsset
            // 
            this.gridStockAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockAsset.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockAsset.Location = new System.Drawing.Point(0, 0);
            this.gridStockAsset.MainView = this.gridViewStockAsset;
            this.gridStockAsset.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockAsset.Name = "gridStockAsset";
            this.gridStockAsset.Size = new System.Drawing.Size(826, 385);
            this.gridStockAsset.TabIndex = 0;
            this.gridStockAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStockAsset});
            // 
            // gridViewStockAsset
            // 
            this.gridViewStockAsset.DetailHeight = 280;
            this.gridViewStockAsset.FixedLineWidth = 1;
            this.gridViewStockAsset.GridControl = this.gridStockAsset;
            this.gridViewStockAsset.Name = "gridViewStockAsset";
            this.gridViewStockAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStockAsset.OptionsView.ShowGroupPanel = false;
            // 
            // stockDepositePage
            // 
            this.stockDepositePage.Caption = "资金流水";
            this.stockDepositePage.Controls.Add(this.gridStockDeposite);
            this.stockDepositePage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.stockDepositePage.Name = "stockDepositePage";
            this.stockDepositePage.Size = new System.Drawing.Size(826, 385);
            this.stockDepositePage.Tag = "2";
            // 
            // gridStockDeposite
            // 
            this.gridStockDeposite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockDeposite.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockDeposite.Location = new System.Drawing.Point(0, 0);
            this.gridStockDeposite.MainView = this.gridViewStockDeposite;
            this.gridStockDeposite.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockDeposite.Name = "gridStockDeposite";
            this.gridStockDeposite.Size = new System.Drawing.Size(826, 385);
            this.gridStockDeposite.TabIndex = 0;
            this.gridStockDeposite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStockDeposite});
            // 
            // gridViewStockDeposite
            // 
            this.gridViewStockDeposite.DetailHeight = 280;
            this.gridViewStockDeposite.FixedLineWidth = 1;
            this.gridViewStockDeposite.GridControl = this.gridStockDeposite;
            this.gridViewStockDeposite.Name = "gridViewStockDeposite";
            this.gridViewStockDeposite.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStockDeposite.OptionsView.ShowGroupPanel = false;
            // 
            // stockPositionPage
            // 
            this.stockPositionPage.Caption = "持仓";
            this.stockPositionPage.Controls.Add(this.gridStockPosition);
            this.stockPositionPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.stockPositionPage.Name = "stockPositionPage";
            this.stockPositionPage.Size = new System.Drawing.Size(774, 418);
            this.stockPositionPage.Tag = "3";
            // 
            // gridStockPosition
            // 
            this.gridStockPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockPosition.Location = new System.Drawing.Point(0, 0);
            this.gridStockPosition.MainView = this.gridViewStockPosition;
            this.gridStockPosition.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockPosition.Name = "gridStockPosition";
            this.gridStockPosition.Size = new System.Drawing.Size(774, 418);
            this.gridStockPosition.TabIndex = 0;
            this.gridStockPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStockPosition});
            // 
            // gridViewStockPosition
            // 
            this.gridViewStockPosition.DetailHeight = 280;
            this.gridViewStockPosition.FixedLineWidth = 1;
            this.gridViewStockPosition.GridControl = this.gridStockPosition;
            this.gridViewStockPosition.Name = "gridViewStockPosition";
            this.gridViewStockPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStockPosition.OptionsView.ShowGroupPanel = false;
            // 
            // stockTradePoolPage
            // 
            this.stockTradePoolPage.Caption = "成交汇总";
            this.stockTradePoolPage.Controls.Add(this.gridStockTradePool);
            this.stockTradePoolPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.stockTradePoolPage.Name = "stockTradePoolPage";
            this.stockTradePoolPage.Size = new System.Drawing.Size(774, 418);
            // 
            // gridStockTradePool
            // 
            this.gridStockTradePool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockTradePool.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockTradePool.Location = new System.Drawing.Point(0, 0);
            this.gridStockTradePool.MainView = this.gridViewStockTradePool;
            this.gridStockTradePool.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockTradePool.Name = "gridStockTradePool";
            this.gridStockTradePool.Size = new System.Drawing.Size(774, 418);
            this.gridStockTradePool.TabIndex = 0;
            this.gridStockTradePool.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStockTradePool});
            // 
            // gridViewStockTradePool
            // 
            this.gridViewStockTradePool.DetailHeight = 280;
            this.gridViewStockTradePool.FixedLineWidth = 1;
            this.gridViewStockTradePool.GridControl = this.gridStockTradePool;
            this.gridViewStockTradePool.Name = "gridViewStockTradePool";
            this.gridViewStockTradePool.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStockTradePool.OptionsView.ShowGroupPanel = false;
            // 
            // stockRealTimeProfitPage
            // 
            this.stockRealTimeProfitPage.Caption = "逐日盯市盈亏";
            this.stockRealTimeProfitPage.Controls.Add(this.gridStockRealTimeProfit);
            this.stockRealTimeProfitPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.stockRealTimeProfitPage.Name = "stockRealTimeProfitPage";
            this.stockRealTimeProfitPage.Size = new System.Drawing.Size(774, 418);
            // 
            // gridStockRealTimeProfit
            // 
            this.gridStockRealTimeProfit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockRealTimeProfit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockRealTimeProfit.Location = new System.Drawing.Point(0, 0);
            this.gridStockRealTimeProfit.MainView = this.gridViewStockRealTimeProfit;
            this.gridStockRealTimeProfit.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockRealTimeProfit.Name = "gridStockRealTimeProfit";
            this.gridStockRealTimeProfit.Size = new System.Drawing.Size(774, 418);
            this.gridStockRealTimeProfit.TabIndex = 0;
            this.gridStockRealTimeProfit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStockRealTimeProfit});
            // 
            // gridViewStockRealTimeProfit
            // 
            this.gridViewStockRealTimeProfit.DetailHeight = 280;
            this.gridViewStockRealTimeProfit.FixedLineWidth = 1;
            this.gridViewStockRealTimeProfit.GridControl = this.gridStockRealTimeProfit;
            this.gridViewStockRealTimeProfit.Name = "gridViewStockRealTimeProfit";
            this.gridViewStockRealTimeProfit.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStockRealTimeProfit.OptionsView.ShowGroupPanel = false;
            // 
            // stockCancleOrderPage
            // 
            this.stockCancleOrderPage.Caption = "撤单";
            this.stockCancleOrderPage.Controls.Add(this.gridStockCancleOrder);
            this.stockCancleOrderPage.Margin = new System.Windows.Forms.Padding(2);
            this.stockCancleOrderPage.Name = "stockCancleOrderPage";
            this.stockCancleOrderPage.Size = new System.Drawing.Size(826, 385);
            // 
            // gridStockCancleOrder
            // 
            this.gridStockCancleOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockCancleOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockCancleOrder.Location = new System.Drawing.Point(0, 0);
            this.gridStockCancleOrder.MainView = this.gridViewStockCancleOrder;
            this.gridStockCancleOrder.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridStockCancleOrder.Name = "gridStockCancleOrder";
            this.gridStockCancleOrder.Size = new System.Drawing.Size(826, 385);
            this.gridStockCancleOrder.TabIndex = 2;
            this.gridStockCancleOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStockCancleOrder});
            // 
            // gridViewStockCancleOrder
            // 
            this.gridViewStockCancleOrder.DetailHeight = 280;
            this.gridViewStockCancleOrder.FixedLineWidth = 1;
            this.gridViewStockCancleOrder.GridControl = this.gridStockCancleOrder;
            this.gridViewStockCancleOrder.Name = "gridViewStockCancleOrder";
            this.gridViewStockCancleOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStockCancleOrder.OptionsView.ShowGroupPanel = false;
            // 
            // creditPage
            // 
            this.creditPage.Caption = "两融账户";
            this.creditPage.Controls.Add(this.creditTabPanel);
            this.creditPage.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.creditPage.Name = "creditPage";
            this.creditPage.Size = new System.Drawing.Size(831, 418);
            // 
            // creditTabPanel
            // 
            this.creditTabPanel.Controls.Add(this.creditOrderPage);
            this.creditTabPanel.Controls.Add(this.creditPositionPage);
            this.creditTabPanel.Controls.Add(this.creditTradePage);
            this.creditTabPanel.Controls.Add(this.creditDepositePage);
            this.creditTabPanel.Controls.Add(this.creditDebtPage);
            this.creditTabPanel.Controls.Add(this.creditAssetPage);
            this.creditTabPanel.Controls.Add(this.creditRepaymentPage);
            this.creditTabPanel.Controls.Add(this.creditTradePoolPage);
            this.creditTabPanel.Controls.Add(this.creditRealTimeProfitPage);
            this.creditTabPanel.Controls.Add(this.creditBrokerSecuriyPage);
            this.creditTabPanel.Controls.Add(this.creditPostQuota);
            this.creditTabPanel.Controls.Add(this.creditCancleOrderPage);
            this.creditTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.creditTabPanel.Location = new System.Drawing.Point(0, 0);
            this.creditTabPanel.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.creditTabPanel.Name = "creditTabPanel";
            this.creditTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.creditOrderPage,
            this.creditCancleOrderPage,
            this.creditTradePage,
            this.creditAssetPage,
            this.creditPositionPage,
            this.creditDepositePage,
            this.creditDebtPage,
            this.creditRepaymentPage,
            this.creditTradePoolPage,
            this.creditRealTimeProfitPage,
            this.creditBrokerSecuriyPage,
            this.creditPostQuota});
            this.creditTabPanel.RegularSize = new System.Drawing.Size(831, 418);
            this.creditTabPanel.SelectedPage = this.creditOrderPage;
            this.creditTabPanel.Size = new System.Drawing.Size(831, 418);
            this.creditTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.creditTabPanel.TabIndex = 12;
            this.creditTabPanel.Tag = "3";
            this.creditTabPanel.Text = "tabPane1";
            this.creditTabPanel.SelectedPageIndexChanged += new System.EventHandler(this.creditTabPanel_SelectedPageIndexChanged);
            // 
            // creditOrderPage
            // 
            this.creditOrderPage.Caption = "委托";
            this.creditOrderPage.Controls.Add(this.gridCreditOrder);
            this.creditOrderPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.creditOrderPage.Name = "creditOrderPage";
            this.creditOrderPage.Size = new System.Drawing.Size(831, 390);
            this.creditOrderPage.Tag = "0";
            // 
            // gridCreditOrder
            // 
            this.gridCreditOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditOrder.Location = new System.Drawing.Point(0, 0);
            this.gridCreditOrder.MainView = this.gridViewCreditOrder;
            this.gridCreditOrder.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditOrder.Name = "gridCreditOrder";
            this.gridCreditOrder.Size = new System.Drawing.Size(831, 390);
            this.gridCreditOrder.TabIndex = 1;
            this.gridCreditOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditOrder});
            // 
            // gridViewCreditOrder
            // 
            this.gridViewCreditOrder.DetailHeight = 280;
            this.gridViewCreditOrder.FixedLineWidth = 1;
            this.gridViewCreditOrder.GridControl = this.gridCreditOrder;
            this.gridViewCreditOrder.Name = "gridViewCreditOrder";
            this.gridViewCreditOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditOrder.OptionsView.ShowGroupPanel = false;
            // 
            // creditPositionPage
            // 
            this.creditPositionPage.Caption = "持仓";
            this.creditPositionPage.Controls.Add(this.gridCreditPosition);
            this.creditPositionPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.creditPositionPage.Name = "creditPositionPage";
            this.creditPositionPage.Size = new System.Drawing.Size(831, 418);
            // 
            // gridCreditPosition
            // 
            this.gridCreditPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditPosition.Location = new System.Drawing.Point(0, 0);
            this.gridCreditPosition.MainView = this.gridViewCreditPosition;
            this.gridCreditPosition.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditPosition.Name = "gridCreditPosition";
            this.gridCreditPosition.Size = new System.Drawing.Size(831, 418);
            this.gridCreditPosition.TabIndex = 0;
            this.gridCreditPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditPosition});
            // 
            // gridViewCreditPosition
            // 
            this.gridViewCreditPosition.DetailHeight = 280;
            this.gridViewCreditPosition.FixedLineWidth = 1;
            this.gridViewCreditPosition.GridControl = this.gridCreditPosition;
            this.gridViewCreditPosition.Name = "gridViewCreditPosition";
            this.gridViewCreditPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditPosition.OptionsView.ShowGroupPanel = false;
            // 
            // creditTradePage
            // 
            this.creditTradePage.Caption = "成交";
            this.creditTradePage.Controls.Add(this.gridCreditTrade);
            this.creditTradePage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.creditTradePage.Name = "creditTradePage";
            this.creditTradePage.Size = new System.Drawing.Size(831, 418);
            this.creditTradePage.Tag = "0";
            // 
            // gridCreditTrade
            // 
            this.gridCreditTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditTrade.Location = new System.Drawing.Point(0, 0);
            this.gridCreditTrade.MainView = this.gridViewCreditTrade;
            this.gridCreditTrade.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditTrade.Name = "gridCreditTrade";
            this.gridCreditTrade.Size = new System.Drawing.Size(831, 418);
            this.gridCreditTrade.TabIndex = 1;
            this.gridCreditTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditTrade});
            // 
            // gridViewCreditTrade
            // 
            this.gridViewCreditTrade.DetailHeight = 280;
            this.gridViewCreditTrade.FixedLineWidth = 1;
            this.gridViewCreditTrade.GridControl = this.gridCreditTrade;
            this.gridViewCreditTrade.Name = "gridViewCreditTrade";
            this.gridViewCreditTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditTrade.OptionsView.ShowGroupPanel = false;
            // 
            // creditDepositePage
            // 
            this.creditDepositePage.Caption = "资金流水";
            this.creditDepositePage.Controls.Add(this.gridCreditDeposite);
            this.creditDepositePage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.creditDepositePage.Name = "creditDepositePage";
            this.creditDepositePage.Size = new System.Drawing.Size(831, 418);
            // 
            // gridCreditDeposite
            // 
            this.gridCreditDeposite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditDeposite.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditDeposite.Location = new System.Drawing.Point(0, 0);
            this.gridCreditDeposite.MainView = this.gridViewCreditDeposite;
            this.gridCreditDeposite.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditDeposite.Name = "gridCreditDeposite";
            this.gridCreditDeposite.Size = new System.Drawing.Size(831, 418);
            this.gridCreditDeposite.TabIndex = 6;
            this.gridCreditDeposite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditDeposite});
            // 
            // gridViewCreditDeposite
            // 
            this.gridViewCreditDeposite.DetailHeight = 280;
            this.gridViewCreditDeposite.FixedLineWidth = 1;
            this.gridViewCreditDeposite.GridControl = this.gridCreditDeposite;
            this.gridViewCreditDeposite.Name = "gridViewCreditDeposite";
            this.gridViewCreditDeposite.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditDeposite.OptionsView.ShowGroupPanel = false;
            // 
            // creditDebtPage
            // 
            this.creditDebtPage.Caption = "负债";
            this.creditDebtPage.Controls.Add(this.gridCreditDebt);
            this.creditDebtPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.creditDebtPage.Name = "creditDebtPage";
            this.creditDebtPage.Size = new System.Drawing.Size(831, 390);
            // 
            // gridCreditDebt
            // 
            this.gridCreditDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditDebt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditDebt.Location = new System.Drawing.Point(0, 0);
            this.gridCreditDebt.MainView = this.gridViewCreditDebt;
            this.gridCreditDebt.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditDebt.Name = "gridCreditDebt";
            this.gridCreditDebt.Size = new System.Drawing.Size(831, 390);
            this.gridCreditDebt.TabIndex = 0;
            this.gridCreditDebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditDebt});
            // 
            // gridViewCreditDebt
            // 
            this.gridViewCreditDebt.DetailHeight = 280;
            this.gridViewCreditDebt.FixedLineWidth = 1;
            this.gridViewCreditDebt.GridControl = this.gridCreditDebt;
            this.gridViewCreditDebt.Name = "gridViewCreditDebt";
            this.gridViewCreditDebt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditDebt.OptionsView.ShowGroupPanel = false;
            // 
            // creditAssetPage
            // 
            this.creditAssetPage.Caption = "资金";
            this.creditAssetPage.Controls.Add(this.gridCreditAsset);
            this.creditAssetPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.creditAssetPage.Name = "creditAssetPage";
            this.creditAssetPage.Size = new System.Drawing.Size(831, 418);
            // 
            // gridCreditAsset
            // 
            this.gridCreditAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditAsset.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditAsset.Location = new System.Drawing.Point(0, 0);
            this.gridCreditAsset.MainView = this.gridViewCreditAsset;
            this.gridCreditAsset.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditAsset.Name = "gridCreditAsset";
            this.gridCreditAsset.Size = new System.Drawing.Size(831, 418);
            this.gridCreditAsset.TabIndex = 0;
            this.gridCreditAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditAsset});
            // 
            // gridViewCreditAsset
            // 
            this.gridViewCreditAsset.DetailHeight = 280;
            this.gridViewCreditAsset.FixedLineWidth = 1;
            this.gridViewCreditAsset.GridControl = this.gridCreditAsset;
            this.gridViewCreditAsset.Name = "gridViewCreditAsset";
            this.gridViewCreditAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditAsset.OptionsView.ShowGroupPanel = false;
            // 
            // creditRepaymentPage
            // 
            this.creditRepaymentPage.Caption = "负债偿还";
            this.creditRepaymentPage.Controls.Add(this.gridCreditRepayment);
            this.creditRepaymentPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.creditRepaymentPage.Name = "creditRepaymentPage";
            this.creditRepaymentPage.Size = new System.Drawing.Size(831, 418);
            // 
            // gridCreditRepayment
            // 
            this.gridCreditRepayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditRepayment.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditRepayment.Location = new System.Drawing.Point(0, 0);
            this.gridCreditRepayment.MainView = this.gridViewCreditRepayment;
            this.gridCreditRepayment.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditRepayment.Name = "gridCreditRepayment";
            this.gridCreditRepayment.Size = new System.Drawing.Size(831, 418);
            this.gridCreditRepayment.TabIndex = 0;
            this.gridCreditRepayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditRepayment});
            // 
            // gridViewCreditRepayment
            // 
            this.gridViewCreditRepayment.DetailHeight = 280;
            this.gridViewCreditRepayment.FixedLineWidth = 1;
            this.gridViewCreditRepayment.GridControl = this.gridCreditRepayment;
            this.gridViewCreditRepayment.Name = "gridViewCreditRepayment";
            this.gridViewCreditRepayment.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditRepayment.OptionsView.ShowGroupPanel = false;
            // 
            // creditTradePoolPage
            // 
            this.creditTradePoolPage.Caption = "成交汇总";
            this.creditTradePoolPage.Controls.Add(this.layoutControl2);
            this.creditTradePoolPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.creditTradePoolPage.Name = "creditTradePoolPage";
            this.creditTradePoolPage.Size = new System.Drawing.Size(831, 418);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ck_Buy);
            this.layoutControl2.Controls.Add(this.ck_Sell);
            this.layoutControl2.Controls.Add(this.gridCreditTradePool);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(831, 418);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ck_Buy
            // 
            this.ck_Buy.EditValue = true;
            this.ck_Buy.Location = new System.Drawing.Point(12, 12);
            this.ck_Buy.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ck_Buy.Name = "ck_Buy";
            this.ck_Buy.Properties.Caption = "合并买入/融资买入";
            this.ck_Buy.Size = new System.Drawing.Size(180, 19);
            this.ck_Buy.StyleController = this.layoutControl2;
            this.ck_Buy.TabIndex = 5;
            this.ck_Buy.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ck_Sell
            // 
            this.ck_Sell.EditValue = true;
            this.ck_Sell.Location = new System.Drawing.Point(196, 12);
            this.ck_Sell.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ck_Sell.Name = "ck_Sell";
            this.ck_Sell.Properties.Caption = "合并卖出/融券卖出";
            this.ck_Sell.Size = new System.Drawing.Size(182, 19);
            this.ck_Sell.StyleController = this.layoutControl2;
            this.ck_Sell.TabIndex = 4;
            this.ck_Sell.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // gridCreditTradePool
            // 
            this.gridCreditTradePool.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridCreditTradePool.Location = new System.Drawing.Point(12, 35);
            this.gridCreditTradePool.MainView = this.gridViewCreditTradePool;
            this.gridCreditTradePool.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridCreditTradePool.Name = "gridCreditTradePool";
            this.gridCreditTradePool.Size = new System.Drawing.Size(807, 371);
            this.gridCreditTradePool.TabIndex = 1;
            this.gridCreditTradePool.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditTradePool});
            // 
            // gridViewCreditTradePool
            // 
            this.gridViewCreditTradePool.DetailHeight = 291;
            this.gridViewCreditTradePool.FixedLineWidth = 1;
            this.gridViewCreditTradePool.GridControl = this.gridCreditTradePool;
            this.gridViewCreditTradePool.Name = "gridViewCreditTradePool";
            this.gridViewCreditTradePool.OptionsBehavior.Editable = false;
            this.gridViewCreditTradePool.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditTradePool.OptionsView.ShowGroupPanel = false;
            this.gridViewCreditTradePool.OptionsView.ShowIndicator = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(831, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridCreditTradePool;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(811, 375);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ck_Sell;
            this.layoutControlItem3.Location = new System.Drawing.Point(184, 0);
            this.layoutControlItem3.Name = "layoutControlItem2";
            this.layoutControlItem3.Size = new System.Drawing.Size(186, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ck_Buy;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem3";
            this.layoutControlItem5.Size = new System.Drawing.Size(184, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(370, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(441, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // creditRealTimeProfitPage
            // 
            this.creditRealTimeProfitPage.Caption = "逐日盯市盈亏";
            this.creditRealTimeProfitPage.Controls.Add(this.layoutControl5);
            this.creditRealTimeProfitPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.creditRealTimeProfitPage.Name = "creditRealTimeProfitPage";
            this.creditRealTimeProfitPage.Size = new System.Drawing.Size(831, 418);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.ck_Profit_Sell);
            this.layoutControl5.Controls.Add(this.ck_Profit_Buy);
            this.layoutControl5.Controls.Add(this.gridCreditRealTimeProfit);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(831, 418);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // ck_Profit_Sell
            // 
            this.ck_Profit_Sell.EditValue = true;
            this.ck_Profit_Sell.Location = new System.Drawing.Point(196, 12);
            this.ck_Profit_Sell.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ck_Profit_Sell.Name = "ck_Profit_Sell";
            this.ck_Profit_Sell.Properties.Caption = "合并卖出/融券卖出";
            this.ck_Profit_Sell.Size = new System.Drawing.Size(182, 19);
            this.ck_Profit_Sell.StyleController = this.layoutControl5;
            this.ck_Profit_Sell.TabIndex = 7;
            // 
            // ck_Profit_Buy
            // 
            this.ck_Profit_Buy.EditValue = true;
            this.ck_Profit_Buy.Location = new System.Drawing.Point(12, 12);
            this.ck_Profit_Buy.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ck_Profit_Buy.Name = "ck_Profit_Buy";
            this.ck_Profit_Buy.Properties.Caption = "合并买入/融资买入";
            this.ck_Profit_Buy.Size = new System.Drawing.Size(180, 19);
            this.ck_Profit_Buy.StyleController = this.layoutControl5;
            this.ck_Profit_Buy.TabIndex = 6;
            // 
            // gridCreditRealTimeProfit
            // 
            this.gridCreditRealTimeProfit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditRealTimeProfit.Location = new System.Drawing.Point(12, 35);
            this.gridCreditRealTimeProfit.MainView = this.gridViewCreditRealTimeProfit;
            this.gridCreditRealTimeProfit.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditRealTimeProfit.Name = "gridCreditRealTimeProfit";
            this.gridCreditRealTimeProfit.Size = new System.Drawing.Size(807, 371);
            this.gridCreditRealTimeProfit.TabIndex = 0;
            this.gridCreditRealTimeProfit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditRealTimeProfit});
            // 
            // gridViewCreditRealTimeProfit
            // 
            this.gridViewCreditRealTimeProfit.DetailHeight = 280;
            this.gridViewCreditRealTimeProfit.FixedLineWidth = 1;
            this.gridViewCreditRealTimeProfit.GridControl = this.gridCreditRealTimeProfit;
            this.gridViewCreditRealTimeProfit.Name = "gridViewCreditRealTimeProfit";
            this.gridViewCreditRealTimeProfit.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditRealTimeProfit.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem4});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(831, 418);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gridCreditRealTimeProfit;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(811, 375);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ck_Profit_Buy;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(184, 23);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ck_Profit_Sell;
            this.layoutControlItem13.Location = new System.Drawing.Point(184, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(186, 23);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(370, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(441, 23);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // creditBrokerSecuriyPage
            // 
            this.creditBrokerSecuriyPage.Caption = "资格证券";
            this.creditBrokerSecuriyPage.Controls.Add(this.gridCrtBrokerSecuriy);
            this.creditBrokerSecuriyPage.Name = "creditBrokerSecuriyPage";
            this.creditBrokerSecuriyPage.Size = new System.Drawing.Size(831, 418);
            // 
            // gridCrtBrokerSecuriy
            // 
            this.gridCrtBrokerSecuriy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCrtBrokerSecuriy.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCrtBrokerSecuriy.Location = new System.Drawing.Point(0, 0);
            this.gridCrtBrokerSecuriy.MainView = this.gridViewCrtBrokerSecuriy;
            this.gridCrtBrokerSecuriy.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCrtBrokerSecuriy.Name = "gridCrtBrokerSecuriy";
            this.gridCrtBrokerSecuriy.Size = new System.Drawing.Size(831, 418);
            this.gridCrtBrokerSecuriy.TabIndex = 2;
            this.gridCrtBrokerSecuriy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtBrokerSecuriy});
            // 
            // gridViewCrtBrokerSecuriy
            // 
            this.gridViewCrtBrokerSecuriy.DetailHeight = 280;
            this.gridViewCrtBrokerSecuriy.FixedLineWidth = 1;
            this.gridViewCrtBrokerSecuriy.GridControl = this.gridCrtBrokerSecuriy;
            this.gridViewCrtBrokerSecuriy.Name = "gridViewCrtBrokerSecuriy";
            this.gridViewCrtBrokerSecuriy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtBrokerSecuriy.OptionsView.ShowGroupPanel = false;
            // 
            // creditPostQuota
            // 
            this.creditPostQuota.Caption = "融券证券头寸";
            this.creditPostQuota.Controls.Add(this.gridCrtPostQuota);
            this.creditPostQuota.Name = "creditPostQuota";
            this.creditPostQuota.Size = new System.Drawing.Size(831, 418);
            // 
            // gridCrtPostQuota
            // 
            this.gridCrtPostQuota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCrtPostQuota.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCrtPostQuota.Location = new System.Drawing.Point(0, 0);
            this.gridCrtPostQuota.MainView = this.gridViewCrtPostQuota;
            this.gridCrtPostQuota.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCrtPostQuota.Name = "gridCrtPostQuota";
            this.gridCrtPostQuota.Size = new System.Drawing.Size(831, 418);
            this.gridCrtPostQuota.TabIndex = 3;
            this.gridCrtPostQuota.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtPostQuota});
            // 
            // gridViewCrtPostQuota
            // 
            this.gridViewCrtPostQuota.DetailHeight = 280;
            this.gridViewCrtPostQuota.FixedLineWidth = 1;
            this.gridViewCrtPostQuota.GridControl = this.gridCrtPostQuota;
            this.gridViewCrtPostQuota.Name = "gridViewCrtPostQuota";
            this.gridViewCrtPostQuota.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtPostQuota.OptionsView.ShowGroupPanel = false;
            // 
            // creditCancleOrderPage
            // 
            this.creditCancleOrderPage.Caption = "撤单";
            this.creditCancleOrderPage.Controls.Add(this.gridCreditCancleOrder);
            this.creditCancleOrderPage.Margin = new System.Windows.Forms.Padding(2);
            this.creditCancleOrderPage.Name = "creditCancleOrderPage";
            this.creditCancleOrderPage.Size = new System.Drawing.Size(831, 390);
            // 
            // gridCreditCancleOrder
            // 
            this.gridCreditCancleOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditCancleOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditCancleOrder.Location = new System.Drawing.Point(0, 0);
            this.gridCreditCancleOrder.MainView = this.gridViewCreditCancleOrder;
            this.gridCreditCancleOrder.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCreditCancleOrder.Name = "gridCreditCancleOrder";
            this.gridCreditCancleOrder.Size = new System.Drawing.Size(831, 390);
            this.gridCreditCancleOrder.TabIndex = 2;
            this.gridCreditCancleOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCreditCancleOrder});
            // 
            // gridViewCreditCancleOrder
            // 
            this.gridViewCreditCancleOrder.DetailHeight = 280;
            this.gridViewCreditCancleOrder.FixedLineWidth = 1;
            this.gridViewCreditCancleOrder.GridControl = this.gridCreditCancleOrder;
            this.gridViewCreditCancleOrder.Name = "gridViewCreditCancleOrder";
            this.gridViewCreditCancleOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCreditCancleOrder.OptionsView.ShowGroupPanel = false;
            // 
            // futurePage
            // 
            this.futurePage.Caption = "期货账户";
            this.futurePage.Controls.Add(this.futureTabPanel);
            this.futurePage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.futurePage.Name = "futurePage";
            this.futurePage.Size = new System.Drawing.Size(830, 417);
            // 
            // futureTabPanel
            // 
            this.futureTabPanel.Controls.Add(this.ctpOrderPage);
            this.futureTabPanel.Controls.Add(this.ctpTradePage);
            this.futureTabPanel.Controls.Add(this.ctpPositionPage);
            this.futureTabPanel.Controls.Add(this.ctpDepositePage);
            this.futureTabPanel.Controls.Add(this.ctpAssetPage);
            this.futureTabPanel.Controls.Add(this.ctpInstMarginRatePage);
            this.futureTabPanel.Controls.Add(this.ctpInstCommRatePage);
            this.futureTabPanel.Controls.Add(this.ctpTradePoolPage);
            this.futureTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.futureTabPanel.Location = new System.Drawing.Point(0, 0);
            this.futureTabPanel.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.futureTabPanel.Name = "futureTabPanel";
            this.futureTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.ctpOrderPage,
            this.ctpTradePage,
            this.ctpAssetPage,
            this.ctpPositionPage,
            this.ctpDepositePage,
            this.ctpInstMarginRatePage,
            this.ctpInstCommRatePage,
            this.ctpTradePoolPage});
            this.futureTabPanel.RegularSize = new System.Drawing.Size(830, 417);
            this.futureTabPanel.SelectedPage = this.ctpOrderPage;
            this.futureTabPanel.Size = new System.Drawing.Size(830, 417);
            this.futureTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.futureTabPanel.TabIndex = 0;
            this.futureTabPanel.Text = "tabPane2";
            this.futureTabPanel.SelectedPageIndexChanged += new System.EventHandler(this.futureTabPanel_SelectedPageIndexChanged);
            // 
            // ctpOrderPage
            // 
            this.ctpOrderPage.Caption = "委托";
            this.ctpOrderPage.Controls.Add(this.gridCtpOrder);
            this.ctpOrderPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ctpOrderPage.Name = "ctpOrderPage";
            this.ctpOrderPage.Size = new System.Drawing.Size(830, 389);
            // 
            // gridCtpOrder
            // 
            this.gridCtpOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtpOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpOrder.Location = new System.Drawing.Point(0, 0);
            this.gridCtpOrder.MainView = this.gridViewCtpOrder;
            this.gridCtpOrder.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpOrder.Name = "gridCtpOrder";
            this.gridCtpOrder.Size = new System.Drawing.Size(830, 389);
            this.gridCtpOrder.TabIndex = 1;
            this.gridCtpOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpOrder});
            // 
            // gridViewCtpOrder
            // 
            this.gridViewCtpOrder.DetailHeight = 280;
            this.gridViewCtpOrder.FixedLineWidth = 1;
            this.gridViewCtpOrder.GridControl = this.gridCtpOrder;
            this.gridViewCtpOrder.Name = "gridViewCtpOrder";
            this.gridViewCtpOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCtpOrder.OptionsView.ShowGroupPanel = false;
            // 
            // ctpTradePage
            // 
            this.ctpTradePage.Caption = "成交";
            this.ctpTradePage.Controls.Add(this.gridCtpTrade);
            this.ctpTradePage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ctpTradePage.Name = "ctpTradePage";
            this.ctpTradePage.Size = new System.Drawing.Size(778, 397);
            // 
            // gridCtpTrade
            // 
            this.gridCtpTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtpTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpTrade.Location = new System.Drawing.Point(0, 0);
            this.gridCtpTrade.MainView = this.gridViewCtpTrade;
            this.gridCtpTrade.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpTrade.Name = "gridCtpTrade";
            this.gridCtpTrade.Size = new System.Drawing.Size(778, 397);
            this.gridCtpTrade.TabIndex = 2;
            this.gridCtpTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpTrade});
            // 
            // gridViewCtpTrade
            // 
            this.gridViewCtpTrade.DetailHeight = 280;
            this.gridViewCtpTrade.FixedLineWidth = 1;
            this.gridViewCtpTrade.GridControl = this.gridCtpTrade;
            this.gridViewCtpTrade.Name = "gridViewCtpTrade";
            this.gridViewCtpTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCtpTrade.OptionsView.ShowGroupPanel = false;
            // 
            // ctpPositionPage
            // 
            this.ctpPositionPage.Caption = "持仓";
            this.ctpPositionPage.Controls.Add(this.gridCtpPosition);
            this.ctpPositionPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ctpPositionPage.Name = "ctpPositionPage";
            this.ctpPositionPage.Size = new System.Drawing.Size(778, 397);
            // 
            // gridCtpPosition
            // 
            this.gridCtpPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtpPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpPosition.Location = new System.Drawing.Point(0, 0);
            this.gridCtpPosition.MainView = this.gridViewCtpPosition;
            this.gridCtpPosition.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpPosition.Name = "gridCtpPosition";
            this.gridCtpPosition.Size = new System.Drawing.Size(778, 397);
            this.gridCtpPosition.TabIndex = 2;
            this.gridCtpPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpPosition});
            // 
            // gridViewCtpPosition
            // 
            this.gridViewCtpPosition.DetailHeight = 280;
            this.gridViewCtpPosition.FixedLineWidth = 1;
            this.gridViewCtpPosition.GridControl = this.gridCtpPosition;
            this.gridViewCtpPosition.Name = "gridViewCtpPosition";
            this.gridViewCtpPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCtpPosition.OptionsView.ShowGroupPanel = false;
            // 
            // ctpDepositePage
            // 
            this.ctpDepositePage.Caption = "资金流水";
            this.ctpDepositePage.Controls.Add(this.gridCtpDeposite);
            this.ctpDepositePage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ctpDepositePage.Name = "ctpDepositePage";
            this.ctpDepositePage.Size = new System.Drawing.Size(778, 397);
            // 
            // gridCtpDeposite
            // 
            this.gridCtpDeposite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtpDeposite.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpDeposite.Location = new System.Drawing.Point(0, 0);
            this.gridCtpDeposite.MainView = this.gridViewCtpDeposite;
            this.gridCtpDeposite.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpDeposite.Name = "gridCtpDeposite";
            this.gridCtpDeposite.Size = new System.Drawing.Size(778, 397);
            this.gridCtpDeposite.TabIndex = 7;
            this.gridCtpDeposite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpDeposite});
            // 
            // gridViewCtpDeposite
            // 
            this.gridViewCtpDeposite.DetailHeight = 280;
            this.gridViewCtpDeposite.FixedLineWidth = 1;
            this.gridViewCtpDeposite.GridControl = this.gridCtpDeposite;
            this.gridViewCtpDeposite.Name = "gridViewCtpDeposite";
            this.gridViewCtpDeposite.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCtpDeposite.OptionsView.ShowGroupPanel = false;
            // 
            // ctpAssetPage
            // 
            this.ctpAssetPage.Caption = "资金";
            this.ctpAssetPage.Controls.Add(this.gridCtpAsset);
            this.ctpAssetPage.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ctpAssetPage.Name = "ctpAssetPage";
            this.ctpAssetPage.Size = new System.Drawing.Size(778, 397);
            // 
            // gridCtpAsset
            // 
            this.gridCtpAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtpAsset.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpAsset.Location = new System.Drawing.Point(0, 0);
            this.gridCtpAsset.MainView = this.gridViewCtpAsset;
            this.gridCtpAsset.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpAsset.Name = "gridCtpAsset";
            this.gridCtpAsset.Size = new System.Drawing.Size(778, 397);
            this.gridCtpAsset.TabIndex = 3;
            this.gridCtpAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpAsset});
            // 
            // gridViewCtpAsset
            // 
            this.gridViewCtpAsset.DetailHeight = 280;
            this.gridViewCtpAsset.FixedLineWidth = 1;
            this.gridViewCtpAsset.GridControl = this.gridCtpAsset;
            this.gridViewCtpAsset.Name = "gridViewCtpAsset";
            this.gridViewCtpAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCtpAsset.OptionsView.ShowGroupPanel = false;
            // 
            // ctpInstMarginRatePage
            // 
            this.ctpInstMarginRatePage.Caption = "保证金率";
            this.ctpInstMarginRatePage.Controls.Add(this.layoutControl3);
            this.ctpInstMarginRatePage.Name = "ctpInstMarginRatePage";
            this.ctpInstMarginRatePage.Size = new System.Drawing.Size(778, 397);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.btnMRQry);
            this.layoutControl3.Controls.Add(this.gridCtpMarginRate);
            this.layoutControl3.Controls.Add(this.lueMRSecurity);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(778, 397);
            this.layoutControl3.TabIndex = 1;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btnMRQry
            // 
            this.btnMRQry.Location = new System.Drawing.Point(483, 12);
            this.btnMRQry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btnMRQry.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnMRQry.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnMRQry.Name = "btnMRQry";
            this.btnMRQry.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnMRQry.Size = new System.Drawing.Size(50, 22);
            this.btnMRQry.StyleController = this.layoutControl3;
            this.btnMRQry.TabIndex = 2;
            this.btnMRQry.Text = "查询";
            // 
            // gridCtpMarginRate
            // 
            this.gridCtpMarginRate.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpMarginRate.Location = new System.Drawing.Point(12, 38);
            this.gridCtpMarginRate.MainView = this.gridViewCtpMarginRate;
            this.gridCtpMarginRate.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpMarginRate.Name = "gridCtpMarginRate";
            this.gridCtpMarginRate.Size = new System.Drawing.Size(754, 347);
            this.gridCtpMarginRate.TabIndex = 3;
            this.gridCtpMarginRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpMarginRate});
            // 
            // gridViewCtpMarginRate
            // 
            this.gridViewCtpMarginRate.DetailHeight = 280;
            this.gridViewCtpMarginRate.FixedLineWidth = 1;
            this.gridViewCtpMarginRate.GridControl = this.gridCtpMarginRate;
            this.gridViewCtpMarginRate.Name = "gridViewCtpMarginRate";
            this.gridViewCtpMarginRate.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCtpMarginRate.OptionsView.ShowGroupPanel = false;
            // 
            // lueMRSecurity
            // 
            this.lueMRSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueMRSecurity.Location = new System.Drawing.Point(346, 12);
            this.lueMRSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueMRSecurity.Name = "lueMRSecurity";
            this.lueMRSecurity.Size = new System.Drawing.Size(133, 21);
            this.lueMRSecurity.TabIndex = 0;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSecurity,
            this.layoutControlItem6,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.layoutControlItem10});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(778, 397);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lciSecurity
            // 
            this.lciSecurity.Control = this.lueMRSecurity;
            this.lciSecurity.CustomizationFormText = "代码";
            this.lciSecurity.Location = new System.Drawing.Point(283, 0);
            this.lciSecurity.MaxSize = new System.Drawing.Size(0, 25);
            this.lciSecurity.MinSize = new System.Drawing.Size(155, 25);
            this.lciSecurity.Name = "lciSecurity";
            this.lciSecurity.Size = new System.Drawing.Size(188, 26);
            this.lciSecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSecurity.Text = "合约代码";
            this.lciSecurity.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridCtpMarginRate;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(758, 351);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(525, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(233, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(283, 26);
            this.emptySpaceItem5.Text = "emptySpaceItem3";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnMRQry;
            this.layoutControlItem10.Location = new System.Drawing.Point(471, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // ctpInstCommRatePage
            // 
            this.ctpInstCommRatePage.Caption = "手续费率";
            this.ctpInstCommRatePage.Controls.Add(this.layoutControl4);
            this.ctpInstCommRatePage.Name = "ctpInstCommRatePage";
            this.ctpInstCommRatePage.Size = new System.Drawing.Size(778, 397);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.btnCRQry);
            this.layoutControl4.Controls.Add(this.gridCtpCommRate);
            this.layoutControl4.Controls.Add(this.lueCRSecurity);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(830, 202, 650, 400);
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(778, 397);
            this.layoutControl4.TabIndex = 2;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // btnCRQry
            // 
            this.btnCRQry.Location = new System.Drawing.Point(483, 12);
            this.btnCRQry.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btnCRQry.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnCRQry.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnCRQry.Name = "btnCRQry";
            this.btnCRQry.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCRQry.Size = new System.Drawing.Size(50, 22);
            this.btnCRQry.StyleController = this.layoutControl4;
            this.btnCRQry.TabIndex = 7;
            this.btnCRQry.Text = "查询";
            // 
            // gridCtpCommRate
            // 
            this.gridCtpCommRate.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpCommRate.Location = new System.Drawing.Point(12, 38);
            this.gridCtpCommRate.MainView = this.gridViewCtpCommRate;
            this.gridCtpCommRate.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpCommRate.Name = "gridCtpCommRate";
            this.gridCtpCommRate.Size = new System.Drawing.Size(754, 347);
            this.gridCtpCommRate.TabIndex = 5;
            this.gridCtpCommRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpCommRate});
            // 
            // gridViewCtpCommRate
            // 
            this.gridViewCtpCommRate.DetailHeight = 280;
            this.gridViewCtpCommRate.FixedLineWidth = 1;
            this.gridViewCtpCommRate.GridControl = this.gridCtpCommRate;
            this.gridViewCtpCommRate.Name = "gridViewCtpCommRate";
            this.gridViewCtpCommRate.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCtpCommRate.OptionsView.ShowGroupPanel = false;
            // 
            // lueCRSecurity
            // 
            this.lueCRSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueCRSecurity.Location = new System.Drawing.Point(346, 12);
            this.lueCRSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueCRSecurity.Name = "lueCRSecurity";
            this.lueCRSecurity.Size = new System.Drawing.Size(133, 21);
            this.lueCRSecurity.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem6,
            this.emptySpaceItem8,
            this.layoutControlItem9});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(778, 397);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lueCRSecurity;
            this.layoutControlItem7.CustomizationFormText = "代码";
            this.layoutControlItem7.Location = new System.Drawing.Point(283, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(155, 25);
            this.layoutControlItem7.Name = "lciSecurity";
            this.layoutControlItem7.Size = new System.Drawing.Size(188, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "合约代码";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridCtpCommRate;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem8.Name = "layoutControlItem6";
            this.layoutControlItem8.Size = new System.Drawing.Size(758, 351);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(525, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem3";
            this.emptySpaceItem6.Size = new System.Drawing.Size(233, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem5";
            this.emptySpaceItem8.Size = new System.Drawing.Size(283, 26);
            this.emptySpaceItem8.Text = "emptySpaceItem3";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnCRQry;
            this.layoutControlItem9.Location = new System.Drawing.Point(471, 0);
            this.layoutControlItem9.Name = "layoutControlItem10";
            this.layoutControlItem9.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // ctpTradePoolPage
            // 
            this.ctpTradePoolPage.Caption = "成交汇总";
            this.ctpTradePoolPage.Controls.Add(this.gridCtpTradePool);
            this.ctpTradePoolPage.Name = "ctpTradePoolPage";
            this.ctpTradePoolPage.Size = new System.Drawing.Size(778, 397);
            // 
            // gridCtpTradePool
            // 
            this.gridCtpTradePool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtpTradePool.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpTradePool.Location = new System.Drawing.Point(0, 0);
            this.gridCtpTradePool.MainView = this.gridViewCtpTradePool;
            this.gridCtpTradePool.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gridCtpTradePool.Name = "gridCtpTradePool";
            this.gridCtpTradePool.Size = new System.Drawing.Size(778, 397);
            this.gridCtpTradePool.TabIndex = 8;
            this.gridCtpTradePool.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCtpTradePool});
            // 
            // gridViewCtpTradePool
            // 
            this.gridViewCtpTradePool.DetailHeight = 280;
            this.gridViewCtpTradePool.FixedLineWidth = 1;
            this.gridViewCtpTradePool.GridControl = this.gridCtpTradePool;
            this.gridViewCtpTradePool.Name = "gridViewCtpTradePool";
            this.gridViewCtpTradePool.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCtpTradePool.OptionsView.ShowGroupPanel = false;
            // 
            // pgOption
            // 
            this.pgOption.Caption = "期权账户";
            this.pgOption.Name = "pgOption";
            this.pgOption.Size = new System.Drawing.Size(778, 425);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem14,
            this.layoutControlItem1,
            this.emptySpaceItem7,
            this.ct_sli_countOfRecords});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(850, 509);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tabPane1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(830, 445);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(362, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btn_query;
            this.layoutControlItem14.Location = new System.Drawing.Point(362, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btn_Out;
            this.layoutControlItem1.Location = new System.Drawing.Point(416, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(470, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(360, 26);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ct_sli_countOfRecords
            // 
            this.ct_sli_countOfRecords.AllowHotTrack = false;
            this.ct_sli_countOfRecords.Location = new System.Drawing.Point(0, 471);
            this.ct_sli_countOfRecords.Name = "ct_sli_countOfRecords";
            this.ct_sli_countOfRecords.Size = new System.Drawing.Size(830, 18);
            this.ct_sli_countOfRecords.Text = "记录数：-- 条";
            this.ct_sli_countOfRecords.TextSize = new System.Drawing.Size(72, 14);
            // 
            // CurrentDateInfoQryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "CurrentDateInfoQryView";
            this.Size = new System.Drawing.Size(850, 509);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.stockPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stockTabPanel)).EndInit();
            this.stockTabPanel.ResumeLayout(false);
            this.stockOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockOrder)).EndInit();
            this.stockTradePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockTrade)).EndInit();
            this.stockAssetPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockAsset)).EndInit();
            this.stockDepositePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockDeposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockDeposite)).EndInit();
            this.stockPositionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockPosition)).EndInit();
            this.stockTradePoolPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockTradePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockTradePool)).EndInit();
            this.stockRealTimeProfitPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockRealTimeProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockRealTimeProfit)).EndInit();
            this.stockCancleOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockCancleOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStockCancleOrder)).EndInit();
            this.creditPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.creditTabPanel)).EndInit();
            this.creditTabPanel.ResumeLayout(false);
            this.creditOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditOrder)).EndInit();
            this.creditPositionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditPosition)).EndInit();
            this.creditTradePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditTrade)).EndInit();
            this.creditDepositePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDeposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDeposite)).EndInit();
            this.creditDebtPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditDebt)).EndInit();
            this.creditAssetPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditAsset)).EndInit();
            this.creditRepaymentPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditRepayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditRepayment)).EndInit();
            this.creditTradePoolPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_Buy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditTradePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditTradePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.creditRealTimeProfitPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_Profit_Sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Profit_Buy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditRealTimeProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditRealTimeProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.creditBrokerSecuriyPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtBrokerSecuriy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtBrokerSecuriy)).EndInit();
            this.creditPostQuota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtPostQuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtPostQuota)).EndInit();
            this.creditCancleOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditCancleOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCreditCancleOrder)).EndInit();
            this.futurePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.futureTabPanel)).EndInit();
            this.futureTabPanel.ResumeLayout(false);
            this.ctpOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpOrder)).EndInit();
            this.ctpTradePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpTrade)).EndInit();
            this.ctpPositionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpPosition)).EndInit();
            this.ctpDepositePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpDeposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpDeposite)).EndInit();
            this.ctpAssetPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpAsset)).EndInit();
            this.ctpInstMarginRatePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpMarginRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpMarginRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ctpInstCommRatePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpCommRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpCommRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ctpTradePoolPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtpTradePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCtpTradePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_sli_countOfRecords)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
