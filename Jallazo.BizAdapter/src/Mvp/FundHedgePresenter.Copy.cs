/*
 * Connects a fund-hedge view to instrument, market and trade models. The constructor builds the
 * instrument and market models and subscribes to the trade model's order and trade events, which
 * pass live updates to the view. LoadFundHedgeOrdersAndTrades sends a one-off snapshot, on a
 * worker thread, of orders whose SInfo contains "etfarb" and the fills that belong to them.
 * Dispose unsubscribes from both events before it disposes the trade model.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class FundHedgePresenter : IDisposable
    {
        private IFundHedgeView<FundHedgePresenter> fundHedgeView = null;

        private MvpInstrumentModel securityModel = null;
        private MarketUpdateModel marketModel = null;

        /// <summary>
        /// Created when the field is initialised, so it already exists when the constructor
        /// subscribes to its events.
        /// </summary>
        private TradeUpdateModel tradeModel = new TradeUpdateModel();
       
        public FundHedgePresenter(IFundHedgeView<FundHedgePresenter> pView )
        {
            this.fundHedgeView = pView;
            this.securityModel = new MvpInstrumentModel();
            this.marketModel = new MarketUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
        }

        public List<AppEtfInstrumentData> GetCandETFFiles()
        {
            return securityModel.GetEtfInstruments();
        }

        public AppMarketData FindCacheMarket(string pSecurityID, string pExchangeID)
        {
            // The cache key is the security ID and the exchange ID joined by a dot, as in
            // "pSecurityID.pExchangeID".
            AppMarketData mkt = marketModel.GetMarketByInst(pSecurityID + "." + pExchangeID, false, true);
            // On a cache miss a subscription request is sent, but this call still returns null;
            // nothing here waits for the subscription.
            if (mkt == null)//如果没有定阅行情，则定阅
            {
                var rsp = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.APISUBMARKET);
                // The exchange string is turned into the char code that keys SubStockMap, using
                // the "ToraExchangeId" enum table.
                char exchangeID= EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeID);
                rsp.SubStockMap[exchangeID] = new List <string>() { pSecurityID};
                AppProxyHandler.Instance.ManageApiMarketSubscription(rsp);
            }
            return mkt;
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
        /// This is async void, so callers cannot await it. The view methods are called from the
        /// worker thread that Task.Run uses.
        /// </summary>
        public async void LoadFundHedgeOrdersAndTrades()
        {
            await Task.Run(() =>
            {
                List<AppToraOrderData> tradeList = tradeModel.GetToraOrders();
                // Here "etfarb" may appear anywhere in SInfo. The live order handler below only
                // accepts it as a prefix.
                List<AppToraOrderData> fhOrders = tradeList.Where(x => !string.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains("etfarb")).ToList();
                // ToList never returns null. Fills are only looked up and sent when at least one
                // order matched, but UpdateStockOrders is always called, even with an empty list.
                if (fhOrders != null && fhOrders.Count > 0)
                {
                    List<AppCommonFillData> fillList = tradeModel.GetInitTradeData(true);
                    // A fill is kept when its OrderSysId equals some hedge order's OrderSysID,
                    // found by a linear search for each fill.
                    List<AppCommonFillData> fhTrades = fillList.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();
                    fundHedgeView.UpdateStockTrades(fhTrades);
                }

                fundHedgeView.UpdateStockOrders(fhOrders);
            });
        }


        /// <summary>
        /// Every fill event is forwarded without filtering.
        /// </summary>
        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            fundHedgeView.UpdateStockTrade(data);
        }

        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if(!string.IsNullOrEmpty(data.SInfo)&& data.SInfo.StartsWith("etfarb"))
            {
                fundHedgeView.UpdateStockOrder(data);
            }
          
        }

        public void  Dispose()
        {
            // Both events are unsubscribed before the trade model is disposed.
            marketModel.Dispose();
            securityModel.Dispose();
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            tradeModel.Dispose();
        }
    }
}
