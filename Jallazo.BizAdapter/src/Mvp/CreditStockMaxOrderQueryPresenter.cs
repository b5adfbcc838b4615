/*
 * Serves a view that asks how large a credit-account order may be for one security and shows that
 * security's quotes. The constructor hooks the shared trade-response event and a market model's
 * update event, and Dispose unhooks both, so a presenter that is not disposed keeps receiving
 * callbacks. Quotes come through GetMarketDataByInst and the market event, filtered by the key set
 * in SetPreKey. Limit queries leave through QueryOrderMaxVolume and come back through
 * Instance_RtnManageTrade, which passes the maximum volume to the view.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter.Mvp
{
    public class CreditStockMaxOrderQueryPresenter : IDisposable
    {
        /// <summary>
        /// The view is reached only through null-conditional calls, so setting this field to null
        /// drops updates without raising an error.
        /// </summary>
        public ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter> UpView;
        private MarketUpdateModel marketModel;
        /// <summary>
        /// Must use the same "security.exchange" form that GetMarketDataByInst builds, or no quote
        /// update will match it.
        /// </summary>
        private string MonitorSecurityId;

        public CreditStockMaxOrderQueryPresenter(ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter> Iview)
        {
            UpView = Iview;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;

            marketModel = new MarketUpdateModel();
            marketModel.OnToraMarketUpdated += MarketModel_OnToraMarketUpdated;
        }

        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string prmKey = pSecurityId + "." + pExchangeId;
            // On a cache miss the method asks for a subscription and still returns null; the quote
            // arrives later through MarketModel_OnToraMarketUpdated. For example, "600000" and
            // "SSE" give the key "600000.SSE".
            AppMarketData data = marketModel.GetMarketByInst(prmKey, false, true);
            if (data == null)
            {
                ManageApiMarketSubscriptionRequest msReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.Sub);
                // The exchange string is translated to the char that keys SubStockMap, and only
                // this one security is put in the subscription.
                char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                msReq.SubStockMap[exchangeId] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(msReq);
            }
            return data;
        }

        public void SetPreKey(string key)
        {
            MonitorSecurityId = key;
        }
        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            // Updates for every other security are ignored, so SetPreKey must be called before any
            // quote can reach the view.
            if (data.PrmKey == this.MonitorSecurityId)
                UpView?.UpdateMarket(data);
        }

        /// <summary>
        /// 查询委托上限
        /// </summary>
        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData)
        {
            // Fills the limit query from the caller's data, using the logged-in credit investor
            // and the CreditFund shareholder account for the order's exchange. It is sent as a
            // Credit_InsertMaxOrder request through AppProxy rather than AppProxyHandler, and
            // Instance_RtnManageTrade in this class reacts only to SSEQryMaxOrderVolume.
            CTORATstpReqInquiryMaxOrderVolumeField maxOrder = new CTORATstpReqInquiryMaxOrderVolumeField();
            maxOrder.ExchangeID = orderData.ExchangeID;
            maxOrder.SecurityID = orderData.SecurityID;
            maxOrder.Direction = orderData.Direction;
            maxOrder.OrderPriceType = orderData.OrderPriceType;
            maxOrder.LimitPrice = orderData.LimitPrice;
            maxOrder.InvestorID = Global.LoginedCreditInvestorID;
            maxOrder.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditFund,Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.ExchangeID);
            maxOrder.TimeCondition = orderData.TimeCondition;
            maxOrder.VolumeCondition = orderData.VolumeCondition;

            var request = new ManageOrderRequest(AppWorkingFlowType.Credit_InsertMaxOrder);
            request.CreditMaxOrder = maxOrder;
            AppProxy.Instance.ManageOrder(request);
        }

        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData,string serverId)
        {

            CTORATstpReqInquiryMaxOrderVolumeField tmpFiled = new CTORATstpReqInquiryMaxOrderVolumeField();

            tmpFiled.ExchangeID = orderData.ExchangeID;
            tmpFiled.SecurityID = orderData.SecurityID;
            tmpFiled.Direction = orderData.Direction;
            tmpFiled.OrderPriceType = orderData.OrderPriceType;
            tmpFiled.LimitPrice = orderData.LimitPrice;
            tmpFiled.InvestorID = Global.LoginedCreditInvestorID;
            // Unlike the overload without a server id, the shareholder is looked up with
            // AppAssetType.Credit for the given server, and the request carries that server as
            // nodeId.
            tmpFiled.ShareholderID = LoginAccountManager.Default.GetStockShareholder(Common.AppAssetType.Credit,Global.LoginedCreditInvestorID , (ToraExchangeType)tmpFiled.ExchangeID,serverId);

            tmpFiled.TimeCondition = orderData.TimeCondition;
            tmpFiled.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.SSEQryMaxOrderVolume);
            request.CreditMaxOrder = tmpFiled;
            request.nodeId = serverId;
            // Sent as SSEQryMaxOrderVolume, the one flow type that Instance_RtnManageTrade
            // forwards to the view.
            AppProxyHandler.Instance.ManageOrder(request);
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            // This event carries every trade response from the proxy, so the switch keeps only the
            // flow this presenter sends and ignores all other flow types.
            ManageTradeResponse respons = rsp as ManageTradeResponse;
            switch (respons.WorkingFlowType)
            {
                case AppWorkingFlowType.SSEQryMaxOrderVolume:
                    UpView?.UpdateMaxOrderVolume(respons.maxCreditOrderFiledData.MaxVolume);
                    break;
            }
        }

        public void Dispose()
        {
            // Removing the handler from the shared AppProxyHandler stops callbacks into this
            // presenter and its view.
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            marketModel.OnToraMarketUpdated -= MarketModel_OnToraMarketUpdated;
        }
    }
}
