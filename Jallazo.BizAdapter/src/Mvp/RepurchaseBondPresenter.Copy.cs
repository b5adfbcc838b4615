/*
 * Serves a bond-repurchase view by loading the bond list and filtering orders and trades down to
 * instruments whose ProductId is '6' or 'c', filling in each kept item's SecurityName. The same
 * instrument test is applied to live order and trade events, so the initial loads and the live
 * updates show the same set. Instruments are looked up by a "securityId.exchangeId" key. The
 * constructor creates four models and subscribes to them, and Dispose unhooks and disposes them.
 */
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter.Mvp
{
    public class RepurchaseBondPresenter : System.IDisposable
    {
        IRepurchaseBondView<RepurchaseBondPresenter> mRepurchaseBondView;
        XtraMyAssetModel mAssetModel;
        MarketUpdateModel mMarketModel;
        MvpInstrumentModel mInstModel;
        TradeUpdateModel mTradeModel;

        /// <summary>
        /// Registers the view with AppGuiDataSourceDisposer before creating each model and
        /// attaching its handler.
        /// </summary>
        public RepurchaseBondPresenter(IRepurchaseBondView<RepurchaseBondPresenter> pView)
        {
            mRepurchaseBondView = pView;
            AppGuiDataSourceDisposer.AddView(mRepurchaseBondView);
            mAssetModel = new XtraMyAssetModel();
            mAssetModel.OnMvpToraAssetUpdated += MAssetModel_OnMvpToraAssetUpdated;
            mMarketModel = new MarketUpdateModel();
            mMarketModel.OnToraMarketUpdated += MMarketModel_OnToraMarketUpdated;
            mInstModel = new MvpInstrumentModel();
            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtToraTradeUpdated += MTradeModel_evtToraTradeUpdated;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
            mTradeModel.evtToraOrderUpdated += MTradeModel_evtToraOrderUpdated;
        }

        /// <summary>
        /// 根据当前交易记录加载回购分类的记录
        /// </summary>
        public List<AppToraOrderData> LoadBondOrders()
        {
            // Resolves each order's instrument from "SecurityID.ExchangeIDStr". Orders with no
            // instrument, or with a ProductId other than '6' or 'c', are dropped, and kept orders
            // get their SecurityName set.
            List<AppToraOrderData> dataList = mTradeModel.GetToraOrders();
            List<AppToraOrderData> result = new List<AppToraOrderData>();
            foreach (AppToraOrderData data in dataList)
            {
                AppInstrumentData instData = FindSecurity(data.SecurityID, data.ExchangeIDStr);
                if (instData != null && (instData.ProductId == '6' || instData.ProductId == 'c'))
                {
                    data.SecurityName = instData.SecurityName;
                    result.Add(data);
                }
            }
            return result;
        }

        /// <summary>
        /// 加载回购分类的成交记录
        /// </summary>
        public List<AppCommonFillData> LoadBondTrades()
        {
            // Uses the same instrument filter and name fill as LoadBondOrders, but applies it to
            // fill records.
            List<AppCommonFillData> dataList = mTradeModel.GetInitTradeData(true);
            List<AppCommonFillData> result = new List<AppCommonFillData>();
            foreach (AppCommonFillData data in dataList)
            {
                AppInstrumentData instData = FindSecurity(data.SecurityId, data.ExchangeIdStr);
                if (instData != null && (instData.ProductId == '6' || instData.ProductId == 'c'))
                {
                    data.SecurityName = instData.SecurityName;
                    result.Add(data);
                }
            }
            return result;
        }


        private void MTradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            // Applies the same test as LoadBondTrades, so the view only receives trades that the
            // initial load would also have included.
            AppInstrumentData instData = FindSecurity(data.SecurityId, data.ExchangeIdStr);
            if (instData != null && (instData.ProductId == '6' || instData.ProductId == 'c'))
            {
                data.SecurityName = instData.SecurityName;
                mRepurchaseBondView?.UpdateBondRepTrade(data);
            }
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
        }

        private void MTradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // Applies the same test as LoadBondOrders before forwarding the order to the view.
            AppInstrumentData instData = FindSecurity(data.SecurityID, data.ExchangeIDStr);
            if (instData != null && (instData.ProductId == '6' || instData.ProductId == 'c'))
            {
                data.SecurityName = instData.SecurityName;
                mRepurchaseBondView?.UpdateBondRepOrder(data);
            }
        }

        private void MAssetModel_OnMvpToraAssetUpdated()
        {
            // Pushes the current asset from GetSecurityAsset instead of passing along any data
            // from the event.
            mRepurchaseBondView?.UpdateSecurityAssetLabel(GetSecurityAsset());
        }

        private void MMarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            mRepurchaseBondView?.UpdateRepurchaseBondMarket(data);
        }

        public AppAssetData GetSecurityAsset()
        {
            return mAssetModel.GetToraAsset();
        }

        public AppAssetData GetSecurityAsset(string inverstorId)
        {
            return mAssetModel.GetToraAssetByInverstroID(inverstorId);
        }

        public List<AppRepurchaseBondData> LoadRepurchaseBondData()
        {
            // Uses the instrument model's bond list and falls back to PresenterHelper only when
            // that list is null.
            List<AppRepurchaseBondData> dataList = mInstModel.RepurchaseBonds;
            if (dataList == null)
            {
                dataList = PresenterHelper.LoadRepurchaseBondData();
            }
            foreach (var item in dataList)
            {
                // Each bond's "BondId.ExchangeId" key is registered as a market filter. The
                // instrument lookup uses PrmKey, and bonds without a match keep their existing
                // name and sell unit.
                mMarketModel.AddDataFilter<string>(item.BondId + "." + item.ExchangeId);
                AppInstrumentData instData = mInstModel.FindSecurity(item.PrmKey);
                if (instData != null)
                {
                    item.BondName = instData.SecurityName;
                    item.OrderSellUnit = instData.OrderSellUnit;
                }
            }
            return dataList;
        }

        public AppMarketData FindMarket(string pSecurityId, string pExchangeId)
        {
            var data = mMarketModel.GetMarketByInst(pSecurityId + "." + pExchangeId, false, true);
            // On a miss the method returns null and sends a subscription request for this one
            // security. The exchange string is mapped to the request's char key through the
            // "ToraExchangeId" enum translation.
            if (data == null)
            {
                //未找到最新行情，发送行情订阅请求
                ManageApiMarketSubscriptionRequest request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.UFX_SUBSCRIBE_MARKET);
                char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                request.SubStockMap[exchangeId] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(request);
            }
            return data;
        }
        /// <summary>
        /// Builds the lookup key from the two parts; for example, "204001" and "SH" give
        /// "204001.SH".
        /// </summary>
        public AppInstrumentData FindSecurity(string pSecurityId, string pExchangeId)
        {
            return mInstModel.FindSecurity(pSecurityId + "." + pExchangeId);
        }

        /// <summary>
        /// Unhooks the four model handlers and then disposes all four models.
        /// </summary>
        public void Dispose()
        {
            mAssetModel.OnMvpToraAssetUpdated -= MAssetModel_OnMvpToraAssetUpdated;
            mMarketModel.OnToraMarketUpdated -= MMarketModel_OnToraMarketUpdated;
            mTradeModel.evtToraOrderUpdated -= MTradeModel_evtToraOrderUpdated;
            mTradeModel.evtToraTradeUpdated -= MTradeModel_evtToraTradeUpdated;
            mAssetModel.Dispose();
            mMarketModel.Dispose();
            mTradeModel.Dispose();
            mInstModel.Dispose();
        }
    }
}
