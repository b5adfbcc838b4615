/*
 * Keeps the stock and credit order, trade and position grids of this view in step with pushed
 * account data. Public Update methods receive single records or full lists, store them in
 * dictionaries keyed by each record's key, and set a change flag. Background loops wake every one
 * or two seconds, check their flags, rebind the matching grids through BeginInvoke or
 * XtraGridHelper.UpdateGuiByInvoker, and then clear the flags. Repurchase orders also get an
 * expected profit and fill price worked out from their fills. Saving and loading grid layouts and
 * tracking focused and top rows are handled here too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;


using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.BizAdapter.Mvp;

using System.Threading;
using DevExpress.LookAndFeel;
namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Polling loop for the stock order pages. It blocks on Thread.Sleep, so it runs on a
        /// worker thread, and it ends only when ThreadDisposed becomes true. Each second it builds
        /// a task that rebinds only the sources whose change flags are set, then clears those
        /// flags.
        /// </summary>
        private void UpdateToraOrder()
        {
            while (true)
            {
                if (ThreadDisposed)
                {
                    return;
                }
                try
                {
                    // The work runs only after loading and while the stock page index is 2 or 3.
                    // On other pages the flags stay set, because only the task clears them, so
                    // pending changes are applied once one of these pages is shown.
                    if (isLoaded && (stkSelectedPageIndex == 2 || stkSelectedPageIndex == 3))
                    {
                        MethodInvoker task = delegate
                        {
                            // Until the trading fee data comes back non-empty, the repurchase grid
                            // is rebuilt on every tick. A null or empty result leaves the flag
                            // false, so the fetch is tried again a second later.
                            if (!_stock_tradingfee_loaded)
                            {
                                var data =PresenterHelper.GetInvestorTradingFeeDatas();
                                if (data != null && data.Count > 0)
                                {
                                    _stock_tradingfee_loaded = true;
                                }
                                List<AppToraOrderData> data3 = calcRepurchaseBondTurnover(toraOrderSrc.Values.ToArray());
                                XtraGridHelper.UpdateDataSource(this, appToraRepurchasedateBindingSource, data3, this.gridViewRequrchase);
                            }

                            // New or changed orders can add repurchase rows or change their fills,
                            // so the order grids and the repurchase grid are refreshed together
                            // before the flag is cleared.
                            if (isOrderChanged)
                            {
                                GetstrategyOrders();

                                List<AppToraOrderData> data2 = calcRepurchaseBondTurnover(toraOrderSrc.Values.ToArray());
                                XtraGridHelper.UpdateDataSource(this, appToraRepurchasedateBindingSource, data2, this.gridViewRequrchase);

                                isOrderChanged = false;
                            }

                            if (isStkCombOrderChanged)
                            {
                                // Sorting by szCombOrderID keeps the combined-order rows in the
                                // same order from one rebind to the next.
                                XtraGridHelper.UpdateDataSource(this, stkCombOrderDataBindingSource, stkCombOrderSrc.Values.OrderBy(x => x.szCombOrderID).ToList(), this.gridViewStkCombOrder);
                                isStkCombOrderChanged = false;
                            }

                            if (isStkCondOrderChanged)
                            {
                                StkCondOderBindingToView();
                                isStkCondOrderChanged = false;
                            }

                            if (isStkBelsaRioUpdated)
                            {
                                // Basket rows are passed in ascending insert time. The same -1, -1
                                // arguments go to the position-management grid below.
                                stkGTBasketMlgCtrl.UpdateDataSource(stkBelsaRioSrc.Values.OrderBy(x => x.BelsaRioInsertTime), -1, -1);
                                isStkBelsaRioUpdated = false;
                            }

                            if (isStkPosManChanged)
                            {
                                stkSkmultiLevelGridControl.UpdateDataSource(stkParPosManOrderSrc.Values.OrderBy(x => x.InsertTime), -1, -1);
                                isStkPosManChanged = false;
                            }

                        
                            if (isStkCombCondOrderChanged)
                            {
                                StkCombCondOderBindingToView();
                                isStkCombCondOrderChanged = false;
                            }
                        };
                        // The delegate touches grid controls, so it is handed to the helper
                        // together with this control instead of running directly on this loop's
                        // thread.
                        XtraGridHelper.UpdateGuiByInvoker(this, task);
                    }

                }
                catch
                {

                }
                // Any exception inside the try is swallowed, so a failed tick still sleeps one
                // second and polls again.
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Rebinds the full stock order grid and the live (cancellable) order grid, then refreshes
        /// their checkbox state. After that it either shows the syncing text or refreshes the order
        /// count.
        /// </summary>
        private void GetstrategyOrders()
        {
            XtraGridHelper.UpdateDataSource(this, appToraOrderDataBindingSource, toraOrderSrc.Values.ToList(), this.gridViewStkOrder);

            XtraGridHelper.UpdateDataSource(this, appLiveToraOrderDataBindingSource, toraLiveOrderSrc.Values.ToList(), this.gridViewLiveOrder);
            DoChangeSTKOrderCKEStatus();
            // The syncing text is shown while today's order query has not finished for the login
            // in use: the cqc_order flag for a CQC login, and the order flag for a plain stock
            // login. With no login at all, the count is refreshed directly.
            if (Global.CQCStockLogind  && !Global.StockTodayQryFlag.cqc_order)
            {
                this.ct_lbl_orderCount.Text = "委托数据正在同步中...";
            }
            else if(Global.CQCStockLogind == false && Global.StockLogined() && !Global.StockTodayQryFlag.order)
            {
                this.ct_lbl_orderCount.Text = "委托数据正在同步中...";
            }
            else
            {
                doRefreshToraOrderCount(toraOrderSrc.Values.ToArray());
            }
        }
        /// <summary>
        /// 计算回购业务预计收益率
        /// </summary>
        /// <param name="data"></param>
        private List<AppToraOrderData> calcRepurchaseBondTurnover(AppToraOrderData[] data)
        {
            // Returns only the orders that RepurchaseOrder accepts, and fills in the profit fields
            // on those with a matching bond entry. Accepted orders without a bond entry are still
            // returned, with their fields left as they were.
            List<AppToraOrderData> rel_orders = new List<AppToraOrderData>();
            for (int i = 0;i<data.Length;i++)
            {
                var x = data[i];
                if (!this.RepurchaseOrder(x))
                    continue;

                // The reload flag is passed to the first lookup and then cleared, so at most one
                // lookup per setting of the flag asks for a reload. A null loader result gives a
                // null bond through ?., and the order is added unchanged.
                var bond = PresenterHelper.LoadRepurchaseBondData(this.reloadRepurchaseBond)?.Find(t => (t.PrmKey == x.DispPrmKey));
                reloadRepurchaseBond = false;

                if (bond != null)
                {
                    List<AppCommonFillData> trades = this.presenter.LoadTrades(false);
                    // When the trade list is null, only the orders gathered so far are returned.
                    // The current order and all later ones are left out.
                    if (trades == null)
                        return rel_orders;

                    // Fills are matched to the order by OrderSysID, so an order with no fills yet
                    // gets a profit of 0 minus 0 × fee.
                    List<AppCommonFillData> orderTrades = trades.FindAll(t => (t.OrderSysId == x.OrderSysID));
                    double totalProfit = 0.0;
                    double totalFillAmount = 0.0;
                    double _fill_price = 0.0;

                    orderTrades?.ForEach((trade) =>
                    {
                        // Worked example: a fill of 10 with parValue 100, where CalcWanYuanShouYi
                        // returns 2.5, adds 2.5 × 10 × 100 / 10000 = 0.025 to the profit and 10 ×
                        // 100 = 1000 to the filled amount.
                        totalProfit += bond.CalcWanYuanShouYi(trade.FillPrice, 0.0) * trade.FillAmount * bond.parValue / 10000.0;
                        totalFillAmount += (trade.FillAmount * bond.parValue);
                        // The reported price is the price of the last fill in list order that has
                        // a positive amount. If there is no such fill, it stays 0 and shows as
                        // "0.00".
                        if(trade.FillAmount>0)
                            _fill_price = trade.FillPrice;
                    });

                    var fee = PresenterHelper.GetRepurchaseFee(bond.BondId, bond.ExchangeChar);
                    // The fee rate is charged on the total filled par amount. Continuing the
                    // example with a fee of 0.00001: 0.025 − 1000 × 0.00001 = 0.015.
                    x.BondExpProfit = totalProfit - (totalFillAmount * fee);
                    x.BondFillPrice = _fill_price.ToString("f2");
                }
                rel_orders.Add(x);
            }
            return rel_orders;
        }

        /// <summary>
        /// Works out the same expected profit in place for every order given, without a repurchase
        /// filter and without returning a list. It also sets a profit rate and a volume-weighted
        /// fill price. A null sequence is ignored.
        /// </summary>
        private void CalcRepurchaseBondTurnover(IEnumerable<AppToraOrderData> orderData)
        {
            if (orderData == null) return;
            // All is used with a predicate that always returns true, so it visits every element.
            // Its bool result is discarded.
            orderData.All(x =>
            {
                var bond = PresenterHelper.LoadRepurchaseBondData(this.reloadRepurchaseBond)?.Find(t => (t.PrmKey == x.DispPrmKey));
                reloadRepurchaseBond = false;
                if (bond != null)
                {
                    // If LoadTrades returns null, orderTrades is null, the sums stay 0 and
                    // BondExpProfit is set to 0.
                    List<AppCommonFillData> orderTrades = this.presenter.LoadTrades( false)?.FindAll(t => (t.OrderSysId == x.OrderSysID));
                    double totalProfit = 0;
                    double totalFillAmount = 0;
                    double _turnover = 0;
                    int _fill_vol = 0;

                    orderTrades?.ForEach((trade) =>
                    {
                        totalProfit += bond.CalcWanYuanShouYi(trade.FillPrice, 0.0) * trade.FillAmount * bond.parValue / 10000;
                        totalFillAmount += (trade.FillAmount * bond.parValue);
                        _turnover += trade.Turnover;//价格*成交数量
                        _fill_vol += trade.FillAmount;
                    });

                    var fee = PresenterHelper.GetRepurchaseFee(bond.BondId, bond.ExchangeChar);
                    x.BondExpProfit = totalProfit - (totalFillAmount * fee);
                    // Both guards prevent division by zero. With no filled amount or no volume,
                    // the rate and price texts keep their earlier values.
                    if(totalFillAmount>0)
                    {
                        x.BondExpProfitRateTx = (x.BondExpProfit / totalFillAmount).ToString("P2");
                    }
                    if(_fill_vol>0)
                    {
                        // Example: turnovers adding up to 2000 over a fill volume of 20 give
                        // "100.00".
                        x.BondFillPrice =(_turnover/ _fill_vol).ToString("f2");
                    }
                }
                return true; });

        }
        /// <summary>
        /// Marks an order as a parameter order when its function-type name contains any of the
        /// listed substrings. Null or empty names return false. UpdateCreditOrder uses it to fill
        /// the credit parameter-order grid.
        /// </summary>
        public bool ArgOrder(string orderTypeName)//参数委托
        {
            if(String.IsNullOrEmpty(orderTypeName))
            {
                return false;
            }
            if (orderTypeName.Contains("策略") || orderTypeName.Contains("定时单") || orderTypeName.Contains("网格交易") || orderTypeName.Contains("单") || orderTypeName.Contains("价格条件"))
            {
                return true;
            }
            return false;
        }
        public bool RepurchaseOrder(AppToraOrderData data)
        {
            // When the instrument is found, its ProductId alone decides the result ('6' or 'c').
            // When it is not found, the order's Direction being '6' decides instead.
            AppInstrumentData instr = presenter.FindSecurity(data.SecurityID, data.ExchangeIDStr);
            if (instr != null)
            {
                bool flag = instr != null && (instr.ProductId == '6' || instr.ProductId == 'c');
                return flag;
            }
            else
            {
                return (data.Direction == '6');
            }
        }

        /// <summary>
        /// Credit order loop. Unlike the stock loop, it has no loaded or page check, so it runs on
        /// every one-second tick until ThreadDisposed is set.
        /// </summary>
        private void UpdateCreditOrder()
        {
            while (true)
            {
                if (ThreadDisposed)
                {
                    return;
                }
                try
                {
                    MethodInvoker task = delegate
                    {
                        if (this.isCreditOrderChanged)
                        {
                            // BeginInvoke queues this rebind and returns at once, so the
                            // isCreditOrderChanged reset below runs before the queued work does.
                            this.BeginInvoke(new EventHandler(delegate (object c, EventArgs d)
                            {

                                // Both credit order grids list the newest orders first, ordered by
                                // InsertComparTime.
                                this.appCreditOrderDataBindingSource.DataSource = mCreditOrderSrc.Values.ToList().OrderByDescending(x => x.InsertComparTime).ToList();
                                this.appCreditOrderDataBindingSource.ResetBindings(false);

                                // The top row index and focused row handle are saved before the
                                // live source is replaced and put back afterwards. Scroll position
                                // and selection are restored by row position, not by record.
                                var startrowindex = this.gridViewCreditLiveOrder.TopRowIndex;
                                var focusindex = this.gridViewCreditLiveOrder.FocusedRowHandle;
                                this.appLiveCreditOrderDataBindingSource.DataSource = mCreditLiveOrderSrc.Values.ToList().OrderByDescending(x => x.InsertComparTime).ToList();
                                this.appLiveCreditOrderDataBindingSource.ResetBindings(false);
                                this.gridViewCreditLiveOrder.TopRowIndex = startrowindex;
                                ((ColumnView)gridViewCreditLiveOrder).FocusedRowHandle = focusindex;

                                DoChangeCRTOrderCKEStatus();


                                // The parameter-order grid takes the credit orders whose
                                // OrderFuncType passes ArgOrder, newest first.
                                this.appCreditArgOrderDataBindingSource.DataSource = mCreditOrderSrc.Values.ToList().FindAll(x => ArgOrder(x.OrderFuncType)).OrderByDescending(x => x.InsertComparTime);
                                this.appCreditArgOrderDataBindingSource.ResetBindings(false);
                                // Uses the same syncing-text rule as the stock orders, with the
                                // credit flags cqc_order and order.
                                if (Global.CQCCreditLogind == true && !Global.CreditTodayQryFlag.cqc_order)
                                {
                                    this.ct_lbl_creditOrderCount.Text = "委托数据正在同步中...";
                                }
                                else if (Global.CQCCreditLogind == false && Global.CreditLogined() && !Global.CreditTodayQryFlag.order)
                                {
                                    this.ct_lbl_creditOrderCount.Text = "委托数据正在同步中...";
                                }
                                else
                                {
                                    doRefreshCRTOrderCount(mCreditOrderSrc.Values.ToArray());
                                }
                            }));
                        }
                        // The flag is cleared on every tick, whether or not it was set.
                        this.isCreditOrderChanged = false;

                        if (isCrtCombOrderChanged)
                        {
                            crtCombOrderDataBindingSource.DataSource = crtCombOrderSrc.Values.OrderBy(x => x.szCombOrderID).ToList();
                            crtCombOrderDataBindingSource.ResetBindings(false);
                            isCrtCombOrderChanged = false;
                        }
                        if (isCrtCondOrderChanged)
                        {
                            CrtCondOderBindingToView();
                            isCrtCondOrderChanged = false;
                        }
                        if (isCrtPosManChanged)
                        {
                            crtSkmultiLevelGridControl.UpdateDataSource(crtParPosManOrderSrc.Values.OrderBy(x => x.InsertTime), -1, -1);
                            isCrtPosManChanged = false;
                        }

                        if (isCrtCombCondOrderChanged)
                        {
                            CrtCombCondOderBindingToView();
                            isCrtCombCondOrderChanged = false;
                        }
                    };
                    XtraGridHelper.UpdateGuiByInvoker(this, task);
                }
                catch
                {

                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Credit trade loop. It has no try/catch, so an exception thrown here ends the loop.
        /// Rebinding is posted with BeginInvoke, and the flag is cleared right after posting.
        /// </summary>
        private void UpdateCreditTrade()
        {
            while (true)
            {
                if (ThreadDisposed)
                {
                    return;
                }
                if (this.isCreditTradeChanged)
                {
                    this.BeginInvoke(new EventHandler(delegate (object c, EventArgs d)
                    {
                        // Trades are listed newest first by TradeTime.
                        this.appCreditTradeDataBindingSource.DataSource = mCreditTradeSrc.Values.ToList().OrderByDescending(x => x.TradeTime).ToList();
                        this.appCreditTradeDataBindingSource.ResetBindings(false);

                        if (Global.CQCCreditLogind == true && !Global.CreditTodayQryFlag.cqc_trade)
                        {
                            this.ct_lbl_CredittradeCount.Text = "成交数据正在同步中...";
                        }
                        else if (Global.CQCCreditLogind == false && Global.CreditLogined() && !Global.CreditTodayQryFlag.trade)
                        {
                            this.ct_lbl_CredittradeCount.Text = "成交数据正在同步中...";
                        }
                        else
                        {
                            doRefreshCreditTradeCount(mCreditTradeSrc.Values.ToArray());
                        }
                    }));
                    this.isCreditTradeChanged = false;
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Credit position loop. It checks every two seconds and posts the three position refreshes
        /// to the UI thread when the flag is set.
        /// </summary>
        private void UpdateCreditPosition()
        {
            while (true)
            {
                if (ThreadDisposed)
                {
                    return;
                }
                if (this.isCreditPositionChanged)
                {
                    this.BeginInvoke(new EventHandler(delegate( object c, EventArgs d)
                    {
                        UpdateCrtPos(false);
                        UpdateCrtPosOptDebit(false);
                        UpdateCrtPosOptCredit(false);
                    }));
                    isCreditPositionChanged = false;
                }
                Thread.Sleep(2000);
            }
        }

        // 收到一个成交回报
        public void UpdateToraTrade(AppCommonFillData data)
        {
            // Storing by PmKey means a repeated report for the same fill replaces the earlier one
            // instead of adding a row.
            toraTradeSrc[data.PmKey] = data;
            this.isTradeChanged = true;
            // A fill with Direction '6' also sets isOrderChanged, so UpdateToraOrder rebuilds the
            // order and repurchase grids with the new fill.
            if (data.Direction == '6') this.isOrderChanged = true;

            DoCalcStkTradeAvgPrice(data);
        }

        // 股票成交列表，正常情况下只会在初始化的时候推送
        public void UpdateToraTradeList(List<AppCommonFillData> dataList)
        {
            // The store is rebuilt from scratch. A null list leaves it empty and sets no change
            // flag.
            toraTradeSrc.Clear();
            if (dataList != null)
            {
                // Records are added from the last one to the first.
                for (int i = dataList.Count - 1; i >= 0; i--)
                {
                    toraTradeSrc.Add(dataList[i].PmKey, dataList[i]);
                }
                this.isTradeChanged = true;
                DoCalcStkCombTradeAvgPrice();
            }
        }
        /// <summary>
        /// Stock trade loop. It acts only after loading, while the stock page index is 1 and trades
        /// have changed, and it rebinds the trade grid and recalculates the repurchase grid.
        /// </summary>
        private void UpdateToraTrade()
        {
            while (true)
            {
                if (ThreadDisposed)
                {
                    return;
                }
                if (this.isLoaded && this.isTradeChanged && this.stkSelectedPageIndex == 1)
                {
                    this.BeginInvoke(new EventHandler(delegate (object c, EventArgs d)
                    {

                        GetstrategyTrades();

                        List<AppToraOrderData> data = calcRepurchaseBondTurnover(toraOrderSrc.Values.ToArray());
                        XtraGridHelper.UpdateDataSource(this, appToraRepurchasedateBindingSource, data, this.gridViewRequrchase);


                    }));
                    // The flag is cleared as soon as the work is posted, not when the posted work
                    // finishes.
                    this.isTradeChanged = false;

                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Rebinds the stock trade grid newest first by TradeComparTime and then either shows the
        /// syncing text (cqc_trade or trade flag) or refreshes the trade count. Any exception is
        /// swallowed.
        /// </summary>
        private void GetstrategyTrades()
        {
            try
            {
                this.appToraTradeDataBindingSource.DataSource = toraTradeSrc.Values.ToList().OrderByDescending(x => x.TradeComparTime).ToList();
                this.appToraTradeDataBindingSource.ResetBindings(false);
                if (Global.CQCStockLogind == true  && !Global.StockTodayQryFlag.cqc_trade)
                {
                    this.ct_lbl_tradeCount.Text = "成交数据正在同步中...";
                }
                else if (Global.CQCStockLogind == false && Global.StockLogined() && !Global.StockTodayQryFlag.trade)
                {
                    this.ct_lbl_tradeCount.Text = "成交数据正在同步中...";
                }
                else
                {
                    doRefreshToraTradeCount(toraTradeSrc.Values.ToArray());
                }
            }
            catch (Exception)
            {
            }
        }

        // 收到一个订单回报
        public void UpdateCreditOrder(AppCreditOrderData data)
        {
            // A missing security name is filled in from the credit security list, matched on both
            // security ID and exchange.
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                var security = mCreditSecuritySrc.Find(x => x.SecurityID == data.SecurityID && x.ExchangeID == data.ExchangeID);
                if (security != null)
                    data.SecurityName = security.SecurityName;
            }
            // Keyed by CQCPKey, so a newer report for the same order replaces the stored one.
            mCreditOrderSrc[data.CQCPKey] = data;
            // 可撤委托过滤, 20220322修改（除ck类型都有）
            if (data.Cancellable())
            {
                // A live order that already has a recorded checkbox state, looked up by
                // PrimaryKey, keeps that state. Otherwise the default comes from
                // crtliveOrder_SelectedType, and any value other than the three cases leaves
                // IsSelected unchanged.
                Dictionary<string, bool> _ckeStatus = GetCRTLiveOrderCKEStatus();
                if (_ckeStatus.TryGetValue(data.PrimaryKey, out bool _checked))
                {
                    data.IsSelected = _checked;
                }
                else
                {
                    switch (crtliveOrder_SelectedType)
                    {
                        case "all":
                            data.IsSelected = true;
                            break;
                        case "part":
                            // "part" preselects only orders whose UserProductInfo is exactly
                            // "Jallazo-PC".
                            if (data.UserProductInfo == "Jallazo-PC")
                                data.IsSelected = true;
                            else
                                data.IsSelected = false;
                            break;
                        case "none":
                            data.IsSelected = false;
                            break;
                    }
                }
                mCreditLiveOrderSrc[data.CQCPKey] = data;
            }
            else
            {
                // Orders that can no longer be cancelled are dropped from the live store, so they
                // leave the live order grid at the next rebind.
                if (mCreditLiveOrderSrc.ContainsKey(data.CQCPKey))
                {
                    mCreditLiveOrderSrc.Remove(data.CQCPKey);
                }
            }
            // The flag is set before the error-order, conditional-trigger and position-management
            // updates run for this record.
            this.isCreditOrderChanged = true;

            UpdateCrtErroOrder(data);
            UpdateCrtCondTriggerOrders();
            UpdateCrtSkPosManData(data);
        }

        /// <summary>
        /// Replaces both credit order stores with the list. A null list leaves them empty but still
        /// sets the flag, so the grids are cleared. Only the error-order and position-management
        /// updates run for each record here.
        /// </summary>
        public void UpdateCreditOrder(List<AppCreditOrderData> dataList)
        {
            mCreditOrderSrc.Clear();
            mCreditLiveOrderSrc.Clear();
            if (dataList != null)
            {
                dataList.All(x =>
                {
                    mCreditOrderSrc[x.CQCPKey] = x;
                    if (x.Cancellable())
                    {
                        mCreditLiveOrderSrc[x.CQCPKey] = x;
                    }
                    UpdateCrtErroOrder(x);
                    UpdateCrtSkPosManData(x);
                    return true;
                });
            }
            this.isCreditOrderChanged = true;
        }

        // 收到一个成交回报
        public void UpdateCreditTrade(AppCreditTradeData data)
        {
            // Security names are filled in the same way as for credit orders.
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                var security = mCreditSecuritySrc.Find(x => x.SecurityID == data.SecurityID && x.ExchangeID == data.ExchangeID);
                if (security != null) data.SecurityName = security.SecurityName;
            }
            // Keyed by PrmKey, so a repeated fill report replaces the earlier one.
            mCreditTradeSrc[data.PrmKey] = data;

            DoCalculateCrtTradeAvgPrice(data);

            this.isCreditTradeChanged = true;
        }
        /// <summary>
        /// Rebuilds the credit trade store from the list. Average prices are recalculated once over
        /// the whole store, and the flag is set even for a null list.
        /// </summary>
        public void UpdateCreditTrade(List<AppCreditTradeData> dataList)
        {
            mCreditTradeSrc.Clear();
            if (dataList != null)
            {
                dataList.All(x =>
                {
                    mCreditTradeSrc[x.PrmKey] = x;
                    return true;
                });
            }
            DoCalcCrtCombTradeAvgPrice();

            this.isCreditTradeChanged = true;
        }

        #region 数据绑定

        /// <summary>
        /// Loads the saved layouts of the six stock and futures grids from relative paths. It
        /// registers DumpGridLayout so the layouts can be written back later, and the paths must
        /// match those in DumpGridLayout.
        /// </summary>
        private void LoadGridLayout()
        {
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewStkPosition, @"layout\Framework\XtraMyAssetView\gridViewStkPosition.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewStkTrade, @"layout\Framework\XtraMyAssetView\gridViewStkTrade.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewStkOrder, @"layout\Framework\XtraMyAssetView\gridViewStkOrder.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewFutPosition, @"layout\Framework\XtraMyAssetView\gridViewFutPosition.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewFutTrade, @"layout\Framework\XtraMyAssetView\gridViewFutTrade.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewFutOrder, @"layout\Framework\XtraMyAssetView\gridViewFutOrder.xml");
            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(DumpGridLayout);
        }

        /// <summary>
        /// Writes the same six grid layouts to the same files that LoadGridLayout reads.
        /// </summary>
        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewStkPosition, @"layout\Framework\XtraMyAssetView\gridViewStkPosition.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewStkTrade, @"layout\Framework\XtraMyAssetView\gridViewStkTrade.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewStkOrder, @"layout\Framework\XtraMyAssetView\gridViewStkOrder.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewFutPosition, @"layout\Framework\XtraMyAssetView\gridViewFutPosition.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewFutTrade, @"layout\Framework\XtraMyAssetView\gridViewFutTrade.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewFutOrder, @"layout\Framework\XtraMyAssetView\gridViewFutOrder.xml");
        }
        #endregion
        /// <summary>
        /// These handlers store the latest focused row handle and top visible row index of the
        /// stock position grid in fields.
        /// </summary>
        private void gridViewStkPosition_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.ToraFocusRowIndex = e.FocusedRowHandle;
        }
        private void gridViewStkPosition_TopRowChanged(object sender, EventArgs e)
        {
            this.ToraTOPViewIndex = gridViewStkPosition.TopRowIndex;
        }

        /// <summary>
        /// The credit position and credit debt grids store their focused row and top row in their
        /// own fields in the same way.
        /// </summary>
        private void gridViewCreditPosition_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.CreditFocusRowIndex = e.FocusedRowHandle;
        }
        private void GridViewCreditDebt_TopRowChanged(object sender, EventArgs e)
        {
            this.CreditDetbitTopViewIndex = gridViewCreditDebt.TopRowIndex;
        }

        private void GridViewCreditDebt_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.CreditDebitFocuseRowIndex = e.FocusedRowHandle;
        }

        private void gridViewCreditPosition_TopRowChanged(object sender, EventArgs e)
        {
            this.CreditTOPViewIndex = gridViewCreditPosition.TopRowIndex;
        }

        #region 期权板块
        /// <summary>
        /// Only the first option trading account is kept. A null or empty list leaves the previous
        /// asset in place and does not refresh the asset pie.
        /// </summary>
        public void UpdateOptionAsset(List<AppOptionTradingAccountData> data)
        {
            if (data != null && data.Count > 0)
            {
                this.optionAsset = data[0];
                UpdateTotAssetPie();
            }
        }
        #endregion
    }
}
