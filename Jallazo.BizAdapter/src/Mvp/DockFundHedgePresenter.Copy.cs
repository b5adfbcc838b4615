/*
 * Feeds the ETF fund-hedge dock with ETF instruments, cached quotes, filtered hedge orders and
 * trades, and CQC ETF calculation updates. It listens to the trade model's order and trade events
 * and the market model's CQC calc event, and forwards them to views registered through the two
 * RegisterVw overloads. Hedge orders are recognised by their SInfo text, and the test used depends
 * on whether the session logged in to the Apex system. Market and CQC subscriptions are sent to
 * AppProxyHandler as subscription requests grouped by exchange.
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

namespace Jallazo.BizAdapter.Mvp
{
    public class DockFundHedgePresenter: IDisposable
    {
        private IDockFundHedgeView<DockFundHedgePresenter> mainVw = null;
        private IFundHedgeDockContainerView<DockFundHedgePresenter> fundHedgeDockView = null;
        private MvpInstrumentModel securityModel = null;
        private MarketUpdateModel marketModel = null;
        /// <summary>
        /// Created with the field rather than in the constructor, so it exists before the event
        /// hookups below.
        /// </summary>
        private TradeUpdateModel tradeModel = new TradeUpdateModel();

        public DockFundHedgePresenter()
        {
            securityModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
            marketModel.OnCQCETFCalcUpdated += MarketModel_OnCQCETFCalcUpdated;
        }

        private void MarketModel_OnCQCETFCalcUpdated(object sender, EventArgs e)
        {
            if (this.mainVw != null)
            {
                this.mainVw.NtfyCQCETFCalcUpdated();
            }
        }

        public void RegisterVw(IDockFundHedgeView<DockFundHedgePresenter> view)
        {
            this.mainVw = view;
        }

        public void RegisterVw(IFundHedgeDockContainerView<DockFundHedgePresenter> view)
        {
            this.fundHedgeDockView = view;
        }

        public List<AppEtfInstrumentData> GetCandETFFiles()
        {
            return securityModel.GetEtfInstruments();
        }

        public AppMarketData FindCacheMarket(string pSecurityID, string pExchangeID)
        {
            // The cache key is "SecurityID.ExchangeID". A cache miss returns null and also sends a
            // subscription for that security, so a later call may find the quote.
            var _marketData = marketModel.GetMarketByInst(pSecurityID + "." + pExchangeID, false, true);
            if (_marketData == null)
            {
                ManageApiMarketSubscriptionRequest subMkt_req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.RT_MARKET);
                // The exchange string is translated to the TORA exchange character used as the
                // subscription map key.
                var enumMkt = (char)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeID);
                subMkt_req.SubStockMap[enumMkt] = new List<string>() { pSecurityID };
                AppProxyHandler.Instance.ManageApiMarketSubscription(subMkt_req);
            }
            return _marketData;
        }

        public List<AppETFBasketDiffData> GetETFBasketDiffDatas()
        {
            return securityModel.GetETFBasketDiffDatas();
        }

        public AppEtfInstrumentData FindETFSecurity(string pKey)
        {
            return securityModel.FindETFSecurity(pKey);
        }

        /// <summary>
        /// Uses fundHedgeDockView without a null check, so the container view must be registered
        /// before this runs. Under an Apex login, orders count as hedge orders when IsETFAPEXOrder
        /// returns a non-empty result for their SInfo; otherwise their SInfo must contain "etfarb".
        /// </summary>
        public async void LoadFundHedgeOrdersAndTrades()
        {
            await Task.Run(() =>
            {
                if (Global.LoginApexSys)
                {
                    var filterOrders = this.tradeModel.GetToraOrders(true);
                    var fhOrders = filterOrders.Where(x => !string.IsNullOrEmpty(x.SInfo) && !string.IsNullOrEmpty(ETFBasketApexPresenter.IsETFAPEXOrder(x.SInfo))).ToList();
                    if (fhOrders != null && fhOrders.Count > 0)
                    {
                        var initTrades = this.tradeModel.GetInitTradeData(true);
                        // Trades are kept only when their OrderSysId matches a kept order's
                        // OrderSysID. They are sent only when some hedge order exists, but the
                        // order list is always sent, even when it is empty.
                        var fhTrades = initTrades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();
                        this.fundHedgeDockView.UpdateStockTrades(fhTrades);
                    }
                    this.fundHedgeDockView.UpdateStockOrders(fhOrders);
                }
                else
                {
                    var filterOrders = this.tradeModel.GetToraOrders(true);
                    var fhOrders = filterOrders.Where(x => !string.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains("etfarb")).ToList();
                    if (fhOrders != null && fhOrders.Count > 0)
                    {
                        var initTrades = this.tradeModel.GetInitTradeData(true);
                        var fhTrades = initTrades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();
                        this.fundHedgeDockView.UpdateStockTrades(fhTrades);
                    }
                    this.fundHedgeDockView.UpdateStockOrders(fhOrders);
                }
            });
        }

        /// <summary>
        /// Passes every trade through without the SInfo filter used for orders, and drops events
        /// until the container view is registered.
        /// </summary>
        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            if (this.fundHedgeDockView == null)
            {
                return;
            }
            this.fundHedgeDockView.UpdateStockTrade(data);
        }

        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (this.fundHedgeDockView == null)
            {
                return;
            }
            if (Global.LoginApexSys)
            {
                if (!string.IsNullOrEmpty(data.SInfo) && !string.IsNullOrEmpty(ETFBasketApexPresenter.IsETFAPEXOrder(data.SInfo)))
                {
                    this.fundHedgeDockView.UpdateStockOrder(data);
                }
            }
            else
            {
                // Live updates require SInfo to start with "etfarb", while the bulk load above
                // only requires it to contain that text.
                if (!string.IsNullOrEmpty(data.SInfo) && data.SInfo.StartsWith("etfarb"))
                {
                    this.fundHedgeDockView.UpdateStockOrder(data);
                }
            }
        }

        /// <summary>
        /// Each entry must look like "SecurityID.Exchange"; an entry without a '.' throws
        /// IndexOutOfRangeException at the Split. Securities listed in Global.StockSubMarketDatas
        /// stay subscribed. The rest are grouped by exchange, so "a.X", "b.Y" and "c.X" send two
        /// requests: one for X with a and c, and one for Y with b.
        /// </summary>
        public void UnSubMarketDatas(List<string> subMarketDatas)
        {
            if (subMarketDatas != null && subMarketDatas.Count > 0)
            {
                var unSubMarkets = subMarketDatas.FindAll(x => !Global.StockSubMarketDatas.Contains(x));
                var unSubsMktGroup = unSubMarkets.GroupBy(x => x.Split('.')[1]);
                foreach (var gpItem in unSubsMktGroup)
                {
                    var unSub_req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.RT_UnSUBSMARKET_FUNDHEDGE);
                    var enumMkt = (char) EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", gpItem.Key);
                    unSub_req.UnSubStockMap[enumMkt] = gpItem.Select(x => x.Split('.')[0]).ToList();
                    AppProxyHandler.Instance.ManageApiMarketSubscription(unSub_req);
                }
            }
        }

        /// <summary>
        /// Builds one request that maps each ExchangeID character to its ETF codes, e.g. two ETFs
        /// on one exchange share a single list. The unsubscribe method below builds the same map
        /// under a different flow type.
        /// </summary>
        public void SubETFCalcFromCQC(List<AppEtfInstrumentData> files)
        {
            var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.RT_FUND_HEDGE_SUBETFCALC);
            request.subCQCETFCalc = new Dictionary<char, List<string>>();
            files.ForEach(x =>
            {
                if (!request.subCQCETFCalc.ContainsKey(x.ExchangeID))
                {
                    request.subCQCETFCalc.Add(x.ExchangeID, new List<string>());
                }
                request.subCQCETFCalc[x.ExchangeID].Add(x.ETFSecurityID);
            });
            AppProxyHandler.Instance.ManageApiMarketSubscription(request);
        }

        public void UnsubETFCalcFromCQC(List<AppEtfInstrumentData> files)
        {
            var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.RT_FUND_HEDGE_UNSUBETFCALC);
            request.subCQCETFCalc = new Dictionary<char, List<string>>();
            files.ForEach(x =>
            {
                if (!request.subCQCETFCalc.ContainsKey(x.ExchangeID))
                {
                    request.subCQCETFCalc.Add(x.ExchangeID, new List<string>());
                }
                request.subCQCETFCalc[x.ExchangeID].Add(x.ETFSecurityID);
            });
            AppProxyHandler.Instance.ManageApiMarketSubscription(request);
        }

        public Dictionary<string, JxETFCalculationData> GetCQCETFCalcData()
        {
            return this.marketModel.CQCETFCalcData();
        }

        /// <summary>
        /// Every event handler is detached before its model is disposed, and all three models are
        /// owned and disposed here.
        /// </summary>
        public void Dispose()
        {
            this.marketModel.OnCQCETFCalcUpdated -= MarketModel_OnCQCETFCalcUpdated;
            this.marketModel.Dispose();
            this.securityModel.Dispose();
            this.tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            this.tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            this.tradeModel.Dispose();
        }
    }
}
