/*
 * Takes incoming credit orders, trades, positions, debts and basket strategy orders and routes
 * them into this control's shared caches (ProxyQueue, basketSrc, creditOrderSrc,
 * creditTradePoolSrc, basketTradeRecordSrc) and into tradeDisplayCtrl. Most live updates are
 * wrapped as BasketCreditTradeRecorDataQueue items and put on ProxyQueue, or they set dirty flags
 * such as isOrderStatusUpdated for later processing. UpdateCreditOrderFundDetail rebuilds order,
 * fee and trade summaries on a worker thread and then marshals the pool rebuild and grid refresh
 * back to the UI thread with BeginInvoke. The order and replace helpers open dialogs and return
 * the basket volume the user confirmed, or 0.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Google.Protobuf;
using DevExpress.XtraEditors;

namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        /// <summary>
        /// Routes one credit order update by its SInfo/IInfo tag. Only the first matching branch
        /// runs, so an SInfo starting with "BTR" that fails the shape check is dropped, even if its
        /// IInfo would match the second branch.
        /// </summary>
        public void UpdateBTRStockOrder(AppCreditOrderData data)
        {
            if (data.SInfo.StartsWith("BTR"))
            {
                // Requires exactly one dot and a positive basket id: "BTR.12" passes, while
                // "BTR.1.2" splits into three parts and is ignored.
                if (data.SInfo.Split('.').Length == 2 && data.BasketSInfo > 0)
                {
                    // myOrderSysIdKey keeps each OrderSysID once, however many status updates
                    // arrive for the same order.
                    if (!this.myOrderSysIdKey.Contains(data.OrderSysID))
                    {
                        this.myOrderSysIdKey.Add(data.OrderSysID);
                    }
                    var newData = new BasketCreditTradeRecorDataQueue(data);
                    this.ProxyQueue.Enqueue(newData);
                    this.tradeDisplayCtrl.UpdateDataSource(data, TradeDataDisplayPageType.CreditOrderView);
                    this.isLivingOrderStatusUpdated = true;
                }
            }
            else if (data.IInfo.ToString().Length >= 6 && data.IInfo.ToString().Substring(0, 6) == "135789")
            {
                // Fills a missing security name from the local lookup before the order is queued
                // or shown.
                if (string.IsNullOrEmpty(data.SecurityName))
                {
                    data.SecurityName = this.GetSecurityName(data.SecurityID, data.ExchangeIDStr);
                }
                // Only orders with an SInfoId are queued, but the display update and both dirty
                // flags below still happen for every order in this branch.
                if (!string.IsNullOrEmpty(data.SInfoId))
                {
                    var tempint = 0;
                    int.TryParse(data.SInfoId, out tempint);
                    var newData = new BasketCreditTradeRecorDataQueue(data);
                    this.ProxyQueue.Enqueue(newData);

                }
                this.tradeDisplayCtrl.UpdateDataSource(data, TradeDataDisplayPageType.CreditOrderView);
                this.isOrderStatusUpdated = true;
                this.isLivingOrderStatusUpdated = true;
            }
            else if (data.SInfo.StartsWith("sk"))
            {

                // Orders whose strategy type is not in suanfaType are dropped before their
                // OrderSysID is recorded, so they stay out of myOrderSysIdKey.
                if (!this.suanfaType.Contains(data.SkStrategyType))
                {
                  return;
                }
              
                if (!this.myOrderSysIdKey.Contains(data.OrderSysID))
                {
                    this.myOrderSysIdKey.Add(data.OrderSysID);
                }

                var newData = new BasketCreditTradeRecorDataQueue(data, 3);
                this.ProxyQueue.Enqueue(newData);
                this.tradeDisplayCtrl.UpdateDataSource(data, TradeDataDisplayPageType.CreditOrderView);
                this.isOrderStatusUpdated = true;
            }
        }

        /// <summary>
        /// Trades are not filtered here; every one is wrapped and queued for the consumer of
        /// ProxyQueue.
        /// </summary>
        public void UpdateBTRStockTrade(AppCreditTradeData data)
        {
            var newData = new BasketCreditTradeRecorDataQueue(data);
            this.ProxyQueue.Enqueue(newData);
        }

        public void UpdateCreditTransfer(AppCreditTransferData data)
        {
        }

        /// <summary>
        /// Rebuilds the position basket and stores it in basketSrc under its own name, replacing
        /// any earlier basket of that name.
        /// </summary>
        public void UpdateStockPostion()
        {
            if (this.presenter == null)
            {
                return;
            }

            // The flag is true for every policy except InitialPosition; for AdjustPosition this
            // result is then replaced by the V2 basket.
            GBasketData gbd = this.presenter.GenStockPositionBasket(this.TgtOrderPolicyType != BasketTradePolicyType.InitialPosition);
            if (this.TgtOrderPolicyType == BasketTradePolicyType.AdjustPosition)
            {
                gbd = this.presenter.GenStockPositionBasketV2();
            }
            if (gbd != null)
            {
                if (this.basketSrc.ContainsKey(gbd.BasketName))
                {
                    this.basketSrc[gbd.BasketName] = gbd;
                }
                else
                {
                    this.basketSrc.Add(gbd.BasketName, gbd);
                }
            }

            // Set even when no basket was produced, so position consumers still refresh.
            this.isCreditPositionChanged = true;
        }

        /// <summary>
        /// Recomputes buy/sell fees and mark-to-market profit for each basket record from its
        /// TradeList, then pushes all basket records to the basket trade grid. Totals are rebuilt
        /// from zero on each call, not accumulated.
        /// </summary>
        private void UpdateCreditTradeFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail)
        {
            List<BaskekCreditTradeRecordData> tempBaskekCreditTradeRecordData = this.BasketTradeList.Values.ToList();

            for (int i = tempBaskekCreditTradeRecordData.Count - 1; i >= 0; i--)
            {
                double feebuy = 0;
                double feeSell = 0;
                double buyprofit = 0;
                double sellprofit = 0;
                // Fees come from every fund-detail row with the same OrderSysID. Direction '0' or
                // 'i' counts toward the buy side and any other direction toward the sell side.
                tempBaskekCreditTradeRecordData[i].TradeList.ForEach(x =>
                {
                    var temp = creditOrderFundDetail.FindAll(y => y.OrderSysID == x.OrderSysID);
                    if (temp != null)
                    {
                        if (x.Direction == '0' || x.Direction == 'i')
                        {
                            feebuy += temp.Sum(z => z.TotalFee);
                        }
                        else
                        {
                            feeSell += temp.Sum(z => z.TotalFee);
                        }
                    }

                    // Profit uses the cached last price. Example: a buy of 100 at 10.00 with last
                    // 10.50 adds (10.50 - 10.00) * 100 = 50. A sell of 100 at 10.00 with the same
                    // last price adds -50. Trades with no cached market add fees but no profit.
                    var tempMarket = BizAdapter.Mvp.PresenterHelper.FindCacheMarket(x.SecurityID, x.ExchangeIDStr, true);
                    if (tempMarket != null)
                    {
                        if (x.Direction == '0' || x.Direction == 'i')
                        {
                            buyprofit += (tempMarket.LastPrice - x.Price) * x.Volume;
                        }
                        else
                        {
                            sellprofit += (x.Price - tempMarket.LastPrice) * x.Volume;
                        }
                    }
                });

                tempBaskekCreditTradeRecordData[i].BuyFee = feebuy;
                tempBaskekCreditTradeRecordData[i].SellFee = feeSell;
                tempBaskekCreditTradeRecordData[i].BuyProfit = buyprofit;
                tempBaskekCreditTradeRecordData[i].SellProfit = sellprofit;
            }


            this.tradeDisplayCtrl.UpdateDataSource(this.BasketTradeList.Values.ToList(), TradeDataDisplayPageType.CreditBasketTradeView);
        }

        /// <summary>
        /// 刷新生息单
        /// </summary>
        public void UpdateSXED(SXEDGetItem data)
        {
            this.tradeDisplayCtrl.UpdateSXED(data);
        }

        /// <summary>
        /// Runs on a thread-pool task and reads snapshots (ToArray) of the displayed orders and
        /// trades. UI work is pushed back with BeginInvoke, and the refresh button is reset through
        /// Invoke in finally, whether or not an exception occurred.
        /// </summary>
        public void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail)
        {
            Task.Run(() =>
            {
                try
                {
                    MethodInvoker lockFlag = () => { };

                    foreach (AppCreditOrderData tempOrder in this.tradeDisplayCtrl.AllOrders.ToArray())
                    {
                        CurrentDateCreditOrderData cda;
                        // Orders without an OrderSysID are keyed by PrmKey instead of FundKey; an
                        // existing entry is updated in place, otherwise a new one is created.
                        string key = tempOrder.FundKey;
                        if (string.IsNullOrEmpty(tempOrder.OrderSysID))
                        {
                            key = tempOrder.PrmKey;
                        }
                        if (!this.creditOrderSrc.TryGetValue(key, out cda))
                        {
                            cda = new CurrentDateCreditOrderData(tempOrder);
                            this.creditOrderSrc[key] = cda;
                        }
                        cda.UpdateCreditOrder(tempOrder);
                    }


                    if (creditOrderFundDetail != null)
                    {
                        foreach (AppCreditOrderFundDetailData gd in creditOrderFundDetail.ToArray())
                        {
                            CurrentDateCreditOrderData cda;
                            // Fund details whose FundKey matches no cached order are skipped.
                            if (this.creditOrderSrc.TryGetValue(gd.FundKey, out cda))
                            {
                                cda.UpdateOrderFundDetail(gd);
                            }
                        }
                    }

                    // 由于成交会多次更新， 使用字典缓存
                    Dictionary<string, AppLiShiCreditTradeDataItem> tradeSrc = new Dictionary<string, AppLiShiCreditTradeDataItem>();
                    AppCreditTradeData[] tempTradeArray = this.tradeDisplayCtrl.AllTrades.ToArray();
                    int tradeArrayLen = tempTradeArray.Length;
                    if (tradeArrayLen > 0)
                    {
                        for (int i = 0; i < tradeArrayLen; ++i)
                        {
                            AppCreditTradeData tempTrade = tempTradeArray[i];
                            // Keyed by PrmKey, so a later trade with the same key replaces an
                            // earlier one.
                            tradeSrc[tempTrade.PrmKey] = new AppLiShiCreditTradeDataItem(tempTrade);
                        }

                        this.SetCreditTradePriceAvg_v2(tradeSrc);
                    }

                    // Replaces the no-op delegate with the UI-thread part: with no trades the pool
                    // is cleared, because CalcCreditTradePool returns without touching the pool on
                    // empty input.
                    lockFlag = () =>
                    {
                        if (tradeArrayLen <= 0)
                        {
                            this.creditTradePoolSrc.Clear();
                        }
                        else
                        {
                            this.CalcCreditTradePool(tradeSrc.Values.ToList());
                        }

                        this.tradeDisplayCtrl.UpdateDataSource(this.creditTradePoolSrc, TradeDataDisplayPageType.CreditGroupByOrderView);

                        if (creditOrderFundDetail != null)
                        {
                            UpdateCreditTradeFundDetail(creditOrderFundDetail);
                        }
                    };

                    this.BeginInvoke(lockFlag);
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.ToString());
                }
                finally
                {
                    MethodInvoker lockFlag = () =>
                    {
                        this.tradeDisplayCtrl.ReLoadBtnResfhStatus();
                    };
                    this.Invoke(lockFlag);

                }
            });

        }

        /// <summary>
        /// 算均价 - 版本2
        /// </summary>
        /// <param name="tradeSrc"></param>
        private void SetCreditTradePriceAvg_v2(Dictionary<string, AppLiShiCreditTradeDataItem> tradeSrc)
        {
            if (tradeSrc != null)
            {
                Dictionary<string, double> tempDic = new Dictionary<string, double>();
                foreach (AppLiShiCreditTradeDataItem trade in tradeSrc.Values)
                {
                    string key = trade.securityId + trade.tradeDate;

                    if (tempDic.ContainsKey(key))
                    {
                        trade.PriceAvg = tempDic[key];
                        continue;
                    }

                    List<AppLiShiCreditTradeDataItem> tempTradeList = tradeSrc.Values.ToList().FindAll(x => x.securityId == trade.securityId && x.tradeDate == trade.tradeDate);
                    // Despite its name this is the number of trades in the group, so volSum > 0
                    // holds whenever the trade itself is in tradeSrc.
                    int volSum = tempTradeList.Count;
                    double price = tempTradeList.Sum(t => t.price);
                    if (volSum > 0)
                    {
                        trade.PriceAvg = Math.Round(price / volSum, 3);
                        tempDic.Add(key, trade.PriceAvg);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds creditTradePoolSrc by grouping trades on security + exchange + entrust type
        /// name. Null or empty input leaves the existing pool unchanged.
        /// </summary>
        public void CalcCreditTradePool(List<AppLiShiCreditTradeDataItem> data)
        {
            if (data == null || data.Count <= 0)
            {
                return;
            }

            this.creditTradePoolSrc.Clear();
            List<AppLiShiCreditTradeDataItem> dataTemp = new List<AppLiShiCreditTradeDataItem>();
            data.ForEach(x =>
            {
                dataTemp.Add(x.CoptyData(x));
            });
            Dictionary<string, AppLiShiCreditTradeDataItem> tradeSrc = new Dictionary<string, AppLiShiCreditTradeDataItem>();
            // Walks the list backwards, so the last trade of each group becomes the group's row;
            // later trades only add volume and turnover to it.
            for (int z = dataTemp.Count - 1; z >= 0; z--)
            {
                AppLiShiCreditTradeDataItem tradeItm = dataTemp[z];
                string tempName = tradeItm.entrustTypeName;
                // With MergeBuy on, margin buys (融资买入) take the plain buy name (买入) and group with
                // ordinary buys; MergeSell does the same for short sells (融券卖出) and sells (卖出).
                if (this.tradeDisplayCtrl.MergeBuy && (tempName == "融资买入"))
                {
                    tempName = "买入";
                }
                if (this.tradeDisplayCtrl.MergeSell && tempName == "融券卖出")
                {
                    tempName = "卖出";
                }
                string key = tradeItm.securityId + tradeItm.ExchangeStr + tempName;
                if (tradeSrc.ContainsKey(key))
                {
                    tradeSrc[key].volume += tradeItm.volume;
                    tradeSrc[key].turnover += tradeItm.turnover;
                }
                else
                {
                    // The fee for a new group is the sum of TotalFee over cached orders for the
                    // same security and exchange. Merged groups match both direction names;
                    // unmerged groups match the trade's exact entrust type name. It is computed
                    // once per group, not once per trade.
                    List<CurrentDateCreditOrderData> cdStockOrders = null;
                    if ((tempName == "买入" && this.tradeDisplayCtrl.MergeBuy)
                        || (tempName == "卖出" && this.tradeDisplayCtrl.MergeSell))
                    {
                        if (tempName == "买入")
                        {
                            cdStockOrders = this.creditOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr 
                            && (x.DirectionStr == "买入" || x.DirectionStr == "融资买入"));
                        }
                        else
                        {
                            cdStockOrders = this.creditOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr 
                            && (x.DirectionStr == "卖出" || x.DirectionStr == "融券卖出"));
                        }
                    }
                    else
                    {
                        cdStockOrders = this.creditOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && x.DirectionStr == tradeItm.entrustTypeName);
                    }
                    tradeItm.Fee = 0;
                    cdStockOrders?.ForEach(x =>
                    {
                        tradeItm.Fee += x.TotalFee;
                    });
                 
                    tradeSrc.Add(key, tradeItm);
                    // Written after insertion so the group row shows the merged name; the fee
                    // lookup above still used the original name.
                    tradeSrc[key].entrustTypeName = tempName;
                    var tempMarket = BizAdapter.Mvp.PresenterHelper.FindCacheMarket(tradeSrc[key].securityId, tradeSrc[key].ExchangeStr, true);
                    if (tempMarket != null)
                    {
                        tradeSrc[key].LastPrice = tempMarket.LastPrice;
                        tradeSrc[key].HighestPrice = tempMarket.HighestPrice;
                        tradeSrc[key].LowestPrice = tempMarket.LowestPrice;
                    }
                }
                // Counts every trade, including the one that created the group.
                tradeSrc[key].TradeCount++;
            }
            this.creditTradePoolSrc.AddRange(tradeSrc.Values.ToList());
            this.creditTradePoolSrc.ToList().ForEach(x =>
            {
                // The pool average is weighted by volume. Example: 100 shares with turnover 1000
                // plus 200 with turnover 2040 give 3040 / 300 = 10.1333, rounded to 10.133.
                x.PriceAvg = Math.Round(x.turnover / x.volume, 3);
            });
        }

        /// <summary>
        /// Rebuilds the trade pool from the displayed trades synchronously, without fund details or
        /// the per-date price means, and then queues the grid refresh on the UI thread.
        /// </summary>
        private void calcTradeSum()
        {
            Dictionary<string, AppLiShiCreditTradeDataItem> tradeSrc = new Dictionary<string, AppLiShiCreditTradeDataItem>();
            AppCreditTradeData[] tempTradeArray = this.tradeDisplayCtrl.AllTrades.ToArray();
            int tradeArrayLen = tempTradeArray.Length;
            if (tradeArrayLen <= 0)
            {
                this.creditTradePoolSrc.Clear();
            }
            else
            {
                for (int i = 0; i < tradeArrayLen; ++i)
                {
                    AppCreditTradeData tempTrade = tempTradeArray[i];
                    tradeSrc[tempTrade.PrmKey] = new AppLiShiCreditTradeDataItem(tempTrade);
                }

                this.CalcCreditTradePool(tradeSrc.Values.ToList());
            }

            MethodInvoker lockFlag = () =>
            {
                this.tradeDisplayCtrl.UpdateDataSource(this.creditTradePoolSrc, 
                    TradeDataDisplayPageType.CreditGroupByOrderView);
            };
            this.BeginInvoke(lockFlag);
        }

        /// <summary>
        /// Only raises isOrderStatusUpdated; it carries no data itself.
        /// </summary>
        public void updateBTRStrategyTotalFree()
        {
            this.isOrderStatusUpdated = true;
        }

        /// <summary>
        /// When BasketShowConfig.Cfg.ShowCRTRZFZ is set, turns margin debts (type '0') and
        /// short-sale debts (type '1') into two named baskets in basketSrc, each replacing any
        /// earlier basket of the same name.
        /// </summary>
        public void UpdateCreditDebts(List<AppCreditCreditDebtData> data)
        {
            if (data == null || data.Count <= 0)
            {
                return;
            }

            if (BasketShowConfig.Cfg.ShowCRTRZFZ)
            {
                List<AppCreditCreditDebtData> crdRZList = data.FindAll(x => x.CreditDebtType == '0');
                if (crdRZList != null && crdRZList.Count > 0)
                {
                    GBasketData gbdRZ = new GBasketData("我的融资负债");
                    foreach (AppCreditCreditDebtData crdRZ in crdRZList)
                    {
                        GBasketItemData itemData = new GBasketItemData();
                        // The remaining volume is unpaid minus repayment still untraded. Example:
                        // 1000 unpaid with 300 pending gives 700. Zero or negative results are
                        // left out, but the basket is still stored even if every item is left out.
                        int canSell = crdRZ.UnpaidVolume - crdRZ.RepayUntradeVolume;
                        if (canSell > 0)
                        {
                            gbdRZ.SetGbasketData(crdRZ.ExchangeIDStr, crdRZ.SecurityID, canSell);
                        }
                    }
                    if (this.basketSrc.ContainsKey(gbdRZ.BasketName))
                    {
                        this.basketSrc[gbdRZ.BasketName] = gbdRZ;
                    }
                    else
                    {
                        this.basketSrc.Add(gbdRZ.BasketName, gbdRZ);
                    }
                }
            }

            if (BasketShowConfig.Cfg.ShowCRTRZFZ)
            {
                List<AppCreditCreditDebtData> crdRQList = data.FindAll(x => x.CreditDebtType == '1');
                if (crdRQList != null && crdRQList.Count > 0)
                {
                    GBasketData gbdRQ = new GBasketData("我的融券负债");
                    foreach (AppCreditCreditDebtData crdRQ in crdRQList)
                    {
                        GBasketItemData itemData = new GBasketItemData();
                        int canBuy = crdRQ.UnpaidVolume - crdRQ.RepayUntradeVolume;
                        if (canBuy > 0)
                        {
                            gbdRQ.SetGbasketData(crdRQ.ExchangeIDStr, crdRQ.SecurityID, canBuy);
                        }
                    }

                    if (this.basketSrc.ContainsKey(gbdRQ.BasketName))
                    {
                        this.basketSrc[gbdRQ.BasketName] = gbdRQ;
                    }
                    else
                    {
                        this.basketSrc.Add(gbdRQ.BasketName, gbdRQ);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a record only the first time its basketRecordID is seen; duplicates are ignored and
        /// do not trigger a data source refresh.
        /// </summary>
        public void UpdateBTRStrategyOrder(BasketCreditTradeRecordData data)
        {
            if (!this.basketTradeRecordSrc.ContainsKey(data.basketRecordID))
            {
                this.basketTradeRecordSrc.Add(data.basketRecordID, data);
                UpdateBarketDataSource();
            }
        }

        /// <summary>
        /// Updates with iCommand 0 are ignored; all others are queued for the ProxyQueue consumer.
        /// </summary>
        public void UpdateBTRStrategyOrder(S05CombOrderData data)
        {
            if (data.iCommand == 0)
            {
                return;
            }

            var newData = new BasketCreditTradeRecorDataQueue(data);
            this.ProxyQueue.Enqueue(newData);
        }

        public void ShowError(string errMsg)
        {
            MessageBox.Show(errMsg);
        }

        /// <summary>
        /// Same filter as above, but the error message travels with the queued item.
        /// </summary>
        public void UpdateBTRStrategyOrder(S05CombOrderData data, string errMsg)
        {
            if (data.iCommand == 0)
            {
                return;
            }

            var newData = new BasketCreditTradeRecorDataQueue(data, errMsg);
            this.ProxyQueue.Enqueue(newData);
        }

        /// <summary>
        /// The holding basket (我的持仓) gets the holding policy list; any other basket gets the user
        /// policy list. Empty text leaves the policy combo unchanged.
        /// </summary>
        private void cbeBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {

            string selectStr = this.cbeBaskets.Text;
            if (!string.IsNullOrEmpty(selectStr))
            {
                if (selectStr == "我的持仓")
                {
                    InitComboxBoxContent(this.cbeBasketOrderPolicy, this.basketHoldingPolicys);
                }
                else
                {
                    InitComboxBoxContent(this.cbeBasketOrderPolicy, this.basketUserPolicys);
                }
            }
        }

        /// <summary>
        /// Sends a cancel request only when the order reports itself cancellable; otherwise the
        /// user gets an error box.
        /// </summary>
        private void DoCancelOrder(AppCreditOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }

            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(pOrder);
            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }

        public void ShowErrMsg(string msg)
        {
            MessageBox.Show(msg, "错误");
        }

        /// <summary>
        /// Opens the resend dialog for an order and returns the basket volume the user confirmed.
        /// It returns 0 when no order is given, the investor's credit account is not found, or the
        /// dialog is not confirmed with OK.
        /// </summary>
        private int DoReplaceOrder(AppCreditOrderData pOrder, bool isBD = false, int requsetId = -1, BasketSmartType tyep = BasketSmartType.None)
        {
            if (pOrder == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return 0;
            }

            AppCreditTradingAccountData creditAccount = this.presenter.LoadAssetBuyInverstorId(pOrder.InvestorID);
            if (creditAccount == null)
            {
                ShowErrMsg("未找到对应客户资金");
                return 0;
            }
            // A BUY or SELL type overwrites Direction on the caller's order object before the
            // dialog opens, and it stays changed even if the dialog is cancelled.
            if (tyep == BasketSmartType.BUY)
            {
                pOrder.Direction = '0';
            }
            else if (tyep == BasketSmartType.SELL)
            {
                pOrder.Direction = 'i';
            }
            XtraToraReplaceForm form = new XtraToraReplaceForm(pOrder, creditAccount, ToraReOrderType.Repeat, requsetId);
            double basketMkUpLimitPrice = 0;
            // For non-limit orders the cached last price is passed as the reference price when the
            // form is captioned as a supplementary order (补单).
            if (!pOrder.IsLimitOrder())
            {
                var basketMarket = BizAdapter.Mvp.PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
                if (basketMarket != null)
                {
                    basketMkUpLimitPrice = basketMarket.LastPrice;
                }
            }

            if (isBD)
            {
                form.InitFormCaption("补单", basketMkUpLimitPrice);
            }

            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK)
            {
                return 0;
            }

            return form.BasketVol;
        }

        /// <summary>
        /// 重发V2
        /// </summary>
        /// <param name="pOrder"></param>
        /// <param name="isBD"></param>
        /// <param name="requsetId"></param>
        /// <returns></returns>
        private int DoReplaceOrderV2(AppCreditOrderData pOrder, MonitorPriceType priceType, int priceTick,
            bool isBD = false, int requsetId = -1, BasketSmartType tyep = BasketSmartType.None)
        {
            if (pOrder == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return 0;
            }

            AppCreditTradingAccountData creditAccount = this.presenter.LoadAssetBuyInverstorId(pOrder.InvestorID);
            if (creditAccount == null)
            {
                ShowErrMsg("未找到对应客户资金");
                return 0;
            }
            if(tyep == BasketSmartType.BUY)
            {
                pOrder.Direction = '0';
            }
            else if(tyep == BasketSmartType.SELL)
            {
                pOrder.Direction = 'i';
            }
            OrderRepalceForm form = new OrderRepalceForm(pOrder, creditAccount, ToraReOrderType.Repeat, priceType, priceTick, requsetId);
            double basketMkUpLimitPrice = 0;
            if (!pOrder.IsLimitOrder())
            {
                var basketMarket = BizAdapter.Mvp.PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
                if (basketMarket != null)
                {
                    basketMkUpLimitPrice = basketMarket.LastPrice;
                }
            }

            if (isBD)
            {
                form.InitFormCaption("补单", basketMkUpLimitPrice);
            }

            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK)
            {
                return 0;
            }

            return form.BasketVol;
        }

        /// <summary>
        /// Delegates to orderCheckPresenter to get the time condition for a direct-fill market
        /// order on the given product.
        /// </summary>
        private Jallazo.Common.ApiStockTimeConditionType CheckDirectFillMarketOrderType(int productId)
        {
            return this.orderCheckPresenter.CheckDirectFillMarketOrderType(productId);
        }
    }
}
