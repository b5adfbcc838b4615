/*
 * Serves a view that asks how large a stock-account order may be for one security and shows its
 * quotes. The constructor hooks the shared trade-response event and a market model's update event,
 * and Dispose unhooks both. GetMarketDataByInst asks for a subscription when a security is
 * missing, and updates for the key set through SetPreKey go to the view. QueryOrderMaxVolume sends
 * a StkMaxOrder request, and Instance_RtnManageTrade passes the reply's maximum volume to the
 * view.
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
    public class StockMaxOrderQueryPresenter : IDisposable
    {
        public IStockMaxOrderQueryView<StockMaxOrderQueryPresenter> UpView;
        private MarketUpdateModel marketModel;
        /// <summary>
        /// Must match the "security.exchange" key that GetMarketDataByInst builds, or no quote
        /// update reaches the view.
        /// </summary>
        private string MonitorSecurityId;

        public StockMaxOrderQueryPresenter(IStockMaxOrderQueryView<StockMaxOrderQueryPresenter> Iview)
        {
            UpView = Iview;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;

            marketModel = new MarketUpdateModel();
            marketModel.OnToraMarketUpdated += MarketModel_OnToraMarketUpdated;
        }

        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string prmKey = pSecurityId + "." + pExchangeId;
            // On a miss this returns null after asking for a subscription; the quote then arrives
            // through MarketModel_OnToraMarketUpdated if its key matches MonitorSecurityId.
            AppMarketData data = marketModel.GetMarketByInst(prmKey, false, true);
            if (data == null)
            {
                ManageApiMarketSubscriptionRequest msReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.Sub);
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
            if (data.PrmKey == this.MonitorSecurityId)
                UpView?.UpdateMarket(data);
        }

        /// <summary>
        /// The limit query uses the logged-in stock investor. An empty or null serverId means the
        /// shareholder lookup has no server and the request carries no nodeId; a non-empty serverId
        /// is used for both.
        /// </summary>
        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData,string serverId="")
        {

            CTORATstpReqInquiryMaxOrderVolumeField tmpFiled = new CTORATstpReqInquiryMaxOrderVolumeField();

            tmpFiled.ExchangeID = orderData.ExchangeID;
            tmpFiled.SecurityID = orderData.SecurityID;
            tmpFiled.Direction = orderData.Direction;
            tmpFiled.OrderPriceType = orderData.OrderPriceType;
            tmpFiled.LimitPrice = orderData.LimitPrice;
            tmpFiled.InvestorID = Global.LoginedStockInvestorID;
            if (!string.IsNullOrEmpty(serverId))
            {
                tmpFiled.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock,tmpFiled.InvestorID , (ToraExchangeType)tmpFiled.ExchangeID,serverId);
            }
            else
            {
                tmpFiled.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, tmpFiled.InvestorID, (ToraExchangeType)tmpFiled.ExchangeID);
            }
           

            tmpFiled.TimeCondition = orderData.TimeCondition;
            tmpFiled.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.StkMaxOrder);
            request.ToraMaxOrder = tmpFiled;

            if (!string.IsNullOrEmpty(serverId))
            {
                request.nodeId = serverId;
            }
            AppProxyHandler.Instance.ManageOrder(request);
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            // The shared event delivers every trade response, and only StkMaxOrder replies are
            // used, with their MaxVolume going to the view.
            ManageTradeResponse respons = rsp as ManageTradeResponse;
            switch (respons.WorkingFlowType)
            {
                case AppWorkingFlowType.StkMaxOrder:
                    UpView?.UpdateMaxOrderVolume(respons.maxOrderFiledData.MaxVolume);
                    break;
            }
        }

        public void Dispose()
        {
            // Without removing the handler from the shared AppProxyHandler, it keeps this
            // presenter reachable and keeps calling the view.
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            marketModel.OnToraMarketUpdated -= MarketModel_OnToraMarketUpdated;
        }
    }
}
