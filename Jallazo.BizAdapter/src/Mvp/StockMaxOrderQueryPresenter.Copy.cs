/*
 * Backs an ordinary stock-account screen that shows one instrument's market data and the largest
 * order volume the account may place, in the same way as the credit presenter above. Market data
 * is read from a private MarketUpdateModel, and a subscription is sent through AppProxy when
 * nothing is cached. Updates are forwarded to the view only for the key set by SetPreKey. The
 * max-volume inquiry goes out as a Trade_InsertMaxOrder request, and its answer returns through
 * RtnManageTrade. The event handlers added in the constructor stay attached until Dispose runs.
 */
using Jallazo.Cache.SqlDb;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public class StockMaxOrderQueryPresenter : System.IDisposable
    {
        /// <summary>
        /// 页面接口
        /// </summary>
        public IStockMaxOrderQueryView<StockMaxOrderQueryPresenter> UpView;
        /// <summary>
        /// 股票行情model
        /// </summary>
        MarketUpdateModel marketModel;
        /// <summary>
        /// 监控股票key
        /// </summary>
        string MonitorSecurityId;

        /// <summary>
        /// Registers on the AppProxy singleton, which then keeps this presenter reachable until
        /// Dispose detaches it.
        /// </summary>
        public StockMaxOrderQueryPresenter(IStockMaxOrderQueryView<StockMaxOrderQueryPresenter> Iview)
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
            // The key has the form "security.exchange", for example "000001" and "SZSE" give
            // "000001.SZSE".
            var prmKey = pSecurityId + "." + pExchangeId;
            var appMarket = this.marketModel.GetMarketByInst(prmKey, false, true);
            // On a cache miss a subscription is sent and null is returned; the data arrives later
            // through the market-update handler.
            if (appMarket == null)
            {
                var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.S01_SubscribeByInstId);
                // The exchange string is translated through the "ToraExchangeId" table to the enum
                // used as the subscription map key.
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
            // The comparison is exact string equality against the key from SetPreKey, and any
            // other instrument is ignored.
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
            // The stock investor ID is used here, and the shareholder lookup reads InvestorID and
            // ExchangeID back from maxOrder, so these assignments must come before that call.
            maxOrder.InvestorID = Global.LoginedStockInvestorID;
            maxOrder.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, maxOrder.InvestorID, (ToraExchangeType)maxOrder.ExchangeID);
            maxOrder.TimeCondition = orderData.TimeCondition;
            maxOrder.VolumeCondition = orderData.VolumeCondition;

            // The request carries the Stock asset-type fields in ToraMaxOrder, and the reply comes
            // back later as Trade_QueryMaxOrderVolume.
            var request = new ManageOrderRequest(AppWorkingFlowType.Trade_InsertMaxOrder);
            request.ToraMaxOrder = maxOrder;
            AppProxy.Instance.ManageOrder(request);
        }
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var response = rsp as ManageTradeResponse;
            // Only Trade_QueryMaxOrderVolume is handled, and it reads maxOrderFiledData; every
            // other flow type is ignored.
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.Trade_QueryMaxOrderVolume:
                    this.UpView?.UpdateMaxOrderVolume(response.maxOrderFiledData.MaxVolume);
                    break;
            }
        }

        public void Dispose()
        {
            // Both handlers are removed so neither the proxy nor the market model calls into a
            // closed view.
            AppProxy.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            marketModel.OnToraMarketUpdated -= MarketModel_OnToraMarketUpdated;
        }
    }
}
