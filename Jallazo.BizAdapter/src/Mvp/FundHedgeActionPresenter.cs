/*
 * Connects a fund-hedge view to trade, position, market and asset models, and to the application
 * proxy that sends API requests. The constructor hooks the models' update events and the proxy's
 * trade-return event, then starts a background thread. Once a matching order update has arrived,
 * that thread redraws the order and trade lists for the target ETF about once a second. The target
 * ETF is set by LoadFundHedgeOrdersAndTrades, and until then the refresh helpers return without
 * doing anything. Which refresh path runs depends on Global.LoginApexSys, and Dispose stops the
 * loop, unhooks the handlers and disposes the models.
 */
namespace Jallazo.BizAdapter.Mvp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Jallazo.Common;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.RequestResponse;
    using Jallazo.Common.Utility;
    using Jallazo.Common.structs;
    using Jallazo.Common4;
    using Jallazo.Cache.Mvp;

    /// <summary>
    /// Must be disposed to end the polling thread, which keeps looping until Dispose clears
    /// _tradeThdFlg.
    /// </summary>
    public class FundHedgeActionPresenter : IDisposable
    {
        /// <summary>
        /// Receives every update this class produces. Calls reach it from model event callbacks and
        /// from the polling thread, not only from the thread that created it.
        /// </summary>
        private IFundHedgeActionView<FundHedgeActionPresenter> fundHedgeActionView = null;
        private SwBaseModel swBaseModel = null;
        /// <summary>
        /// Node or server ID used to scope the orders, trades, positions and assets shown in the
        /// non-APEX path. It stays null until a caller assigns it.
        /// </summary>
        public string CurrentNodeID = null;

        private TradeUpdateModel tradeModel = new TradeUpdateModel();
        private PositionModel positionModel = new PositionModel(); // 持仓缓存
        private MarketUpdateModel marketModel = new MarketUpdateModel();
        private XtraMyAssetModel assetModel = new XtraMyAssetModel(); // 资金缓存
        private Thread _uptTrade = null;
        /// <summary>
        /// Only ever set to true, by the order-update handler. Once a matching order has been seen,
        /// the polling loop refreshes on every pass from then on.
        /// </summary>
        private bool _orderUpdated = false;
        /// <summary>
        /// Exit condition for the polling loop. Dispose clears it, and the loop returns at its next
        /// check, within about one sleep interval.
        /// </summary>
        private bool _tradeThdFlg = true;
        /// <summary>
        /// The empty string means no target is selected yet, and the refresh helpers return early.
        /// The non-APEX path uses it as a substring of SInfo, while the APEX path compares it for
        /// equality with the result of IsETFAPEXOrder.
        /// </summary>
        private string _target_etf = "";

        public int _Sum_orderVolume = 0;
        /// <summary>
        /// When true, order lists show only orders tied to _target_etf. When false, they show every
        /// order of the node.
        /// </summary>
        public bool Is_showCdOrdersOnly = true;
        /// <summary>
        /// When true, trade lists show only fills of orders tied to _target_etf. When false, the
        /// polling path shows every fill of the node, and LoadTrades shows those whose
        /// AssetClassName equals the literal 股票.
        /// </summary>
        public bool Is_showCdTradesOnly = true;

        public FundHedgeActionPresenter(IFundHedgeActionView<FundHedgeActionPresenter> pview)
        {
            fundHedgeActionView = pview;
            swBaseModel = new SwBaseModel();

            // Each handler wired here has a matching removal in Dispose, so add any new
            // subscription to both places.
            tradeModel.evtToraOrderUpdated += this.TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += this.TradeModel_evtToraTradeUpdated;
            
            marketModel.OnRealTimeIOPVUpdated += this.MarketModel_OnRealTimeIOPVUpdated;
            marketModel.OnToraMarketUpdated += this.MarketModel_OnToraMarketUpdated;
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            assetModel.OnMvpToraAssetUpdated += this.AssetModel_OnMvpToraAssetUpdated;
            AppProxyHandler.Instance.RtnManageTrade += this.Instance_RtnManageTrade;


            marketModel.OnCQCMinETFCalcUpdated += MarketModel_OnCQCMinETFUpdated;
            // Started only after all handlers are wired, so order updates can already set
            // _orderUpdated. IsBackground keeps the thread from holding the process open.
            _uptTrade = new Thread(updateTradeData) { IsBackground = true };
            _uptTrade.Start();
        }

        /// <summary>
        /// The event payload is ignored. The view always receives the assets for CurrentNodeID,
        /// whichever account raised the update.
        /// </summary>
        private void AssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            fundHedgeActionView.UpdateAsset(assetModel.GetToraAssetsByServerID(this.CurrentNodeID));
        }

        private void MarketModel_OnCQCMinETFUpdated(object sender, EventArgs e)
        {
            fundHedgeActionView.NtfyCQCMinETFCalcUpdated();
        }

        #region 获取etf的预估净值

        public Dictionary<string, AppMinETFCalcData> GetCQCMinETFCalcData(string prmKey)
        {
            return marketModel.CQCMinETFCalcData(prmKey);
        }


        #endregion



        public void LoadSwMarketIp(out string  ip, out int port)
        {
            swBaseModel.GetSwMarketIp(out ip, out port);
        }

        /// <summary>
        /// Re-reads Global.LoginApexSys on every pass, so a change of login mode switches the
        /// refresh path at the next tick without a restart.
        /// </summary>
        private void updateTradeData()
        {
            while (true)
            {
                if (!_tradeThdFlg)
                {
                    return;
                }             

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
              
                Thread.Sleep(1000);
            }
        }

        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if (data != null)
            {
                fundHedgeActionView?.UpdateMarket(data);
            }
        }

        /// <summary>
        /// Only the Move2External flow is handled, and every other response type is ignored. In
        /// that flow the view always receives maxOrderFiledData, including when it is null and when
        /// none of the checks below apply.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.Move2External:
                    // The amount is computed only for limit-type buy replies whose MaxVolume
                    // equals the instrument's cached MaxLimitOrderBuyVolume. This also requires
                    // the private setting BuyVolumeType to be 1.
                    if (PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == 1)
                    {
                        if (response.maxOrderFiledData != null &&
                            response.maxOrderFiledData.OrderPriceType == '2' && response.maxOrderFiledData.Direction == (char)TTORATstpDirectionType.Buy)
                        {
                            // The lookup key is SecurityID, a dot and the exchange enum's
                            // description text. A null result skips the calculation entirely.
                            AppInstrumentData appInst = PresenterHelper.FindSecurity(response.maxOrderFiledData.SecurityID + "." + response.maxOrderFiledData.ExchangeID.GetEnumFieldDescription<TTORATstpExchangeIDType>());
                            if (appInst != null && appInst.MaxLimitOrderBuyVolume == response.maxOrderFiledData.MaxVolume)
                            {
                                // Worked example: a MaxVolume of 1000 at a LimitPrice of 5.0 gives
                                // 1000 × 5.0 × 1.1 = 5500. For a Hong Kong stock this is then
                                // multiplied by MidPointRateHK, unless that rate is zero.
                                double caluOrderAmt = response.maxOrderFiledData.MaxVolume * response.maxOrderFiledData.LimitPrice*1.1;

                                if (appInst.IsHKStock() && Global.MidPointRateHK != 0)
                                {
                                    caluOrderAmt = caluOrderAmt * Global.MidPointRateHK;
                                }

                                bool close1stFund = false;
                             
                                // Returns 0 when no asset record exists for CurrentNodeID.
                                double AssetAvailable = GetToraAsset(this.CurrentNodeID);
                                if (close1stFund)
                                {
                                    if (AssetAvailable > caluOrderAmt)
                                    {
                                        double price = response.maxOrderFiledData.LimitPrice;
                                        if (appInst.IsHKStock() && Global.MidPointRateHK != 0)
                                        {
                                            price = price * Global.MidPointRateHK;
                                        }
                                        int maxOrderVolume = PresenterHelper.CalcMaxOrderVolume(appInst, AssetAvailable, price);
                                        if (maxOrderVolume > 0)
                                        {
                                            response.maxOrderFiledData.MaxVolume = maxOrderVolume;
                                        }
                                    }
                                }                            
                            }
                        }
                    }
                    fundHedgeActionView?.UpdateMaxOrderVolume(response.maxOrderFiledData);
                    break;
            }


        }

        private void MarketModel_OnRealTimeIOPVUpdated(object sender, ETFIOPVEventArgs e)
        {
            fundHedgeActionView?.UpdateRealTimeIOPV(e.data);
        }

        /// <summary>
        /// The bUpdateToGui flag is ignored. Every position event reloads the full position list
        /// for CurrentNodeID.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
                LoadPositions();
        }

        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
        }

        /// <summary>
        /// Pushes the single changed order to the view at once and sets _orderUpdated, and the
        /// polling loop later redraws the full lists. In APEX mode an order matches when
        /// IsETFAPEXOrder(SInfo) equals _target_etf. Separately, in either mode, any SInfo starting
        /// with "etfarb" also matches, whatever the current target is.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (Global.LoginApexSys)
            {

                // 找到ETF篮子委托
                if (ETFBasketApexPresenter.IsETFAPEXOrder(data.SInfo) == _target_etf)
                {
                    _orderUpdated = true;
                    fundHedgeActionView.UpdateStockOrder(data);
                }
            }

            // SInfo = "etfarbx_..." 表示是ETF篮子套利委托
            if (!String.IsNullOrEmpty(data.SInfo) && data.SInfo.StartsWith("etfarb"))
            {
                _orderUpdated = true;
                fundHedgeActionView.UpdateStockOrder(data);
            }
        }
        /// <summary>
        /// Called both by the position event and by callers directly. Always uses CurrentNodeID.
        /// </summary>
        public void LoadPositions()
        {
            List<AppCommonPositionData> list = positionModel.GetToraPositionsByServerID(this.CurrentNodeID);
            fundHedgeActionView.UpdatePositions(list);
        }


        /// <summary>
        /// Runs on the thread pool, and because it is async void, callers cannot await completion
        /// or catch its exceptions. _target_etf is assigned inside the task, so the polling loop
        /// uses the new target from then on.
        /// </summary>
        public async void LoadFundHedgeOrdersAndTrades(string tgtETFSecurityID)
        {
            await Task.Run(() =>
            {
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

        private void _do_clacCurrentTradePerecnt()
        {
            if (_target_etf == "") return;

            List<AppToraOrderData> allOrders = tradeModel.GetToraOrders(true);
            List<AppToraOrderData> FH_Orders = allOrders.Where(x => !String.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains(_target_etf)).ToList();
            if (_Sum_orderVolume > 0)
            {
                int _Sum_tradeQty = FH_Orders.Sum(x => x.VolumeTraded);
            }
        }
        /// <summary>
        /// Non-APEX refresh, scoped to CurrentNodeID. An order counts as part of the target when
        /// its SInfo contains _target_etf anywhere.
        /// </summary>
        private void _do_update_orderAndtrade_for_etf()
        {
            if (_target_etf == "") return;

            List<AppToraOrderData> allOrders = tradeModel.GetToraOrdersByServerID(this.CurrentNodeID);

            if (Is_showCdOrdersOnly)
            {
                List<AppToraOrderData> cdOrders = allOrders.Where(x => !String.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains(_target_etf)).ToList();
                fundHedgeActionView.UpdateStockOrders(cdOrders);
            }
            else
            {
                fundHedgeActionView.UpdateStockOrders(allOrders);
            }

            // If no order matches, the trade list is not pushed at all, so the view keeps whatever
            // trades it showed before.
            if (Is_showCdTradesOnly)
            {
                List<AppToraOrderData> fhOrders = allOrders.Where(x => !String.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains(_target_etf)).ToList();
                if (fhOrders != null && fhOrders.Count > 0)
                {
                    List<AppCommonFillData>  allTrades = tradeModel.GetInitTradeDataByServerID(this.CurrentNodeID);
                    // Joins fills to orders by OrderSysId, scanning the matching orders once for
                    // each fill.
                    List<AppCommonFillData>  fhTrades = allTrades.Where(x => fhOrders.FindIndex(y => y.OrderSysID == x.OrderSysId) >= 0).ToList();
                    fundHedgeActionView.UpdateStockTrades(fhTrades);
                }
            }
            else
            {
                List<AppCommonFillData> trades = tradeModel.GetInitTradeDataByServerID(this.CurrentNodeID);
                fundHedgeActionView.UpdateStockTrades(trades);
            }
  
        }
        /// <summary>
        /// APEX refresh. It reads orders and fills through GetToraOrders(true) and
        /// GetInitTradeData(true) rather than the by-server calls, so CurrentNodeID is not used.
        /// Orders match only when IsETFAPEXOrder returns exactly _target_etf.
        /// </summary>
        private void _do_update_orderAndtrade_for_etf_APEX()
        {     
            if (_target_etf == "") return;

            List<AppToraOrderData> allOrders = tradeModel.GetToraOrders(true);

            if (Is_showCdOrdersOnly)
            {
                List<AppToraOrderData> cdOrders = allOrders.Where(x => !String.IsNullOrEmpty(x.SInfo) && ETFBasketApexPresenter.IsETFAPEXOrder(x.SInfo) == _target_etf).ToList();
                fundHedgeActionView.UpdateStockOrders(cdOrders);
            }
            else
            {
                fundHedgeActionView.UpdateStockOrders(allOrders);
            }

            if (Is_showCdTradesOnly)
            {
                List<AppToraOrderData> fhOrders = allOrders.Where(x => !String.IsNullOrEmpty(x.SInfo) && ETFBasketApexPresenter.IsETFAPEXOrder(x.SInfo) == _target_etf).ToList();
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
        /// Returns the cached quote or null. On a miss it sends a subscription for the instrument,
        /// so the first call returns null and later calls can find the quote once it arrives. The
        /// exchange string is turned into its exchange character through the ToraExchangeId
        /// translation.
        /// </summary>
        public AppMarketData FindStockMarket(string pSecurityID, string pExchangeID)
        {
            var mktData = marketModel.GetMarketByInst(String.Concat(pSecurityID, ".", pExchangeID), false, true);
            if (mktData == null)
            {
                ManageApiMarketSubscriptionRequest marketsubRequest = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SubscribeStockMarket);
                char pExchangeCharId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeID);
                marketsubRequest.SubStockMap[pExchangeCharId] = new List<String>() { pSecurityID };
                AppProxyHandler.Instance.ManageApiMarketSubscription(marketsubRequest);
            }
            return mktData;
        }

        /// <summary>
        /// 订阅IOPV
        /// </summary>
        /// <param name="securityID"></param>
        public void SubscribeIOPV(string securityID, char exchangeID)
        {
            // The dictionary key uses the raw exchange character, whereas MonitoringETFKey below
            // uses the exchange's description text. This presenter registers the tag '0' in the
            // shared per-key set, and adding it twice leaves the set unchanged. The subscription
            // request is sent on every call, even when the key was already registered.
            string key = string.Format("{0}.{1}", securityID, exchangeID);
            if (!Global.SubscribeIOPVDic.Keys.Contains(key))
                Global.SubscribeIOPVDic[key] = new HashSet<char>();
            Global.SubscribeIOPVDic[key].Add('0');

            string excId = exchangeID.GetEnumFieldDescription<TTORATstpExchangeIDType>();
            marketModel.MonitoringETFKey = string.Concat(securityID, ".", excId);

            ManageApiMarketSubscriptionRequest iopvRequest = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SubscribeETFIOPV);
            iopvRequest.SubETFIOPV = Tuple.Create(securityID, exchangeID);
            AppProxyHandler.Instance.ManageApiMarketSubscription(iopvRequest);
        }

        /// <summary>
        /// 退订IOPV
        /// </summary>
        /// <param name="securityID"></param>
        public void UnSubscribeIOPV(string securityID, char exchangeID)
        {
            // Removes only this presenter's '0' tag. The unsubscribe request goes out only when
            // the set becomes empty, so other tags under the same key keep the IOPV feed alive. An
            // unknown key sends nothing.
            string key = string.Format("{0}.{1}", securityID, exchangeID);
            bool flag = false;
            if (Global.SubscribeIOPVDic.ContainsKey(key))
            {
                Global.SubscribeIOPVDic[key].Remove('0');
                flag = Global.SubscribeIOPVDic[key].Count <= 0 ? true : false;
            }
                        
            //如果列表为空则退订对应的IOPV
            if (flag)
            {
                ManageApiMarketSubscriptionRequest iopvRequest = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.UnSubscribeETFIOPV);
                iopvRequest.SubETFIOPV = Tuple.Create(securityID, exchangeID);
                AppProxyHandler.Instance.ManageApiMarketSubscription(iopvRequest);
            }
        }


        /// <summary>
        /// An empty investorID searches all investors on the given server. When several positions
        /// match, the first is returned, and null is returned when none do.
        /// </summary>
        public AppCommonPositionData FindStockPosition(string investorID, string securityID, string exchangeID, string serverID)
        {
            List<AppCommonPositionData> transposs = null;
            if (String.IsNullOrEmpty(investorID))
                transposs = positionModel.FindPositionsByServerID(securityID, exchangeID, serverID);
            else
                transposs = positionModel.FindPositionsByServerID(investorID, securityID, exchangeID, serverID);

            if (transposs != null && transposs.Count > 0) 
                return transposs[0];
            else
                return null;
        }

        /// <summary>
        /// Returns 0 both when no asset record exists and when the available balance really is
        /// zero.
        /// </summary>
        public double GetToraAsset(string serverID)
        {
    
                if (assetModel.GetToraAssetByServerID(serverID) != null)
                {
                    return assetModel.GetToraAssetByServerID(serverID).AssetAvailable;
                }
       
            return 0;
        }

        /// <summary>
        /// Builds a max-order-volume inquiry from orderData and sends it through the proxy, and no
        /// reply is returned here.
        /// </summary>
        public void QryMaxOrderVolume(APPToraMaxOrderFiledData orderData, string serverID)
        {
            CTORATstpReqInquiryMaxOrderVolumeField reqInquiryMaxOrderVolumeField = new CTORATstpReqInquiryMaxOrderVolumeField();
            reqInquiryMaxOrderVolumeField.ExchangeID = orderData.ExchangeID;
            reqInquiryMaxOrderVolumeField.SecurityID = orderData.SecurityID;
            reqInquiryMaxOrderVolumeField.Direction = orderData.Direction;
            reqInquiryMaxOrderVolumeField.OrderPriceType = orderData.OrderPriceType;
            reqInquiryMaxOrderVolumeField.LimitPrice = orderData.LimitPrice;
            reqInquiryMaxOrderVolumeField.InvestorID = orderData.InvestorID;
            reqInquiryMaxOrderVolumeField.ShareholderID = orderData.ShareholderID;
            // The investor ID must be filled before the shareholder lookup below, because that
            // lookup uses the resolved investor ID together with the exchange.
            if (String.IsNullOrEmpty(orderData.InvestorID))
            {
                reqInquiryMaxOrderVolumeField.InvestorID = Global.LoginedStockInvestorID;
            }
            if (String.IsNullOrEmpty(orderData.ShareholderID))
            {
                reqInquiryMaxOrderVolumeField.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, reqInquiryMaxOrderVolumeField.InvestorID,
                                   (ToraExchangeType)reqInquiryMaxOrderVolumeField.ExchangeID);
            }

            reqInquiryMaxOrderVolumeField.TimeCondition = orderData.TimeCondition;
            reqInquiryMaxOrderVolumeField.VolumeCondition = orderData.VolumeCondition;
            ManageOrderRequest reqInquiryMaxOrderVolume = new ManageOrderRequest(AppWorkingFlowType.QryMaxOrderVolume);
            reqInquiryMaxOrderVolume.ToraMaxOrder = reqInquiryMaxOrderVolumeField;

            // Without a serverID, the request keeps its default nodeId.
            if (!String.IsNullOrEmpty(serverID))
            {
                reqInquiryMaxOrderVolume.nodeId = serverID;
            }

            AppProxyHandler.Instance.ManageOrder(reqInquiryMaxOrderVolume);
        }


        public AppAssetData LoadAssetBuyInverstorId(string inverstorId, string serverID)
        {
            return assetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverID);
        }

        /// <summary>
        /// Uses the substring match. If _target_etf is still empty, Contains("") matches every
        /// order with a non-empty SInfo.
        /// </summary>
        public List<AppToraOrderData> LoadOrders(string serverID)
        {

            List<AppToraOrderData> orders = new List<AppToraOrderData>();
            if (Is_showCdOrdersOnly)
            {
                orders = tradeModel.GetToraOrdersByServerID(serverID).Where(x => !String.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains(_target_etf)).ToList();
            }
            else
            {
                orders = tradeModel.GetToraOrdersByServerID(serverID);
            }
            return orders;
        }

        /// <summary>
        /// With filtering on, fills are collected order by order, in the order of the matching
        /// orders, and an empty list is returned when no order matches.
        /// </summary>
        public List<AppCommonFillData> LoadTrades(string serverID)
        {
            List<AppCommonFillData> trades = new List<AppCommonFillData>();
            if (Is_showCdTradesOnly)
            {
                List<AppToraOrderData> fhOrders = tradeModel.GetToraOrdersByServerID(serverID).Where(x => !String.IsNullOrEmpty(x.SInfo) && x.SInfo.Contains(_target_etf)).ToList();
                if (fhOrders.Count > 0)
                {                   
                    List<AppCommonFillData> allTrades = tradeModel.GetInitTradeDataByServerID(serverID);
                    fhOrders.ForEach(x =>
                    {
                        List<AppCommonFillData> trade = allTrades.FindAll(y => y.OrderSysId == x.OrderSysID);
                        if (trade != null) 
                            trades.AddRange(trade);
                    });
                }
            }

            else
            {
                trades = tradeModel.GetInitTradeDataByServerID(serverID).FindAll(x => x.AssetClassName == "股票");
            }
            return trades;
        }
 
        /// <summary>
        /// Clears the loop flag first, so the polling thread exits at its next check. It then
        /// unhooks each model's handlers before disposing that model, and disposes swBaseModel
        /// last.
        /// </summary>
        public void Dispose()
        {
            _tradeThdFlg = false;
            tradeModel.evtToraOrderUpdated -= this.TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= this.TradeModel_evtToraTradeUpdated;
            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            tradeModel.Dispose();
            positionModel.Dispose();

            marketModel.OnRealTimeIOPVUpdated -= this.MarketModel_OnRealTimeIOPVUpdated;
            marketModel.OnToraMarketUpdated -= this.MarketModel_OnToraMarketUpdated;
            marketModel.Dispose();
            
            assetModel.OnMvpToraAssetUpdated -= this.AssetModel_OnMvpToraAssetUpdated;
            assetModel.Dispose();


            AppProxyHandler.Instance.RtnManageTrade -= this.Instance_RtnManageTrade;

            marketModel.OnCQCMinETFCalcUpdated -= this.MarketModel_OnCQCMinETFUpdated;
            swBaseModel.Dispose();

        }
    }
}
