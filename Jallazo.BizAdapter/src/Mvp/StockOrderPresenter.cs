/*
 * Presenter that links a stock order view to instrument, asset, position, trade and market models,
 * and to the app proxy that sends requests. The constructor subscribes to model events and to the
 * proxy's trade responses. The handlers push each update into the view, and order and trade data
 * for LOF and ETF products is filtered out. Max order volume, market subscription and order action
 * count requests go out through AppProxyHandler, and their answers come back later through events.
 * Max-volume answers are adjusted against instrument limits and available funds before they reach
 * the view. Dispose detaches the handlers the constructor attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Every handler reaches the view through orderView?. so a null view simply drops the update
    /// instead of throwing.
    /// </summary>
    public class StockOrderPresenter : IDisposable
    {
        /// <summary>
        /// Each presenter creates its own model instances in the constructor, and Dispose detaches
        /// from and disposes the asset, position, trade and instrument models.
        /// </summary>
        XtraMyAssetModel assetModel;
        MvpInstrumentModel instModel;
        MarketUpdateModel marketModel;
        PositionModel positionModel;
        TradeUpdateModel tradeModel;

        public IStockOrderView<StockOrderPresenter> orderView;

        public StockOrderPresenter(IStockOrderView<StockOrderPresenter> pView)
        {
            // The view is stored and registered before any model exists, so it is in place when
            // the first events arrive.
            orderView = pView;
            AppGuiDataSourceDisposer.AddView(orderView);

            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
            assetModel.OnMvpToraCQCAssetUpdated += AssetModel_OnMvpToraCQCAssetUpdated;
            instModel = new MvpInstrumentModel();
            instModel.OnSecurityListUpdated += InstModel_OnSecurityListUpdated;
            marketModel = new MarketUpdateModel();
            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;

            // AppProxyHandler.Instance outlives this presenter, so this subscription keeps the
            // presenter reachable until Dispose removes it.
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }
        void InstModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            // Security list updates for other asset types are ignored, and the view gets the full
            // stock instrument list again rather than a delta.
            if (e.AssetType == AppAssetType.STOCK)
            {
                orderView?.UpdateSecurity(LoadSecurity());
            }
        }

        void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse e = rsp as ManageTradeResponse;
            switch (e.WorkingFlowType)
            {
                // Only GetMaxOrderVolume responses are handled. The answer to QueryOrderMaxVolume
                // arrives here, may have MaxVolume lowered or replaced, and is then passed to the
                // view.
                case AppWorkingFlowType.GetMaxOrderVolume:
                    //限价买入根据配置限制可买报单量
                    if (Global.LoginApexSys && PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == (int)MrktBuyFillQty.Trade_Fund && e.maxOrderFiledData != null
                        && e.maxOrderFiledData.OrderPriceType == (char)TradingFuturesGlobalType.CHAR_TTORATstpOrderPriceTypeType_LimitPrice && e.maxOrderFiledData.Direction == (char)TradingFuturesGlobalType.CHAR_TTORATstpDirectionType_Buy)
                    {
                        // The lookup key is the security id, a dot, and the exchange enum's field
                        // description, which is the same key format LoadOrders builds from
                        // ExchangeIDStr.
                        AppInstrumentData inst = PresenterHelper.FindSecurity(
                            string.Concat(e.maxOrderFiledData.SecurityID, ".", ((TTORATstpExchangeIDType)e.maxOrderFiledData.ExchangeID).GetEnumFieldDescription()));
                        // The cap only ever lowers the server's figure. For example, a server
                        // MaxVolume of 5000 against an instrument MaxLimitOrderBuyVolume of 3000
                        // becomes 3000, while 2000 stays 2000.
                        if (inst != null && inst.MaxLimitOrderBuyVolume < e.maxOrderFiledData.MaxVolume)
                        {
                            e.maxOrderFiledData.MaxVolume = inst.MaxLimitOrderBuyVolume;
                        }
                    }
                    // This branch works on MaxVolume after the first branch may have changed it,
                    // and it only runs when the server figure exactly equals the instrument cap.
                    if (PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == (int)MrktBuyFillQty.Fund && e.maxOrderFiledData != null
                        && e.maxOrderFiledData.OrderPriceType == (char)TradingFuturesGlobalType.CHAR_TTORATstpOrderPriceTypeType_LimitPrice && e.maxOrderFiledData.Direction == (char)TradingFuturesGlobalType.CHAR_TTORATstpDirectionType_Buy)
                    {
                        AppInstrumentData inst = PresenterHelper.FindSecurity(
                            string.Concat(e.maxOrderFiledData.SecurityID, ".", ((TTORATstpExchangeIDType)e.maxOrderFiledData.ExchangeID).GetEnumFieldDescription()));
                        if (inst != null && inst.MaxLimitOrderBuyVolume == e.maxOrderFiledData.MaxVolume)
                        {
                            //预估最大限价买单额度
                            double maxLimitPrice = e.maxOrderFiledData.MaxVolume * e.maxOrderFiledData.LimitPrice * 1.1;
                            // MaxVolume 1000 at LimitPrice 10.0 gives 1000 * 10.0 * 1.1 = 11000.
                            // For a HK stock with a nonzero MidPointRateHK of 0.9, that becomes
                            // 9900.
                            if (inst.IsHKStock() && Global.MidPointRateHK != 0)
                                maxLimitPrice *= Global.MidPointRateHK;
                            bool bSupportHKD = false;
                            // Funds are recalculated only when the asset model reports bSupportHKD
                            // and the available amount exceeds that estimate. Otherwise the capped
                            // server figure stays.
                            double currentAvailable = assetModel.GetToraCurrentAssetAvailable(out bSupportHKD);
                            //现有资金大于预估最大限价买单额度则按资金查询可买量
                            if (bSupportHKD && currentAvailable > maxLimitPrice)
                            {
                                //本次买价
                                double OrderPrice = e.maxOrderFiledData.LimitPrice;
                                if (inst.IsHKStock() && Global.MidPointRateHK != 0)
                                    OrderPrice *= Global.MidPointRateHK;
                                // The price is converted with the same HK rate as the estimate, so
                                // funds and price are in the same unit. A count of zero or less
                                // keeps the existing MaxVolume.
                                int count = PresenterHelper.CalcMaxOrderVolume(inst, currentAvailable, OrderPrice);
                                if (count > 0)
                                {
                                    e.maxOrderFiledData.MaxVolume = count;
                                }
                            }
                        }
                    }
                    // The view is updated even when no branch applied, with the server's figure
                    // unchanged.
                    orderView?.UpdateMaxOrderVolume(e.maxOrderFiledData);
                    break;
            }
        }

        public List<AppToraOrderData> LoadOrders()
        {
            // Instruments that cannot be found yield a null inst, which makes bJJ false, so those
            // orders are kept. Only orders that resolve to LOF or ETF products are dropped.
            List<AppToraOrderData> list = tradeModel.GetToraOrders();
            List<AppToraOrderData> targetList = new List<AppToraOrderData>();
            foreach (var item in list)
            {
                AppInstrumentData inst = FindSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                bool bJJ = inst != null && (inst.ProductId == (char)TradingFuturesGlobalType.CHAR_TTORATstpProductIDType_LOF || inst.ProductId == (char)TradingFuturesGlobalType.CHAR_TTORATstpProductIDType_ETF);
                if (!bJJ)
                {
                    targetList.Add(item);
                }
            }
            return targetList;
        }

        public List<AppCommonFillData> LoadTrades()
        {
            // Trades are first narrowed to one asset class by an exact match on AssetClassName,
            // and then filtered for LOF and ETF products the same way as orders.
            var objs = tradeModel.GetInitTradeData().Where(x => x.AssetClassName == "股票").ToList();
            List<AppCommonFillData> targetList2 = new List<AppCommonFillData>();
            foreach (var item in objs)
            {
                AppInstrumentData inst = FindSecurity(item.SecurityId + "." + item.ExchangeIdStr);
                bool bJJ = inst != null && (inst.ProductId == (char)TradingFuturesGlobalType.CHAR_TTORATstpProductIDType_LOF || inst.ProductId == (char)TradingFuturesGlobalType.CHAR_TTORATstpProductIDType_ETF);
                if (!bJJ)
                {
                    targetList2.Add(item);
                }
            }
            return targetList2;
        }

        void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            // Pushed trades get the same LOF and ETF filter as LoadTrades, so the view's live
            // updates agree with its initial list.
            AppInstrumentData inst = FindSecurity(data.SecurityId + "." + data.ExchangeIdStr);
            bool bJJ = inst != null && (inst.ProductId == (char)TradingFuturesGlobalType.CHAR_TTORATstpProductIDType_LOF || inst.ProductId == (char)TradingFuturesGlobalType.CHAR_TTORATstpProductIDType_ETF);
            if (!bJJ)
            {
                orderView?.UpdateToraTrade(data);
            }
        }

        /// <summary>
        /// Asks the view to refresh its trades section of today's info. It is not subscribed to any
        /// event in this class.
        /// </summary>
        private void TradeModel_evtQryToraTradeUpdated()
        {
            orderView?.UpdateTodayInfo(TodayInfoMethod.Trades);
        }

        void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // Pushed orders get the same LOF and ETF filter as LoadOrders.
            AppInstrumentData inst = FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
            bool bJJ = inst != null && (inst.ProductId == (char)TradingFuturesGlobalType.CHAR_TTORATstpProductIDType_LOF || inst.ProductId == (char)TradingFuturesGlobalType.CHAR_TTORATstpProductIDType_ETF);
            if (!bJJ)
            {
                orderView?.UpdateToraOrder(data);
            }
        }

        void TradeModel_evtQryToraOrderUpdated()
        {
            orderView?.UpdateTodayInfo(TodayInfoMethod.Orders);
        }


        public List<AppCommonPositionData> LoadPosition()
        {
            return positionModel.GetToraPositions();
        }

        void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            // The bUpdateToGui flag is ignored, and the view always receives null rather than a
            // position record.
            orderView?.UpdatePosition(null);
        }

        public int GetMinOrderVol4Etf(string securityId, string exchangeStr)
        {
            List<AppEtfInstrumentData> allEtf = instModel.GetEtfInstruments();
            // Returns the ETF's CreationRedemptionUnit, or 0 when no ETF's PmKey equals the
            // security id, a dot, and the exchange string.
            AppEtfInstrumentData etf = allEtf.Find(x => string.Compare(x.PmKey, securityId + "." + exchangeStr) == 0);
            return etf == null ? 0 : etf.CreationRedemptionUnit;
        }

        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string skey = pSecurityId + "." + pExchangeId;
            // A cache miss returns null but also sends a subscription for this single security.
            // Data for it comes later through the market model, so callers must handle null on the
            // first call.
            AppMarketData md = marketModel.GetMarketByInst(skey, false);
            if (md == null)
            {
                //订阅行情
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SubStockMarket);
                // The exchange string is mapped to the exchange char through the ToraExchangeId
                // enum translation, which keys SubStockMap.
                char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                req.SubStockMap[exchangeId] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            return md;
        }

        void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
        }

        /// <summary>
        /// 订阅这些证券的行情(按交易所分组发一个订阅请求)
        /// </summary>
        public void SubscribeSimpleMarketData(AppSimpleMarketData[] securities)
        {
            ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SubStockMarket);
            // Securities are grouped into one list per ExchangeId and duplicates are not removed.
            // An empty array still sends a request with an empty map.
            foreach (AppSimpleMarketData security in securities)
            {
                if (!req.SubStockMap.ContainsKey(security.ExchangeId))
                    req.SubStockMap[security.ExchangeId] = new List<string>();
                req.SubStockMap[security.ExchangeId].Add(security.SecurityId);
            }
            AppProxyHandler.Instance.ManageApiMarketSubscription(req);
        }

        public List<AppInstrumentData> LoadSecurity()
        {
            return instModel.GetToraInstruments();
        }

        public List<AppEtfInstrumentData> LoadEtf()
        {
            return instModel.GetEtfInstruments();
        }

        public AppInstrumentData FindSecurity(string pKey)
        {
            return instModel.FindSecurity(pKey);
        }

        public List<AppAssetData> LoadAllAsset()
        {
            List<AppAssetData> allAssets = null;
            // Both paths pick the CQC asset list when CQC stock is logged in. The multi-node path
            // passes false to GetCQCAllToraAsset, while the single-node path uses its default
            // argument.
            if (Global.IsSTKMultiNode)
            {
                if (Global.CQCStockLogind)
                    allAssets = assetModel.GetCQCAllToraAsset(false);
                else
                    allAssets = assetModel.GetAllToraAsset();

            }
            else
            {
                if (Global.CQCStockLogind)
                    allAssets = assetModel.GetCQCAllToraAsset();
                else
                    allAssets = assetModel.GetAllToraAsset();
            }
            return allAssets;
        }

        public AppAssetData LoadAssetBuyInverstorId(string inverstorId, string serverId)
        {
            return assetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverId);
        }

        void AssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            // When CQC stock is logged in without the Apex system, this event is ignored and only
            // the CQC asset event refreshes the view.
            if (Global.CQCStockLogind && !Global.LoginApexSys)
            {
            }
            else
                updateAsset();
        }

        void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            updateAsset();
        }

        void updateAsset()
        {
            List<AppAssetData> allAssets = LoadAllAsset();
            if (allAssets != null)
            {
                // A null list sends nothing to the view. Otherwise the view receives one
                // UpdateAsset call for each asset record.
                foreach (AppAssetData data in allAssets)
                {
                    orderView?.UpdateAsset(data);
                }
            }
        }


        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData, string serverID = "")
        {
            CTORATstpReqInquiryMaxOrderVolumeField req = new CTORATstpReqInquiryMaxOrderVolumeField();
            req.ExchangeID = orderData.ExchangeID;
            req.SecurityID = orderData.SecurityID;
            req.Direction = orderData.Direction;
            req.OrderPriceType = orderData.OrderPriceType;
            req.LimitPrice = orderData.LimitPrice;

            req.InvestorID = orderData.InvestorID;
            req.ShareholderID = orderData.ShareholderID;
            // Empty ids fall back to the logged-in investor. The shareholder lookup runs after
            // that fallback so it uses the final investor id.
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                req.InvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                req.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, req.InvestorID, (ToraExchangeType)(int)req.ExchangeID);
            }
            req.TimeCondition = orderData.TimeCondition;
            req.VolumeCondition = orderData.VolumeCondition;
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.GetMaxOrderVolume);
            request.ToraMaxOrder = req;
            // nodeId is set only for a non-empty serverID, so the default empty string leaves
            // routing unchanged. The result arrives asynchronously in Instance_RtnManageTrade.
            if (!string.IsNullOrEmpty(serverID))
            {
                request.nodeId = serverID;
            }
            AppProxyHandler.Instance.ManageOrder(request);
        }

        public void ReqQryStockOrderActionCount()
        {
            AppWorkingFlowType wf = AppWorkingFlowType.QryStockOrderActionCount;
            DlgHandleResponse handleResponse = null;
            // handleResponse is declared before the lambda so the lambda can unsubscribe itself.
            // Responses for other workflow types leave it attached, and only the first matching
            // response reaches the view.
            handleResponse = new DlgHandleResponse((AppResponse rsp) =>
            {
                ManageQueryPositionResponse response = (ManageQueryPositionResponse)rsp;
                if (response.WorkingFlowType == wf)
                {
                    orderView?.UpdateOrderActionCount((response.rspData as Object));
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            });
            // The handler is attached before the request is sent, so a response that comes back
            // quickly is not missed.
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            AppProxyHandler.Instance.ManageQueryPosition(new ManageQueryPositionRequest(wf));
        }

        public void Dispose()
        {
            instModel.OnSecurityListUpdated -= InstModel_OnSecurityListUpdated;
            assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;
            assetModel.OnMvpToraCQCAssetUpdated -= AssetModel_OnMvpToraCQCAssetUpdated;
            assetModel.Dispose();
            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            positionModel.Dispose();
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            tradeModel.Dispose();
            instModel.Dispose();
            // The proxy subscription is removed last, after the models are disposed.
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
    }
    /// <summary>
    /// Uses its own TradeUpdateModel, and GetOrderCount counts every order, including LOF and ETF
    /// orders that LoadOrders leaves out.
    /// </summary>
    public class StockOrderPresenterTest
    {
        TradeUpdateModel tradeModel;
        public StockOrderPresenterTest()
        {
            tradeModel = new TradeUpdateModel();
        }

        public int GetOrderCount()
        {
            return tradeModel.GetToraOrders().Count;
        }
    }
}
