/*
 * Presenter behind a one-click ETF arbitrage view. It listens to trade, market, position and asset
 * models, and to the global AppProxyHandler trade-response event, and forwards their updates to
 * the view. Live order updates are filtered by the order's SInfo text, while
 * AsyncLoadStockTradeData loads the orders, trades and positions for the single ETF stored in
 * _target_etf. Requests such as QryMaxOrderVolume and SubscribeIOPV are sent through
 * AppProxyHandler, and their answers come back through the subscribed handlers.
 */
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.BizAdapter
{
    public class OneClickArbitragePresenter : IDisposable
    {
        private IOneClickArbitrageView<OneClickArbitragePresenter> targetView;
        private TradeUpdateModel tradeModel;
        private PositionModel positionModel;
        private MarketUpdateModel marketModel;
        private XtraMyAssetModel assetModel;
        private SwBaseModel swBaseModel;
        /// <summary>
        /// Key of the ETF being shown, in the form "securityId.exchangeId". AsyncLoadStockTradeData
        /// sets it, and only the bulk loaders match order SInfo against it; the live order handler
        /// does not.
        /// </summary>
        private string _target_etf = "";

        public OneClickArbitragePresenter(IOneClickArbitrageView<OneClickArbitragePresenter> pView)
        {
            targetView = pView;
            swBaseModel = new SwBaseModel();
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
            marketModel = new MarketUpdateModel();
            marketModel.OnRealTimeIOPVUpdated += MarketModel_OnRealTimeIOPVUpdated;
            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            positionModel.OnMvpToraOrderFundDetailUpdate += PositionModel_OnMvpToraOrderFundDetailUpdate;
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
            marketModel.OnCQCMinETFCalcUpdated += MarketModel_OnCQCMinETFCalcUpdated;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        private void MarketModel_OnCQCMinETFCalcUpdated(object sender, System.EventArgs e)
        {
            targetView.NtfyCQCMinETFCalcUpdated();
        }

        /// <summary>
        /// NtfyCQCMinETFCalcUpdated carries no data, so the view has to pull the calculation
        /// results through this method with a key.
        /// </summary>
        public Dictionary<string, AppMinETFCalcData> GetCQCMinETFCalcData(string prmKey)
        {
            return marketModel.CQCMinETFCalcData(prmKey);
        }

        public void LoadSwMarketIp(out string ip, out int port)
        {
            swBaseModel.GetSwMarketIp(out ip, out port);
        } 

        private void AssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            // The event's data argument is ignored. The view always receives the full asset list,
            // re-read from the model.
            targetView.UpdateAsset(assetModel.GetAllToraAsset(true));
        }

        private void PositionModel_OnMvpToraOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            // The bUpdateToGui flag is ignored. A null detail is not forwarded, so the view keeps
            // its previous values.
            var data = positionModel.GetToraOrderFundDetail();
            if (data != null)
            {
                targetView.UpdateToraOrderFundDetail(data);
            }
        }

        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            LoadPositions();
        }

        public void LoadPositions()
        {
            // This runs from the position handler and also inside Task.Run in
            // AsyncLoadStockTradeData, so the view can be updated from a thread-pool thread.
            // Positions are not filtered by _target_etf.
            var poss = positionModel.GetToraPositions(true);
            targetView.UpdatePositions(poss);
        }

        private void MarketModel_OnRealTimeIOPVUpdated(object sender, ETFIOPVEventArgs e)
        {
            targetView.UpdateRealTimeIOPV(e.data);
        }

        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            targetView.UpdateStockTrade(data);
        }

        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // The two checks are independent. Under an APEX login, an order whose SInfo maps to a
            // non-empty key through IsETFAPEXOrderAuto is forwarded. Any order whose SInfo
            // contains etf.yjtl is also forwarded, so an order that meets both conditions reaches
            // UpdateStockOrder twice.
            if (Global.LoginApexSys) {

                if (!string.IsNullOrEmpty(data.SInfo) && !string.IsNullOrEmpty(ETFBasketApexPresenter.IsETFAPEXOrderAuto(data.SInfo)))
                {
                    targetView.UpdateStockOrder(data);
                }
            }
            if (!string.IsNullOrEmpty(data.SInfo) && data.SInfo.Contains("etf.yjtl"))
            {
                targetView.UpdateStockOrder(data);
            }
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            // Only MidTraderEtsOrderMaxEntrust responses, which answer QryMaxOrderVolume, are
            // handled; all other responses are dropped.
            ManageTradeResponse response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.MidTraderEtsOrderMaxEntrust:
                    // The maximum is recomputed only when BuyVolumeType is 1, the price type is
                    // '2', the direction is '0', the security is found, and its
                    // MaxLimitOrderBuyVolume equals the returned MaxVolume. In every other case
                    // the server's value goes to the view unchanged.
                    if (PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == 1)
                    {
                        if (response.maxOrderFiledData != null)
                        {
                            if (response.maxOrderFiledData.OrderPriceType == '2' && response.maxOrderFiledData.Direction == '0')
                            {
                                //如果证券id触发涨停则不做调整
                                var instrument = PresenterHelper.FindSecurity($"{response.maxOrderFiledData.SecurityID}.{((TTORATstpExchangeIDType)response.maxOrderFiledData.ExchangeID).GetEnumFieldDescription()}");
                                if (instrument != null)
                                {
                                    if (instrument.MaxLimitOrderBuyVolume == response.maxOrderFiledData.MaxVolume)
                                    {
                                        // Required cash is volume times limit price plus a 10%
                                        // margin, for example 1000 × 2.5 × 1.1 = 2750. For Hong
                                        // Kong stocks this is scaled by MidPointRateHK, unless
                                        // that rate is zero.
                                        double orderPchangeInfo = response.maxOrderFiledData.MaxVolume * response.maxOrderFiledData.LimitPrice * 1.1;
                                        if (instrument.IsHKStock() && !Global.MidPointRateHK.Equals(0))
                                        {
                                            orderPchangeInfo = orderPchangeInfo * Global.MidPointRateHK;
                                        }
                                        var OrderPriceTypeParam = assetModel.GetToraCurrentAssetAvailable(out bool bIsMyStockInvestorid);
                                        // Recalculation needs the available cash to belong to the
                                        // logged-in stock investor and to exceed the requirement.
                                        // In the example above, 3000 available passes, while 2750
                                        // or less keeps the server's MaxVolume.
                                        if (bIsMyStockInvestorid)
                                        {
                                            if (OrderPriceTypeParam > (double)orderPchangeInfo)
                                            {
                                                //买单安全系数
                                                double vHKLimitPrice = response.maxOrderFiledData.LimitPrice;
                                                if (instrument.IsHKStock() && !Global.MidPointRateHK.Equals(0))
                                                {
                                                    vHKLimitPrice = vHKLimitPrice * Global.MidPointRateHK;
                                                }
                                                // The limit price is scaled by the same Hong Kong
                                                // rate before the volume is derived from the
                                                // available cash. A result of zero or less leaves
                                                // MaxVolume as the server returned it.
                                                int MaxOrderVolume = PresenterHelper.CalcMaxOrderVolume(instrument, OrderPriceTypeParam, vHKLimitPrice);
                                                if (MaxOrderVolume > 0)
                                                {
                                                    response.maxOrderFiledData.MaxVolume = MaxOrderVolume;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Every max-entrust response reaches the view, including one whose
                    // maxOrderFiledData is null.
                    targetView?.UpdateMaxOrderVolume(response.maxOrderFiledData);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Because the method is async void, callers cannot await it. The body runs on a
        /// thread-pool thread, so _target_etf is set there before the loaders read it.
        /// </summary>
        public async void AsyncLoadStockTradeData(string securityId, string exchangeId)
        {
            await Task.Run(() => {
                // The key must match how the ETF appears in SInfo: on the standard path it must be
                // contained in SInfo, and for APEX it must equal what IsETFAPEXOrderAuto returns.
                _target_etf = securityId + "." + exchangeId;
                if (Global.LoginApexSys) {
                    _do_update_orderAndtrade_APEX();
                } else {
                    _do_update_orderAndtrade();
                }
                LoadPositions();
            });
        }

        private void _do_update_orderAndtrade()
        {
            var orders = tradeModel.GetToraOrders(true);
            // An order qualifies when its SInfo contains both etf.yjtl and the target key. Trades
            // are then matched to the qualifying orders by OrderSysID.
            var fhOrders = orders.Where(x => !string.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains("etf.yjtl") && x.SInfo.Contains(_target_etf)).ToList();
            if (fhOrders != null && fhOrders.Count > 0)
            {
                var trades = tradeModel.GetInitTradeData(true);
                var fhTrades = trades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();
                targetView.UpdateStockTrades(fhTrades);
            }
            // The order list is always pushed, even when it is empty, but trades are pushed only
            // when at least one order matched. An ETF with no orders therefore gets an empty order
            // list and no trade update.
            targetView.UpdateStockOrders(fhOrders);
        }

        private void _do_update_orderAndtrade_APEX()
        {
            var orders = tradeModel.GetToraOrders(true);
            // This matches the standard loader, except that an order qualifies only when
            // IsETFAPEXOrderAuto maps its SInfo exactly to the target key.
            var fhOrders = orders.Where(x => !string.IsNullOrEmpty(x.SInfo) && ETFBasketApexPresenter.IsETFAPEXOrderAuto(x.SInfo) == _target_etf).ToList();
            if (fhOrders != null && fhOrders.Count > 0)
            {
                var trades = tradeModel.GetInitTradeData(true);
                var fhTrades = trades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();
                targetView.UpdateStockTrades(fhTrades);
            }
            targetView.UpdateStockOrders(fhOrders);
        }

        public AppCommonPositionData FindStockPosition(string investorID, string securityID, string exchangeID)
        {
            List<AppCommonPositionData> positions = null;

            // An empty investorID searches every investor's positions for the security. In either
            // case only the first match is returned, or null when there is no match.
            if (string.IsNullOrEmpty(investorID))
                positions = positionModel.FindPositions(securityID, exchangeID);
            else
                positions = positionModel.FindPositions(investorID, securityID, exchangeID);

            if (positions != null && positions.Count > 0)
                return positions[0];

            return null;
        }

        public AppCommonPositionData FindStockPosition(string investorID, string securityID, string exchangeID, string serverID)
        {
            List<AppCommonPositionData> pos = null;
            if (string.IsNullOrEmpty(investorID))
                pos = positionModel.FindPositionsByServerID(securityID, exchangeID, serverID);
            else
                pos = positionModel.FindPositionsByServerID(investorID, securityID, exchangeID, serverID);
            if (pos != null && pos.Count > 0)
                return pos.First();
            return null;
        }

        public double GetGetToraAsset()
        {
            return assetModel.GetToraAsset().AssetAvailable;
        }

        public double GetToraAssetByServerID(string serverID)
        {
            // Returns 0.0 when the server has no asset entry, and callers cannot tell this apart
            // from an asset with nothing available.
            if (assetModel.GetToraAssetByServerID(serverID) != null)
            {
                return assetModel.GetToraAssetByServerID(serverID).AssetAvailable;
            }
            return 0.0;
        }

        /// <summary>
        /// 查询最大可买(卖)数量
        /// </summary>
        public void QryMaxOrderVolume(APPToraMaxOrderFiledData orderData, string serverID = "")
        {
            CTORATstpReqInquiryMaxOrderVolumeField maxField = new CTORATstpReqInquiryMaxOrderVolumeField();
            maxField.ExchangeID = orderData.ExchangeID;
            maxField.SecurityID = orderData.SecurityID;
            maxField.Direction = orderData.Direction;
            maxField.OrderPriceType = orderData.OrderPriceType;
            maxField.LimitPrice = orderData.LimitPrice;
            maxField.InvestorID = orderData.InvestorID;
            maxField.ShareholderID = orderData.ShareholderID;
            // InvestorID defaults to the logged-in stock investor. It has to be resolved before
            // the shareholder lookup, which uses it together with the exchange ID cast through int
            // to ToraExchangeType.
            if (string.IsNullOrEmpty(orderData.InvestorID)) {
                maxField.InvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID)) {
                maxField.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.AssetStockFidelityGroup, maxField.InvestorID, (ToraExchangeType)(int)maxField.ExchangeID);
            }
            maxField.TimeCondition = orderData.TimeCondition;
            maxField.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest msg = new ManageOrderRequest(AppWorkingFlowType.MidTraderEtsOrderMaxEntrust);
            msg.ToraMaxOrder = maxField;
            // With an empty serverID, nodeId is left unset. The answer arrives later through
            // Instance_RtnManageTrade rather than as a return value.
            if (!string.IsNullOrEmpty(serverID)) {
                msg.nodeId = serverID;
            }   
            AppProxyHandler.Instance.ManageOrder(msg);
        }

        public void SubscribeIOPV(string securityID, char exchangeID)
        {
            // The dictionary key uses the raw exchange character, while MonitoringETFKey uses the
            // exchange's description text. This presenter records its interest as '1', and the
            // HashSet keeps repeated subscribes from adding it twice, although the request is sent
            // again on every call.
            var key = string.Format("{0}.{1}", securityID, exchangeID);
            if (!Global.SubscribeIOPVDic.Keys.Contains(key))
                Global.SubscribeIOPVDic[key] = new HashSet<char>();
            Global.SubscribeIOPVDic[key].Add('1');

            //订阅成功的证券构造封单管理表
            var exchangeStr = ((TTORATstpExchangeIDType)exchangeID).GetEnumFieldDescription();
            marketModel.MonitoringETFKey = $"{securityID}.{exchangeStr}";

            ManageApiMarketSubscriptionRequest msg = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.WaugSubRealTimeIOPV_H90);
            msg.SubETFIOPV = Tuple.Create<string, char>(securityID, exchangeID);
            AppProxyHandler.Instance.ManageApiMarketSubscription(msg);
        }

        public void UnSubscribeIOPV(string securityID, char exchangeID)
        {
            var key = $"{securityID}.{exchangeID}";
            bool bShouldUnSubscribe = false;
            if (Global.SubscribeIOPVDic.ContainsKey(key))
            {
                //只要记录中有一个界面在订阅就继续请求数据
                //在价格更新的时候再根据SubscribeIOPVDic 的记录来判断是否要通知给哪些界面
                Global.SubscribeIOPVDic[key].Remove('1');
                // The unsubscribe request is sent only when no other marker is left in the set.
                // Nothing is sent for a key that was never recorded, and the empty set stays in
                // the dictionary.
                bShouldUnSubscribe = Global.SubscribeIOPVDic[key].Count <= 0;
            }
            if (bShouldUnSubscribe)
            {
                ManageApiMarketSubscriptionRequest msg = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.WaugUnSubRealTimeIOPV_H90);
                msg.SubETFIOPV = Tuple.Create<string, char>(securityID, exchangeID);
                AppProxyHandler.Instance.ManageApiMarketSubscription(msg);
            }
        }
        /// <summary>
        /// 请求篮子劵订单的资金详情
        /// </summary>
        public void QryStockOrderFundDetail()
        {
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.QryArbitrageOrderFundDetail);
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        //根据投资人账户加载篮子劵下单用到的股票账户资产
        public AppAssetData LoadAssetBuyInverstorId(string inverstorId,string serverId)
        {
            //根据invest的找到相应的资产
            return assetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverId);
        }

        public void Dispose()
        {
            // Disposes each model and detaches every handler that the constructor attached.
            tradeModel.Dispose();
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            marketModel.Dispose();
            marketModel.OnRealTimeIOPVUpdated -= MarketModel_OnRealTimeIOPVUpdated;
            positionModel.Dispose();
            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            positionModel.OnMvpToraOrderFundDetailUpdate -= PositionModel_OnMvpToraOrderFundDetailUpdate;
            assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;
            assetModel.Dispose();
            marketModel.OnCQCMinETFCalcUpdated -= MarketModel_OnCQCMinETFCalcUpdated;

            swBaseModel.Dispose();

            // AppProxyHandler.Instance is global, so without this removal it keeps this presenter
            // reachable and keeps routing responses to its view.
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;

        }
    }
}
