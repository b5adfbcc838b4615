/*
 * Backs a credit-account screen that shows one instrument's market data and the largest order
 * volume the account may place. Market data is read from a local MarketUpdateModel, and a
 * subscription is sent through the AppProxy singleton when nothing is cached yet. The max-volume
 * inquiry is sent out through the proxy, and its answer comes back later through the proxy's
 * RtnManageTrade event, which is passed on to the view. The constructor registers both event
 * handlers and Dispose removes them, so each instance must be disposed to stop callbacks into its
 * view.
 */
using Jallazo.Cache.SqlDb;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public class CreditStockMaxOrderQueryPresenter : IDisposable
    {
        /// <summary>
        /// 页面接口
        /// </summary>
        public ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter> UpView;
        /// <summary>
        /// 股票行情model
        /// </summary>
        MarketUpdateModel marketModel;
        /// <summary>
        /// 监控股票key
        /// </summary>
        string MonitorSecurityId;

        /// <summary>
        /// Registers on the shared AppProxy singleton and on a new MarketUpdateModel, so the proxy
        /// holds a reference to this presenter until Dispose runs.
        /// </summary>
        public CreditStockMaxOrderQueryPresenter(ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter> Iview)
        {
            UpView = Iview;
            AppProxy.Instance.RtnManageTrade += Instance_RtnManageTrade;
            marketModel = new MarketUpdateModel();
            marketModel.OnToraMarketUpdated += MarketModel_OnToraMarketUpdated;
        }


        /// <summary>
        /// 获取行情
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            // The lookup key joins security and exchange with a dot, for example "600000" and
            // "SSE" give "600000.SSE".
            var prmKey = pSecurityId + "." + pExchangeId;
            var appMarket = this.marketModel.GetMarketByInst(prmKey, false, true);
            // When nothing is cached, a subscription is requested but this call still returns
            // null; the data arrives later through MarketModel_OnToraMarketUpdated.
            if (appMarket == null)
            {
                var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.S01_SubscribeByInstId);
                // The exchange string is turned into an enum through the "ToraExchangeId"
                // translation table, and that enum keys the subscription map.
                var exId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                request.SubStockMap[exId] = new System.Collections.Generic.List<string>() { pSecurityId };
                AppProxy.Instance.ManageApiMarketSubscription(request);
            }
            return appMarket;
        }

        public void SetPreKey(string key)
        {
            MonitorSecurityId = key;
        }

        /// <summary>
        /// 刷新行情
        /// </summary>
        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            // Only updates whose PrmKey exactly equals the key set by SetPreKey reach the view;
            // all other instruments are dropped.
            if (data.PrmKey == MonitorSecurityId)
                UpView?.UpdateMarket(data);
        }

        /// <summary>
        /// 查询委托上限
        /// </summary>
        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData)
        {
            CTORATstpReqInquiryMaxOrderVolumeField maxOrder = new CTORATstpReqInquiryMaxOrderVolumeField();
            maxOrder.ExchangeID = orderData.ExchangeID;
            maxOrder.SecurityID = orderData.SecurityID;
            maxOrder.Direction = orderData.Direction;
            maxOrder.OrderPriceType = orderData.OrderPriceType;
            maxOrder.LimitPrice = orderData.LimitPrice;
            // The investor comes from the logged-in credit account, not from orderData, and the
            // shareholder is looked up for the CreditFund asset type on the exchange cast from
            // orderData.ExchangeID.
            maxOrder.InvestorID = Global.LoginedCreditInvestorID;
            maxOrder.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditFund,Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.ExchangeID);
            maxOrder.TimeCondition = orderData.TimeCondition;
            maxOrder.VolumeCondition = orderData.VolumeCondition;

            // Nothing is returned here; the result arrives asynchronously in
            // Instance_RtnManageTrade under the Credit_QueryMaxOrderVolume flow type.
            var request = new ManageOrderRequest(AppWorkingFlowType.Credit_InsertMaxOrder);
            request.CreditMaxOrder = maxOrder;
            AppProxy.Instance.ManageOrder(request);
        }
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var response = rsp as ManageTradeResponse;
            // Only Credit_QueryMaxOrderVolume is handled, and it reads the credit-specific
            // maxCreditOrderFiledData payload; every other flow type falls through the switch with
            // no effect.
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.Credit_QueryMaxOrderVolume:
                    this.UpView?.UpdateMaxOrderVolume(response.maxCreditOrderFiledData.MaxVolume);
                    break;
            }
        }

        public void Dispose()
        {
            // Detaching from the singleton proxy stops trade returns from reaching a view that has
            // closed.
            AppProxy.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            marketModel.OnToraMarketUpdated -= MarketModel_OnToraMarketUpdated;
        }
    }
}
