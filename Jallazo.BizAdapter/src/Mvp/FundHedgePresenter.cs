/*
 * Feeds a fund hedge view with ETF instrument lists, basket difference data, cached market
 * snapshots, and the orders and fills tagged "etfarb". The constructor builds the instrument and
 * market models and hooks the live order and trade events of its own trade model.
 * LoadFundHedgeOrdersAndTrades pushes the initial snapshot from a background task. After that, the
 * two event handlers push single updates. Dispose releases the models and unhooks both handlers
 * before the trade model is disposed.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class FundHedgePresenter : IDisposable
    {
        /// <summary>
        /// Every push goes to this view, including pushes from the background task and from
        /// trade-model events.
        /// </summary>
        private IFundHedgeView<FundHedgePresenter> fundHedgeView = null;
        private MvpInstrumentModel securityModel = null;
        private MarketUpdateModel marketModel = null;
        /// <summary>
        /// Created at field initialisation, so the constructor can attach handlers to it at once.
        /// </summary>
        private TradeUpdateModel tradeModel = new TradeUpdateModel();

        public FundHedgePresenter(IFundHedgeView<FundHedgePresenter> pView)
        {
            fundHedgeView = pView;
            securityModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();

            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
        }

        public List<AppEtfInstrumentData> GetCandETFFiles()
        {
            return securityModel.GetEtfInstruments();
        }

        public AppMarketData FindCacheMarket(string pSecurityID, string pExchangeID)
        {
            // The cache key is "SecurityID.ExchangeID": security A on exchange B is looked up as
            // "A.B".
            AppMarketData md = marketModel.GetMarketByInst(pSecurityID + "." + pExchangeID, false, true);
            // When nothing is cached, the method still returns null, but it first sends a
            // subscription for this one security so later calls may find data.
            if (md == null)
            {//这个合约在行情上还没有收到。主动订阅一下

                var req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.manageMarketSubscription);
                // The exchange string is mapped to the exchange character that keys SubStockMap.
                char exchId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeID);
                req.SubStockMap[exchId] = new List<string>() { pSecurityID };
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
        /// Because this is async void, callers cannot await it or catch its exceptions, and the
        /// view is updated from a worker thread.
        /// </summary>
        public async void LoadFundHedgeOrdersAndTrades()
        {
            await Task.Run(() =>
            {
                List<AppToraOrderData> ayOrders = tradeModel.GetToraOrders(true);
                // Keeps only orders whose SInfo contains "etfarb". Null or empty SInfo is
                // excluded.
                List<AppToraOrderData> fhOrders = ayOrders.Where(x => !string.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains("etfarb")).ToList();
                if (fhOrders != null && fhOrders.Count > 0)
                {
                    List<AppCommonFillData> allTrades = tradeModel.GetInitTradeData(true);
                    // A fill is kept when its OrderSysId equals the OrderSysID of any kept order.
                    // Fills are fetched and pushed only when at least one such order exists.
                    List<AppCommonFillData> fhTrades = allTrades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();
                    fundHedgeView.UpdateStockTrades(fhTrades);
                }
                // Orders are pushed even when the filtered list is empty.
                fundHedgeView.UpdateStockOrders(fhOrders);
            });
        }



        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            // Forwards every fill from the trade model, with no SInfo check.
            fundHedgeView.UpdateStockTrade(data);
        }

        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // Live order updates pass only when SInfo begins with "etfarb".
            if (!string.IsNullOrEmpty(data.SInfo) && data.SInfo.StartsWith("etfarb"))
            {
                fundHedgeView.UpdateStockOrder(data);
            }
        }

        public void Dispose()
        {
            marketModel.Dispose();
            securityModel.Dispose();
            // Handlers are detached before the trade model that raises them is disposed.
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            tradeModel.Dispose();
        }
    }
}
