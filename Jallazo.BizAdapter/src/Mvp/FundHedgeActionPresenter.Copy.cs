/*
 * Connects trade, position, market and asset models, plus the proxy handler's manage-trade
 * replies, to a fund-hedge view. The constructor subscribes to the model events and starts a
 * background thread. Once an order event has set _orderUpdated, that thread re-reads orders and
 * fills every second and pushes them to the view. It filters by the target ETF, using a substring
 * test on SInfo or, when Global.LoginApexSys is set, the APEX tag lookup.
 * LoadFundHedgeOrdersAndTrades sets that target; until it is set, the refresh methods return
 * without touching the view. Dispose clears the loop flag and removes the handlers before
 * disposing each model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;

namespace Jallazo.BizAdapter.Mvp
{
    public class FundHedgeActionPresenter : IDisposable
    {
        /// <summary>
        /// Set once in the constructor. It is the only sink for every update this presenter
        /// produces.
        /// </summary>
        IFundHedgeActionView<FundHedgeActionPresenter> fundHedgeActionView;

        SwBaseModel swBaseModel;

        TradeUpdateModel tradeModel = new TradeUpdateModel();
        PositionModel positionModel = new PositionModel();
        MarketUpdateModel marketModel = new MarketUpdateModel();
        XtraMyAssetModel assetModel = new XtraMyAssetModel();

        /// <summary>
        /// Runs updateTradeData for the presenter's lifetime. It ends only after Dispose clears
        /// _tradeThdFlg.
        /// </summary>
        Thread _uptTrade = null;
        /// <summary>
        /// Set by TradeModel_evtToraOrderUpdated when a matching order arrives. The polling loop
        /// refreshes orders and trades only while it is true.
        /// </summary>
        bool _orderUpdated = false;
        /// <summary>
        /// Read at the top of each loop pass, so after Dispose sets it false the thread exits
        /// within about one sleep interval.
        /// </summary>
        bool _tradeThdFlg = true;

        /// <summary>
        /// Security ID of the chosen ETF, used as the order filter. An empty string means none is
        /// chosen, and the refresh methods return early.
        /// </summary>
        String _target_etf = "";

        //美股篮子单报单量汇总计算
        public int _Sum_orderVolume = 0;

        //只显示碰撞的Order
        public bool Is_showCdOrdersOnly = true;

        //只显示碰撞的交易
        public bool Is_showCdTradesOnly = true;

        /// <summary>
        /// The handlers are attached before the thread starts. The thread does no work until an
        /// order event sets _orderUpdated and a target ETF has been set.
        /// </summary>
        public FundHedgeActionPresenter(IFundHedgeActionView<FundHedgeActionPresenter> pview)
        {
            this.fundHedgeActionView = pview;
            this.swBaseModel = new SwBaseModel();

            // Each subscription here is paired with a removal in Dispose.
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
            marketModel.OnRealTimeIOPVUpdated += MarketModel_OnRealTimeIOPVUpdated;
            marketModel.OnToraMarketUpdated += MarketModel_OnToraMarketUpdated;
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;

            // AppProxyHandler.Instance is a shared instance, so this handler keeps the presenter
            // reachable until Dispose removes it.
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
            marketModel.OnCQCMinETFCalcUpdated += MarketModel_OnCQCMinETFUpdated;

            // A background thread does not keep the process alive at exit.
            _uptTrade = new Thread(updateTradeData);
            _uptTrade.IsBackground = true;
            _uptTrade.Start();
        }

        private void AssetModel_OnMvpToraAssetUpdated()
        {
            // Pushes the whole asset list on every asset event, not just the changed entry.
            fundHedgeActionView.UpdateAsset(assetModel.GetAllToraAsset(true));
        }

        private void MarketModel_OnCQCMinETFUpdated(object sender, EventArgs e)
        {
            fundHedgeActionView.NtfyCQCMinETFCalcUpdated();
        }

        /// <summary>
        /// The CQC event handler above only notifies the view, which then fetches the data for a
        /// given key through this pass-through.
        /// </summary>
        public Dictionary<string, AppMinETFCalcData> GetCQCMinETFCalcData(string prmKey)
        {
            return marketModel.CQCMinETFCalcData(prmKey);
        }


        public void LoadSwMarketIp(out string ip, out int port)
        {
            swBaseModel.GetSwMarketIp(out ip, out port);
        }

        /// <summary>
        /// The login mode is checked on every pass, so the APEX or plain refresh is chosen afresh
        /// each second.
        /// </summary>
        void updateTradeData()
        {
            while (true)
            {
                if (_tradeThdFlg == false)
                    return;

                if (_orderUpdated)
                {
                    if (Global.LoginApexSys)
                    {
                        _do_update_orderAndtrade_for_etf_APEX();
                    }
                    else
                    {
                        _do_update_orderAndtrade_for_etf();
                    }
                }

                // Sets the refresh interval to one second. It also bounds how long the thread
                // outlives Dispose.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Null market data is dropped rather than forwarded.
        /// </summary>
        void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if (data != null)
            {
                this.fundHedgeActionView?.UpdateMarket(data);
            }
        }

        /// <summary>
        /// Handles only the max-order-volume reply; every other flow type falls through with no
        /// action. For buy limit orders under BuyVolumeType 1, the reported maximum may be replaced
        /// by a figure computed from available cash.
        /// </summary>
        void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse rspB = rsp as ManageTradeResponse;

            switch ((AppWorkingFlowType)rsp.WorkingFlowType)
            {
                case AppWorkingFlowType.TORA_MAX_ORDER_VOLUME:
                {
                    if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == 1          //可用资金计算
                        && rspB.maxOrderFiledData != null && rspB.maxOrderFiledData.Direction == TThostFtdcDirectionType.THOST_FTDC_D_Buy
                        && rspB.maxOrderFiledData.OrderPriceType == TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_LimitPrice)      //指定价格的买入
                    {
                        AppInstrumentData inst = PresenterHelper.FindSecurity($"{rspB.maxOrderFiledData.SecurityID}.{((TTORATstpExchangeIDType)rspB.maxOrderFiledData.ExchangeID).GetEnumFieldDescription()}");
                        // The cash-based recalculation runs only when the reported maximum equals
                        // the instrument's MaxLimitOrderBuyVolume.
                        if (inst != null && inst.MaxLimitOrderBuyVolume == rspB.maxOrderFiledData.MaxVolume)                                            //转换后数量==最大数量
                        {
                            // Example: MaxVolume 1000 at LimitPrice 2.5 gives 1000 × 2.5 × 1.1 =
                            // 2750. For a Hong Kong stock with MidPointRateHK 0.9, that becomes
                            // 2475.
                            double openVolPrice = rspB.maxOrderFiledData.MaxVolume * rspB.maxOrderFiledData.LimitPrice * 1.1 ;                          //购入数量*价格*(1+10%) 

                            if (inst.IsHKStock() && Global.MidPointRateHK != 0)
                            {
                                openVolPrice *= Global.MidPointRateHK;
                            }

                            bool readed = false;
                            // readed reports whether the available cash is known. If it is false,
                            // the reported maximum is kept unchanged.
                            double available_cash = assetModel.GetToraCurrentAssetAvailable(out readed);

                            if (readed)                     //可用资金已知
                            {
                                // The comparison is strict. With cash 5000 against 2750 the volume
                                // is recomputed; with cash equal to 2750 it is not.
                                if (available_cash > openVolPrice)      //可用资金大于购入价格
                                {
                                    // The price is converted with the same Hong Kong rate as
                                    // openVolPrice, so cash and price are in matching units for
                                    // CalcMaxOrderVolume.
                                    double lprice = rspB.maxOrderFiledData.LimitPrice;

                                    if (inst.IsHKStock() && Global.MidPointRateHK != 0)
                                    {
                                        lprice *= Global.MidPointRateHK;
                                    }

                                    int cal_maxvol = PresenterHelper.CalcMaxOrderVolume(inst, available_cash, lprice);         //重新计算最大购入量
                                    // A zero or negative result leaves the reply's original
                                    // MaxVolume in place.
                                    if (cal_maxvol > 0)
                                    {
                                        rspB.maxOrderFiledData.MaxVolume = cal_maxvol;
                                    }
                                }
                            }
                        }
                    }

                    // The reply is forwarded whether or not MaxVolume was changed, including when
                    // none of the conditions above held.
                    fundHedgeActionView?.UpdateMaxOrderVolume(rspB.maxOrderFiledData);
                }
                break;
                default:
                break;
            }
        }

        private void MarketModel_OnRealTimeIOPVUpdated(object sender, ETFIOPVEventArgs e)
        {
            if (fundHedgeActionView != null)
                fundHedgeActionView.UpdateRealTimeIOPV(e.data);
        }

        /// <summary>
        /// bUpdateToGui is ignored; every position event reloads and pushes the full position list.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            LoadPositions();
        }


        /// <summary>
        /// Fill events are not handled here. Fills reach the view only through the polling refresh
        /// and the load methods.
        /// </summary>
        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
        }

        /// <summary>
        /// Each matching order is pushed to the view at once, and _orderUpdated is set so the
        /// polling thread also refreshes the full lists.
        /// </summary>
        void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (Global.LoginApexSys)
            {
                // In APEX mode an order matches when the ETF taken from its SInfo tag equals the
                // current target.
                if (ETFBasketApexPresenter.IsETFAPEXOrder(data.SInfo) == _target_etf)
                {
                    _orderUpdated = true;
                    fundHedgeActionView.UpdateStockOrder(data);
                }
            }

            // This check runs in either login mode. It matches any order whose SInfo starts with
            // "etfarb", whatever the target ETF.
            if (!string.IsNullOrEmpty(data.SInfo) && data.SInfo.StartsWith("etfarb"))
            {
                _orderUpdated = true;
                fundHedgeActionView.UpdateStockOrder(data);
            }
        }

        /// <summary>
        /// Pushes the full position list the model returns.
        /// </summary>
        public void LoadPositions()
        {
            List<AppCommonPositionData> positions = this.positionModel.GetToraPositions(true);
            this.fundHedgeActionView.UpdatePositions(positions);
        }


        /// <summary>
        /// The target is assigned inside Task.Run, so the polling thread keeps the previous target
        /// until the pool thread runs. The immediate refresh then uses the new one.
        /// </summary>
        public async void LoadFundHedgeOrdersAndTrades(String tgtETFSecurityID)
        {
            await Task.Run(() =>
            {
                //设定目标ETF
                _target_etf = tgtETFSecurityID;

                if (Global.LoginApexSys)
                {
                    _do_update_orderAndtrade_for_etf_APEX();
                }
                else
                {
                    _do_update_orderAndtrade_for_etf();
                }
            });
        }


        void _do_clacCurrentTradePerecnt()
        {
            if (_target_etf == "")
                return;

            List<AppToraOrderData> orders = tradeModel.GetToraOrders();
            List<AppToraOrderData> fhOrders = orders.Where(x => !string.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains(_target_etf)).ToList();

            if (_Sum_orderVolume > 0)
            {
                int CurTradeVol = fhOrders.Sum(x => x.VolumeTraded);
            }
        }


        /// <summary>
        /// Non-APEX refresh. Orders match when SInfo contains the target ID, and fills are kept
        /// when their OrderSysId belongs to a matched order.
        /// </summary>
        void _do_update_orderAndtrade_for_etf()
        {
            if (_target_etf == "")
                return;

            List<AppToraOrderData> orders = tradeModel.GetToraOrders();

            if (Is_showCdOrdersOnly)
            {
                // Contains is a substring test, so a target ID that appears inside another ID's
                // text also matches that order.
                List<AppToraOrderData> fhOrders = orders.Where(x => !string.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains(_target_etf)).ToList();
                fundHedgeActionView.UpdateStockOrders(fhOrders);
            }
            else
            {
                fundHedgeActionView.UpdateStockOrders(orders);
            }

            if (Is_showCdTradesOnly)
            {
                List<AppToraOrderData> fhOrders = orders.Where(x => !string.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains(_target_etf)).ToList();
                // When no order matches, no trade update is sent, and the view keeps whatever
                // trades it last received.
                if (fhOrders != null && fhOrders.Count > 0)
                {
                    List<AppCommonFillData> allTrades = tradeModel.GetInitTradeData(true);

                    // FindIndex scans the matched orders for each fill, so the cost grows with
                    // fills times matched orders.
                    List<AppCommonFillData> fhTrades = allTrades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();

                    fundHedgeActionView.UpdateStockTrades(fhTrades);
                }
            }
            else
            {
                List<AppCommonFillData> trades = tradeModel.GetInitTradeData(true);
                fundHedgeActionView.UpdateStockTrades(trades);
            }
        }

        /// <summary>
        /// APEX refresh. Same flow as the plain version, but an order matches only when
        /// IsETFAPEXOrder on its SInfo returns exactly the target ID.
        /// </summary>
        void _do_update_orderAndtrade_for_etf_APEX()
        {
            if (_target_etf == "")
                return;

            List<AppToraOrderData> orders = tradeModel.GetToraOrders();

            if (Is_showCdOrdersOnly)
            {
                List<AppToraOrderData> fhOrders = orders.Where(x => !string.IsNullOrEmpty(x.SInfo) && ETFBasketApexPresenter.IsETFAPEXOrder(x.SInfo) == _target_etf ).ToList();
                fundHedgeActionView.UpdateStockOrders(fhOrders);
            }
            else
            {
                fundHedgeActionView.UpdateStockOrders(orders);
            }

            if (Is_showCdTradesOnly)
            {
                List<AppToraOrderData> fhOrders = orders.Where(x => !string.IsNullOrEmpty(x.SInfo) && ETFBasketApexPresenter.IsETFAPEXOrder(x.SInfo) == _target_etf).ToList();
                if (fhOrders != null && fhOrders.Count > 0)
                {
                    List<AppCommonFillData> allTrades = tradeModel.GetInitTradeData(true);

                    List<AppCommonFillData> fhTrades = allTrades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();

                    fundHedgeActionView.UpdateStockTrades(fhTrades);
                }
            }
            else
            {
                List<AppCommonFillData> trades = tradeModel.GetInitTradeData(true);
                fundHedgeActionView.UpdateStockTrades(trades);
            }
        }



        /// <summary>
        /// Returns cached market data if present. Otherwise it sends a subscription request and
        /// returns null, and a later call can find the data once the model holds it.
        /// </summary>
        public AppMarketData FindStockMarket(string pSecurityID, string pExchangeID)
        {
            AppMarketData data = marketModel.GetMarketByInst(pSecurityID + "." + pExchangeID, false, true);

            if (data == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.MARKET_SUBSCRIBE);
                // The exchange string is mapped to the exchange char through the "ToraExchangeId"
                // translation table.
                char exchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeID);
                req.SubStockMap[exchangeID] = new List<string> { pSecurityID };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }

            return data;
        }

        /// <summary>
        /// Marks the IOPV key in Global.SubscribeIOPVDic with '0', points the market model's
        /// monitored ETF at the security, and sends a subscribe request. The request goes out on
        /// every call, even when the key is already marked.
        /// </summary>
        public void SubscribeIOPV(string securityID, char exchangeID)
        {
            // The key uses the raw exchange char, while MonitoringETFKey below uses the exchange's
            // enum description.
            string iopvKey = $"{securityID}.{exchangeID}";
            if (!Global.SubscribeIOPVDic.Keys.Contains(iopvKey))
                Global.SubscribeIOPVDic[iopvKey] = new HashSet<char>();
            // A HashSet holds '0' once, so repeated subscribes from here leave a single marker,
            // and one unsubscribe removes it.
            Global.SubscribeIOPVDic[iopvKey].Add('0');

            string exchangeVal = ((TTORATstpExchangeIDType)exchangeID).GetEnumFieldDescription();
            marketModel.MonitoringETFKey = string.Format("{0}.{1}", securityID, exchangeVal);

            ManageApiMarketSubscriptionRequest req = new Common.RequestResponse.ManageApiMarketSubscriptionRequest(AppWorkingFlowType.MARKET_SUBSCRIBE_IOPV);
            req.SubETFIOPV = Tuple.Create(securityID, exchangeID);
            AppProxyHandler.Instance.ManageApiMarketSubscription(req);
        }

        /// <summary>
        /// Removes this presenter's '0' marker. An unsubscribe request is sent only when no markers
        /// remain for the key. An unknown key sends nothing, and the emptied entry stays in the
        /// dictionary.
        /// </summary>
        public void UnSubscribeIOPV(string securityID, char exchangeID)
        {
            string iopvKey = $"{securityID}.{exchangeID}";
            bool needUnSubscribe = false;
            if (Global.SubscribeIOPVDic.ContainsKey(iopvKey))
            {
                Global.SubscribeIOPVDic[iopvKey].Remove('0');
                needUnSubscribe = Global.SubscribeIOPVDic[iopvKey].Count <= 0;
            }

            if (needUnSubscribe)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.MARKET_UNSUBSCRIBE_IOPV);
                req.SubETFIOPV = Tuple.Create(securityID, exchangeID);
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
        }

        /// <summary>
        /// An empty investorID searches across all investors. The first match is returned, or null
        /// when nothing is found.
        /// </summary>
        public AppCommonPositionData FindStockPosition(string investorID, string securityID, string exchangeID)
        {
            List<AppCommonPositionData> positions = null;
            if (string.IsNullOrEmpty(investorID))
                positions = positionModel.FindPositions(securityID, exchangeID);
            else
                positions = positionModel.FindPositions(investorID, securityID, exchangeID);

            if (positions != null && positions.Count > 0)
                return positions[0];
            return null;
        }

        /// <summary>
        /// Returns only the AssetAvailable figure from the model's current asset record.
        /// </summary>
        public double GetGetToraAsset()
        {
            return assetModel.GetToraAsset().AssetAvailable;
        }

        /// <summary>
        /// Builds a TORA max-volume inquiry from the given data and sends it. The reply returns
        /// through Instance_RtnManageTrade.
        /// </summary>
        public void QryMaxOrderVolume(APPToraMaxOrderFiledData orderData)
        {
            CTORATstpReqInquiryMaxOrderVolumeField reqMaxOrderVolumeField = new CTORATstpReqInquiryMaxOrderVolumeField();
            reqMaxOrderVolumeField.ExchangeID = orderData.ExchangeID;
            reqMaxOrderVolumeField.SecurityID = orderData.SecurityID;
            reqMaxOrderVolumeField.Direction = orderData.Direction;
            reqMaxOrderVolumeField.OrderPriceType = orderData.OrderPriceType;
            reqMaxOrderVolumeField.LimitPrice = orderData.LimitPrice;
            reqMaxOrderVolumeField.InvestorID = orderData.InvestorID;
            reqMaxOrderVolumeField.ShareholderID = orderData.ShareholderID;
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                // InvestorID must be resolved first, because the shareholder lookup below takes it
                // as input.
                reqMaxOrderVolumeField.InvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                reqMaxOrderVolumeField.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, reqMaxOrderVolumeField.InvestorID, (ToraExchangeType)reqMaxOrderVolumeField.ExchangeID);
            }
            reqMaxOrderVolumeField.TimeCondition = orderData.TimeCondition;
            reqMaxOrderVolumeField.VolumeCondition = orderData.VolumeCondition;

            var req = new ManageOrderRequest(AppWorkingFlowType.TORA_MAX_ORDER_VOLUME);
            req.ToraMaxOrder = reqMaxOrderVolumeField;
            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// Returns the first asset whose AccountId contains the given text, or null when none does.
        /// </summary>
        public AppAssetData LoadAssetBuyInverstorId(string inverstorId)
        {
            return assetModel.GetAllToraAsset(true).Find(x => x.AccountId.Contains(inverstorId));
        }

        /// <summary>
        /// Uses the substring filter in both login modes. With an empty target, Contains("") is
        /// true, so every order with a non-empty SInfo is returned.
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            List<AppToraOrderData> orders = new List<AppToraOrderData>();

            if (Is_showCdOrdersOnly)
            {
                orders = tradeModel.GetToraOrders().Where(x => !string.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains(_target_etf)).ToList();
            }
            else
            {
                orders = tradeModel.GetToraOrders();
            }
            
            return orders;
        }

        /// <summary>
        /// In filtered mode, fills are collected per matched order. Otherwise only fills whose
        /// AssetClassName is "股票" are returned.
        /// </summary>
        public List<AppCommonFillData> LoadTrades()
        {
            List<AppCommonFillData> trades = new List<AppCommonFillData>();

            if (Is_showCdTradesOnly)
            {
                List<AppToraOrderData> fhOrders = tradeModel.GetToraOrders().Where(x => !string.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains(_target_etf)).ToList();

                // With no matched orders, the result is an empty list.
                if (fhOrders.Count > 0)
                {
                    List<AppCommonFillData> allTrades = tradeModel.GetInitTradeData(true);
                    fhOrders.ForEach(x =>
                    {
                        List<AppCommonFillData> findtrade = allTrades.FindAll(y => y.OrderSysId == x.OrderSysID);
                        if (findtrade != null) trades.AddRange(findtrade);
                    });
                }
            }
            else
            {
                trades = tradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票");
            }

            return trades;
        }

        /// <summary>
        /// Clears the loop flag first so the polling thread stops issuing refreshes. The thread is
        /// not waited on and may still be asleep when Dispose returns.
        /// </summary>
        public void Dispose()
        {
            _tradeThdFlg = false;

            // Handlers are removed before each model is disposed, so no callback arrives during
            // disposal.
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            tradeModel.Dispose();

            positionModel.Dispose();

            marketModel.OnRealTimeIOPVUpdated -= MarketModel_OnRealTimeIOPVUpdated;
            marketModel.OnToraMarketUpdated -= MarketModel_OnToraMarketUpdated;
            marketModel.Dispose();

            assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;
            assetModel.Dispose();

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            marketModel.OnCQCMinETFCalcUpdated -= MarketModel_OnCQCMinETFUpdated;

            swBaseModel.Dispose();
        }
    }
}
