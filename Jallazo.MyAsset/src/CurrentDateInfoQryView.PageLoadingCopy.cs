/*
 * Loads the current day's stock and credit data (orders, trades, assets, positions, debts,
 * repayments, trade pools and profit rows) into the view's grids, and applies CTP margin-rate,
 * commission-rate and credit-security updates passed in from outside. Each loader pulls records
 * from the presenter and merges them into keyed dictionaries or lists held as fields. It then
 * posts a MethodInvoker with BeginInvoke, which clears the grid's bound list, refills it from that
 * field and calls RefreshData on the control's UI thread. Those refills cast each binding source's
 * DataSource to a List of the matching type, so the sources must already hold such lists before
 * any loader runs. Delegates posted in sequence run in that sequence, and each reads its field
 * when it runs, not when it is posted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.SharedControls;
using Jallazo.Common.AppData;
using Jallazo.Framework;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>
    {
        #region 查询股票策略下单
        /// <summary>
        /// Rebinds the stock order grid to a new list of toraOrderSrc values, newest InsertTime
        /// first, and keeps the user's place in the grid.
        /// </summary>
        private void GetstrategyOrders()
        {
            try
            {
                // The scroll and focus positions are saved before the rebind and written back
                // afterwards. The restore is by row position, not by record, so if a newer order
                // lands at the top, the same handle now shows a different order.
                int topRow = gridViewStockOrder.TopRowIndex;
                int index = gridViewStockOrder.FocusedRowHandle;

                // ToList creates a new List<CurrentDateStockOrderData> on each call. This keeps
                // DataSource the type that the load methods' refill delegates cast it to.
                var values = toraOrderSrc.Values.OrderByDescending(x => x.InsertTime).ToList();
                bsStockOrder.DataSource = values;
                bsStockOrder.ResetBindings(false);

                gridViewStockOrder.TopRowIndex = topRow;
                gridViewStockOrder.FocusedRowHandle = index;
            }
            catch (Exception)
            { }
        }
        #endregion

        #region 查询股票策略成交
        /// <summary>
        /// Same rebind pattern as the order grid, for trades sorted by tradeTime descending.
        /// Repurchase-bond turnover is recomputed on the sorted list before it is bound.
        /// </summary>
        private void GetstrategyTrades()
        {
            try
            {
                List<AppLiShiStockTradeDataItem> tradeData = toraTradeSrc.Values.OrderByDescending(x => x.tradeTime).ToList();
                this.CalcRepurchaseBondTurnover(tradeData);

                int topRow = gridViewStockTrade.TopRowIndex;
                int index = gridViewStockTrade.FocusedRowHandle;
                bsStockTrade.DataSource = tradeData;
                bsStockTrade.ResetBindings(false);

                gridViewStockTrade.TopRowIndex = topRow;
                gridViewStockTrade.FocusedRowHandle = index;
            }
            catch (Exception)
            { }
        }
        #endregion

        #region 计算国债回购成交金额
        /// <summary>
        /// For each trade that matches a repurchase-bond record, turnover is replaced by volume
        /// times the bond's parValue, e.g. volume 10 with parValue 100 gives turnover 1000. Trades
        /// with no match, or every trade when the lookup returns null, keep their existing
        /// turnover. Null input returns at once.
        /// </summary>
        private void CalcRepurchaseBondTurnover(IEnumerable<AppLiShiStockTradeDataItem> tradeData)
        {
            if (tradeData == null)
                return;
            // All is used here only as a loop. The lambda always returns true, so every trade is
            // visited and the Boolean result is discarded.
            tradeData.All(x =>
            {
                // The lookup key is securityId + "." + ExchangeStr, compared with PrmKey. Find
                // returns the first matching record.
                var rptBond = PresenterHelper.LoadRepurchaseBondData(this.reloadRepurchaseBond)?.Find(t => t.PrmKey == x.securityId + "." + x.ExchangeStr);
                // Only the first trade of a call sees the current reloadRepurchaseBond value.
                // Later trades, and later calls, pass false until the flag is set again elsewhere.
                // An empty sequence leaves the flag unchanged.
                this.reloadRepurchaseBond = false;
                if (rptBond != null)
                {
                    x.turnover = x.volume * rptBond.parValue;
                }
                return true;
            });
        }
        #endregion

        #region 查询ctp保证金率
        /// <summary>
        /// Without a selected contract in MRFutureSecurity, the user gets a message box and no
        /// query is sent. Otherwise the presenter is asked for the margin rate of that security and
        /// exchange.
        /// </summary>
        private void BtnMRQry_Click(object sender, EventArgs e)
        {
            if (this.MRFutureSecurity == null)
            {
                MessageBox.Show("无效的合约.");
            }
            else
                this.presenter.QryInstrumentMarginRate(MRFutureSecurity.SecurityId, MRFutureSecurity.ExchangeId);
        }

        /// <summary>
        /// Stores the margin-rate record under its InstrumentID, replacing any earlier record for
        /// that instrument, and then fills in derived fields. The dictionary holds the same object,
        /// so fields set after the store are visible through it. Unlike the commission-rate path,
        /// no grid is rebound here; only isCtpMarginRateUpdated is raised.
        /// </summary>
        public void UpdateInstMarginRate(CtpInstrumentMarginRate ctpInstMarginRate)
        {
            if (ctpInstMarginRate == null)
                return;

            this.futureMarginRateSrc[ctpInstMarginRate.InstrumentID] = ctpInstMarginRate;

            var ctpInst = PresenterHelper.FindFutureSecurityById(ctpInstMarginRate.InstrumentID);
            if (ctpInst != null)
            {
                var mk = PresenterHelper.FindFutureCacheMarket(ctpInstMarginRate.InstrumentID);
                if (mk != null)
                {
                    // Margin per lot is LongMarginRatioByMoney × LastPrice × VolumeMultiple. For
                    // example, ratio 0.1, price 4000 and multiple 10 give 4000. Without cached
                    // market data, Margin keeps whatever value it arrived with.
                    ctpInstMarginRate.Margin = ctpInstMarginRate.LongMarginRatioByMoney * mk.LastPrice * ctpInst.VolumeMultiple;
                }

                ctpInstMarginRate.InstrumentName = ctpInst.SecurityName;
                ctpInstMarginRate.ExchangeID = ctpInst.ExchangeId;
            }
            else
            {
                // Unknown instruments show their ID as the name, and ExchangeID is left as
                // received.
                ctpInstMarginRate.InstrumentName = ctpInstMarginRate.InstrumentID;
            }

            isCtpMarginRateUpdated = true;
        }
        #endregion

        #region 查询ctp手续费率
        /// <summary>
        /// Mirrors the margin-rate button for commission rates. A null CRFutureSecurity only shows
        /// a message.
        /// </summary>
        private void BtnCRQry_Click(object sender, EventArgs e)
        {
            if (this.CRFutureSecurity == null)
            {
                MessageBox.Show("无效的合约.");
            }
            else
                this.presenter.QryInstrumentCommissionRate(CRFutureSecurity.SecurityId, CRFutureSecurity.ExchangeId);
        }

        /// <summary>
        /// Stores the commission-rate record under its InstrumentID, replacing any earlier record
        /// for that instrument, and then posts a rebind of the grid to the UI thread.
        /// </summary>
        public void UpdateInstCommissionRate(CtpInstCommissionRate ctpInstCommissionRate)
        {
            if (ctpInstCommissionRate == null)
                return;

            this.futureCommRateSrc[ctpInstCommissionRate.InstrumentID] = ctpInstCommissionRate;

            // BeginInvoke returns at once. The values are read and sorted when the delegate runs,
            // so each queued update rebinds with the dictionary's content at that moment, newest
            // UpdateTime first.
            this.BeginInvoke(new Action(() =>
            {
                this.bsCtpCommRate.DataSource = this.futureCommRateSrc.Values.OrderByDescending(x => x.UpdateTime).ToList();
                this.bsCtpCommRate.ResetBindings(false);
                this.updateCountOfRecords();
            }));
        }
        #endregion

        #region 信用账户可融券标的
        /// <summary>
        /// A null or empty list is ignored, so the grid keeps its previous rows rather than being
        /// cleared. Otherwise the passed list itself becomes the grid's DataSource after names are
        /// filled in.
        /// </summary>
        public void UpdateCreditBrokerSecurity(List<AppCreditBrokerCreditSecurity> data)
        {
            if (data == null || data.Count == 0)
                return;

            MethodInvoker mi = new MethodInvoker(() =>
            {
                data.ForEach(x =>
                {
                    // A name is looked up only when it is missing or just repeats the ID. The key
                    // is SecurityID + "." + ExchangeIDStr. If no credit security is found, the ID
                    // is shown as the name.
                    if (string.IsNullOrEmpty(x.SecurityName) || x.SecurityID == x.SecurityName)
                    {
                        var sec = PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                        if (sec != null)
                            x.SecurityName = sec.SecurityName;
                        else
                            x.SecurityName = x.SecurityID;
                    }
                });

                this.bsCreditBrokerSecuriy.DataSource = data;
                this.bsCreditBrokerSecuriy.ResetBindings(false);
            });
            Jallazo.Framework.XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }
        #endregion

        #region 信用标的负债限额
        /// <summary>
        /// Same flow as the broker-security update, but every row's SecurityName is overwritten:
        /// with the credit security's name when found, otherwise with SecurityID. Null or empty
        /// input is ignored.
        /// </summary>
        public void UpdateCreditPositionQuotas(List<AppCreditPositionQuotaData> data)
        {
            if (data == null || data.Count == 0)
                return;

            MethodInvoker mi = new MethodInvoker(() =>
            {
                data.ForEach(x =>
                {
                    var sec = PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (sec != null)
                        x.SecurityName = sec.SecurityName;
                    else
                        x.SecurityName = x.SecurityID;
                });

                this.bsCreditPostQuota.DataSource = data;
                this.bsCreditPostQuota.ResetBindings(false);
            });
            Jallazo.Framework.XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }
        #endregion

        #region 股票数据预加载
        /// <summary>
        /// A reduced stock load covering orders and trades only. It skips fund details, average
        /// prices, turnover, assets, positions, pools and profit, which loadForStockPages adds.
        /// </summary>
        private void preLoadForStock()
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
            });

            #region 加载所有拓荒订单
            var orders = presenter.LoadStockOrders().ToArray();
            foreach (var order in orders)
            {
                this.presenter.UpdateSecurityName(order);

                // Orders with an OrderSysID are keyed by FundKey, and orders without one by
                // PrmKey. An order already in toraOrderSrc under its key is updated in place, so
                // repeated loads don't add duplicate rows.
                string key = order.FundKey;
                if (string.IsNullOrEmpty(order.OrderSysID)) key = order.PrmKey;

                CurrentDateStockOrderData dataItem;
                if (!this.toraOrderSrc.TryGetValue(key, out dataItem))
                {
                    dataItem = new CurrentDateStockOrderData(order);
                    this.toraOrderSrc[key] = dataItem;
                }

                // New entries are also passed through UpdateToraOrder right after construction, so
                // both new and existing entries end up updated by the same call.
                dataItem.UpdateToraOrder(order);
            }
            mi = new MethodInvoker(() =>
            {
                // The bound list is refilled in place, so the grid keeps the same list object and
                // RefreshData is enough. Rows follow the dictionary's enumeration order, not the
                // InsertTime order that GetstrategyOrders applies.
                var list = (List<CurrentDateStockOrderData>)this.bsStockOrder.DataSource;
                list.Clear();
                list.AddRange(this.toraOrderSrc.Values);

                this.gridViewStockOrder.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

            #region 加载当日成交
            var trades = presenter.LoadTrades(false).ToArray();
            foreach (var trade in trades)
            {
                // Each trade gets a fresh wrapper under PmKey, so a trade returned again replaces
                // its earlier wrapper rather than duplicating it.
                this.toraTradeSrc[trade.PmKey] = new AppLiShiStockTradeDataItem(trade);
            }
            mi = new MethodInvoker(() =>
            {
                var list = (List<AppLiShiStockTradeDataItem>)this.bsStockTrade.DataSource;
                list.Clear();
                list.AddRange(this.toraTradeSrc.Values);

                this.gridViewStockTrade.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion
        }
        #endregion

        #region 加载股票相关的数据
        /// <summary>
        /// 加载股票相关的数据
        /// </summary>
        private void loadForStockPages()
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
            });
            #region 加载所有拓荒订单
            // Orders are keyed and merged the same way as in preLoadForStock.
            var orders = presenter.LoadStockOrders().ToArray();
            foreach (var order in orders)
            {
                this.presenter.UpdateSecurityName(order);

                string key = order.FundKey;
                if (string.IsNullOrEmpty(order.OrderSysID)) key = order.PrmKey;

                CurrentDateStockOrderData dataItem;
                if (!this.toraOrderSrc.TryGetValue(key, out dataItem))
                {
                    dataItem = new CurrentDateStockOrderData(order);
                    this.toraOrderSrc[key] = dataItem;
                }

                dataItem.UpdateToraOrder(order);
            }

            // Fund details attach only to orders stored under a key equal to the detail's FundKey.
            // Details with no such order are dropped.
            var stockFdt = presenter.LoadStockOrderFundDetails().ToArray();
            foreach (var fundDetail in stockFdt)
            {
                CurrentDateStockOrderData dataItem;
                if (this.toraOrderSrc.TryGetValue(fundDetail.FundKey, out dataItem))
                {
                    dataItem.UpdateOrderFundDetail(fundDetail);
                }
            }
            mi = new MethodInvoker(() =>
            {
                var list = (List<CurrentDateStockOrderData>)this.bsStockOrder.DataSource;
                list.Clear();
                list.AddRange(this.toraOrderSrc.Values);

                this.gridViewStockOrder.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

            #region 加载当日成交
            // Average price and bond turnover are computed on the dictionary's wrapper objects
            // before the refill is posted, so the grid shows the adjusted values.
            var trades = presenter.LoadTrades(false).ToArray();
            foreach (var trade in trades)
            {
                this.toraTradeSrc[trade.PmKey] = new AppLiShiStockTradeDataItem(trade);
            }
            //计算成交均价
            SetStockTradePriceAvg();
            //计算国债回购成交金额
            this.CalcRepurchaseBondTurnover(this.toraTradeSrc.Values);
            mi = new MethodInvoker(() =>
            {
                var list = (List<AppLiShiStockTradeDataItem>)this.bsStockTrade.DataSource;
                list.Clear();
                list.AddRange(this.toraTradeSrc.Values);

                this.gridViewStockTrade.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

            #region 加载拓荒账户资产数据
            // Assets are merged by PrimaryKey and the dictionary is never cleared here, so an
            // asset missing from a later load stays in the grid.
            var assets = presenter.LoadToraAllAsset().ToArray();
            foreach (var asset in assets)
            {
                toraAssetSrc[asset.PrimaryKey] = asset;
            }
            mi = new MethodInvoker(() =>
            {
                var list = (List<AppAssetData>)this.bsStockAsset.DataSource;
                list.Clear();
                list.AddRange(toraAssetSrc.Values);

                this.gridViewStockAsset.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

            #region 加载拓荒持仓
            var positions = presenter.LoadPositions(false).ToArray();

            // Positions, by contrast, are rebuilt from scratch on each load. A row is kept only if
            // IsCurrZeroPositionType is true or Position is above 0. For example, Position 0 with
            // a false IsCurrZeroPositionType is dropped.
            this.toraPositionSrc.Clear();
            for (int i = 0; i < positions.Length; i++)
            {
                if (positions[i].IsCurrZeroPositionType() || positions[i].Position > 0)
                {
                    toraPositionSrc.Add(positions[i]);
                }
            }
            mi = new MethodInvoker(() =>
            {
                var list = (List<AppCommonPositionData>)this.bsStockPosition.DataSource;
                list.Clear();
                list.AddRange(this.toraPositionSrc);

                this.gridViewStockPosition.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

            #region 加载拓荒账户资金划拨  查询明细信息(备用)
            // Only sends the fund-transfer detail query. Nothing in this method consumes a result.
            presenter.ToraCQCReqQryFundTransferDetail();
            #endregion

            #region 加载股票交易分仓-盈利和亏损
            // CalcTrayPool gets a snapshot list of the trades. The pool refill reads
            // stockTradePoolSrc and is posted only after that call returns.
            this.CalcTrayPool(this.toraTradeSrc.Values.ToList());
            mi = new MethodInvoker(() =>
            {
                var list = (List<AppLiShiStockTradeDataItem>)this.bsStockTradePool.DataSource;
                list.Clear();
                list.AddRange(this.stockTradePoolSrc);

                this.gridViewStockTradePool.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion
            //股票计算盈亏
            this.CalcStockProfit();
            // Posted after CalcStockProfit has run, so the delegate copies the profit rows that
            // call left in stockProfitSrc.
            mi = new MethodInvoker(() =>
            {
                var list = (List<AppStockRealTimeProfitData>)this.bsStockRealTimeProfit.DataSource;
                list.Clear();
                list.AddRange(this.stockProfitSrc);

                this.gridViewStockRealTimeProfit.RefreshData();
            });
            this.BeginInvoke(mi);
        }
        #endregion

        #region 信用数据预加载
        /// <summary>
        /// Credit counterpart of preLoadForStock: orders and trades only. Unlike the stock path,
        /// security names are not updated before keying.
        /// </summary>
        private void preLoadForCredit()
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
            });

            #region 加载所有信用订单
            var orders = presenter.LoadCreditOrders().ToArray();
            foreach (var order in orders)
            {
                string key = order.FundKey;
                if (string.IsNullOrEmpty(order.OrderSysID)) key = order.PrmKey;

                CurrentDateCreditOrderData dataItem;
                if (!this.creditOrderSrc.TryGetValue(key, out dataItem))
                {
                    dataItem = new CurrentDateCreditOrderData(order);
                    this.creditOrderSrc[key] = dataItem;
                }

                dataItem.UpdateCreditOrder(order);
            }
            mi = new MethodInvoker(() =>
            {
                var list = (List<CurrentDateCreditOrderData>)this.bsCreditOrder.DataSource;
                list.Clear();
                list.AddRange(this.creditOrderSrc.Values);

                this.gridViewCreditOrder.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion
            #region 加载当日成交
            var trades = presenter.LoadCreditTrades().ToArray();
            foreach (var trade in trades)
            {
                // Credit trades are keyed by PrmKey, and a repeated key replaces the earlier
                // wrapper.
                this.creditTradeSrc[trade.PrmKey] = new AppLiShiCreditTradeDataItem(trade);
            }
            mi = new MethodInvoker(() =>
            {
                var list = (List<AppLiShiCreditTradeDataItem>)this.bsCreditTrade.DataSource;
                list.Clear();
                list.AddRange(this.creditTradeSrc.Values);

                this.gridViewCreditTrade.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

        }
        #endregion

        #region 加载信用相关数据
        /// <summary>
        /// Full credit load. Each section merges presenter data into its field and posts its own
        /// refill: orders with fund details, trades with average prices, real-time credit info,
        /// positions, debts, repayments, trade pool and profit. It ends with the broker-security
        /// refresh and a position-quota query.
        /// </summary>
        private void loadForCreditPages()
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
            });
            #region 加载所有信用订单
            var orders = presenter.LoadCreditOrders().ToArray();
            foreach (var order in orders)
            {
                string key = order.FundKey;
                if (string.IsNullOrEmpty(order.OrderSysID)) key = order.PrmKey;

                CurrentDateCreditOrderData dataItem;
                if (!this.creditOrderSrc.TryGetValue(key, out dataItem))
                {
                    dataItem = new CurrentDateCreditOrderData(order);
                    this.creditOrderSrc[key] = dataItem;
                }

                dataItem.UpdateCreditOrder(order);
            }

            // As on the stock side, a fund detail reaches an order only when the order was stored
            // under the detail's FundKey.
            var creditFdt = presenter.LoadCreditOrderFundDetails().ToArray();
            foreach (var fundDetail in creditFdt)
            {
                CurrentDateCreditOrderData dataItem;
                if (this.creditOrderSrc.TryGetValue(fundDetail.FundKey, out dataItem))
                {
                    dataItem.UpdateOrderFundDetail(fundDetail);
                }
            }
            mi = new MethodInvoker(() =>
            {
                var list = (List<CurrentDateCreditOrderData>)this.bsCreditOrder.DataSource;
                list.Clear();
                list.AddRange(this.creditOrderSrc.Values);

                this.gridViewCreditOrder.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion
            #region 加载当日成交
            var trades = presenter.LoadCreditTrades().ToArray();
            foreach (var trade in trades)
            {
                this.creditTradeSrc[trade.PrmKey] = new AppLiShiCreditTradeDataItem(trade);
            }
            SetCreditTradePriceAvg();
            mi = new MethodInvoker(() =>
            {
                var list = (List<AppLiShiCreditTradeDataItem>)this.bsCreditTrade.DataSource;
                list.Clear();
                list.AddRange(this.creditTradeSrc.Values);

                this.gridViewCreditTrade.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

            #region 加载实时信用信息
            var ccis = presenter.LoadCreditRealTimeInfoSrc().ToArray();
            // creditAssetData is rebuilt on each load, one CurrentDateCreditAssetData per
            // real-time record, in the order the presenter returns them.
            this.creditAssetData.Clear();
            for (int i = 0; i < ccis.Length; i++)
            {
                var cci = ccis[i];
                var data = new CurrentDateCreditAssetData();
                data.UpdateRealTimeCreditInfoData(cci);
                this.creditAssetData.Add(data);
            }
            mi = new MethodInvoker(() =>
            {
                var list = (List<CurrentDateCreditAssetData>)this.bsCreditAsset.DataSource;
                list.Clear();
                list.AddRange(this.creditAssetData);

                this.gridViewCreditAsset.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

            #region 加载融资融券持仓
            var positions = presenter.LoadCreditPositions().ToArray();
            this.creditPositionSrc.Clear();
            for (int i = 0; i < positions.Length; i++)
            {
                // A credit position is kept if IsCurrZeroPositionType is true or any of
                // CurrentPosition, CreditBuyPos or CreditSellPos is above 0. For example,
                // CurrentPosition 0 with CreditSellPos 100 is kept.
                if (positions[i].IsCurrZeroPositionType() || positions[i].CurrentPosition > 0 || positions[i].CreditBuyPos > 0 ||
                    positions[i].CreditSellPos > 0)
                {
                    this.creditPositionSrc.Add(positions[i]);
                }
            }

            mi = new MethodInvoker(() =>
            {
                var list = (List<AppCreditPositionData>)this.bsCreditPosition.DataSource;
                list.Clear();
                list.AddRange(this.creditPositionSrc);

                this.gridViewCreditPosition.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

            #region 加载信用账户资金划拨 查询明细(备用)
            presenter.CreditCQCReqQryFundTransferDetail();
            #endregion

            #region 加载信用负债
            var dbs = presenter.GetCreditDebts().ToArray();
            for (int i = 0; i < dbs.Length; i++)
            {
                // Debts, like repayments below, are merged by PrmKey into dictionaries that are
                // not cleared. Rows absent from a later load remain.
                creditDebtSrc[dbs[i].PrmKey] = dbs[i];
            }

            mi = new MethodInvoker(() =>
            {
                var list = (List<AppCreditCreditDebtData>)this.bsCreditDebt.DataSource;
                list.Clear();
                list.AddRange(this.creditDebtSrc.Values);

                this.gridViewCreditDebt.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

            #region 加载信用还款
            var prms = presenter.GetCreditRepayments().ToArray();
            for (int i = 0; i < prms.Length; i++)
            {
                creditRepaymentSrc[prms[i].PrmKey] = prms[i];
            }

            mi = new MethodInvoker(() =>
            {
                var list = (List<AppCreditRepaymentData>)this.bsCreditRepayment.DataSource;
                list.Clear();
                list.AddRange(this.creditRepaymentSrc.Values);

                this.gridViewCreditRepayment.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion

            #region 加载信用交易分仓-盈利和亏损
            // The temporary pool list is cleared and refilled with CoptyData's result for each
            // trade before CalcCreditTradePool runs on a snapshot list of the trades.
            this.creditTradePoolTempSrc.Clear();
            this.creditTradeSrc.Values.ToList().ForEach(x => this.creditTradePoolTempSrc.Add(x.CoptyData(x)));
            this.CalcCreditTradePool(this.creditTradeSrc.Values.ToList());
            mi = new MethodInvoker(() =>
            {
                var list = (List<AppLiShiCreditTradeDataItem>)this.bsCreditTradePool.DataSource;
                list.Clear();
                list.AddRange(this.creditTradePoolSrc);

                this.gridViewCreditTradePool.RefreshData();
            });
            this.BeginInvoke(mi);
            #endregion
            //信用计算盈亏
            this.CalcCreditProfit();
            // Posted after CalcCreditProfit has run, so the delegate copies the profit rows that
            // call left in creditProfitSrc.
            mi = new MethodInvoker(() =>
            {
                var list = (List<AppCreditRealTimeProfitData>)this.bsCreditRealTimeProfit.DataSource;
                list.Clear();
                list.AddRange(this.creditProfitSrc);

                this.gridViewCreditRealTimeProfit.RefreshData();
            });
            this.BeginInvoke(mi);

            // Unlike the other refills, this delegate tolerates a null DataSource by first binding
            // an empty list with capacity 1000. It fetches the data from the presenter on the UI
            // thread. When that call returns null, the current rows stay, but the grid is still
            // refreshed.
            mi = new MethodInvoker(() =>
            {
                if (this.bsCreditBrokerSecuriy.DataSource == null)
                {
                    this.bsCreditBrokerSecuriy.DataSource = new List<AppCreditBrokerCreditSecurity>(1000);
                }

                var list = (List<AppCreditBrokerCreditSecurity>)this.bsCreditBrokerSecuriy.DataSource;
                var allData = presenter.GetCreditBrokerSecurity();
                if (allData != null)
                {
                    list.Clear();
                    list.AddRange(allData);
                }
                this.gridViewCrtBrokerSecuriy.RefreshData();
            });
            this.BeginInvoke(mi);

            // Only sends the quota query. UpdateCreditPositionQuotas is the method in this class
            // that accepts quota rows and binds them.
            this.presenter.QueryCreditPositionQuota();
        }
        #endregion

    }
}
