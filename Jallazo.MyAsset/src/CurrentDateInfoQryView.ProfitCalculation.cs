/*
 * Computes the day's per-security profit for stock and credit accounts, collapses fills into
 * per-security pools with averaged prices and fees, and pushes margin-rate and deposit lists onto
 * bound grids. The stock path joins positions, fills, order fees and a market-quote cache through
 * composite string keys built from investor, shareholder, security, exchange and server. The
 * credit path matches the same fields with LINQ filters instead. Results land in shared lists such
 * as stockProfitSrc, creditProfitSrc, futureTradePoolSrc and creditTradePoolSrc. The
 * isStockProfitUpdated and isCreditProfitUpdated flags are cleared only after a pass where every
 * position found a quote. The binding sources shown here are assigned only inside delegates handed
 * to BeginInvoke or XtraGridHelper.UpdateGuiByInvoker.
 */
namespace Jallazo.MyAsset
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Jallazo.BizAdapter;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Framework;
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        private void CalcStockProfit_v1()
        {
        }


        private void CalcStockProfit()
        {
            // The lock keeps the clear-and-refill of stockProfitSrc from interleaving with any
            // other pass that holds stockProfitLock.
            lock (this.stockProfitLock)
            {
                this.stockProfitSrc.Clear();
                List<AppCommonPositionData> poss = this.presenter.LoadPositions(false);
                // Positions are deduplicated on the same five-part key used for fills and fees,
                // keeping the first position per key, so a security reported twice for one account
                // yields a single profit row. A null list stays null and skips the per-position
                // pass below.
                poss = ((poss == null) ? null : poss.GroupBy<AppCommonPositionData, string>(delegate(AppCommonPositionData x) {
                    return $"{x.InvestorID}_{x.ShareHolderID}_{x.SecurityID}_{x.ExchangeId}_{x.ServerId}";
                }).Select<IGrouping<string, AppCommonPositionData>, AppCommonPositionData>(delegate(IGrouping<string, AppCommonPositionData> g) {
                    return g.First<AppCommonPositionData>();
                }).ToList<AppCommonPositionData>());
                // success turns false when any position has no cached quote, and it decides
                // whether isStockProfitUpdated is cleared at the end.
                bool success = true;
                Dictionary<string, double> buyMoy = new Dictionary<string, double>();
                Dictionary<string, double> sellMoy = new Dictionary<string, double>();
                Dictionary<string, int> dicBuyVol = new Dictionary<string, int>();
                Dictionary<string, int> dicSellVol = new Dictionary<string, int>();
                Dictionary<string, double> DicTradeDiscount = new Dictionary<string, double>();
                Dictionary<string, double> DicTradeDiscount1 = new Dictionary<string, double>();
                List<AppCommonFillData> trades = this.presenter.LoadTrades(false);
                if (trades != null)
                {
                    var trades_ = trades.ToArray();
                    for (int i = 0; i < trades_.Length; i++)
                    {
                        var trade = trades_[i];
                        // This key must match the position key built inside the ForEach below,
                        // field for field and in the same order, or the fill totals will not be
                        // found for the position.
                        string key = string.Format("{0}_{1}_{2}_{3}_{4}", new object[] { trade.InvestorId, trade.ShareHolderId, trade.SecurityId, trade.ExchangeId, trade.ServerId });
                        // Direction '0' accumulates into the buy totals and '1' into the sell
                        // totals; fills with any other direction are ignored. Example: two '0'
                        // fills of 100 shares for 1000 and 200 shares for 2100 give dicBuyVol 300
                        // and buyMoy 3100.
                        if (trade.Direction == '0')
                        {
                            if (!buyMoy.ContainsKey(key))
                            {
                                buyMoy.Add(key, 0.0);
                            }
                            if (!dicBuyVol.ContainsKey(key))
                            {
                                dicBuyVol.Add(key, 0);
                            }
                            dicBuyVol[key] += trade.FillAmount;
                            buyMoy[key] += trade.TradeMoney;
                        }
                        else if (trade.Direction == '1')
                        {
                            if (!dicSellVol.ContainsKey(key))
                            {
                                dicSellVol.Add(key, 0);
                            }
                            if (!sellMoy.ContainsKey(key))
                            {
                                sellMoy.Add(key, 0.0);
                            }
                            dicSellVol[key] += trade.FillAmount;
                            sellMoy[key] += trade.TradeMoney;
                        }
                    }
                }
                // Order fees are summed twice. DicTradeDiscount adds DirectionStr to the key so
                // pooled trades can take the fee for their own side. DicTradeDiscount1 drops it,
                // so a position carries the fee of all its orders regardless of side.
                if (this.toraOrderSrc != null)
                {
                    var os = this.toraOrderSrc.Values.ToArray<CurrentDateStockOrderData>();
                    for (int i = 0; i < os.Length; i++)
                    {
                        var order = os[i];
                        string key = string.Format("{0}_{1}_{2}_{3}_{4}_{5}", new object[] { order.InvestorID, order.ShareholderID, order.SecurityID, order.ExchangeID, order.ServerId, order.DirectionStr });
                        if (DicTradeDiscount.ContainsKey(key))
                        {
                            DicTradeDiscount[key] += order.TotalFee;
                        }
                        else
                        {
                            DicTradeDiscount[key] = order.TotalFee;
                        }
                        key = string.Format("{0}_{1}_{2}_{3}_{4}", new object[] { order.InvestorID, order.ShareholderID, order.SecurityID, order.ExchangeID, order.ServerId });
                        if (DicTradeDiscount1.ContainsKey(key))
                        {
                            DicTradeDiscount1[key] += order.TotalFee;
                        }
                        else
                        {
                            DicTradeDiscount1[key] = order.TotalFee;
                        }
                    }
                }
                // A pooled stock trade's key ends in its entrustTypeName, and an order key ends in
                // DirectionStr. When the two keys match, the trade's Fee is replaced by the summed
                // order fee rather than added to, so the join only works when both labels are
                // spelled identically. Pooled trades without a match keep their existing Fee.
                var poolTrades = this.stockTradePoolSrc.ToArray();
                for (int i = 0; i < poolTrades.Length; i++)
                {
                    var trade = poolTrades[i];
                    string key = string.Format("{0}_{1}_{2}_{3}_{4}_{5}", new object[] { trade.investorId, trade.shareholderId, trade.securityId, trade.ExchangeId, trade.ServerId, trade.entrustTypeName });
                    if (DicTradeDiscount.ContainsKey(key))
                    {
                        trade.Fee = DicTradeDiscount[key];
                    }
                }
                if (poss != null)
                {
                    poss.ForEach(delegate(AppCommonPositionData x) {
                        double sellMoney = 0.0;
                        double buyMoney = 0.0;
                        int sellVolume = 0;
                        int buyVolume = 0;
                        AppStockRealTimeProfitData item = new AppStockRealTimeProfitData {
                            InvestorId = x.InvestorID,
                            ShareholderId = x.ShareHolderID,
                            ExchangeID = x.ExchangeId,
                            TradingDay = x.TradingDay,
                            ExchangeChn = x.ExchangeChn,
                            SecurityId = x.SecurityID,
                            SecurityName = x.SecurityName,
                            PostionVolume = x.Position,
                            ServerId = x.ServerId,
                            YdPosition = x.YdPosition
                        };
                        // The position key is assembled from item fields that were copied from x,
                        // so it lines up with the fill key format above.
                        string key = $"{item.InvestorId}_{item.ShareholderId}_{item.SecurityId}_{x.ExchangeId}_{item.ServerId}";
                        if (buyMoy.ContainsKey(key))
                        {
                            buyMoney = buyMoy[key];
                        }
                        if (sellMoy.ContainsKey(key))
                        {
                            sellMoney = sellMoy[key];
                        }
                        if (dicBuyVol.ContainsKey(key))
                        {
                            buyVolume = dicBuyVol[key];
                        }
                        if (dicSellVol.ContainsKey(key))
                        {
                            sellVolume = dicSellVol[key];
                        }
                        item.BuyVolume = buyVolume;
                        // Average prices are set only when volume is positive, so an absent side
                        // keeps the item's default value and no division by zero occurs. Example:
                        // buyMoney 3100 over buyVolume 300 gives BuyAvgPrice about 10.333.
                        if (buyVolume > 0)
                        {
                            item.BuyAvgPrice = buyMoney / ((double) buyVolume);
                        }
                        item.SellVolume = sellVolume;
                        if (sellVolume > 0)
                        {
                            item.SellAvgPrice = sellMoney / ((double) sellVolume);
                        }
                        // A null quote leaves the profit fields unset for this item and marks the
                        // pass incomplete.
                        AppMarketData market = PresenterHelper.FindCacheMarket(x.SecurityID, x.ExchangeIdStr, true);

                        if (market != null)
                        {
                            double lp = market.LastPrice;
                            double pc = market.PreClosePrice;
                            // For HK stocks, both the last price and the previous close are
                            // multiplied by Global.MidPointRateHK. A zero rate leaves the raw
                            // prices in place, so the guard keeps every profit from collapsing to
                            // zero.
                            if (x.IsHKStock() && (Global.MidPointRateHK != 0.0))
                            {
                                lp = market.LastPrice * Global.MidPointRateHK;
                                pc = market.PreClosePrice * Global.MidPointRateHK;
                            }

                            // volumeDiff decides how the previous-day holding and today's fills
                            // are split. When sells exceed buys, the excess is treated as sold out
                            // of yesterday's position, so only the remaining old shares are marked
                            // from the previous close to the last price.
                            int volumeDiff = sellVolume - buyVolume;
                            // With equal volumes, yesterday's shares are marked from the previous
                            // close to the last price, and today's round trips contribute their
                            // net money. For example, selling for 5500 after buying for 5000 gives
                            // TradeProfit 500.
                            if (volumeDiff == 0)
                            {
                                item.PositionProfit = item.YdPosition * (lp - pc);
                                item.TradeProfit = sellMoney - buyMoney;
                            }
                            else if (volumeDiff > 0)
                            {
                                // Example: YdPosition 1000, bought 200 at an average of 10, sold
                                // 500 at an average of 11, previous close 10.5, last price 11.2.
                                // volumeDiff is 300 and PositionProfit is 700 × 0.7 = 490.
                                // TradeProfit is 200 × (11 − 10) + 300 × (11 − 10.5) = 350, giving
                                // TotalProfit 840.
                                item.PositionProfit = (item.YdPosition - (sellVolume - buyVolume)) * (lp - pc);
                                item.TradeProfit = (buyVolume * (item.SellAvgPrice - item.BuyAvgPrice)) + ((sellVolume - buyVolume) * (item.SellAvgPrice - pc));
                            }
                            else if (volumeDiff < 0)
                            {
                                // Net buying: yesterday's shares are marked from the previous
                                // close, the extra bought shares from their average buy price to
                                // the last price, and only the matched quantity earns trade
                                // profit. Example: YdPosition 1000, bought 500 at 10, sold 200 at
                                // 11, previous close 10.2, last price 10.4. PositionProfit is 200
                                // + 300 × 0.4 = 320 and TradeProfit is 200.
                                item.PositionProfit = (item.YdPosition * (lp - pc)) + ((buyVolume - sellVolume) * (lp - item.BuyAvgPrice));
                                item.TradeProfit = sellVolume * (item.SellAvgPrice - item.BuyAvgPrice);
                            }
                            item.TotalProfit = item.PositionProfit + item.TradeProfit;
                        }
                        else
                        {
                            success = false;
                        }
                        // The fee from the direction-free order totals is added to Fee even when
                        // no quote was found, so ActualProfit is TotalProfit minus all order fees
                        // for the position.
                        double dis = 0.0;
                        DicTradeDiscount1.TryGetValue(key, out dis);
                        item.Fee += dis;
                        item.ActualProfit = item.TotalProfit - item.Fee;
                        // A row is dropped only when every figure is empty at once: no open
                        // position, no buys or sells, zero position and trade profit, and zero
                        // fee. Any single non-zero value keeps it.
                        if (!((((item.PostionVolume <= 0) && ((item.PositionProfit == 0.0) && (buyVolume == 0))) && ((sellVolume == 0) && (item.TradeProfit == 0.0))) && (item.Fee == 0.0)))
                        {
                            this.stockProfitSrc.Add(item);
                        }
                    });
                }
                // After an incomplete pass the updated flag keeps its value; only a pass where
                // every position had a quote clears it.
                if (success)
                {
                    this.isStockProfitUpdated = false;
                }
            }
        }

        /// <summary>
        /// Credit positions get the same profit split as stock ones, but fills and fees are matched
        /// per position by filtering lists rather than through keyed dictionaries.
        /// </summary>
        private void CalcCreditProfit()
        {
            this.creditProfitSrc.Clear();
            List<AppCreditPositionData> poss = this.presenter.LoadCreditPositions();
            bool success = true;
            if (poss != null)
            {
                poss.ForEach(delegate(AppCreditPositionData x) {
                    AppCreditRealTimeProfitData item = new AppCreditRealTimeProfitData {
                        InvestorId = x.InvestorID,
                        ShareholderId = x.ShareholderID,
                        ExchangeID = x.ExchangeID,
                        TradingDay = x.TradingDay,
                        ExchangeChn = x.ExchangeChn,
                        SecurityId = x.SecurityID
                    };
                    item.SecurityName = x.SecurityName;
                    item.PostionVolume = x.CurrentPosition;
                    item.ServerId = x.ServerId;
                    item.YdPosition = x.PrePosition;
                    // LoadCreditTrades is called again for every position and filtered on
                    // investor, shareholder, security, exchange and server, so the work grows with
                    // positions times trades.
                    IEnumerable<AppCreditTradeData> temp = this.presenter.LoadCreditTrades().Where<AppCreditTradeData>(delegate(AppCreditTradeData t) {
                        return (((t.InvestorID == x.InvestorID) && (t.ShareholderID == x.ShareholderID)) && ((t.SecurityID == x.SecurityID) && (t.ExchangeID == x.ExchangeID))) && (t.ServerId == x.ServerId);
                    });
                    List<AppCreditTradeData> buy_temp2 = null;
                    // With ProfitBuyChecked, direction 'i' trades count as buys alongside '0'.
                    // With ProfitSellChecked, 'j' trades count as sells alongside '1'. Otherwise
                    // only '0' and '1' are used.
                    if (this.ProfitBuyChecked)
                    {
                        buy_temp2 = temp.Where<AppCreditTradeData>(t => t.Direction == '0' || t.Direction == 'i').ToList<AppCreditTradeData>();
                    }else
                    {
                        buy_temp2 = temp.Where<AppCreditTradeData>(t => t.Direction == '0').ToList<AppCreditTradeData>();
                    }
                    List<AppCreditTradeData> sell_temp2 = null;
                    if (this.ProfitSellChecked)
                    {
                        sell_temp2 = temp.Where<AppCreditTradeData>(t =>  t.Direction == '1' || t.Direction == 'j').ToList<AppCreditTradeData>();
                    }else
                    {
                        sell_temp2 = temp.Where<AppCreditTradeData>(t => t.Direction == '1').ToList<AppCreditTradeData>();
                    }
                    // Volumes and money are summed from the filtered lists, and empty lists give
                    // zero. The averages below are set only for a positive volume.
                    int buyVolume = buy_temp2.Sum<AppCreditTradeData>(delegate(AppCreditTradeData t) {
                        return t.Volume;
                    });
                    int sellVolume = sell_temp2.Sum<AppCreditTradeData>(delegate(AppCreditTradeData t) {
                        return t.Volume;
                    });
                    double buyMoney = buy_temp2.Sum<AppCreditTradeData>(delegate(AppCreditTradeData t) {
                        return t.TradeMoney;
                    });
                    double sellMoney = sell_temp2.Sum<AppCreditTradeData>(delegate(AppCreditTradeData t) {
                        return t.TradeMoney;
                    });
                    item.BuyVolume = buyVolume;
                    if (buyVolume > 0)
                    {
                        item.BuyAvgPrice = buyMoney / ((double) buyVolume);
                    }
                    item.SellVolume = sellVolume;
                    if (sellVolume > 0)
                    {
                        item.SellAvgPrice = sellMoney / ((double) sellVolume);
                    }
                    // Order fees are matched on investor, shareholder, security and exchange but
                    // not on server or direction. Every order on the security for that account
                    // therefore adds its TotalFee to the item.
                    List<CurrentDateCreditOrderData> matchDiscounts = this.creditOrderSrc.Values.ToList<CurrentDateCreditOrderData>().FindAll(delegate(CurrentDateCreditOrderData t) {
                        return (((t.InvestorID == x.InvestorID) && (t.ShareholderID == x.ShareholderID)) && ((t.SecurityID == x.SecurityID) && (t.ExchangeID == x.ExchangeID)));
                    });
                    matchDiscounts.ForEach(delegate(CurrentDateCreditOrderData t) {
                        item.Fee += t.TotalFee;
                    });
                    // The quote lookup, HK price scaling and three-way profit split repeat the
                    // stock calculation; the worked numbers there apply unchanged.
                    AppMarketData market = PresenterHelper.FindCacheMarket(x.SecurityID, x.ExchangeIDStr, true);
                    if (market != null)
                    {
                        double lastPrice = market.LastPrice;
                        double preClosePrice = market.PreClosePrice;
                        if (x.IsHKStock() && (Global.MidPointRateHK != 0.0))
                        {
                            lastPrice *= Global.MidPointRateHK;
                            preClosePrice *= Global.MidPointRateHK;
                        }

                        int volumeDiff = sellVolume - buyVolume;
                        if (volumeDiff == 0)
                        {
                            item.PositionProfit = item.YdPosition * (lastPrice - preClosePrice);
                            item.TradeProfit = sellMoney - buyMoney;
                        }
                        else if (volumeDiff > 0)
                        {
                            item.PositionProfit = (item.YdPosition - (sellVolume - buyVolume)) * (lastPrice - preClosePrice);
                            item.TradeProfit = (buyVolume * (item.SellAvgPrice - item.BuyAvgPrice)) + ((sellVolume - buyVolume) * (item.SellAvgPrice - preClosePrice));
                        }
                        else if (volumeDiff < 0)
                        {
                            item.PositionProfit = (item.YdPosition * (lastPrice - preClosePrice)) + ((buyVolume - sellVolume) * (lastPrice - item.BuyAvgPrice));
                            item.TradeProfit = sellVolume * (item.SellAvgPrice - item.BuyAvgPrice);
                        }
                        item.TotalProfit = item.PositionProfit + item.TradeProfit;
                    }
                    else
                    {
                        success = false;
                    }
                    // Unlike the stock path, Fee here comes only from the matched credit orders,
                    // with no separate direction-free table.
                    item.ActualProfit = item.TotalProfit - item.Fee;
                    if (!((((item.PostionVolume <= 0) && ((item.PositionProfit == 0.0) && (buyVolume == 0))) && ((sellVolume == 0) && (item.TradeProfit == 0.0))) && (item.Fee == 0.0)))
                    {
                        this.creditProfitSrc.Add(item);
                    }
                });
            }
            // As with stocks, isCreditProfitUpdated is cleared only after a pass in which every
            // credit position found a cached quote.
            if (success)
            {
                this.isCreditProfitUpdated = false;
            }
        }

        /// <summary>
        /// Background polling loop: once a second, while isStop is false, it rebinds the
        /// margin-rate grid whenever isCtpMarginRateUpdated is set. Any exception in an iteration
        /// is swallowed and the loop keeps running, so it stops only when isStop is set.
        /// </summary>
        private void doUpdateRate()
        {
            while (!this.isStop)
            {
                try
                {
                    if (this.isCtpMarginRateUpdated)
                    {
                        // The delegate runs on the GUI thread. It binds a fresh list of
                        // futureMarginRateSrc values sorted newest UpdateTime first, then
                        // refreshes the record count.
                        MethodInvoker method = () => {
                            this.bsCtpMarginRate.DataSource = (from x in this.futureMarginRateSrc.Values
                                orderby x.UpdateTime descending
                                select x).ToList();
                            this.bsCtpMarginRate.ResetBindings(false);
                            this.updateCountOfRecords();
                        };
                        XtraGridHelper.UpdateGuiByInvoker(this, method);
                        // Clearing the flag after the hand-off makes later passes skip rebinding
                        // until the flag is set again.
                        this.isCtpMarginRateUpdated = false;
                    }
                }
                catch
                {
                }
                Thread.Sleep(1000);
            }
        }


        public void UpdateStockTrades(List<AppCommonFillData> data)
        {
        }

        /// <summary>
        /// For each historical stock trade, PriceAvg becomes the plain mean of the per-trade prices
        /// of all trades with the same security and trade date, not a volume-weighted price.
        /// Results are cached per key, so each distinct group is scanned once. Example: prices
        /// 10.0, 10.5 and 11.2 give 31.7 / 3 = 10.5667, rounded to 10.567.
        /// </summary>
        private void SetStockTradePriceAvg()
        {
            if (this.toraTradeSrc != null)
            {
                Dictionary<string, double> trPoolDic = new Dictionary<string, double>();
                foreach (AppLiShiStockTradeDataItem trade in this.toraTradeSrc.Values)
                {
                    // The key is the security id and trade date concatenated without a separator.
                    string key = trade.securityId + trade.tradeDate;
                    if (trPoolDic.ContainsKey(key))
                    {
                        trade.PriceAvg = trPoolDic[key];
                        continue;
                    }
                    List<AppLiShiStockTradeDataItem> temp = this.toraTradeSrc.Values.ToList<AppLiShiStockTradeDataItem>().FindAll(delegate(AppLiShiStockTradeDataItem x) {
                        return (x.securityId == trade.securityId) && (x.tradeDate == trade.tradeDate);
                    });
                    int count = temp.Count;
                    double sum = temp.Sum<AppLiShiStockTradeDataItem>(delegate(AppLiShiStockTradeDataItem t) {
                        return t.price;
                    });
                    if (count > 0)
                    {
                        trade.PriceAvg = Math.Round((double) (sum / ((double) count)), 3);
                        trPoolDic.Add(key, trade.PriceAvg);
                    }
                }
            }
        }

        /// <summary>
        /// Collapses futures fills into one pooled row per security, exchange, direction and offset
        /// label, summing amount and turnover and counting fills. A null or empty list leaves
        /// futureTradePoolSrc untouched. The pooled rows are the items returned by CoptyData, so
        /// the sums are written onto them rather than onto the entries of data.
        /// </summary>
        public void CalcFutureTrayPool(List<AppCommonFillData> data)
        {
            if ((data != null) && (data.Count > 0))
            {
                List<AppCommonFillData> dataTemp = new List<AppCommonFillData>();
                data.ForEach(x => dataTemp.Add(x.CoptyData(x)));

                this.futureTradePoolSrc.Clear();
                Dictionary<string, AppCommonFillData> poolDic = new Dictionary<string, AppCommonFillData>();
                // Iterating from the end makes the last fill in data the one whose remaining
                // fields represent its group.
                for (int i = dataTemp.Count - 1; i >= 0; i--)
                {
                    AppCommonFillData fill = dataTemp[i];
                    string custflag = string.Empty;
                    // Offset flags '1', '2', '3' and '4' all share the label 平仓, so these fills
                    // pool into one row per security and direction. Other flags keep their own
                    // OffsetFlagStr.
                    if ((new char[] { '1', '3', '2', '4' }).Contains(fill.OffsetFlag))
                    {
                        custflag = "平仓";
                    }
                    else
                    {
                        custflag = fill.OffsetFlagStr;
                    }
                    // The pool key is a plain concatenation without separators. The first fill for
                    // a key starts Turnover from its own TradeMoney and records the label in
                    // CustOffsetFlag.
                    string key = fill.SecurityId + fill.ExchangeIdStr + fill.DirectionStr + custflag;
                    if (poolDic.ContainsKey(key))
                    {
                        poolDic[key].FillAmount += fill.FillAmount;
                        poolDic[key].Turnover += fill.TradeMoney;
                    }
                    else
                    {
                        fill.Turnover = fill.TradeMoney;
                        fill.CustOffsetFlag = custflag;
                        poolDic.Add(key, fill);
                    }
                    // TradeCount is incremented for every fill, including the first, on top of
                    // whatever count the copied item already carried.
                    poolDic[key].TradeCount++;
                }
                this.futureTradePoolSrc.AddRange(poolDic.Values.ToList<AppCommonFillData>());
                // Example: fills of 100 for 1000 and 200 for 2120 pool to FillAmount 300, Turnover
                // 3120 and PriceAvg 10.4, rounded to three decimals.
                this.futureTradePoolSrc.ToList<AppCommonFillData>().ForEach(x => x.PriceAvg = Math.Round(x.Turnover / x.FillAmount, 3));
            }
        }

        public void UpdateCreditTrades(List<AppCreditTradeData> data)
        {
        }

        /// <summary>
        /// Collapses credit trades into one row per security, exchange string and side label,
        /// summing volume and turnover, counting trades and attaching order fees. A null or empty
        /// list leaves creditTradePoolSrc unchanged.
        /// </summary>
        public void CalcCreditTradePool(List<AppLiShiCreditTradeDataItem> data)
        {
            if ((data != null) && (data.Count > 0))
            {
                this.creditTradePoolSrc.Clear();

                List<AppLiShiCreditTradeDataItem> dataTemp = new List<AppLiShiCreditTradeDataItem>();
                data.ForEach(x => dataTemp.Add(x.CoptyData(x)));

                Dictionary<string, AppLiShiCreditTradeDataItem> poolDic = new Dictionary<string, AppLiShiCreditTradeDataItem>();
                for (int i = dataTemp.Count - 1; i >= 0; i--)
                {
                    var tradeItm = dataTemp[i];
                    string bsStr = tradeItm.entrustTypeName;
                    // With MeginBuyChecked, 融资买入 trades are relabelled 买入 so they pool with plain
                    // 买入 trades. MeginSellChecked does the same for 融券卖出 into 卖出.
                    if (this.MeginBuyChecked)
                    {
                        if (bsStr == "融资买入")
                        {
                            bsStr = "买入";
                        }
                    }
                    if (this.MeginSellChecked)
                    {
                        if (bsStr == "融券卖出")
                        {
                            bsStr = "卖出";
                        }
                    }
                    string key = tradeItm.securityId + tradeItm.ExchangeStr + bsStr;
                    if (poolDic.ContainsKey(key))
                    {
                        poolDic[key].volume += tradeItm.volume;
                        poolDic[key].turnover += tradeItm.turnover;
                    }
                    else
                    {
                        // Fees are attached once, when a group's first trade is seen. If the label
                        // is a merged side, orders of both the plain and the margin direction for
                        // that security and exchange are summed. Otherwise only orders whose
                        // DirectionStr equals the trade's original entrustTypeName count.
                        List<CurrentDateCreditOrderData> matchDiscounts = null;
                        if ((("买入".Equals(bsStr)) && this.MeginBuyChecked) || (("卖出".Equals(bsStr)) && this.MeginSellChecked))
                        {
                            if (("买入".Equals(bsStr)))
                            {
                                matchDiscounts = this.creditOrderSrc.Values.ToList<CurrentDateCreditOrderData>().FindAll(delegate(CurrentDateCreditOrderData x) {
                                    return (((x.SecurityID == tradeItm.securityId) && (x.ExchangeIDStr == tradeItm.ExchangeStr)) && ((x.DirectionStr == "买入") || (x.DirectionStr == "融资买入")));
                                });
                            }
                            else
                            {
                                matchDiscounts = this.creditOrderSrc.Values.ToList<CurrentDateCreditOrderData>().FindAll(delegate(CurrentDateCreditOrderData x) {
                                    return (((x.SecurityID == tradeItm.securityId) && (x.ExchangeIDStr == tradeItm.ExchangeStr)) && ((x.DirectionStr == "卖出") || (x.DirectionStr == "融券卖出")));
                                });
                            }
                        }
                        else
                        {
                            matchDiscounts = this.creditOrderSrc.Values.ToList<CurrentDateCreditOrderData>().FindAll(delegate(CurrentDateCreditOrderData x) {
                                return (((x.SecurityID == tradeItm.securityId) && (x.ExchangeIDStr == tradeItm.ExchangeStr)) && (x.DirectionStr == tradeItm.entrustTypeName));
                            });
                        }
                        // Fee is reset before summing so the value carried on the copied item does
                        // not leak into the total.
                        tradeItm.Fee = 0.0;
                        if (matchDiscounts != null)
                        {
                            matchDiscounts.ForEach(delegate(CurrentDateCreditOrderData x) {
                                tradeItm.Fee += x.TotalFee;
                            });
                        }
                        poolDic.Add(key, tradeItm);
                        // The pooled item's entrustTypeName is overwritten with the merged label,
                        // so the grid shows the pooled side rather than the first trade's own
                        // type.
                        poolDic[key].entrustTypeName = bsStr;
                    }
                    poolDic[key].TradeCount++;
                }
                this.creditTradePoolSrc.AddRange(poolDic.Values.ToList<AppLiShiCreditTradeDataItem>());
                // PriceAvg is turnover divided by volume, rounded to three decimals. For example,
                // turnover 5230 over volume 500 gives 10.46.
                this.creditTradePoolSrc.ToList<AppLiShiCreditTradeDataItem>().ForEach(x => x.PriceAvg = Math.Round(x.turnover / x.volume, 3));
            }
        }

        /// <summary>
        /// Applies the same grouping, plain price mean and per-key cache as the stock version, this
        /// time to creditTradeSrc.
        /// </summary>
        private void SetCreditTradePriceAvg()
        {
            if (this.creditTradeSrc != null)
            {
                Dictionary<string, double> ctrPoolDic = new Dictionary<string, double>();
                foreach (AppLiShiCreditTradeDataItem trade in this.creditTradeSrc.Values)
                {
                    string key = trade.securityId + trade.tradeDate;
                    if (ctrPoolDic.ContainsKey(key))
                    {
                        trade.PriceAvg = ctrPoolDic[key];
                        continue;
                    }
                    List<AppLiShiCreditTradeDataItem> temp = this.creditTradeSrc.Values.ToList<AppLiShiCreditTradeDataItem>().FindAll(delegate(AppLiShiCreditTradeDataItem x) {
                        return (x.securityId == trade.securityId) && (x.tradeDate == trade.tradeDate);
                    });
                    int count = temp.Count;
                    double sum = temp.Sum<AppLiShiCreditTradeDataItem>(delegate(AppLiShiCreditTradeDataItem t) {
                        return t.price;
                    });
                    if (count > 0)
                    {
                        trade.PriceAvg = Math.Round((double) (sum / ((double) count)), 3);
                        ctrPoolDic.Add(key, trade.PriceAvg);
                    }
                }
            }
        }


        public void UpdateStockPositions(List<AppCommonPositionData> data)
        {
        }

        public void UpdateCreditPositions(List<AppCreditPositionData> data)
        {
        }

        public void UpdateToraAsset(List<AppAssetData> data)
        {
        }

        /// <summary>
        /// A null list leaves deposits unchanged. The shared toraDepositeSrc is refilled at once on
        /// the calling thread. The grid binding is posted asynchronously to the GUI thread and
        /// binds a new list of data sorted by OperateTime, newest first.
        /// </summary>
        public void UpdateStockDeposite(List<AppDepositeData> data)
        {
            if (data != null)
            {
                this.toraDepositeSrc.Clear();
                this.toraDepositeSrc.AddRange(data);
                base.BeginInvoke(new EventHandler(delegate (object c,EventArgs d) {
                    this.bsStockDeposite.DataSource = (from s in data
                        orderby s.OperateTime descending
                        select s).ToList();
                    this.bsStockDeposite.ResetBindings(false);
                }));
            }
        }
    }
}
