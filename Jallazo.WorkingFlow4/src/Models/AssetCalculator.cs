/*
 * Revalues credit, stock and futures positions and today's fills against the latest quotes and
 * writes the totals to the asset cache. A background loop started by the constructor calls
 * DoCalculate every 10 seconds. The position cache's CTP and Tora update events also call it, but
 * only when they pass false. Each pass reads positions from PositionModel, quotes from
 * MarketUpdateModel and fills from TradeUpdateModel. It writes the revalued fields back onto the
 * position objects, pushes them with UpdateToGui and sends the totals to WriteAssetModel. Dispose
 * detaches the events and cancels the loop.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// 按最新行情重估两融、普通、期货持仓和当日成交的市值与浮动盈亏，每10秒及持仓更新时计算，结果写入资产缓存。
    /// 缺行情的持仓会订阅行情，本次不计入。
    /// </summary>
    class AssetCalculator : IDisposable
    {
        private readonly PositionModel positionModel;
        private readonly MvpPositionCache positionCache;
        private readonly TradeUpdateModel tradeModel;
        private readonly MarketUpdateModel marketModel;
        private readonly MvpInstrumentModel instModel;
        private readonly WriteAssetModel writeAssetModel;
        /// <summary>
        /// The background loop checks this token only between passes, so cancelling it stops the
        /// loop after the current 10-second sleep rather than at once.
        /// </summary>
        private readonly CancellationTokenSource mCalcAssetTimerCancellationToken = new CancellationTokenSource();

        public AssetCalculator(WriteAssetModel astModel)
        {
            positionModel = new PositionModel();
            // 持仓查询完成时缓存发出 false（PositionModel 只转发 true，即界面刷新），故直接订阅缓存
            positionCache = AppCacheFactory.GetCacheInstance("MvpPositionCache") as MvpPositionCache;
            // Both CTP and Tora position updates share one handler, and both are detached again in
            // Dispose.
            positionCache.OnMvpCtpPositionUpdated += PositionModel_OnMvpPositionUpdated;
            positionCache.OnMvpToraPositionUpdated += PositionModel_OnMvpPositionUpdated;

            tradeModel = new TradeUpdateModel();
            marketModel = new MarketUpdateModel();
            instModel = new MvpInstrumentModel();
            writeAssetModel = astModel;

            // The loop starts on a pool thread while the constructor returns, so the first
            // calculation runs almost immediately and needs every field assigned above.
            Task.Run(() => RunAssetCalculating());
        }

        // 界面刷新引起的更新不重算，留给定时计算
        void PositionModel_OnMvpPositionUpdated(bool bUpdateToGui)
        {
            // A false flag means a position update from the cache, so it triggers an immediate
            // recalculation instead of waiting for the next timer pass.
            if (!bUpdateToGui) DoCalculate();
        }

        void SubscribeStockMarket(char exchangeId, string securityId)
        {
            var subReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SKWorkingFlow);
            subReq.SubStockMap[exchangeId] = new List<string> { securityId };
            AppProxyHandler.Instance.ManageApiMarketSubscription(subReq);
        }

        void SubscribeCtpMarket(string securityId)
        {
            var subReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.CTPWorkingFlow);
            subReq.SubFutureList.Add(securityId);
            AppProxyHandler.Instance.ManageApiMarketSubscription(subReq);
        }

        void DoCalculate()
        {
            positionModel.UpdateToGui(3);

            double totalMarketValue = 0.0;
            double totalFloatingProfit = 0.0;
            double totalTradeFloatingProfit = 0.0;

            // 两融持仓：昨仓按当日涨跌，今仓按市值减成本
            List<AppCreditPositionData> listCredit = positionModel.GetCreditPositions();
            if (listCredit != null)
            {
                foreach (AppCreditPositionData itm in listCredit)
                {
                    // Stock quotes are looked up by code plus "." plus exchange string with the
                    // false flag; futures below use the bare contract code with true.
                    AppMarketData mkt = marketModel.GetMarketByInst(itm.SecurityID + "." + itm.ExchangeIDStr, false);
                    if (mkt == null)
                    {
                        // A missing quote triggers a subscription and leaves this position out of
                        // the current pass; it is counted on a later pass once quotes arrive.
                        SubscribeStockMarket(itm.ExchangeID, itm.SecurityID);
                        continue;
                    }
                    totalMarketValue += itm.CurrentPosition * mkt.LastPrice;
                    // This adds the day's move on yesterday's shares and then the full unrealized
                    // result on current shares. Example: PrePosition 100, PreClose 10, Last 10.5
                    // gives 50. CurrentPosition 300 and TotalPosCost 3000 then give 3150 - 3000 =
                    // 150, so the total grows by 200.
                    totalFloatingProfit += itm.PrePosition * (mkt.LastPrice - mkt.PreClosePrice);
                    double floatingPrice = itm.CurrentPosition * mkt.LastPrice - itm.TotalPosCost;
                    totalFloatingProfit += floatingPrice;
                    itm.LastPrice = mkt.LastPrice;
                    itm.FloatingProfit = floatingPrice;
                    itm.MarketValue = itm.CurrentPosition * mkt.LastPrice;
                }
                positionModel.UpdateToGui(2);
            }

            // 普通账户：每个投资者在每个登录节点的资产分别计算并写入(资产按节点 ServerId 记录)
            List<string> listInvestors = LoginAccountManager.Default.GetInvestors(AppAssetType.STOCK);
            if (listInvestors != null)
            {
                foreach (string investor in listInvestors)
                {
                    // Each investor is written once per stock node, even when that node has no
                    // positions or fills, in which case zeros are written for that node.
                    foreach (string serverId in MtpNodeManger.Dft.StkNodes.ConvertAll(x => x.nodeId))
                    {
                        double stkMarketValue = 0.0;
                        double stkFloatingProfit = 0.0;
                        double stkTradeFloatingProfit = 0.0;
                        foreach (AppCommonPositionData pos in positionModel.GetToraPositions().FindAll(x => x.InvestorID == investor && x.ServerId == serverId))
                        {
                            AppMarketData mkt = marketModel.GetMarketByInst(pos.SecurityID + "." + pos.ExchangeIdStr, false);
                            if (mkt == null)
                            {
                                SubscribeStockMarket(pos.ExchangeId, pos.SecurityID);
                                continue;
                            }
                            // A last price of 0 or below falls back to the cost price, so that
                            // position shows cost as market value and zero floating profit.
                            // CurPrice still records the raw last price.
                            double valuePrice = mkt.LastPrice <= 0 ? pos.PositionCostPrice : mkt.LastPrice;
                            stkMarketValue += pos.Position * valuePrice;
                            double floatingPrice = pos.Position * (valuePrice - pos.PositionCostPrice);
                            stkFloatingProfit += floatingPrice;
                            pos.CurPrice = mkt.LastPrice;
                            pos.FloatingProfit = floatingPrice;
                            pos.MarketValue = pos.Position * valuePrice;
                        }
                        positionModel.UpdateToGui(1);

                        // 当日成交：买入按成交价到最新价，卖出按昨收到成交价；转托管等无股东号的不计
                        foreach (AppCommonFillData trd in tradeModel.GetInitTradeData().FindAll(x => x.InvestorId == investor && x.ServerId == serverId))
                        {
                            if (string.IsNullOrEmpty(trd.ShareHolderId)) continue;
                            AppMarketData mkt = marketModel.GetMarketByInst(trd.SecurityId + "." + trd.ExchangeIdStr, false);
                            if (mkt == null) continue;
                            // A buy is valued from fill price to last price, a sell from previous
                            // close to fill price. For example, buying 100 at 10 with last 10.3
                            // adds 30, and selling 100 at 10.3 with previous close 10 also adds
                            // 30.
                            stkTradeFloatingProfit += trd.IsBuy() ? trd.FillAmount * (mkt.LastPrice - trd.FillPrice)
                                : trd.FillAmount * (trd.FillPrice - mkt.PreClosePrice);
                        }

                        // The two zero arguments and the null market value are passed as is for
                        // every node; only the three computed totals and the ids vary.
                        writeAssetModel.WriteToraAsset(stkMarketValue, stkFloatingProfit, stkTradeFloatingProfit, investor, 0, 0, null, serverId);
                    }
                }
            }

            // 期货持仓：按合约乘数计市值与盈亏，空头取反
            List<AppCommonPositionData> listFuture = positionModel.GetCtpPositions();
            if (listFuture != null)
            {
                foreach (AppCommonPositionData itm in listFuture)
                {
                    // If the quote is missing, the contract is subscribed on the CTP flow and
                    // skipped for this pass.
                    AppMarketData mkt = marketModel.GetMarketByInst(itm.SecurityID, true);
                    if (mkt == null)
                    {
                        SubscribeCtpMarket(itm.SecurityID);
                        continue;
                    }
                    // The multiplier is looked up only when it is unset or not positive. If the
                    // lookup also returns 0 or less, the stored value is kept and the market value
                    // becomes 0 or negative.
                    if (itm.FutureVolumeMultp <= 0)
                    {
                        int volMult = instModel.GetCtpInstrumentVolumeMult(itm.SecurityID + "." + itm.ExchangeIdStr);
                        if (volMult > 0) itm.FutureVolumeMultp = volMult;
                    }
                    itm.CurPrice = mkt.LastPrice;
                    itm.MarketValue = itm.Position * itm.CurPrice * itm.FutureVolumeMultp;
                    // The guard avoids division by zero. Without a usable position or multiplier,
                    // the previous cost prices stay as they were.
                    if (itm.Position != 0 && itm.FutureVolumeMultp != 0)
                    {
                        itm.PositionCostPrice = itm.PositionCost / itm.Position / itm.FutureVolumeMultp;
                        itm.PositionHoldingCostPrice = itm.PositionHoldingCost / itm.Position / itm.FutureVolumeMultp;
                    }
                    // Example: Position 2, PositionCost 800000 and multiplier 10 give a cost price
                    // of 40000. A current price of 40100 then yields 2 * 100 * 10 = 2000, and a
                    // short position turns this into -2000.
                    itm.FloatingProfit = itm.Position * (itm.CurPrice - itm.PositionCostPrice) * itm.FutureVolumeMultp;
                    if (!itm.IsLong()) itm.FloatingProfit *= -1;
                }
                // Futures results live only on the position items shown here; they are not added
                // to any of the totals written to the cache.
                positionModel.UpdateToGui(0);
            }

            // Credit fills use the same buy and sell rule as stock fills. A fill without a quote
            // is skipped without subscribing.
            List<AppCreditTradeData> listCreditTrade = tradeModel.GetCreditTrades();
            if (listCreditTrade != null)
            {
                foreach (AppCreditTradeData itm in listCreditTrade)
                {
                    AppMarketData mkt = marketModel.GetMarketByInst(itm.SecurityID + "." + itm.ExchangeIDStr, false);
                    if (mkt == null) continue;
                    totalTradeFloatingProfit += itm.IsBuy() ? itm.Volume * (mkt.LastPrice - itm.Price)
                        : itm.Volume * (itm.Price - mkt.PreClosePrice);
                }
            }

            // Only the credit position and credit fill totals go here; stock totals were written
            // per investor and node above.
            writeAssetModel.WriteCreditAsset(totalMarketValue, totalFloatingProfit, totalTradeFloatingProfit);
        }

        private void RunAssetCalculating()
        {
            // An exception in one pass is logged by message only and the loop continues, so a bad
            // record cannot stop future passes.
            while (!mCalcAssetTimerCancellationToken.IsCancellationRequested)
            {
                try
                {
                    DoCalculate();
                }
                catch (Exception ex)
                {
                    Jallazo.Common.Utility.TraceHelper.Default.Info("AssetCalculator:" + ex.Message);
                }
                // Because the sleep follows the calculation, passes are spaced 10 seconds plus the
                // time each calculation takes.
                Thread.Sleep(10000);
            }
        }

        public void Dispose()
        {
            positionCache.OnMvpCtpPositionUpdated -= PositionModel_OnMvpPositionUpdated;
            positionCache.OnMvpToraPositionUpdated -= PositionModel_OnMvpPositionUpdated;
            instModel.Dispose();
            // Cancellation does not interrupt a running pass or the sleep; it only ends the loop
            // at its next check.
            mCalcAssetTimerCancellationToken.Cancel();
        }
    }
}
