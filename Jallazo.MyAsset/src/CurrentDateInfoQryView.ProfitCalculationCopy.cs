/*
 * Computes and shows same-day account data for the current-date view. It calculates live profit
 * for each credit position from trades, order fees and cached quotes, and it merges futures and
 * credit fills into per-security pools with average prices. It also fills the deposit grids, polls
 * for futures margin-rate changes on a worker loop, sets tab visibility at load, and builds the
 * stock order grid. The methods share the view's dictionaries and lists (creditOrderSrc,
 * creditProfitSrc, the trade pools and sources) and flags such as isCreditProfitUpdated,
 * isCtpMarginRateUpdated and isStop. ResertFeePageVis addresses stock order columns by index, so
 * it depends on the column order InitStockOrderGrid creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls.Forms.VirtualFuturePageView;
using Jallazo.Framework.CommandControl;
using System.Web.Script.Serialization;
using Jallazo.Common.Utils;
using DevExpress.XtraCharts;
using Jallazo.Common.Const;
using Jallazo.AppSharedControls.Utils;
using System.Reflection;
using DevExpress.XtraGrid.Columns;
using XtpTradingLib.MetaData.SkdMarket;
using DevExpress.Data;

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>
    {
        /// <summary>
        /// 计算105实时盈亏
        /// </summary>
        private void CalcCreditProfit()
        {
            // The list is rebuilt from scratch on every call, so rows for positions that no longer
            // qualify disappear instead of lingering.
            creditProfitSrc.Clear();
            List<AppCreditPositionData> positions = presenter.LoadCreditPositions();
            bool success = true;
            // When positions is null nothing is added, success stays true and the update flag is
            // still cleared at the end.
            positions?.ForEach(x =>
            {
                AppCreditRealTimeProfitData profitData = new AppCreditRealTimeProfitData
                {
                    InvestorId = x.InvestorID,
                    ShareholderId = x.ShareholderID,
                    ExchangeID = x.ExchangeID,
                    TradingDay = x.TradingDay,
                    ExchangeChn = x.ExchangeChn,
                    SecurityId = x.SecurityID,
                    SecurityName = x.SecurityName,
                    PostionVolume = x.CurrentPosition,
                    ServerId = x.ServerId,
                    YdPosition = x.PrePosition,
                };
                // Trades must match the position on all five keys, ServerId included. The Where is
                // deferred, so the filter actually runs when buyTrades and sellTrades are
                // materialized below.
                IEnumerable<AppCreditTradeData> creditTrades = presenter.LoadCreditTrades().Where(t => t.InvestorID == x.InvestorID && t.ShareholderID == x.ShareholderID && t.SecurityID == x.SecurityID && t.ExchangeID == x.ExchangeID && t.ServerId == x.ServerId);

                List<AppCreditTradeData> buyTrades;
                // Plain buys are direction '0'. The extra code 'i' is counted as a buy only while
                // ProfitBuyChecked is set, and 'j' is counted as a sell only while
                // ProfitSellChecked is set.
                if (ProfitBuyChecked)
                {

                    buyTrades = creditTrades.Where(t => t.Direction == '0' || t.Direction == 'i').ToList();
                }
                else { buyTrades = creditTrades.Where(t => t.Direction == '0').ToList(); }
                List<AppCreditTradeData> sellTrades;
                if (ProfitSellChecked)
                {
                    sellTrades = creditTrades.Where(t => t.Direction == '1' || t.Direction == 'j').ToList();
                }
                else { sellTrades = creditTrades.Where(t => t.Direction == '1').ToList(); }

                int buyVolume = buyTrades.Sum(t => t.Volume);
                double buyMoney = buyTrades.Sum(t => t.TradeMoney);
                int sellVolume = sellTrades.Sum(t => t.Volume);
                double sellMoney = sellTrades.Sum(t => t.TradeMoney);

                profitData.BuyVolume = buyVolume;
                // With no buys, BuyAvgPrice is left unassigned and no division by zero happens.
                // The same applies to sells below.
                if (buyVolume > 0)
                {
                    profitData.BuyAvgPrice = buyMoney / buyVolume;
                }

                profitData.SellVolume = sellVolume;
                if (sellVolume > 0)
                {
                    profitData.SellAvgPrice = sellMoney / sellVolume;
                }

                var allOrderData = creditOrderSrc.Values.ToList();
                // Fee matching uses four keys and leaves out ServerId, unlike the trade matching
                // above. Every matching order in creditOrderSrc adds its TotalFee to the
                // position's fee.
                var orders = allOrderData.FindAll(t => t.InvestorID == x.InvestorID && t.ShareholderID == x.ShareholderID && t.SecurityID == x.SecurityID && t.ExchangeID == x.ExchangeID);
                orders.ForEach(t =>
                {
                    profitData.Fee += t.TotalFee;
                });


                // The quote comes from the market cache. If it is missing, no profit is computed
                // for this position, but the row can still be added if it has volume or fees.
                AppMarketData marketData = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCacheMarket(x.SecurityID, x.ExchangeIDStr, true);
                if (marketData != null)
                {
                    double currentPrice = marketData.LastPrice;
                    double yesPrice = marketData.PreClosePrice;
                    // For HK stocks both prices are scaled by MidPointRateHK. When the rate is
                    // zero the raw quote prices are used unchanged.
                    if (x.IsHKStock() && Global.MidPointRateHK != 0)
                    {
                        currentPrice = currentPrice * Global.MidPointRateHK;
                        yesPrice = yesPrice * Global.MidPointRateHK;
                    }
                    // posi is the net volume sold today. Its sign picks the formula that splits
                    // profit into holding profit, priced against yesterday's close, and trading
                    // profit, priced between today's fills.
                    int posi = sellVolume - buyVolume;
                    if (posi == 0)
                    {
                        // Example: YdPosition 1000, buy 200 at 10, sell 200 at 11, pre-close 9.5,
                        // last 10.5. PositionProfit = 1000 × 1 = 1000 and TradeProfit = 2200 −
                        // 2000 = 200.
                        profitData.PositionProfit = profitData.YdPosition * (currentPrice - yesPrice);
                        profitData.TradeProfit = sellMoney - buyMoney;
                    }
                    else if (posi > 0)
                    {
                        // Example: YdPosition 1000, buy 100 at 10, sell 300 at 11, pre-close 9.5,
                        // last 10.5. PositionProfit = (1000 − 200) × 1 = 800, and TradeProfit =
                        // 100 × (11 − 10) + 200 × (11 − 9.5) = 400.
                        profitData.PositionProfit = (profitData.YdPosition - (sellVolume - buyVolume)) * (currentPrice - yesPrice);
                        profitData.TradeProfit = buyVolume * (profitData.SellAvgPrice - profitData.BuyAvgPrice) + (sellVolume - buyVolume) * (profitData.SellAvgPrice - yesPrice);
                    }
                    else if (posi < 0)
                    {
                        // Example: YdPosition 1000, buy 300 at 10, sell 100 at 11, last 10.5,
                        // pre-close 9.5. PositionProfit = 1000 × 1 + 200 × (10.5 − 10) = 1100 and
                        // TradeProfit = 100 × (11 − 10) = 100.
                        profitData.PositionProfit = profitData.YdPosition * (currentPrice - yesPrice) + (buyVolume - sellVolume) * (currentPrice - profitData.BuyAvgPrice);
                        profitData.TradeProfit = sellVolume * (profitData.SellAvgPrice - profitData.BuyAvgPrice);
                    }
                    profitData.TotalProfit = profitData.PositionProfit + profitData.TradeProfit;
                }
                else
                {
                    // A missing quote keeps isCreditProfitUpdated from being cleared at the end of
                    // the method.
                    success = false;
                }

                // This runs even without a quote, and then it uses a TotalProfit that this method
                // never set.
                profitData.ActualProfit = profitData.TotalProfit - profitData.Fee;

                // Rows with no holding, no trades, no profit and no fee are dropped, so an emptied
                // position shows nothing.
                if (!(profitData.PostionVolume <= 0 && profitData.PositionProfit == 0 && buyVolume == 0 && sellVolume == 0 && profitData.TradeProfit == 0 && profitData.Fee == 0))
                {
                    creditProfitSrc.Add(profitData);
                }
            });
            // The flag is cleared only when every position found market data. Otherwise it stays
            // as it was.
            if (success)
            { isCreditProfitUpdated = false; }
        }

        /// <summary>
        /// Worker loop that runs until isStop is set. About once a second it checks
        /// isCtpMarginRateUpdated and, when set, rebinds the margin-rate grid on the UI thread,
        /// newest UpdateTime first.
        /// </summary>
        private void doUpdateRate()
        {
            while (!isStop)
            {
                try
                {
                    if (isCtpMarginRateUpdated)
                    {
                        MethodInvoker action = () =>
                        {
                            bsCtpMarginRate.DataSource = futureMarginRateSrc.Values.OrderByDescending(x => x.UpdateTime).ToList();
                            bsCtpMarginRate.ResetBindings(false);
                            updateCountOfRecords();

                        };
                        // Grid and record-count updates go through the UI-thread invoker because
                        // this loop runs off the UI thread. The flag is cleared only after the
                        // invoker call returns without throwing.
                        XtraGridHelper.UpdateGuiByInvoker(this, action);
                        isCtpMarginRateUpdated = false;
                    }


                }
                catch { }
                Thread.Sleep(1000);
            }


        }

        #region ICurrentDateTradeView 成员
        public void UpdateStockTrades(List<AppCommonFillData> data)
        {
        }

        /// <summary>
        /// Gives each stock trade the plain mean of trade prices for its securityId and tradeDate.
        /// This is not volume weighted. Example: prices 10.0, 10.2 and 10.4 give 10.2, rounded to 3
        /// decimals.
        /// </summary>
        private void SetStockTradePriceAvg()
        {
            if (toraTradeSrc != null)
            {
                Dictionary<string, double> dicAvg = new Dictionary<string, double>();
                foreach (AppLiShiStockTradeDataItem trade in toraTradeSrc.Values)
                {
                    // The group key is the two values joined as strings. The first trade of a
                    // group computes the mean and caches it, and later trades of that group just
                    // copy it.
                    string tmpstr = trade.securityId + trade.tradeDate;
                    if (dicAvg.ContainsKey(tmpstr))
                    {
                        trade.PriceAvg = dicAvg[tmpstr];
                        continue;
                    }
                    List<AppLiShiStockTradeDataItem> tmpColl = toraTradeSrc.Values.ToList().FindAll(x => x.securityId == trade.securityId && x.tradeDate == trade.tradeDate);
                    int count = tmpColl.Count;
                    double tmpmoney = tmpColl.Sum(t => t.price);
                    if (count > 0)
                    {
                        trade.PriceAvg = Math.Round(tmpmoney / count, 3);
                        dicAvg.Add(tmpstr, trade.PriceAvg);
                    }
                }
            }
        }

        /// <summary>
        /// Merges futures fills into one row per security, exchange, direction and offset bucket.
        /// The row holds the summed fill amount, turnover, trade count and a volume-weighted
        /// average price.
        /// </summary>
        public void CalcFutureTrayPool(List<AppCommonFillData> data)
        {
            // Null or empty input returns before the pool is cleared, so the previous pool stays
            // on display.
            if (data == null || data.Count <= 0)
            { return; }
            List<AppCommonFillData> dataTemp = new List<AppCommonFillData>();
            data.ForEach(x => dataTemp.Add(x.CoptyData(x)));
            futureTradePoolSrc.Clear();
            Dictionary<string, AppCommonFillData> dicTemp = new Dictionary<string, AppCommonFillData>();
            // The list is walked from the end, so the last fill of each group becomes the row that
            // later fills of that group accumulate into.
            for (int i = dataTemp.Count - 1; i >= 0; i--)
            {
                var trade = dataTemp[i];
                string custOffsetFlag = string.Empty;
                // Offset flags '1', '2', '3' and '4' all fall into one 平仓 bucket. Any other flag
                // keeps its own text as the bucket.
                if (new char[] { '1', '3', '2', '4' }.Contains(trade.OffsetFlag))
                {
                    custOffsetFlag = "平仓";
                }
                else
                { custOffsetFlag = trade.OffsetFlagStr; }
                var tmpstr = trade.SecurityId + trade.ExchangeIdStr + trade.DirectionStr + custOffsetFlag;
                if (dicTemp.ContainsKey(tmpstr))
                {
                    dicTemp[tmpstr].FillAmount += trade.FillAmount;
                    dicTemp[tmpstr].Turnover += trade.TradeMoney;
                }
                else
                {
                    trade.Turnover = trade.TradeMoney;
                    trade.CustOffsetFlag = custOffsetFlag;
                    dicTemp.Add(tmpstr, trade);
                }
                dicTemp[tmpstr].TradeCount++;
            }
            futureTradePoolSrc.AddRange(dicTemp.Values.ToList());
            // Example: fills of 2 and 3 lots with trade money 600 and 930 give Turnover 1530, and
            // 1530 / 5 gives a PriceAvg of 306.
            futureTradePoolSrc.ToList().ForEach(x => x.PriceAvg = Math.Round(x.Turnover / x.FillAmount, 3));
        }


        public void UpdateCreditTrades(List<AppCreditTradeData> data)
        {
        }

        /// <summary>
        /// Merges credit trades into one row per security, exchange and entrust type. It sums
        /// volume and turnover, counts trades, and sets Fee from matching orders in creditOrderSrc.
        /// Empty or null input leaves the existing pool untouched.
        /// </summary>
        public void CalcCreditTradePool(List<AppLiShiCreditTradeDataItem> data)
        {

            if (data == null || data.Count <= 0)
            { return; }
            creditTradePoolSrc.Clear();
            List<AppLiShiCreditTradeDataItem> dataTemp = new List<AppLiShiCreditTradeDataItem>();
            data.ForEach(x => dataTemp.Add(x.CoptyData(x)));

            Dictionary<string, AppLiShiCreditTradeDataItem> dicTemp = new Dictionary<string, AppLiShiCreditTradeDataItem>();
            for (int i = dataTemp.Count - 1; i >= 0; i--)
            {
                var tradeItm = dataTemp[i];
                string entrustTypeName = tradeItm.entrustTypeName;


                // When the checkbox is on, margin buys (融资买入) are pooled with plain buys. The sell
                // checkbox below does the same for short sells (融券卖出) with plain sells.
                if (MeginBuyChecked)
                {
                    if (entrustTypeName == "融资买入")
                    {
                        entrustTypeName = "买入";
                    }
                }
                if (MeginSellChecked)
                {
                    if (entrustTypeName == "融券卖出")
                    {
                        entrustTypeName = "卖出";
                    }
                }
                var tmpstr = tradeItm.securityId + tradeItm.ExchangeStr + entrustTypeName;
                if (dicTemp.ContainsKey(tmpstr))
                {
                    dicTemp[tmpstr].volume += tradeItm.volume;
                    dicTemp[tmpstr].turnover += tradeItm.turnover;
                }
                else
                {
                    List<CurrentDateCreditOrderData> alllOrderdata = null;
                    // A merged bucket takes fees from orders of either direction for that security
                    // and exchange. Otherwise only orders whose DirectionStr equals the trade's
                    // own entrust type count.
                    if ((entrustTypeName == "买入" && MeginBuyChecked) || (entrustTypeName == "卖出" && MeginSellChecked))
                    {
                        if (entrustTypeName == "买入")
                        {
                            alllOrderdata = creditOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && (x.DirectionStr == "买入" || x.DirectionStr == "融资买入"));
                        }
                        else
                        {
                            alllOrderdata = creditOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && (x.DirectionStr == "卖出" || x.DirectionStr == "融券卖出"));
                        }
                    }
                    else
                    {
                        alllOrderdata = creditOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && x.DirectionStr == tradeItm.entrustTypeName);
                    }
                    // Fee is set once, when a group's first row is created. It is the total over
                    // all matching orders, not a per-trade sum.
                    tradeItm.Fee = 0;
                    alllOrderdata?.ForEach(x =>
                    {
                        tradeItm.Fee += x.TotalFee;
                    });
                    dicTemp.Add(tmpstr, tradeItm);
                    // The row stores the merged name so the grid shows 买入 or 卖出 instead of the
                    // margin variant.
                    dicTemp[tmpstr].entrustTypeName = entrustTypeName;
                }
                dicTemp[tmpstr].TradeCount++;
            }
            creditTradePoolSrc.AddRange(dicTemp.Values.ToList());
            // PriceAvg is turnover divided by volume, which weights the price by volume. It is
            // rounded to 3 decimals.
            creditTradePoolSrc.ToList().ForEach(x => x.PriceAvg = Math.Round(x.turnover / x.volume, 3));
        }

        /// <summary>
        /// Same rule as SetStockTradePriceAvg, applied to credit trades: the plain mean of prices
        /// per securityId and tradeDate, cached by the joined key.
        /// </summary>
        private void SetCreditTradePriceAvg()
        {
            if (creditTradeSrc != null)
            {
                Dictionary<string, double> dicAvg = new Dictionary<string, double>();
                foreach (AppLiShiCreditTradeDataItem trade in creditTradeSrc.Values)
                {
                    string tmpstr = trade.securityId + trade.tradeDate;
                    if (dicAvg.ContainsKey(tmpstr))
                    {
                        trade.PriceAvg = dicAvg[tmpstr];
                        continue;
                    }
                    List<AppLiShiCreditTradeDataItem> tmpColl = creditTradeSrc.Values.ToList().FindAll(x => x.securityId == trade.securityId && x.tradeDate == trade.tradeDate);
                    int count = tmpColl.Count;
                    double tmpmoney = tmpColl.Sum(t => t.price);
                    if (count > 0)
                    {
                        trade.PriceAvg = Math.Round(tmpmoney / count, 3);
                        dicAvg.Add(tmpstr, trade.PriceAvg);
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
        /// Null input is ignored and the previous list stays. Otherwise the source is replaced and
        /// the grid is rebound asynchronously on the UI thread, sorted by OperateTime with the
        /// newest first.
        /// </summary>
        public void UpdateStockDeposite(List<AppDepositeData> data)
        {
            if (data != null)
            {
                toraDepositeSrc.Clear();
                toraDepositeSrc.AddRange(data);
                this.BeginInvoke((EventHandler)((c, e) =>
                {
                    bsStockDeposite.DataSource = data.OrderByDescending(s => s.OperateTime).ToList();
                    bsStockDeposite.ResetBindings(false);
                }));
            }
        }

        /// <summary>
        /// Same as UpdateStockDeposite, but for the credit account's deposit list and grid.
        /// </summary>
        public void UpdateCreditDeposite(List<AppDepositeData> data)
        {
            if (data != null)
            {
                creditDepositeSrc.Clear();
                creditDepositeSrc.AddRange(data);
                this.BeginInvoke((EventHandler)((c, e) =>
                {
                    bsCreditDeposite.DataSource = data.OrderByDescending(s => s.OperateTime).ToList();
                    bsCreditDeposite.ResetBindings(false);
                }));

            }
        }

        public void UpdateCreditDebts(List<AppCreditCreditDebtData> data)
        {

        }

        #endregion
        #region ICommandView 成员

        /// <summary>
        /// Shows a tab for each account type whose login id is non-empty and starts the matching
        /// fund-transfer queries. It then selects the first logged-in tab in the order stock,
        /// credit, future, option, or no tab at all.
        /// </summary>
        public void MenuCommand_OnViewLoad()
        {
            bool stockLogined = !string.IsNullOrEmpty(Global.LoginedStockUserId);
            bool creditLogined = !string.IsNullOrEmpty(Global.LoginedCreditUserId);
            bool futureLogined = !string.IsNullOrEmpty(Global.LoginedFutureUserId);
            bool optionLogined = !string.IsNullOrEmpty(Global.LoginedOptionUserId);

            stockPage.PageVisible = stockLogined;
            if (Global.LoginApexSys)
            {
                // Under the Apex login, stock sub-pages 1 and 5 are hidden whatever the login
                // state.
                stockTabPanel.Pages[1].PageVisible = stockTabPanel.Pages[5].PageVisible = false;
            }
            creditPage.PageVisible = creditLogined;
            futurePage.PageVisible = futureLogined;
            pgOption.PageVisible = optionLogined;

            // The stock, credit and option queries check the Td login helpers, while the futures
            // query checks only the user id.
            if (Global.StockTdLogined())
            {
                presenter?.ToraReqQryFundTransferDetail();
            }
            if (Global.CreditTdLogined())
            {
                presenter?.CreditReqQryFundTransferDetail();
                presenter?.QryCreditRepayment();
            }

            if (futureLogined)
            {
                presenter?.CtpReqQryTransferSerial();
            }
            if (Global.OptionTdLogined())
            {
                presenter?.OptionReqQryFundSerial();
            }

            if (stockLogined)
            {
                tabPane1.SelectedPage = stockPage;
                // selectedPage records the account prefix plus the sub-tab index, for example
                // "Stock_0".
                selectedPage = "Stock_" + stockTabPanel.SelectedPageIndex;
            }
            else if (creditLogined)
            {
                tabPane1.SelectedPage = creditPage;
                selectedPage = "Credit_" + creditTabPanel.SelectedPageIndex;
            }
            else if (futureLogined)
            {
                tabPane1.SelectedPage = futurePage;
                selectedPage = "Future_" + futureTabPanel.SelectedPageIndex;
            }
            else if (optionLogined)
            {
                tabPane1.SelectedPage = pgOption;
                selectedPage = "Option_" + optionVw.SelectedPageID;
            }
            else
            {
                tabPane1.SelectedPage = null;
            }
        }
        #endregion

        /// <summary>
        /// Shows or hides fee-related columns and the realtime profit page, hiding them under the
        /// Apex login. The indices assume the column order from InitStockOrderGrid, where 14
        /// through 20 are the fee columns and 12 is InsertDate.
        /// </summary>
        private void ResertFeePageVis()
        {
            bool tag = !Global.LoginApexSys;
            gridViewStockOrder.Columns[12].Visible = tag;
            gridViewStockOrder.Columns[14].Visible = tag;
            gridViewStockOrder.Columns[15].Visible = tag;
            gridViewStockOrder.Columns[16].Visible = tag;
            gridViewStockOrder.Columns[17].Visible = tag;
            gridViewStockOrder.Columns[18].Visible = tag;
            gridViewStockOrder.Columns[19].Visible = tag;
            gridViewStockOrder.Columns[20].Visible = tag;

            gridViewStockTradePool.Columns[8].Visible = tag;
            gridViewStockTrade.Columns[9].Visible = tag;
            stockRealTimeProfitPage.PageVisible = tag;
        }

        /// <summary>
        /// Rebuilds the stock order grid from a table of field name, caption and format. A
        /// non-empty format makes the column numeric with that format string. Field names must
        /// match the bound properties exactly as written, "Pirce" included.
        /// </summary>
        private void InitStockOrderGrid()
        {
            bsStockOrder = new BindingSource();
            bsStockOrder.DataSource = new List<CurrentDateStockOrderData>(1000);
            gridStockOrder.DataSource = bsStockOrder;
            gridViewStockOrder.Columns.Clear();
            //股票委托页面显示信息
            Tuple<string, string, string>[] infoItems = new Tuple<string, string, string>[]
            {
               new Tuple<string, string, string>("InvestorID","客户号",""),
               new Tuple<string, string, string>("ShareholderID","股东代码",""),
               new Tuple<string, string, string>("SecurityID","代码",""),
               new Tuple<string, string, string>("SecurityName","名称",""),
               new Tuple<string, string, string>("ExchangeChn","交易所",""),
               new Tuple<string, string, string>("DirectionStr","方向","") ,
               new Tuple<string, string, string>("Pirce","委托价",""),
               new Tuple<string, string, string>("VolumeTotalOriginal","委托量",""),
               new Tuple<string, string, string>("VolumeTraded","已成交数量",""),
               new Tuple<string, string, string>("VolumeTotal","未成交数量",""),
               new Tuple<string, string, string>("Turnover","成交金额","N2"),
               new Tuple<string, string, string>("OrderStatusStr","状态",""),
               new Tuple<string, string, string>("InsertDate","日期",""),
               new Tuple<string, string, string>("InsertTime","时间",""),
               new Tuple<string, string, string>("StampTaxFee","印花税","f2"),
               new Tuple<string, string, string>("HandlingFee","经手费","f2"),
               new Tuple<string, string, string>("TransferFee","过户费","f2"),
               new Tuple<string, string, string>("RegulateFee","证管费","f2"),
               new Tuple<string, string, string>("BrokerageFee","佣金","f2"),
               new Tuple<string, string, string>("SettlementFee","结算费","f2"),
               new Tuple<string, string, string>("TotalFee","总费用","f2"),
               new Tuple<string, string, string>("OrderLocalID","委托编号",""),
               new Tuple<string, string, string>("OrderFuncType","来源",""),
               new Tuple<string, string, string>("ServerId","节点号","")
            };
            GridColumn[] cols = new GridColumn[infoItems.Length];
            for (int i = 0; i < infoItems.Length; i++)
            {
                cols[i] = new GridColumn();
                gridViewStockOrder.Columns.Add(cols[i]);
                cols[i].Visible = true;
                cols[i].OptionsColumn.AllowEdit = false;
                cols[i].FieldName = infoItems[i].Item1;
                cols[i].Caption = infoItems[i].Item2;
                cols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                cols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                //配置格式化
                if (!string.IsNullOrEmpty(infoItems[i].Item3))
                {
                    cols[i].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[i].DisplayFormat.FormatString = infoItems[i].Item3;
                }
                if ("InsertTime" == cols[i].FieldName)
                {
                    // Sorting InsertTime descending by value puts the newest orders at the top.
                    cols[i].SortMode = ColumnSortMode.Value;
                    cols[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
    }
}
