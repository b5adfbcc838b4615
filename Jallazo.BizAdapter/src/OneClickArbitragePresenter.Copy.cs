/*
 * Drives a one-click ETF arbitrage view. It creates trade, position, market, asset and base
 * models, subscribes to their updates and to the proxy's trade responses, and forwards each change
 * to the view. The ETF chosen in AsyncLoadStockTradeData is kept in _target_etf and used to filter
 * the order and trade lists loaded there, while live order updates are filtered only by their
 * SInfo text. Max-volume queries, IOPV subscriptions and fund-detail queries go out through
 * AppProxyHandler without returning results directly. Dispose detaches the handlers and disposes
 * the models.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.String;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.WorkingFlow4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.BizAdapter
{
    public class OneClickArbitragePresenter : IDisposable
    {
        IOneClickArbitrageView<OneClickArbitragePresenter> targetView;

        TradeUpdateModel tradeModel;
        PositionModel positionModel;
        MarketUpdateModel marketModel;
        XtraMyAssetModel assetModel;
        SwBaseModel swBaseModel;

        /// <summary>
        /// Holds the security-dot-exchange key of the ETF last loaded. It is empty until
        /// AsyncLoadStockTradeData runs, and it is written there from a thread-pool thread.
        /// </summary>
        private string _target_etf = "";

        public OneClickArbitragePresenter(IOneClickArbitrageView<OneClickArbitragePresenter> pView)
        {
            this.targetView = pView;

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

            // Dispose removes this handler from AppProxyHandler.Instance again.
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade; 
        }

        private void MarketModel_OnCQCMinETFCalcUpdated(object sender, EventArgs e)
        {
            targetView.NtfyCQCMinETFCalcUpdated();
        }

        public Dictionary<string, AppMinETFCalcData> GetCQCMinETFCalcData(string prmKey)
        {
            return marketModel.CQCMinETFCalcData(prmKey);
        }

        public void LoadSwMarketIp(out string ip, out int port)
        {
            swBaseModel.GetSwMarketIp(out ip, out port);
        }

        private void AssetModel_OnMvpToraAssetUpdated()
        {
            targetView.UpdateAsset(assetModel.GetAllToraAsset(true));
        }

        /// <summary>
        /// The bUpdateToGui flag is not used. A null detail result is not passed on to the view.
        /// </summary>
        private void PositionModel_OnMvpToraOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            var temp = positionModel.GetToraOrderFundDetail();

            if (temp != null)
            {
                targetView.UpdateToraOrderFundDetail(temp);
            }
        }

        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            LoadPositions();
        }


        public void LoadPositions()
        {
            // The position list is fetched again on every position event and handed whole to the
            // view.
            var data = positionModel.GetToraPositions(true);
            targetView.UpdatePositions(data);
        }

        private void MarketModel_OnRealTimeIOPVUpdated(object sender, ETFIOPVEventArgs e)
        {
            targetView.UpdateRealTimeIOPV(e.data);
        }

        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            targetView.UpdateStockTrade(data);
        }

        /// <summary>
        /// An order reaches the view in two cases, checked one after the other. Under an Apex
        /// login, IsETFAPEXOrderAuto must return a non-empty key for its SInfo. In any login, its
        /// SInfo must contain the arbitrage marker string.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (Global.LoginApexSys)
            {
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

        /// <summary>
        /// Only the max-volume workflow is handled; responses of any other workflow type are
        /// ignored.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var response = rsp as ManageTradeResponse;

            AppWorkingFlowType workingFlow = AppWorkingFlowType.none;
            switch (workingFlow = response.WorkingFlowType)
            {
                case AppWorkingFlowType.app_order_tunnel_max_volume:
                    #region 最大委托量
                    #region 考虑本地纠错
                    // Local correction applies only when the buy-volume setting is the statistics
                    // type and the answer is for a limit-price buy. Otherwise the returned
                    // MaxVolume goes to the view unchanged.
                    if (PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == (int)OrderBuyMaxVolume.Statistics_Type
                    && response.maxOrderFiledData != null
                    && response.maxOrderFiledData.OrderPriceType == TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice
                    && response.maxOrderFiledData.Direction == TTORATstpDirectionType.TORA_TSTP_D_Buy)
                    {
                        // The lookup key is the security ID, a dot, and the description text of
                        // the exchange enum value.
                        var security = response.maxOrderFiledData.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription(((TTORATstpExchangeIDType)response.maxOrderFiledData.ExchangeID));
                        var instrument = PresenterHelper.FindSecurity(security);
                        if (instrument != null)
                        {
                            // Correction runs only when the returned volume equals the
                            // instrument's cached MaxLimitOrderBuyVolume.
                            if (instrument.MaxLimitOrderBuyVolume == response.maxOrderFiledData.MaxVolume)
                            {
                                // Estimated cost is volume times limit price times 1.1; for
                                // example, 1000 shares at 10.0 gives 11000. For a Hong Kong stock
                                // with a non-zero MidPointRateHK, that figure is then multiplied
                                // by the rate.
                                var temp_cost = response.maxOrderFiledData.MaxVolume * response.maxOrderFiledData.LimitPrice * 1.1;
                                if (instrument.IsHKStock() && Global.MidPointRateHK != 0)
                                {
                                    temp_cost *= Global.MidPointRateHK;
                                }
                                bool asstetValid = false;
                                var assetAvailable = assetModel.GetToraCurrentAssetAvailable(out asstetValid);
                                // If the asset lookup reports an invalid result, or available
                                // funds do not exceed the estimated cost, the volume stays as
                                // returned.
                                if (asstetValid)
                                {
                                    if (assetAvailable > temp_cost)
                                    {
                                        // For a Hong Kong stock the price gets the same rate as
                                        // the cost, so CalcMaxOrderVolume sees funds and price on
                                        // one scale.
                                        var temp_price = response.maxOrderFiledData.LimitPrice;
                                        if (instrument.IsHKStock() && Global.MidPointRateHK != 0)
                                        {
                                            temp_price *= Global.MidPointRateHK;
                                        }
                                        var maxOrderVol = PresenterHelper.CalcMaxOrderVolume(instrument, assetAvailable, temp_price);
                                        // Only a positive recomputed volume replaces MaxVolume, so
                                        // a zero result never overwrites the returned value.
                                        if (maxOrderVol > 0)
                                        {
                                            response.maxOrderFiledData.MaxVolume = maxOrderVol;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    // Reached for every max-volume response, whether corrected or not.
                    targetView?.UpdateMaxOrderVolume(response.maxOrderFiledData);
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Because this is async void, callers cannot await its completion or catch its exceptions.
        /// The body runs on a thread-pool thread, so the view updates it triggers arrive off the
        /// calling thread.
        /// </summary>
        public async void AsyncLoadStockTradeData(string securityId, string exchangeId)
        {
            await Task.Run(() =>
            {
                // The key joins the raw exchangeId text with a dot. The non-Apex filter needs
                // SInfo to contain this key, and the Apex filter needs an exact match.
                _target_etf = securityId + "." + exchangeId;
                if (Global.LoginApexSys)
                {
                    _do_update_orderAndtrade_APEX();
                }
                else
                {
                    _do_update_orderAndtrade();
                }

                LoadPositions();
            });
        }

        private void _do_update_orderAndtrade()
        {
            var allOrders = tradeModel.GetToraOrders();
            // Keeps the orders whose SInfo contains both the arbitrage marker string and the
            // current _target_etf key.
            var fhOrders = allOrders.Where(x=>!string.IsNullOrEmpty(x.SInfo)&&x.SInfo.Contains("etf.yjtl")&&x.SInfo.Contains(_target_etf)).ToList();

            // Trades are loaded only when at least one order matched. The view then gets the
            // trades whose OrderSysId equals the OrderSysID of a kept order.
            if (fhOrders != null && fhOrders.Count > 0)
            {
                var allTrades = tradeModel.GetInitTradeData(true);

                // FindIndex scans fhOrders once for each trade, so the work grows with trades
                // times matched orders.
                var fhTrades = allTrades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();

                targetView.UpdateStockTrades(fhTrades);
            }


            // The order list is sent even when it is empty, so the view's orders are replaced on
            // every load. With no matching orders, the view gets no trade update.
            targetView.UpdateStockOrders(fhOrders);
        }

        private void _do_update_orderAndtrade_APEX()
        {
            var allOrders = tradeModel.GetToraOrders();
            // Under Apex, the key that IsETFAPEXOrderAuto reads from SInfo must equal _target_etf
            // exactly, rather than just appear within it.
            var fhOrders = allOrders.Where(x => !string.IsNullOrEmpty(x.SInfo) && ETFBasketApexPresenter.IsETFAPEXOrderAuto(x.SInfo) == _target_etf).ToList();

            if (fhOrders != null && fhOrders.Count > 0)
            {
                var allTrades = tradeModel.GetInitTradeData(true);

                var fhTrades = allTrades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();

                targetView.UpdateStockTrades(fhTrades);
            }


            targetView.UpdateStockOrders(fhOrders);
        }

        public AppCommonPositionData FindStockPosition(string investorID, string securityID, string exchangeID)
        {
            List<AppCommonPositionData> positions = null;

            // An empty investorID uses the lookup overload without an investor. Of several matches
            // only the first is returned, and null is returned when there are none.
            if (string.IsNullOrEmpty(investorID))
                positions = positionModel.FindPositions(securityID, exchangeID);
            else
                positions = positionModel.FindPositions(investorID, securityID, exchangeID);

            if (positions != null && positions.Count > 0)
                return positions[0];

            return null;
        }
        
        public double GetGetToraAsset()
        {
            return assetModel.GetToraAsset().AssetAvailable;
        }

        /// <summary>
        /// Copies the order fields into a Tora max-volume inquiry and sends it through the proxy.
        /// The result is not returned here.
        /// </summary>
        public void QryMaxOrderVolume(APPToraMaxOrderFiledData orderData)
        {
            CTORATstpReqInquiryMaxOrderVolumeField field = new CTORATstpReqInquiryMaxOrderVolumeField();
            field.ExchangeID = orderData.ExchangeID;
            field.SecurityID = orderData.SecurityID;
            field.Direction = orderData.Direction;
            field.OrderPriceType = orderData.OrderPriceType;
            field.LimitPrice = orderData.LimitPrice;
            field.InvestorID = orderData.InvestorID;
            field.ShareholderID = orderData.ShareholderID;

            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                field.InvestorID =  Global.LoginedStockInvestorID;
            }
            // The investor fill must come first, because the shareholder lookup uses
            // field.InvestorID together with the exchange.
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                field.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, field.InvestorID,(ToraExchangeType)field.ExchangeID);
            }
            field.TimeCondition = orderData.TimeCondition;
            field.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.app_query_tunnel_max_volume);
            request.ToraMaxOrder = field;
            AppProxyHandler.Instance.ManageOrder(request);
        }



        /// <summary>
        /// Adds this page's tag to the shared Global.SubscribeIOPVDic entry for the key, which
        /// joins securityID, a dot and the exchange char. Several pages can then share one IOPV
        /// subscription. A subscribe request is sent on every call, even when the entry already
        /// existed.
        /// </summary>
        public void SubscribeIOPV(string securityID, char exchangeID)
        {
            string key = string.Format("{0}.{1}", securityID, exchangeID);
            if (!Global.SubscribeIOPVDic.Keys.Contains(key))
                Global.SubscribeIOPVDic[key] = new HashSet<char>();
            Global.SubscribeIOPVDic[key].Add(pageTags.TAG_ARBITRAGE);

            string exchange = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeID);
            // Unlike the dictionary key, the monitoring key uses the exchange's description text,
            // in the same form as the key built in Instance_RtnManageTrade.
            marketModel.MonitoringETFKey = securityID + "." + exchange;

            ManageApiMarketSubscriptionRequest request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.App_Tunnel_MarketSubscribe);

            request.SubETFIOPV = new Tuple<string, char>(securityID, exchangeID);
            AppProxyHandler.Instance.ManageApiMarketSubscription(request);
        }

        /// <summary>
        /// Removes only this page's tag, and sends an unsubscribe request only when that leaves the
        /// key with no tags. An unknown key sends nothing. The emptied entry stays in the
        /// dictionary.
        /// </summary>
        public void UnSubscribeIOPV(string securityID, char exchangeID)
        {
            string key = string.Format("{0}.{1}", securityID, exchangeID);
            bool isEmpty = false;
            if (Global.SubscribeIOPVDic.ContainsKey(key))
            {
                Global.SubscribeIOPVDic[key].Remove(pageTags.TAG_ARBITRAGE);
                isEmpty = Global.SubscribeIOPVDic[key].Count <= 0;
            }
            if (isEmpty)
            {
                ManageApiMarketSubscriptionRequest request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.App_Tunnel_MarketUnsubscribe);

                request.SubETFIOPV = new Tuple<string, char>(securityID, exchangeID);
                AppProxyHandler.Instance.ManageApiMarketSubscription(request);
            }
        }

        public void QryStockOrderFundDetail()
        {
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.App_Tunnel_TransferDetail);
            
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        /// <summary>
        /// Returns the first asset whose AccountId contains the given id as a substring, so a short
        /// id can match a longer account. Returns null when nothing matches.
        /// </summary>
        public AppAssetData LoadAssetBuyInverstorId(string inverstorId)
        {
            return assetModel.GetAllToraAsset(true).Find( x=>x.AccountId.Contains(inverstorId)) ;
        }

        /// <summary>
        /// Detaches each handler attached in the constructor and disposes all five models.
        /// </summary>
        public void Dispose()
        {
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

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
    }
}
