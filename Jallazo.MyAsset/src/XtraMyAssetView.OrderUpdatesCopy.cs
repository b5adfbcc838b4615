/*
 * Keeps the asset view's order, trade and credit position grids in step with data that arrives
 * from outside the UI thread. Push methods such as UpdateToraTrade, UpdateCreditOrder and
 * UpdateCreditTrade write into keyed stores and raise change flags. Polling loops
 * (UpdateToraOrder, UpdateCreditOrder, UpdateCreditTrade, UpdateCreditPosition, UpdateToraTrade)
 * wake once a second, check ThreadDisposed, and marshal rebinding onto the control's thread when a
 * flag is set. Repurchase orders get an expected profit worked out from their fills and bond data
 * before they are bound. Grid layouts are loaded from XML files, and a save callback is registered
 * for the same files.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using Jallazo.Framework;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Reflection;
using DevExpress.XtraGrid;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {

        /// <summary>
        /// Polling loop for the stock order grids. It returns once ThreadDisposed is set. Otherwise
        /// it sleeps one second per pass and does work only after the view has loaded and while
        /// stkSelectedPageIndex is 2 or 3, so changes made while another page is shown wait until
        /// one of those pages is selected.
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
                    if (isLoaded && (stkSelectedPageIndex == 2 || stkSelectedPageIndex == 3))
                    {

                        // All rebinding is bundled into one delegate that
                        // XtraGridHelper.UpdateGuiByInvoker runs against this control. Each block
                        // clears its own change flag only after its grid has been rebound.
                        MethodInvoker m = () =>
                        {
                            // Until fee data comes back non-empty, this block runs on every pass.
                            // Each pass asks for the fee list again and recomputes the repurchase
                            // grid, so the expected profits are refreshed once fees become
                            // available.
                            if (!_stock_tradingfee_loaded)
                            {
                                List<AppToraInvestorTradingFeeData> loaded;
                                if ((loaded = PresenterHelper.GetInvestorTradingFeeDatas()) != null && loaded.Count > 0)
                                {
                                    _stock_tradingfee_loaded = true;
                                }

                                // The repurchase grid is rebuilt from the full order store.
                                // calcRepurchaseBondTurnover keeps only repurchase orders and
                                // fills in their profit and fill price.
                                var d = calcRepurchaseBondTurnover(toraOrderSrc.Values.ToArray());

                                XtraGridHelper.UpdateDataSource(this, appToraRepurchasedateBindingSource, d, gridViewRequrchase);
                            }

                            // A changed order set rebinds the order and live-order grids and the
                            // count label, then recomputes the repurchase grid. That grid depends
                            // on the same orders.
                            if (isOrderChanged)
                            {
                                GetstrategyOrders();
                                var d = calcRepurchaseBondTurnover(toraOrderSrc.Values.ToArray());
                                XtraGridHelper.UpdateDataSource(this, appToraRepurchasedateBindingSource, d, gridViewRequrchase);

                                isOrderChanged = false;
                            }

                            if (isStkCombOrderChanged)
                            {
                                // Combination orders are shown sorted by szCombOrderID, so their
                                // row order stays stable across refreshes.
                                XtraGridHelper.UpdateDataSource(this, stkCombOrderDataBindingSource, stkCombOrderSrc.Values.OrderBy(x => x.szCombOrderID).ToList(), gridViewStkCombOrder);
                                isStkCombOrderChanged = false;
                            }

                            if (isStkCondOrderChanged)
                            {
                                StkCondOderBindingToView();
                                isStkCondOrderChanged = false;
                            }
                            if (isStkBelsaRioUpdated)
                            {
                                // Both basket controls receive their rows ordered by
                                // BelsaRioInsertTime, oldest first.
                                stkGTBasketMlgCtrl.UpdateDataSource(stkBelsaRioSrc.Values.OrderBy(x => x.BelsaRioInsertTime));
                                isStkBelsaRioUpdated = false;
                            }
                            if (isCrtBelsaRioUpdated)
                            {
                                crtGTBasketMlgCtrl.UpdateDataSource(crtBelsaRioSrc.Values.OrderBy(x => x.BelsaRioInsertTime));
                                isCrtBelsaRioUpdated = false;
                            }
                            if (isStkPosManChanged)
                            {
                                // Position-management orders are passed in ascending InsertTime
                                // order.
                                stkSkmultiLevelGridControl.UpdateDataSource(stkParPosManOrderSrc.Values.OrderBy(x => x.InsertTime));
                                isStkPosManChanged = false;
                            }

                            if (isStkCombCondOrderChanged)
                            {
                                StkCombCondOderBindingToView();
                                isStkCombCondOrderChanged = false;
                            }

                        };
                        // Any exception thrown while queuing or running the update is swallowed.
                        // The loop then sleeps and tries again on the next pass, with flags that
                        // were not yet cleared still set.
                        XtraGridHelper.UpdateGuiByInvoker(this, m);


                    }
                }
                catch
                {
                }

                Thread.Sleep(1000);
            }
        }

                

        

        /// <summary>
        /// Rebinds the full order grid and the live-order grid from their stores, then updates the
        /// order count label.
        /// </summary>
        private void GetstrategyOrders()
        {
            XtraGridHelper.UpdateDataSource(this, appToraOrderDataBindingSource, toraOrderSrc.Values.ToList(), gridViewStkOrder);
            XtraGridHelper.UpdateDataSource(this, appLiveToraOrderDataBindingSource, toraLiveOrderSrc.Values.ToList(), gridViewLiveOrder);

            // While today's order query has not finished, the label shows a still-syncing text
            // instead of a count. The CQC logon flag is checked first. The plain stock logon is
            // used only when CQC is not logged in. In every other case the count is refreshed from
            // the order store.
            if (Global.CQCStockLogind && Global.StockTodayQryFlag.cqc_order == false)
            {
                ct_lbl_orderCount.Text = "委托数据正在同步中...";
            }
            else if (!Global.CQCStockLogind && Global.StockLogined() && Global.StockTodayQryFlag.order == false)
            {
                ct_lbl_orderCount.Text = "委托数据正在同步中...";
            }
            else
            {
                doRefreshToraOrderCount(toraOrderSrc.Values.ToArray());
            }
        }
        /// <summary>
        /// 计算逆回购期望收益
        /// </summary>
        /// <param name="data"></param>
        private List<AppToraOrderData> calcRepurchaseBondTurnover(AppToraOrderData[] data)
        {
            // Builds a new list that holds only repurchase orders, in the same order as the input
            // array. Each kept order is changed in place.
            List<AppToraOrderData> result = new List<AppToraOrderData>();
            for (int i = 0; i < data.Length; i++)
            {
                var x = data[i];
                // Orders rejected by RepurchaseOrder are left out of the result altogether.
                if (!RepurchaseOrder(x))
                {
                    continue;
                }

                // Bond data is looked up by matching PrmKey to the order's DispPrmKey. The reload
                // flag is passed on the first call and then cleared, so later calls in this pass
                // and later passes ask without a reload until something sets the flag again.
                var binship = PresenterHelper.LoadRepurchaseBondData(reloadRepurchaseBond)?.Find(t => t.PrmKey == x.DispPrmKey);

                reloadRepurchaseBond = false;
                // An order with no matching bond entry is still added, but its BondExpProfit and
                // BondFillPrice keep whatever values they had before.
                if (binship != null)
                {
                    var trades = presenter.LoadTrades();
                    // If the trade list can't be loaded, the method returns the orders collected
                    // so far. The current order and all later ones are left out of the grid for
                    // this pass.
                    if (trades == null) return result;
                    var orderTrades = trades.FindAll(t => t.OrderSysId == x.OrderSysID);
                    double totalProfit = 0, totalFillAmount = 0, _fill_price = 0;
                    // Profit is summed per fill as CalcWanYuanShouYi(price) * amount * parValue /
                    // 10000. Notional is summed as amount * parValue. For example, fills of 10 and
                    // 5 at parValue 100, with a per-fill yield of 2, give a profit of 0.2 + 0.1 =
                    // 0.3 and a notional of 1500.
                    orderTrades?.ForEach(trade =>
                    {
                        totalProfit += (binship.CalcWanYuanShouYi(trade.FillPrice) * trade.FillAmount * binship.parValue / 10000);
                        totalFillAmount += trade.FillAmount * binship.parValue;
                        // The displayed fill price is the price of the last trade in list order
                        // with a positive amount. It is not an average. With no such trade it
                        // stays 0 and shows as "0.00".
                        if (trade.FillAmount > 0)
                            _fill_price = trade.FillPrice;
                    });

                    var fee = PresenterHelper.GetRepurchaseFee(binship.BondId, binship.ExchangeChar);
                    // Expected profit is the summed profit minus notional times the bond's fee
                    // rate. Continuing the example with a fee of 0.00001, this gives 0.3 - 1500 *
                    // 0.00001 = 0.285.
                    x.BondExpProfit = totalProfit - totalFillAmount * fee;
                    x.BondFillPrice = _fill_price.ToString("f2");
                }
                result.Add(x);
            }
            return result;
        }

        /// <summary>
        /// 计算逆回购交易量
        /// </summary>
        /// <param name="orderData"></param>
        private void CalcRepurchaseBondTurnover(IEnumerable<AppToraOrderData> orderData)
        {
            // Variant that changes the given orders in place and returns nothing. A null sequence
            // is ignored. Unlike calcRepurchaseBondTurnover, it does not check RepurchaseOrder, so
            // every order with a matching bond entry is processed.
            if (orderData == null) return;
            // All is used only to visit the elements. The lambda returns true on every element, so
            // iteration never stops early.
            orderData.All(x =>
            {
                var binship = PresenterHelper.LoadRepurchaseBondData(reloadRepurchaseBond)?.Find(t => t.PrmKey == x.DispPrmKey);
                reloadRepurchaseBond = false;
                if (binship != null)
                {
                    // Trades are loaded again for each order. A null trade list leaves orderTrades
                    // null, and the profit below then works out to 0 minus nothing.
                    var orderTrades = presenter.LoadTrades()?.FindAll(t => t.OrderSysId == x.OrderSysID);
                    // Besides profit and notional, this variant adds up turnover and filled volume
                    // so that it can show an average fill price.
                    double totalProfit = 0, totalFillAmount = 0, _turnover = 0;
                    int _fill_vol = 0;
                    orderTrades?.ForEach(trade =>
                    {
                        totalProfit += (binship.CalcWanYuanShouYi(trade.FillPrice) * trade.FillAmount * binship.parValue / 10000);
                        totalFillAmount += trade.FillAmount * binship.parValue;
                        _turnover += trade.Turnover;
                        _fill_vol += trade.FillAmount;
                    });

                    var fee = PresenterHelper.GetRepurchaseFee(binship.BondId, binship.ExchangeChar);
                    x.BondExpProfit = totalProfit - totalFillAmount * fee;

                    // The profit rate is only set when there is notional to divide by. For
                    // example, 0.285 / 1500 = 0.00019, which formats with P2 as about 0.02%.
                    if (totalFillAmount > 0)
                    {
                        x.BondExpProfitRateTx = (x.BondExpProfit / totalFillAmount).ToString("P2");
                    }
                    // The fill price here is a volume-weighted average. For example, turnovers of
                    // 1000 and 2000 over volumes of 10 and 20 give 3000 / 30 = "100.00". With no
                    // filled volume, the previous price text is kept.
                    if (_fill_vol>0)
                    {
                        x.BondFillPrice = (_turnover/_fill_vol).ToString("f2");
                    }
                }

                return true;
            });
        }
        /// <summary>
        /// 融资融券
        /// </summary>
        /// <param name="orderTypeName"></param>
        /// <returns></returns>
        public bool ArgOrder(string orderTypeName)
        {

            // Null or empty type names never count as a match.
            if (string.IsNullOrEmpty(orderTypeName))
            {
                return false;
            }
            else if (orderTypeName.Contains("策略") || orderTypeName.Contains("定时单") || orderTypeName.Contains("网格交易") || orderTypeName.Contains("单") || orderTypeName.Contains("价格条件"))

            {
                return true;
            }


            return false;
        }

        /// <summary>
        /// 是否回购逆回购交易
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool RepurchaseOrder(AppToraOrderData data)
        {
            // When the security is known, its ProductId alone decides the result: '6' or 'c' means
            // a repurchase order. The order's Direction is used only when no security is found.
            var instrument = presenter.FindSecurity(data.SecurityID, data.ExchangeIDStr);
            if (instrument != null)
            {
                return instrument != null && (instrument.ProductId == '6' || instrument.ProductId == 'c');
            }

            // With no security found, an order counts only if its Direction is '6'.
            // UpdateToraTrade also checks that value to flag an order refresh.
            return data.Direction == '6';
        }

        /// <summary>
        /// Polling loop for the credit order grids. Unlike the stock loop, it does not check
        /// isLoaded or the selected page, so it runs its delegate once a second for as long as the
        /// thread lives.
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

                    MethodInvoker m = () =>
                    {
                        if (isCreditOrderChanged)
                        {
                            // The order-grid refresh is queued again with BeginInvoke inside the
                            // delegate. It therefore runs after this delegate returns, and the
                            // flag below has already been cleared by then.
                            this.BeginInvoke(new EventHandler(delegate
                            {
                                // The full credit order list is shown newest first by
                                // InsertComparTime.
                                appCreditOrderDataBindingSource.DataSource = mCreditOrderSrc.Values.OrderByDescending(x => x.InsertComparTime).ToList();
                                appCreditOrderDataBindingSource.ResetBindings(false);

                                // The live grid's scroll position and focused row are saved before
                                // its data source is replaced and restored afterwards, so the
                                // user's view stays where it was across a refresh.
                                int topRowindex = gridCreditLiveOrder.TopRowIndex;
                                int focusedRowHandle = gridCreditLiveOrder.FocusedRowHandle;

                                appLiveCreditOrderDataBindingSource.DataSource = mCreditLiveOrderSrc.Values.OrderByDescending(x => x.InsertComparTime).ToList();
                                appLiveCreditOrderDataBindingSource.ResetBindings(false);

                                gridCreditLiveOrder.TopRowIndex = topRowindex;
                                gridCreditLiveOrder.FocusedRowHandle = focusedRowHandle;
                                // The keyword-filtered grid takes the credit orders for which
                                // ArgOrder matches, also newest first.
                                appCreditArgOrderDataBindingSource.DataSource =
                                    mCreditOrderSrc.Values.ToList().FindAll(x => ArgOrder(x.OrderFuncType)).OrderByDescending(x => x.InsertComparTime);
                                appCreditArgOrderDataBindingSource.ResetBindings(false);



                                // Same count-label rule as the stock orders. The still-syncing
                                // text is shown until today's credit order query flag is set, and
                                // the CQC logon is checked first.
                                if (Global.CQCCreditLogind && Global.CreditTodayQryFlag.cqc_order == false)
                                {
                                    ct_lbl_creditOrderCount.Text = "委托数据正在同步中...";
                                }
                                else if (!Global.CQCCreditLogind && Global.CreditLogined() && Global.CreditTodayQryFlag.order == false)
                                {
                                    ct_lbl_creditOrderCount.Text = "委托数据正在同步中...";
                                }
                                else
                                {
                                    doRefreshCRTOrderCount(mCreditOrderSrc.Values.ToArray());
                                }

                            }));
                        }

                        // Cleared on every pass, whether or not it was set, right after the
                        // refresh has been queued.
                        isCreditOrderChanged = false;
                        if (isCrtCombOrderChanged)
                        {
                            // Credit combination orders are rebound synchronously in this
                            // delegate, sorted by szCombOrderID.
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
                            // Credit position-management orders are passed in ascending InsertTime
                            // order.
                            crtSkmultiLevelGridControl.UpdateDataSource(crtParPosManOrderSrc.Values.OrderBy(x => x.InsertTime));
                            isCrtPosManChanged = false;
                        }

                        if (isCrtCombCondOrderChanged)
                        {
                            CrtCombCondOderBindingToView();
                            isCrtCombCondOrderChanged = false;
                        }
                    };
                    XtraGridHelper.UpdateGuiByInvoker(this, m);

                }
                catch
                {
                }


                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Polling loop for the credit trade grid. There is no try/catch here, so an exception
        /// thrown by the queuing call would end the loop.
        /// </summary>
        private void UpdateCreditTrade()
        {
            while (true)
            {
                if (ThreadDisposed)
                {
                    return;
                }

                if (isCreditTradeChanged)
                {
                    this.BeginInvoke(new EventHandler(delegate
                    {
                        // Credit trades are shown newest first by TradeTime.
                        appCreditTradeDataBindingSource.DataSource = mCreditTradeSrc.Values.OrderByDescending(x => x.TradeTime).ToList();
                        appCreditTradeDataBindingSource.ResetBindings(false);

                        // The still-syncing text is shown until today's credit trade query flag is
                        // set. Otherwise the trade count is refreshed from the store.
                        if (Global.CQCCreditLogind && Global.CreditTodayQryFlag.cqc_trade == false)
                        {
                            ct_lbl_CredittradeCount.Text = "成交数据正在同步中...";
                        }
                        else if (!Global.CQCCreditLogind && Global.CreditLogined() && Global.CreditTodayQryFlag.trade == false)
                        {
                            ct_lbl_CredittradeCount.Text = "成交数据正在同步中...";
                        }
                        else
                        {
                            doRefreshCreditTradeCount(mCreditTradeSrc.Values.ToArray());
                        }
                    }));
                    isCreditTradeChanged = false;
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Polling loop that rebuilds two credit grids from mCreditPositionStatSrc and
        /// mDebitCreditPosSrc. The debt grid gets one summary row per position stat. The position
        /// grid gets rows derived from the detail positions.
        /// </summary>
        private void UpdateCreditPosition()
        {
            while (true)
            {
                if (ThreadDisposed)
                {
                    return;
                }
                if (isCreditPositionChanged)
                {
                    this.BeginInvoke(new EventHandler(delegate
                    {
                        // The flag is cleared both here on the UI thread and again after the
                        // refresh is queued.
                        isCreditPositionChanged = false;
                        // Ordering by Side descending decides the order in which debt rows are
                        // built and shown.
                        List<AppCreditPositionStatData> creditList = mCreditPositionStatSrc.Values.OrderByDescending(x => x.Side).ToList();


                        // The debt grid's scroll position and focus are saved here and restored
                        // after rebinding.
                        int topRowIndex = gridViewCreditDebt.TopRowIndex;
                        int focuseRowIndex = gridViewCreditDebt.FocusedRowHandle;
                        debtCreditPosSrc.Clear();
                        List<AppCreditDetPosData> debtList = new List<AppCreditDetPosData>();
                        foreach (AppCreditPositionStatData appCreditStat in creditList)
                        {
                            // Buy-side stats get their reserve texts from the detail rows for the
                            // same SecurityID. The first row supplies the side and the last row
                            // supplies the loop mode.
                            if (appCreditStat.Side == (char)EnumSecurityOpenDirection.Buy)
                            {
                                List<AppCreditDetPosData> tmpList = mDebitCreditPosSrc.Values.ToList().FindAll(x => x.SecurityID == appCreditStat.SecurityID);
                                string buy_spare_time = "";
                                string sell_deposite_time = "";
                                if (tmpList.Count > 0)
                                {
                                    char side = tmpList[0].Side;
                                    // A detail row counts as opened on the current day when its
                                    // OpenDate equals Global.curTradingDay / 100 under integer
                                    // division. That case shows ">100" for the buy reserve.
                                    bool isReverseReturn = tmpList.FirstOrDefault(x => x.OpenDate == (Global.curTradingDay / 100)) != null;
                                    int buy_spare_days = tmpList.Max(x => x.BuyCloseReserve);
                                    if (isReverseReturn)
                                    {
                                        buy_spare_time = ">100";
                                    }
                                    else if (side == (char)EnumSecurityOpenDirection.Buy)
                                    {
                                        buy_spare_time = buy_spare_days.ToString();
                                    }
                                    // Int16.MaxValue (32767) marks the case where no detail row
                                    // has a positive SellCloseReserve. Otherwise the largest
                                    // SellCloseReserve is used.
                                    int sell_depoite_days = tmpList.FirstOrDefault(x => x.SellCloseReserve > 0) != null ? tmpList.Max(x => x.SellCloseReserve) : Int16.MaxValue; //保全期限
                                    char loopmode = tmpList.LastOrDefault().LoopMode;

                                    // For a sell-side first row, the sell reserve shows the day
                                    // count. A same-day opening leaves it empty. The later
                                    // branches run only for buy-side rows that were not opened
                                    // today.
                                    if (side == (char)EnumSecurityOpenDirection.Sell || isReverseReturn)
                                    {
                                        if (isReverseReturn == false)
                                        {
                                            sell_deposite_time = sell_depoite_days.ToString();
                                        }
                                    }
                                    else if (appCreditStat.Repayable == 0)
                                    {

                                        sell_deposite_time = "可归还";
                                    }
                                    else if (loopmode == ((int)EnumSecurityUnclosePosType.Close_Tomorrow).ToString()[0])
                                    {
                                        sell_deposite_time = ">100";
                                    }
                                    else if (loopmode == ((int)EnumSecurityUnclosePosType.Close_IntradayLoop).ToString()[0])
                                    {
                                        sell_deposite_time = sell_depoite_days.ToString();
                                    }
                                    else if (loopmode == ((int)EnumSecurityUnclosePosType.Close_InterdayLoop).ToString()[0])
                                    {
                                        // For the interday loop, the 32767 marker shows as "?".
                                        // The intraday branch above prints the number as it is.
                                        if (sell_depoite_days == Int16.MaxValue)
                                            sell_deposite_time = "?";
                                        else
                                            sell_deposite_time = sell_depoite_days.ToString();
                                    }

                                }

                                // Each summary row carries zero volumes. Only the stat's Repayable
                                // and the two reserve texts come from the data.
                                debtList.Add(new AppCreditDetPosData()
                                {
                                    SecurityID = appCreditStat.SecurityID,
                                    SecurityName = appCreditStat.SecurityName,
                                    Side = appCreditStat.Side,
                                    LongVol = 0,
                                    LongVol_1 = 0,
                                    LongVol_2 = 0,
                                    ShortVol = 0,
                                    ShortVol_1 = 0,
                                    ShortVol_2 = 0,
                                    Repayable_2 = appCreditStat.Repayable,
                                    BuyReserveTime = buy_spare_time,
                                    SellReserveTime = sell_deposite_time
                                });
                                // Buy-side stats are done at this point. The code below handles
                                // every other side.
                                continue;

                            }

                            List<AppCreditDetPosData> creditDetList = mDebitCreditPosSrc.Values.ToList().FindAll(x => x.SecurityID == appCreditStat.SecurityID);
                            string buy_spare_time1 = "";
                            string sell_deposite_time1 = "";
                            if (creditDetList.Count > 0)
                            {
                                char side = creditDetList[0].Side;
                                bool isReverseReturn = creditDetList.FirstOrDefault(x => x.OpenDate == (Global.curTradingDay / 100)) != null;
                                // On other sides, the buy reserve is set to the 32767 marker when
                                // a detail row was opened today and there is still something
                                // repayable. Otherwise it is the largest BuyCloseReserve. The
                                // marker shows as ">100".
                                int buy_spare_days = isReverseReturn && appCreditStat.Repayable > 0 ? Int16.MaxValue : creditDetList.Max(x => x.BuyCloseReserve);
                                int sell_depoite_days = creditDetList.FirstOrDefault(x => x.SellCloseReserve > 0) != null ? creditDetList.Max(x => x.SellCloseReserve) : Int16.MaxValue; //每次券按融券申请日期顺序归还，保全剩余日最早到期的券每次被优先归还
                                char loopmode = creditDetList.LastOrDefault().LoopMode;

                                if (buy_spare_days == Int16.MaxValue)
                                {
                                    buy_spare_time1 = ">100";
                                }
                                else
                                {
                                    buy_spare_time1 = buy_spare_days.ToString();
                                }


                                if (side == (char)EnumSecurityOpenDirection.Sell || isReverseReturn)
                                {

                                    if (isReverseReturn == false)
                                    {
                                        sell_deposite_time1 = sell_depoite_days.ToString();
                                    }


                                }
                                else if (appCreditStat.Repayable == 0 && buy_spare_days == Int16.MaxValue)
                                {
                                    sell_deposite_time1 = "可归还";
                                }
                                else if (loopmode == ((int)EnumSecurityUnclosePosType.Close_Tomorrow).ToString()[0])
                                {
                                    sell_deposite_time1 = ">100";
                                }
                                else if (loopmode == ((int)EnumSecurityUnclosePosType.Close_IntradayLoop).ToString()[0] || loopmode == ((int)EnumSecurityUnclosePosType.Unclose).ToString()[0])
                                {
                                    sell_deposite_time1 = sell_depoite_days.ToString();
                                }
                                else if (loopmode == ((int)EnumSecurityUnclosePosType.Close_InterdayLoop).ToString()[0])
                                {
                                    // Unlike the buy-side branch, the 32767 marker shows as ">100"
                                    // here rather than "?".
                                    if (sell_depoite_days == Int16.MaxValue)
                                        sell_deposite_time1 = ">100";
                                    else
                                        sell_deposite_time1 = sell_depoite_days.ToString();
                                }
                            }
                            debtList.Add(new AppCreditDetPosData()
                            {
                                SecurityID = appCreditStat.SecurityID,
                                SecurityName = appCreditStat.SecurityName,
                                Side = appCreditStat.Side,
                                LongVol = 0,
                                LongVol_1 = 0,
                                LongVol_2 = 0,
                                ShortVol = 0,
                                ShortVol_1 = 0,
                                ShortVol_2 = 0,
                                Repayable_2 = appCreditStat.Repayable,
                                BuyReserveTime = buy_spare_time1,
                                SellReserveTime = sell_deposite_time1
                            });
                        }
                        appCreditDebtPosDataBindingSource.DataSource = debtList;
                        appCreditDebtPosDataBindingSource.ResetBindings(false);
                        // After being cleared, debtCreditPosSrc receives the first debt row at 0.
                        // When there are no stats, that value is null.
                        debtCreditPosSrc[0] = debtList.FirstOrDefault();
                        gridViewCreditDebt.TopRowIndex = topRowIndex;
                        gridViewCreditDebt.FocusedRowHandle = focuseRowIndex;

                        int topRowIndex2 = gridViewCreditPosition.TopRowIndex;
                        int focuseRowIndex2 = gridViewCreditPosition.FocusedRowHandle;

                        List<AppCreditPositionStatData> list = new List<AppCreditPositionStatData>();
                        // The detail rows are copied into a list before mDebitCreditPosSrc is
                        // cleared further down, so that list can still be read and used to rebuild
                        // the store.
                        List<AppCreditDetPosData> creditDetPosList = mDebitCreditPosSrc.Values.ToList().OrderByDescending(x => x.Side).ToList();
                        foreach (AppCreditDetPosData temp in creditDetPosList)
                        {
                            // Stats are looked up under the key SecurityID followed by the Side
                            // character. The detail row's own side therefore picks the matching
                            // stat.
                            AppCreditPositionStatData posData = mCreditPositionStatSrc.ContainsKey(temp.SecurityID + temp.Side.ToString()) ? mCreditPositionStatSrc[temp.SecurityID + temp.Side.ToString()] : null;
                            if (posData != null)
                            {
                                if (posData.Side == ((char)EnumSecurityOpenDirection.Buy))
                                {
                                    // A buy-side stat is added only once per SecurityID, even when
                                    // several detail rows point to it.
                                    if (list.FirstOrDefault(x => x.SecurityID == posData.SecurityID) == null)
                                        list.Add(posData);
                                }
                                else
                                {
                                    // Sell-side stats are shown as a new row, so the stat kept
                                    // in mCreditPositionStatSrc stays as it came and each refresh
                                    // starts from it. For example, CurrentVol 100, Amortizable 20
                                    // and Repayable 50 show as CurrentVol 120 and Amortizable 70.
                                    posData = new AppCreditPositionStatData()
                                    {
                                        SecurityID = posData.SecurityID,
                                        SecurityName = posData.SecurityName,
                                        Side = posData.Side,
                                        CurrentVol = posData.CurrentVol + posData.Amortizable,
                                        Repayable = posData.Repayable
                                    };
                                    // Because of the object initializer above, CurrentVol here
                                    // already includes the old Amortizable.
                                    posData.Amortizable = posData.CurrentVol - posData.Repayable;
                                    list.Add(posData);
                                    // When a security has a sell-side row but no buy-side detail
                                    // row, a zero-volume buy row is added next to it. Its
                                    // Repayable comes from the detail row's Repayable_2.
                                    if (creditDetPosList.FirstOrDefault(x => x.SecurityID == posData.SecurityID && x.Side == ((char)EnumSecurityOpenDirection.Buy)) == null)
                                    {
                                        list.Add(new AppCreditPositionStatData()
                                        {
                                            SecurityID = posData.SecurityID,
                                            SecurityName = posData.SecurityName,
                                            Side = (char)EnumSecurityOpenDirection.Buy,
                                            CurrentVol = 0,
                                            Repayable = temp.Repayable_2
                                        });
                                    }
                                }
                            }
                            else
                            {
                                // With no stat for this key, a sell-side detail row is shown as a
                                // zero-volume row unless both LongVol_1 and LongVol_2 are zero.
                                if (temp.Side == ((char)EnumSecurityOpenDirection.Sell))
                                {
                                    if (temp.LongVol_1 == 0 && temp.LongVol_2 == 0) continue;//若卖出偿还可归还待偿量为0，过滤数据
                                    list.Add(new AppCreditPositionStatData()
                                    {
                                        SecurityID = temp.SecurityID,
                                        SecurityName = temp.SecurityName,
                                        Side = temp.Side,
                                        CurrentVol = 0,
                                        Repayable = temp.Repayable_2
                                    });
                                }
                                else
                                {
                                    // A buy-side detail row whose security has a stat under
                                    // another side only gets a zero-volume buy placeholder, and
                                    // only if the list has no buy row for it yet. A security with
                                    // no stats at all gets a buy row whose volume is LongVol_1 +
                                    // LongVol_2.
                                    List<AppCreditPositionStatData> iList = mCreditPositionStatSrc.Values.ToList().FindAll(x => x.SecurityID == temp.SecurityID);
                                    if (iList.Count > 0)
                                    {
                                        var tempLista = list.FirstOrDefault(x => x.SecurityID == temp.SecurityID && x.Side == ((char)EnumSecurityOpenDirection.Buy));
                                        if (tempLista == null)
                                        {

                                            AppCreditPositionStatData oppoPosData = new AppCreditPositionStatData()
                                            {
                                                SecurityID = temp.SecurityID,
                                                SecurityName = temp.SecurityName,
                                                Side = ((char)EnumSecurityOpenDirection.Buy),
                                                CurrentVol = 0,
                                                Repayable = temp.Repayable_2

                                            };
                                            list.Add(oppoPosData);//添加同名买入记录
                                        }


                                    }
                                    else
                                    {
                                        list.Add(new AppCreditPositionStatData()
                                        {
                                            SecurityID = temp.SecurityID,
                                            SecurityName = temp.SecurityName,
                                            Side = ((char)EnumSecurityOpenDirection.Buy),
                                            CurrentVol = temp.LongVol_1 + temp.LongVol_2,
                                            Repayable = temp.Repayable_2,
                                        });
                                    }

                                }
                            }
                        }
                        List<AppCreditDetPosData> detposlist = new List<AppCreditDetPosData>();
                        // The detail store is rebuilt keyed by SecurityID from the list saved
                        // above. CrtCurrentVol is set along the way: LongVol_1 300 and LongVol_2
                        // 200 give 500.
                        mDebitCreditPosSrc.Clear();
                        foreach (var detpos in creditDetPosList)
                        {
                            detpos.CrtCurrentVol = detpos.LongVol_1 + detpos.LongVol_2;
                            detposlist.Add(detpos);
                            mDebitCreditPosSrc.Add(detpos.SecurityID, detpos);
                        }



                        // Both position grids are rebound and the position grid's saved scroll and
                        // focus are restored. This keeps the user's row in view across a refresh.
                        appCreditPositionStatDataBindingSource.DataSource = list;
                        appCreditPositionStatDataBindingSource.ResetBindings(false);
                        appCreditPosDataDataBindingSource.DataSource = detposlist;
                        appCreditPosDataDataBindingSource.ResetBindings(false);
                        gridViewCreditPosition.TopRowIndex = topRowIndex2;
                        gridViewCreditPosition.FocusedRowHandle = focuseRowIndex2;
                    }));
                    isCreditPositionChanged = false;

                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Inserts or replaces one stock fill by PmKey and flags the trade grid. A fill with
        /// Direction '6' also flags the orders, so the order loop recomputes the repurchase profits
        /// that depend on fills.
        /// </summary>
        public void UpdateToraTrade(AppCommonFillData data)
        {
            toraTradeSrc[data.PmKey] = data;
            isTradeChanged = true;
            if (data.Direction == '6') isOrderChanged = true;
            DoCalcStkTradeAvgPrice(data);
        }

        /// <summary>
        /// Replaces the whole stock fill store. A null list leaves the store empty without raising
        /// the change flag or recomputing combination averages.
        /// </summary>
        public void UpdateToraTradeList(List<AppCommonFillData> dataList)
        {
            toraTradeSrc.Clear();

            if (dataList != null)
            {
                var size = dataList.Count;
                // Fills are added from the last element back to the first.
                for (int i = size - 1; i >= 0; --i)
                {
                    toraTradeSrc.Add(dataList[i].PmKey, dataList[i]);
                }
                isTradeChanged = true;
                
                DoCalcStkCombTradeAvgPrice();

            }


        }

        /// <summary>
        /// Polling loop for the stock trade grid. It works only after load, when fills have changed
        /// and while stkSelectedPageIndex is 1.
        /// </summary>
        private void UpdateToraTrade()
        {
            while (true)
            {
                if (ThreadDisposed)
                {
                    return;
                }

                if (isLoaded && isTradeChanged && stkSelectedPageIndex == 1)
                {
                    this.BeginInvoke(new EventHandler(delegate
                    {

                        GetstrategyTrades();
                        // New fills change repurchase profits, so the repurchase grid is
                        // recomputed from the order store in the same queued step.
                        var d = calcRepurchaseBondTurnover(toraOrderSrc.Values.ToArray());
                        XtraGridHelper.UpdateDataSource(this, appToraRepurchasedateBindingSource, d, gridViewRequrchase);

                    }));
                    isTradeChanged = false;
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Rebinds the stock trade grid newest first by TradeComparTime, then updates the trade
        /// count label. The count is replaced by the still-syncing text until today's trade query
        /// flag is set. Any exception is swallowed, which leaves the grid and label as far as they
        /// got.
        /// </summary>
        private void GetstrategyTrades()
        {
            try
            {
                appToraTradeDataBindingSource.DataSource = toraTradeSrc.Values.OrderByDescending(x => x.TradeComparTime).ToList();
                appToraTradeDataBindingSource.ResetBindings(false);

                if (Global.CQCStockLogind && Global.StockTodayQryFlag.cqc_trade == false)
                {
                    ct_lbl_tradeCount.Text = "成交数据正在同步中...";
                }
                else if (!Global.CQCStockLogind && Global.StockLogined() && Global.StockTodayQryFlag.trade == false)
                {
                    ct_lbl_tradeCount.Text = "成交数据正在同步中...";
                }
                else
                {
                    doRefreshToraTradeCount(toraTradeSrc.Values.ToArray());
                }
            }
            catch (Exception EX)
            {

            }
        }

        /// <summary>
        /// Applies one credit order update. A missing SecurityName is filled from
        /// mCreditSecuritySrc by matching SecurityID and ExchangeID. The order is inserted or
        /// replaced by CQCPKey.
        /// </summary>
        public void UpdateCreditOrder(AppCreditOrderData data)
        {


            if (string.IsNullOrEmpty(data.SecurityName))
            {
                var security = mCreditSecuritySrc.Find(x => x.SecurityID == data.SecurityID && x.ExchangeID == data.ExchangeID);
                if (security != null) data.SecurityName = security.SecurityName;
            }
            mCreditOrderSrc[data.CQCPKey] = data;

            // The live-order store holds only orders for which Cancellable() is true. An order
            // that stops being cancellable is removed from it.
            if (data.Cancellable())
            {
                mCreditLiveOrderSrc[data.CQCPKey] = data;
            }
            else
            {
                if (mCreditLiveOrderSrc.ContainsKey(data.CQCPKey))
                {
                    mCreditLiveOrderSrc.Remove(data.CQCPKey);
                }

            }
            // The flag is picked up by the credit order loop within about a second. The calls
            // after it update error orders, conditional trigger orders and position-management
            // data from the same order.
            isCreditOrderChanged = true;

            UpdateCrtErroOrder(data);
            UpdateCrtCondTriggerOrders();
            UpdateCrtSkPosManData(data);
        }

        /// <summary>
        /// Replaces both credit order stores from a full list. Unlike the single-order path, it
        /// does not fill in security names or call UpdateCrtCondTriggerOrders.
        /// </summary>
        public void UpdateCreditOrder(List<AppCreditOrderData> dataList)
        {

            mCreditOrderSrc.Clear();
            mCreditLiveOrderSrc.Clear();



            if (dataList != null)
            {
                dataList.ForEach(x =>
                {
                    mCreditOrderSrc[x.CQCPKey] = x;
                    if (x.Cancellable())
                    {
                        mCreditLiveOrderSrc[x.CQCPKey] = x;
                    }

                    UpdateCrtErroOrder(x);
                    UpdateCrtSkPosManData(x);
                });
            }

            // Raised even for a null list, so the grids refresh to empty.
            isCreditOrderChanged = true;
        }

        /// <summary>
        /// Inserts or replaces one credit trade by PrmKey after filling a missing SecurityName the
        /// same way as for orders. It then updates the trade average and flags the credit trade
        /// loop.
        /// </summary>
        public void UpdateCreditTrade(AppCreditTradeData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                var security = mCreditSecuritySrc.Find(x => x.SecurityID == data.SecurityID && x.ExchangeID == data.ExchangeID);
                if (security != null) data.SecurityName = security.SecurityName;
            }

            {
                mCreditTradeSrc[data.PrmKey] = data;
            }
            DoCalculateCrtTradeAvgPrice(data);
            isCreditTradeChanged = true;
        }

        /// <summary>
        /// Replaces the credit trade store. Combination trade averages are recomputed and the grid
        /// is flagged even when the list is null.
        /// </summary>
        public void UpdateCreditTrade(List<AppCreditTradeData> dataList)
        {
            {
                mCreditTradeSrc.Clear();
            }
            if (dataList != null)
            {
                dataList.ForEach(x =>
                {
                    {
                        mCreditTradeSrc[x.PrmKey] = x;
                    }
                });
            }

            DoCalcCrtCombTradeAvgPrice();
            isCreditTradeChanged = true;
        }

        /// <summary>
        /// Restores six grid layouts from relative XML paths. DumpGridLayout is registered with
        /// AppGuiLayoutHandler so that the same six paths are written back when layouts are saved.
        /// The two path lists must stay in step.
        /// </summary>
        private void LoadGridLayout()
        {
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewStkPosition, "layout\\Framework\\XtraMyAssetView\\gridViewStkPosition.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewStkTrade, "layout\\Framework\\XtraMyAssetView\\gridViewStkTrade.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewStkOrder, "layout\\Framework\\XtraMyAssetView\\gridViewStkOrder.xml");

            AppGuiLayoutHandler.LoadGridViewLayout(gridViewFutPosition, "layout\\Framework\\XtraMyAssetView\\gridViewFutPosition.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewFutTrade, "layout\\Framework\\XtraMyAssetView\\gridViewFutTrade.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewFutOrder, "layout\\Framework\\XtraMyAssetView\\gridViewFutOrder.xml");



            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(DumpGridLayout);
        }

        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewStkPosition, "layout\\Framework\\XtraMyAssetView\\gridViewStkPosition.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewStkTrade, "layout\\Framework\\XtraMyAssetView\\gridViewStkTrade.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewStkOrder, "layout\\Framework\\XtraMyAssetView\\gridViewStkOrder.xml");

            AppGuiLayoutHandler.DumpGridViewLayout(gridViewFutPosition, "layout\\Framework\\XtraMyAssetView\\gridViewFutPosition.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewFutTrade, "layout\\Framework\\XtraMyAssetView\\gridViewFutTrade.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewFutOrder, "layout\\Framework\\XtraMyAssetView\\gridViewFutOrder.xml");
        }

        /// <summary>
        /// The focused row handle and top row index of the position and debt grids are stored in
        /// fields each time they change.
        /// </summary>
        private void gridViewStkPosition_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ToraFocusRowIndex = e.FocusedRowHandle;
        }

        private void gridViewStkPosition_TopRowChanged(object sender, EventArgs e)
        {
            ToraTOPViewIndex = gridViewStkPosition.TopRowIndex;
        }

        private void gridViewCreditPosition_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            CreditFocusRowIndex = e.FocusedRowHandle;
        }

        private void GridViewCreditDebt_TopRowChanged(object sender, EventArgs e)
        {
            CreditDetbitTopViewIndex = gridViewCreditDebt.TopRowIndex;
        }

        private void GridViewCreditDebt_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            CreditDebitFocuseRowIndex = e.FocusedRowHandle;
        }

        private void gridViewCreditPosition_TopRowChanged(object sender, EventArgs e)
        {
            CreditTOPViewIndex = gridViewCreditPosition.TopRowIndex;
        }

        /// <summary>
        /// Clicking the label runs the same handler as the across-deposit button, passing null
        /// sender and event arguments.
        /// </summary>
        private void lblDespite_Click(object sender, EventArgs e)
        {
            btnReqAcrossDeposite_Click(null, null);
        }
        /// <summary>
        /// Only the first account in the list is kept as optionAsset before the asset pie is
        /// redrawn. A null or empty list leaves both unchanged.
        /// </summary>
        public void UpdateOptionAsset(List<AppOptionTradingAccountData> data)
        {
            if (data != null && data.Count > 0)
            {
                optionAsset = data[0];
                UpdateTotAssetPie();
            }
        }

    }
}
