/*
 * Every 10 seconds, and whenever a CTP or Tora position update arrives with its GUI flag false,
 * this recomputes market value and floating profit for four groups: credit positions, Tora
 * positions per SKyway investor, CTP futures positions and credit trades. It prices them with the
 * last and previous-close prices from the market model. Per-position results are written back onto
 * the position objects and pushed to the GUI through positionModel.UpdateToGui. Account totals go
 * to the injected WriteAssetModel. Instruments with no quote yet are left out of that pass, and
 * for positions a market subscription is sent. The background task runs from construction until
 * Dispose cancels its token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow.Models
{
    class AssetCalculator : IDisposable
    {
        private PositionModel positionModel = null;
        private TradeUpdateModel tradeModel = null;
        private MarketUpdateModel marketModel = null;
        private MvpInstrumentModel instModel = null;
        /// <summary>
        /// Supplied by the caller and never created here; it receives the credit totals once per
        /// pass and the Tora totals once per investor.
        /// </summary>
        private readonly WriteAssetModel writeAssetModel = null;

        public AssetCalculator(WriteAssetModel astModel)
        {
            positionModel = new PositionModel();
            positionModel.OnMvpCtpPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnMvpCtpPositionUpdated);
            positionModel.OnMvpToraPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);

            tradeModel = new TradeUpdateModel();
            marketModel = new MarketUpdateModel();
            instModel = new MvpInstrumentModel();
            writeAssetModel = astModel;

            mCalculateAssetTimer = new Task(new Action(RunAssetCalculating));
            mCalcAssetTimerCancellationToken = new System.Threading.CancellationTokenSource();

            // Start comes after the token source is assigned because RunAssetCalculating reads
            // mCalcAssetTimerCancellationToken at the top of its first pass.
            mCalculateAssetTimer.Start();
        }

        /// <summary>
        /// A true flag means the update is only for the GUI, so nothing is recalculated; a false
        /// flag runs DoCalculate on the caller's thread, separately from the 10-second task.
        /// </summary>
        void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            if (!bUpdateToGui) DoCalculate();
        }

        /// <summary>
        /// Builds a stock-workflow request with one exchange mapped to one security and sends it
        /// through the proxy. It creates the exchange's list when the request has none. DoCalculate
        /// calls it for each Tora position that lacks a quote, on every pass until a quote is
        /// found.
        /// </summary>
        void SubscribeToraPositionMarket(AppCommonPositionData pPos)
        {
            ManageApiMarketSubscriptionRequest subReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SKWorkingFlow);
            List<string> lst;
            if (!subReq.SubStockMap.TryGetValue(pPos.ExchangeId, out lst))
            {
                lst = new List<string>();
                subReq.SubStockMap[pPos.ExchangeId] = lst;
            }

            if (!lst.Contains(pPos.SecurityID)) lst.Add(pPos.SecurityID);
            AppProxyHandler.Instance.ManageApiMarketSubscription(subReq);
        }

        /// <summary>
        /// Same request shape as SubscribeToraPositionMarket, keyed by the credit position's
        /// ExchangeID.
        /// </summary>
        void SubscribeCreditPositionMarket(AppCreditPositionData pPos)
        {
            ManageApiMarketSubscriptionRequest subReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SKWorkingFlow);
            List<string> lst;
            if (!subReq.SubStockMap.TryGetValue(pPos.ExchangeID, out lst))
            {
                lst = new List<string>();
                subReq.SubStockMap[pPos.ExchangeID] = lst;
            }

            if (!lst.Contains(pPos.SecurityID)) lst.Add(pPos.SecurityID);
            AppProxyHandler.Instance.ManageApiMarketSubscription(subReq);
        }

        /// <summary>
        /// Futures go through the CTP workflow and a flat SubFutureList instead of an exchange map,
        /// matching the CTP lookup in DoCalculate that keys by SecurityID alone.
        /// </summary>
        void SubscribeCtpPositionMarket(AppCommonPositionData pPos)
        {
            ManageApiMarketSubscriptionRequest subReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.CTPWorkingFlow);
            if (!subReq.SubFutureList.Contains(pPos.SecurityID))
            {
                subReq.SubFutureList.Add(pPos.SecurityID);
            }
            AppProxyHandler.Instance.ManageApiMarketSubscription(subReq);
        }

        /// <summary>
        /// Same request shape as SubscribeToraPositionMarket, built from a fill's exchange and
        /// security ids.
        /// </summary>
        void SubscribeToraTradeMarket(AppCommonFillData pFill)
        {
            ManageApiMarketSubscriptionRequest subReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SKWorkingFlow);
            List<string> lst;
            if (!subReq.SubStockMap.TryGetValue(pFill.ExchangeId, out lst))
            {
                lst = new List<string>();
                subReq.SubStockMap[pFill.ExchangeId] = lst;
            }

            if (!lst.Contains(pFill.SecurityId)) lst.Add(pFill.SecurityId);
            AppProxyHandler.Instance.ManageApiMarketSubscription(subReq);
        }

        /// <summary>
        /// Same rule as the Tora handler: only a false flag triggers a recalculation.
        /// </summary>
        void PositionModel_OnMvpCtpPositionUpdated(bool bUpdateToGui)
        {
            if (!bUpdateToGui) DoCalculate();             
        }

        /// <summary>
        /// Runs four sections in order: credit positions, Tora positions and fills per investor,
        /// CTP positions, then credit trades. The credit totals are written only after the last
        /// section, because totalFloatingProfit is filled by the credit positions and
        /// totalTradeFloatingProfit by the credit trades. Each section calls UpdateToGui with its
        /// own argument after updating its objects.
        /// </summary>
        void DoCalculate()
        {
            doCalcOptionOptionAndAsset();

            double totalMarketValue = 0.0;
            double totalFloatingProfit = 0.0;
            double totalTradeFloatingProfit = 0.0;

            double totalSkyMarketValue = 0.0;
            double totalSkyFloatingProfit = 0.0;
            double totalSkyTradeFloatingProfit = 0.0;

            // Credit quotes are looked up as "SecurityID.ExchangeIDStr"; a missing quote sends a
            // subscription and leaves that position untouched and out of this pass's totals.
            List<AppCreditPositionData> listCredit = positionModel.GetCreditPositions();
            if (listCredit != null)
            {
                foreach (AppCreditPositionData itm in listCredit)
                {
                    AppMarketData mkt = marketModel.GetMarketByInst(itm.SecurityID + "." + itm.ExchangeIDStr, false);
                    if (mkt == null)
                    {
                        SubscribeCreditPositionMarket(itm);
                        continue;
                    }

                    // totalFloatingProfit gets two terms per position: PrePosition × (LastPrice −
                    // PreClosePrice), then the cost-based figure below. E.g. PrePosition 100, last
                    // 10.2 and pre-close 10 add 20.
                    totalMarketValue += (itm.CurrentPosition ) * mkt.LastPrice;
                    totalFloatingProfit += (itm.PrePosition ) * (mkt.LastPrice - mkt.PreClosePrice);

                    // Example: CurrentPosition 100, LastPrice 10 and TotalPosCost 900 give
                    // floatingPrice 100 and MarketValue 1000.
                    double floatingPrice = itm.CurrentPosition * mkt.LastPrice - itm.TotalPosCost;        //持仓成本蕴含着blocktrade的流水
                    totalFloatingProfit += floatingPrice;
                    itm.LastPrice = mkt.LastPrice;
                    itm.FloatingProfit = floatingPrice;
                    itm.MarketValue = itm.CurrentPosition * mkt.LastPrice;
                }
                positionModel.UpdateToGui(2);
            }

            // Tora totals are per investor: both Sky totals are reset at the start of each
            // investor's pass and written with that investor's id at its end.
            List<string> listInvestors = LoginAccountManager.Default.GetInvestors((AppAssetType)EnumStockAssetType.SKyway);
            if (listInvestors != null)
            {
                foreach (string itm in listInvestors)
                {
                    totalSkyMarketValue = 0.0;
                    totalSkyFloatingProfit = 0.0;
                    // Each investor sees only the Tora positions whose InvestorID matches, so
                    // positions of investors missing from this list are never valued.
                    List<AppCommonPositionData> listpos = positionModel.GetToraPositions().FindAll(x => x.InvestorID == itm);
                    if (listpos != null)
                    {
                        foreach (AppCommonPositionData itm1 in listpos)
                        {
                            AppMarketData mkt = marketModel.GetMarketByInst(itm1.SecurityID + "." + itm1.ExchangeIdStr, false);
                            if (mkt == null)
                            {
                                // A missing quote triggers both a direct SubMarket call carrying
                                // the position's last price and a proxy subscription request
                                // before the position is skipped.
                                APISKStockMarketEventHandler.MarketAPI.SubMarket(itm1.SecurityID, itm1.ExchangeId, itm1.LastPrice);
                                SubscribeToraPositionMarket(itm1);
                                continue;
                            }

                            //实时持仓成本
                            if (mkt.LastPrice <= 0)
                            {
                                totalSkyMarketValue += itm1.Position * itm1.PositionCostPrice;
                            }
                            else
                            {
                                totalSkyMarketValue += itm1.Position * mkt.LastPrice;
                            }

                            // A non-positive last price falls back to the cost price, so the
                            // position counts at cost with zero floating profit. E.g. Position 200
                            // at cost 5: last 0 gives value 1000 and profit 0; last 6 gives 1200
                            // and 200.
                            double valuePrice = mkt.LastPrice <= 0 ? itm1.PositionCostPrice : mkt.LastPrice;
                            double floatingPrice = itm1.Position * (valuePrice - itm1.PositionCostPrice);
                            totalSkyFloatingProfit += floatingPrice;
                            // CurPrice keeps the raw quote, even when it is 0, while MarketValue
                            // uses the fallback price.
                            itm1.CurPrice = mkt.LastPrice;
                            itm1.FloatingProfit = floatingPrice;
                            itm1.MarketValue = itm1.Position * valuePrice;
                        }
                        // Called once per investor, inside the investor loop.
                        positionModel.UpdateToGui(1);
                    }

                    // Fill profit uses different references by side: a buy runs from its fill
                    // price to LastPrice, a sell from PreClosePrice to its fill price. E.g. buying
                    // 100 at 10 with last 10.5 adds 50; selling 100 at 10 with pre-close 9.8 adds
                    // 20.
                    List<AppCommonFillData> listTrade = tradeModel.GetInitTradeData().FindAll(x => x.InvestorId == itm);
                    if (listTrade != null)
                    {
                        totalSkyTradeFloatingProfit = 0;
                        foreach (AppCommonFillData trd in listTrade)
                        {
                            if (string.IsNullOrEmpty(trd.ShareHolderId)) continue;  //转托管、指定过户，对财务数据无影响

                            AppMarketData mkt = marketModel.GetMarketByInst(trd.SecurityId + "." + trd.ExchangeIdStr, false);
                            // Fills without a quote are skipped without sending any subscription,
                            // unlike positions.
                            if (mkt == null) continue;

                            if (trd.IsBuy())
                            {
                                totalSkyTradeFloatingProfit += trd.FillAmount * (mkt.LastPrice - trd.FillPrice);
                            }
                            else
                            {
                                totalSkyTradeFloatingProfit += trd.FillAmount * (trd.FillPrice - mkt.PreClosePrice);
                            }
                        }
                    }

                    // One write per investor, so WriteToraAsset receives a separate set of totals
                    // for each investor in list order.
                    writeAssetModel.WriteToraAsset(totalSkyMarketValue,
                        totalSkyFloatingProfit,
                        totalSkyTradeFloatingProfit,
                        itm);
                }
            }

            // Futures quotes are looked up by SecurityID alone with the flag set to true, unlike
            // the stock lookups.
            List<AppCommonPositionData> listFuture = positionModel.GetCtpPositions();
            if (listFuture != null)
            {
                foreach (AppCommonPositionData itm in listFuture)
                {
                    AppMarketData mkt = marketModel.GetMarketByInst(itm.SecurityID, true);
                    if (mkt == null)
					{
                    	SubscribeCtpPositionMarket(itm);
                    	continue;
					}
                    // A missing multiplier is fetched by "SecurityID.ExchangeIdStr" and stored
                    // only if positive. If it stays 0, MarketValue and FloatingProfit come out 0
                    // and the cost prices keep their earlier values.
                    if(itm.FutureVolumeMultp <= 0)
                    {
                        int volMult = instModel.GetCtpInstrumentVolumeMult(itm.SecurityID + "." + itm.ExchangeIdStr);
                        if (volMult > 0) itm.FutureVolumeMultp = volMult;
                    }
                    itm.CurPrice = mkt.LastPrice;
                    itm.MarketValue = itm.Position * itm.CurPrice * itm.FutureVolumeMultp;
                    // Guards both divisions. Example: PositionCost 360000, Position 2 and
                    // multiplier 300 give PositionCostPrice 600.
                    if (itm.Position != 0 && itm.FutureVolumeMultp != 0)
                    {
                        itm.PositionCostPrice = itm.PositionCost / itm.Position / itm.FutureVolumeMultp;
                        itm.PositionHoldingCostPrice = itm.PositionHoldingCost / itm.Position / itm.FutureVolumeMultp;
                    }
                    // Long and short share one formula, negated for shorts: with cost 600, price
                    // 610, Position 2 and multiplier 300, a long shows 6000 and a short −6000.
                    itm.FloatingProfit = itm.Position * (itm.CurPrice - itm.PositionCostPrice) * itm.FutureVolumeMultp;
                    if (!itm.IsLong()) itm.FloatingProfit *= -1;
                }
                positionModel.UpdateToGui(0);
            }

            // Uses the same side rule as the Tora fills, summed over all credit trades with no
            // investor filter.
            List<AppCreditTradeData> listCreditTrade = tradeModel.GetCreditTrades();
            if (listCreditTrade != null)
            {
                foreach (AppCreditTradeData itm in listCreditTrade)
                {
                    AppMarketData mkt = marketModel.GetMarketByInst(itm.SecurityID + "." + itm.ExchangeIDStr, false);
                    if (mkt == null) continue;

                    if (itm.IsBuy())
                    {
                        totalTradeFloatingProfit += itm.Volume * (mkt.LastPrice - itm.Price);
                    }
                    else
                    {
                        totalTradeFloatingProfit += itm.Volume * (itm.Price - mkt.PreClosePrice);
                    }
                }
            }

            writeAssetModel.WriteCreditAsset(totalMarketValue,
                totalFloatingProfit,
                totalTradeFloatingProfit);

        }

        /// <summary>
        /// Only calls UpdateToGui(3); DoCalculate runs it first on every pass.
        /// </summary>
        void doCalcOptionOptionAndAsset()
        {
            positionModel.UpdateToGui(3);
        }

        private Task mCalculateAssetTimer;
        private System.Threading.CancellationTokenSource mCalcAssetTimerCancellationToken;
        /// <summary>
        /// Cancellation is checked only before each pass. After Cancel, a running pass finishes and
        /// the loop exits at the next check, up to 10 seconds later.
        /// </summary>
        private void RunAssetCalculating()
        {
            while (true)
            {
                if (mCalcAssetTimerCancellationToken.IsCancellationRequested) return;
                DoCalculate();
                System.Threading.Thread.Sleep(10000);
            }
        }

        /// <summary>
        /// Unsubscribing first keeps position events from starting new calculations. Cancel only
        /// sets the flag the loop reads between passes; the task itself is not awaited before
        /// Dispose returns.
        /// </summary>
        public void Dispose()
        {
            positionModel.OnMvpCtpPositionUpdated -= PositionModel_OnMvpCtpPositionUpdated;
            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            instModel.Dispose();
            mCalcAssetTimerCancellationToken.Cancel();

            APISKStockMarketEventHandler.MarketAPI.Dispose();
            System.Threading.Thread.Sleep(1000);
        }
    }
}
