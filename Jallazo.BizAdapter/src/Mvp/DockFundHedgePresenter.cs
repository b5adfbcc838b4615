/*
 * Connects ETF fund-hedge views to the instrument, market and trade models. It hands out ETF
 * instrument and basket-difference data, and sends market and server-side ETF calculation
 * subscription requests through AppProxyHandler. It narrows order updates to fund-hedge orders
 * before pushing them to the dock container view. The constructor wires model events to private
 * handlers, which forward to a registered view and do nothing while none is registered. Dispose
 * detaches those handlers and disposes all three models, so the presenter is unusable afterwards.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Cache.Mvp;
using System.Collections.Generic;
using Jallazo.Common.RequestResponse;
using System.Linq;
using Jallazo.Common.Utility;
using System;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class DockFundHedgePresenter : IDisposable
    {
        /// <summary>
        /// Receives only the ETF calculation notification, while fundHedgeDockView receives orders
        /// and trades; both stay null until the matching RegisterVw overload is called.
        /// </summary>
        private IDockFundHedgeView<DockFundHedgePresenter> mainVw = null;
        private IFundHedgeDockContainerView<DockFundHedgePresenter> fundHedgeDockView = null;

        MvpInstrumentModel securityModel = null;
        MarketUpdateModel marketModel = null;
        TradeUpdateModel tradeModel = new TradeUpdateModel();
        public DockFundHedgePresenter()
        {
            securityModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            // Every handler attached here is detached in Dispose before its model is disposed.
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
            marketModel.OnCQCETFCalcUpdated += MarketModel_OnCQCETFCalcUpdated;
        }

        private void MarketModel_OnCQCETFCalcUpdated(object sender, EventArgs e)
        {
            if (mainVw != null)
            {
                mainVw.NtfyCQCETFCalcUpdated();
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

        /// <summary>
        /// The cache key is "SecurityID.ExchangeID", so ("ABC", "X") looks up "ABC.X". On a miss, a
        /// subscription is requested for that security and this call still returns null.
        /// </summary>
        public AppMarketData FindCacheMarket(string pSecurityID, string pExchangeID)
        {
            var md = marketModel.GetMarketByInst(pSecurityID + "." + pExchangeID, false, true);
            if (md == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.MonitorMarketSubscription);
                // Maps the exchange string to the char key that SubStockMap is indexed by, using
                // the "ToraExchangeId" translation table.
                char eid = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeID);
                req.SubStockMap[eid] = new List<string>() { pSecurityID};
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            return md;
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
        /// Runs on a thread-pool thread and, being async void, gives the caller nothing to await,
        /// so exceptions cannot be caught at the call site. fundHedgeDockView must already be
        /// registered, and the view methods are called from that background thread.
        /// </summary>
        public async void LoadFundHedgeOrdersAndTrades()
        {
            await Task.Run(() =>
            {
                if (Global.LoginApexSys)
                {
                    var orders = tradeModel.GetToraOrders();
                    // Under an Apex login, an order counts as fund-hedge when IsETFAPEXOrder
                    // returns a non-empty string for its SInfo.
                    var fhOrders = orders.Where(x => !string.IsNullOrEmpty(x.SInfo) && !string.IsNullOrEmpty(ETFBasketApexPresenter.IsETFAPEXOrder(x.SInfo))).ToList();
                    if (fhOrders != null && fhOrders.Count > 0)
                    {
                        // Trades are fetched and pushed only when at least one fund-hedge order
                        // exists. Each trade is kept if its OrderSysId matches some fund-hedge
                        // order, found by a linear FindIndex search.
                        var trades = tradeModel.GetInitTradeData(true);
                        var fhTrades = trades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();
                        fundHedgeDockView.UpdateStockTrades(fhTrades);
                    }
                    // Pushed even when the list is empty, so the view always receives the current
                    // filtered order set.
                    fundHedgeDockView.UpdateStockOrders(fhOrders);
                }
                else
                {
                    var orders = tradeModel.GetToraOrders();
                    // Here "etfarb" may appear anywhere in SInfo, whereas the live order handler
                    // requires it as a prefix.
                    var fhOrders = orders.Where(x => !string.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains("etfarb")).ToList();
                    if (fhOrders != null && fhOrders.Count > 0)
                    {
                        var trades = tradeModel.GetInitTradeData(true);
                        var fhTrades = trades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();
                        fundHedgeDockView.UpdateStockTrades(fhTrades);
                    }
                    fundHedgeDockView.UpdateStockOrders(fhOrders);
                }
            });
        }

        /// <summary>
        /// Fills are forwarded without the fund-hedge filtering that orders get.
        /// </summary>
        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            if (fundHedgeDockView != null)
            {
                fundHedgeDockView.UpdateStockTrade(data);
            }
        }

        /// <summary>
        /// Applies the same tests as the bulk load, except that without Apex it uses StartsWith
        /// instead of Contains.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (fundHedgeDockView == null)
            {
                return;
            }
            if (Global.LoginApexSys)
            {
                if (!string.IsNullOrEmpty(data.SInfo) && !string.IsNullOrEmpty(ETFBasketApexPresenter.IsETFAPEXOrder(data.SInfo)))
                {
                    fundHedgeDockView.UpdateStockOrder(data);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(data.SInfo) && data.SInfo.StartsWith("etfarb"))
                {
                    fundHedgeDockView.UpdateStockOrder(data);
                }
            }
        }

        /// <summary>
        /// Entries have the form "SecurityID.ExchangeID". Any entry still listed in
        /// Global.StockSubMarketDatas stays subscribed, and the remaining entries produce one
        /// unsubscription request per exchange. For example, ["A.X","B.X","C.Y"] with "B.X" global
        /// sends [A] for X and [C] for Y. An entry without a dot throws at Split()[1].
        /// </summary>
        public void UnSubMarketDatas(List<string> subMarketDatas)
        {
            if (subMarketDatas != null && subMarketDatas.Count > 0)
            {
                var unsubMDs = subMarketDatas.FindAll(x => !Global.StockSubMarketDatas.Contains(x));
                var exgs = unsubMDs.GroupBy(x => x.Split(new char[] { '.' })[1]);
                foreach (var exg in exgs)
                {
                    ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.MonitorMarketUnsubscription);
                    char eid = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", exg.Key);
                    req.UnSubStockMap[eid] = exg.Select(x => x.Split(new char[] { '.' })[0]).ToList();
                    AppProxyHandler.Instance.ManageApiMarketSubscription(req);
                }
            }
        }

        /// <summary>
        /// Groups ETF security IDs by ExchangeID into a single request, which is sent even for an
        /// empty list. A null list throws.
        /// </summary>
        public void SubETFCalcFromCQC(List<AppEtfInstrumentData> files)
        {
            ManageApiMarketSubscriptionRequest request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SubServerFinance);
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

        /// <summary>
        /// Builds the same grouping as SubETFCalcFromCQC but under the UnSubServerFinance flow.
        /// </summary>
        public void UnsubETFCalcFromCQC(List<AppEtfInstrumentData> files)
        {
            ManageApiMarketSubscriptionRequest request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.UnSubServerFinance);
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

        /// <summary>
        /// The update notification to mainVw carries no data, and this method is the presenter's
        /// accessor for the calculation results.
        /// </summary>
        public Dictionary<string, JxETFCalculationData> GetCQCETFCalcData()
        {
            return marketModel.CQCETFCalcData();
        }

        public void Dispose()
        {
            marketModel.OnCQCETFCalcUpdated -= MarketModel_OnCQCETFCalcUpdated;
            marketModel.Dispose();
            securityModel.Dispose();
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            tradeModel.Dispose();
        }
    }
}
