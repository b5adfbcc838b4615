/*
 * Connects a stock order view to instrument, asset, position and trade models and to the
 * application proxy handler. The constructor registers the view, creates the models and subscribes
 * to their events. The handlers then filter or reshape model data and push it to the view through
 * null-conditional calls. Requests such as the max-order-volume query go out through the proxy
 * handler and return as response events, where the volume may be recalculated from local
 * instrument and fund data. Dispose detaches the handlers and disposes the asset, position, trade
 * and instrument models. A small companion class counts orders from its own trade model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Handler methods run on model and proxy events, so the view can get updates at any time
    /// between construction and Dispose.
    /// </summary>
    public class StockOrderPresenter : IDisposable
    {
        private XtraMyAssetModel assetModel;
        private MvpInstrumentModel instModel;
        private MarketUpdateModel marketModel;
        private PositionModel positionModel;
        private TradeUpdateModel tradeModel;

        /// <summary>
        /// Public and reassignable; every view call goes through ?., so setting it to null mutes
        /// updates without detaching events.
        /// </summary>
        public IStockOrderView<StockOrderPresenter> orderView;

        public StockOrderPresenter(IStockOrderView<StockOrderPresenter> pView)
        {
            orderView = pView;
            // The view is registered before any model exists, so it is known to the disposer even
            // if a model constructor throws.
            AppGuiDataSourceDisposer.AddView(orderView);

            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraAssetUpdated += new DlgMvpAssetUpdated(AssetModel_OnMvpToraAssetUpdated);
            assetModel.OnMvpToraCQCAssetUpdated += new DlgMvpAssetUpdated(AssetModel_OnMvpToraCQCAssetUpdated);

            instModel = new MvpInstrumentModel();
            instModel.OnSecurityListUpdated += InstModel_OnSecurityListUpdated;
            marketModel = new MarketUpdateModel();

            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);
            
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += new DlgToraOrderUpdated(TradeModel_evtToraOrderUpdated);
            tradeModel.evtToraTradeUpdated += new DlgToraTradeUpdated(TradeModel_evtToraTradeUpdated);

            // This is a subscription on a shared singleton, so it keeps this presenter reachable
            // until Dispose removes it.
            AppProxyHandler.Instance.RtnManageTrade += new DlgHandleResponse(Instance_RtnManageTrade);
        }

        private void InstModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            // Security list updates for other asset types are ignored; for stocks the whole
            // instrument list is reloaded and sent, not just the changed entries.
            if (e.AssetType == AppAssetType.Stock)
            {
                orderView?.UpdateSecurity(LoadSecurity());
            }
        }

        void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse _rsp = rsp as ManageTradeResponse;
            // Only the max-order-volume response is handled; every other working flow type on this
            // event falls through and is ignored.
            switch (_rsp.WorkingFlowType)
            {
                case AppWorkingFlowType.ManageCommon_Trade4_QryMaxOrderVolume:
                    {
                        //如果是交易系统登录的，且aps配置下单手数类型是 正反向市价更优档位的数量，但是程序中计算的手数大于委托价下的委托量，则手数设置为委托价下的委托量
                        if (Global.LoginApexSys && PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == 0 && _rsp.maxOrderFiledData != null && _rsp.maxOrderFiledData.OrderPriceType == '2' && _rsp.maxOrderFiledData.Direction == '0')
                        {
                            // Instrument keys are built as security ID, a dot, then the exchange's
                            // enum description; the same pattern is used by every lookup in this
                            // class.
                            var instData = PresenterHelper.FindSecurity(_rsp.maxOrderFiledData.SecurityID + "." + _rsp.maxOrderFiledData.ExchangeID.GetEnumFieldDescription<ExchangeTypeEnum>());

                            // Example: the server answers 5000 and the instrument's
                            // MaxLimitOrderBuyVolume is 3000, so MaxVolume becomes 3000; a smaller
                            // server answer is kept.
                            if (instData != null && instData.MaxLimitOrderBuyVolume < _rsp.maxOrderFiledData.MaxVolume)
                            {
                                _rsp.maxOrderFiledData.MaxVolume = instData.MaxLimitOrderBuyVolume;
                            }
                        }

                        //如果配置是可用资金最大挂单价买入，计算出来的手数要判断是否与reqinquiry最大化手数一致，一致的话，则置为可用资金等档位价格下最大量
                        //否则手数为 计算值
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == 1 && _rsp.maxOrderFiledData != null && _rsp.maxOrderFiledData.OrderPriceType == '2'
                            && _rsp.maxOrderFiledData.Direction == '0')
                        {
                            var instData = PresenterHelper.FindSecurity(_rsp.maxOrderFiledData.SecurityID + "." + _rsp.maxOrderFiledData.ExchangeID.GetEnumFieldDescription<ExchangeTypeEnum>());
                            // The recalculation below runs only when the server's answer equals
                            // the instrument's MaxLimitOrderBuyVolume exactly; any other answer is
                            // passed on unchanged.
                            if (instData != null && instData.MaxLimitOrderBuyVolume == _rsp.maxOrderFiledData.MaxVolume)
                            {
                                // Example: MaxVolume 1000 at LimitPrice 10 gives 1000 × 10 × 1.1 =
                                // 11000 as the amount compared with available funds.
                                double temp = _rsp.maxOrderFiledData.MaxVolume * _rsp.maxOrderFiledData.LimitPrice * 1.1;
                                //如果是香港股票，则取金额数据时 需要与金额中间价折算
                                if (instData.IsHKStock() && Global.MidPointRateHK != 0)
                                {
                                    // A zero rate skips the conversion, so the amount stays
                                    // unconverted rather than becoming zero.
                                    temp = temp * Global.MidPointRateHK;
                                }

                                //取当前仓位下可用资金
                                bool bSrv = false;
                                // The out flag says whether the fund figure came back valid; when
                                // it is false the server's volume is left as it is.
                                double avaFund = assetModel.GetToraCurrentAssetAvailable(out bSrv);
                                if (bSrv)
                                {
                                    //如果可用资金大于要计算的金额，则取可用资金原始支持最大手数
                                    if (avaFund > temp)
                                    {
                                        double limitPrice = _rsp.maxOrderFiledData.LimitPrice;
                                        //如果是香港股票，则需要先将人民币转换为港币
                                        if (instData.IsHKStock() && Global.MidPointRateHK != 0)
                                        {
                                            // The same rate scaling is applied to the price passed
                                            // to the volume calculation, matching the scaled
                                            // amount above.
                                            limitPrice = limitPrice * Global.MidPointRateHK;
                                        }
                                        var volume = PresenterHelper.CalcMaxOrderVolume(
                                                instData,
                                                avaFund,
                                                limitPrice
                                            );
                                        // A zero or negative calculated volume leaves the previous
                                        // MaxVolume, so the view never gets a non-positive
                                        // replacement.
                                        if (volume > 0)
                                        {
                                            _rsp.maxOrderFiledData.MaxVolume = volume;
                                        }
                                    }
                                }
                            }
                        }

                        // Sent whether or not either adjustment ran, and even when
                        // maxOrderFiledData is null.
                        orderView?.UpdateMaxOrderVolume(_rsp.maxOrderFiledData);
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a new list rather than changing the model's list; orders whose instrument cannot
        /// be found are kept, and only found instruments with ProductId '6' or 'c' are dropped.
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            var list = tradeModel.GetToraOrders();
            //去掉货币ETF的数据
            List<AppToraOrderData> temp = new List<AppToraOrderData>();
            foreach (var item in list)
            {
                var inst = FindSecurity(item.SecurityID+"."+item.ExchangeIDStr);
                bool bHGETF = inst != null && (inst.ProductId == '6' || inst.ProductId == 'c');
                if (!bHGETF)
                {
                    temp.Add(item);
                }
            }
            return temp;
        }

        public List<AppCommonFillData> LoadTrades()
        {
            // Restricts fills to those with the fixed asset class name before applying the same
            // ProductId filter as LoadOrders.
            var list = tradeModel.GetInitTradeData(true).Where(x => x.AssetClassName == "股票").ToList();
            //去掉货币ETF的数据
            List<AppCommonFillData> temp = new List<AppCommonFillData>();
            foreach (var item in list)
            {
                var inst = FindSecurity(item.SecurityId + "." + item.ExchangeIdStr);
                bool bHGETF = inst != null && (inst.ProductId == '6' || inst.ProductId == 'c');
                if (!bHGETF)
                {
                    temp.Add(item);
                }
            }
            return temp;
        }

        /// <summary>
        /// Applies the LoadTrades ProductId filter to a single pushed fill, so live updates match
        /// the initial load.
        /// </summary>
        void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            //去掉货币ETF的数据
            var inst = FindSecurity(data.SecurityId + "." + data.ExchangeIdStr);
            bool bHGETF = inst != null && (inst.ProductId == '6' || inst.ProductId == 'c');
            if (!bHGETF)
            {
                orderView?.UpdateToraTrade(data);
            }
        }

        private void TradeModel_evtQryToraTradeUpdated()
        {
            orderView?.UpdateTodayInfo(TodayInfoMethod.QryTradeData);
        }

        /// <summary>
        /// Same per-item filter as LoadOrders, applied to each pushed order update.
        /// </summary>
        void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            //去掉货币ETF的数据
            var inst = FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
            bool bHGETF = inst != null && (inst.ProductId == '6' || inst.ProductId == 'c');
            if (!bHGETF)
            {
                orderView?.UpdateToraOrder(data);
            }
        }

        private void TradeModel_evtQryToraOrderUpdated()
        {
            orderView?.UpdateTodayInfo(TodayInfoMethod.QryOrderData);
        }

        public List<AppCommonPositionData> LoadPosition()
        {
            return positionModel.GetToraPositions(true);
        }

        /// <summary>
        /// The view first receives null, then the full fresh position list, so each update replaces
        /// the whole view rather than merging rows.
        /// </summary>
        void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            orderView?.UpdatePosition(null);
            var data = positionModel.GetToraPositions(true);
            orderView?.UpdatePosition(data);
        }


        public int GetMinOrderVol4Etf(string securityId, string exchangeStr)
        {
            var etfs = instModel.GetEtfInstruments();

            // Matches on the ETF's PmKey built as security ID, a dot, then exchange string;
            // string.Compare returning zero means equal.
            var _etf = etfs.Find(x => string.Compare(x.PmKey, securityId + "." + exchangeStr) == 0);
            // An unknown ETF yields 0 rather than null or an exception, so callers must treat 0 as
            // no minimum found.
            if (_etf == null) return 0;

            return _etf.CreationRedemptionUnit;
        }

        /// <summary>
        /// Returns cached market data for one instrument; on a cache miss it starts a subscription
        /// and returns null without waiting for data.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string key = pSecurityId + "." + pExchangeId;
            //1.获取此标的最新行情，主要是获取最后价格、昨结算、商品月等
            //不能获取所有合约的实时消息
            var data = marketModel.GetMarketByInst(key, false, true);

            if (data == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ManageApiMarket_Subscribe4_SzSecurity);
                // The exchange string is mapped to its enum through the translate helper's
                // "ToraExchangeId" table to key the subscription map.
                var eid = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                req.SubStockMap[eid] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }

            return data;
        }

        void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {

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
            return this.instModel.FindSecurity(pKey);
        }

        /// <summary>
        /// Global.CQCStockLogind selects which asset set is returned; both calls pass true.
        /// </summary>
        public List<AppAssetData> LoadAllAsset()
        {
            List<AppAssetData> assetList = null;
            if (Global.CQCStockLogind)
                assetList = this.assetModel.GetCQCAllToraAsset(true);
            else
                assetList = this.assetModel.GetAllToraAsset(true);
            return assetList;
        }

        public AppAssetData LoadAssetBuyInverstorId(string inverstorId)
        {
            // List.Find returns the first asset whose AccountId contains the given ID as a
            // substring, or null when none does.
            return this.assetModel.GetAllToraAsset(true)
                .Find(x => x.AccountId.Contains(inverstorId));
        }

        private void AssetModel_OnMvpToraAssetUpdated()
        {
            // When CQC is logged in without Apex, this event does nothing and asset refreshes come
            // only through the CQC handler below.
            if (Global.CQCStockLogind && !Global.LoginApexSys)
            {
            }
            else
                updateAsset();
        }

        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            updateAsset();
        }

        /// <summary>
        /// Reloads the asset set chosen by LoadAllAsset and pushes each entry to the view one at a
        /// time; a null list sends nothing.
        /// </summary>
        void updateAsset()
        {
            var data = LoadAllAsset();
            if (data != null)
            {
                foreach (var item in data)
                {
                    orderView?.UpdateAsset(item);
                }
            }
        }

        /// <summary>
        /// Sends a max-order-volume inquiry; the answer returns through Instance_RtnManageTrade,
        /// which may adjust it before the view sees it.
        /// </summary>
        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData)
        {
            CTORATstpReqInquiryMaxOrderVolumeField field = new CTORATstpReqInquiryMaxOrderVolumeField();

            field.ExchangeID = orderData.ExchangeID;
            field.SecurityID = orderData.SecurityID;
            field.Direction = orderData.Direction;
            field.OrderPriceType = orderData.OrderPriceType;
            field.LimitPrice = orderData.LimitPrice;
            field.InvestorID = orderData.InvestorID;
            field.ShareholderID = orderData.ShareholderID;

            // The investor ID fallback must come first, because the shareholder lookup below uses
            // field.InvestorID.
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                field.InvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                // ExchangeID is cast through int to ToraExchangeType to select the shareholder for
                // that exchange.
                field.ShareholderID =
                    LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, field.InvestorID, (ToraExchangeType)(int)field.ExchangeID);
            }
            field.TimeCondition = orderData.TimeCondition;
            field.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.ManageCommon_Trade4_QryMaxOrderVolume);
            req.ToraMaxOrder = field;
            AppProxyHandler.Instance.ManageOrder(req);
        }

        public void ReqQryStockOrderActionCount()
        {
            var wf = AppWorkingFlowType.ManageCommon_Asset4_QryPosition;
            DlgHandleResponse handleResponse = null;
            // The handler is declared as null first so the lambda can refer to itself and remove
            // itself after one matching response.
            handleResponse = (rsp) =>
            {
                var _rsp = (ManageQueryPositionResponse)rsp;
                if (_rsp.WorkingFlowType == wf)
                {
                    orderView?.UpdateOrderActionCount(_rsp.rspData);
                    // Removal happens only for a response with the matching working flow;
                    // responses with other flows leave the handler attached.
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            };
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            // The handler is attached before the request is sent, so a response arriving right
            // away is not missed.
            AppProxyHandler.Instance.ManageQueryPosition(new ManageQueryPositionRequest(wf));
        }

        /// <summary>
        /// Each removal creates a new delegate, but delegate equality compares target and method,
        /// so it detaches the handler added in the constructor.
        /// </summary>
        public void Dispose()
        {
            this.instModel.OnSecurityListUpdated -= InstModel_OnSecurityListUpdated;

            this.assetModel.OnMvpToraAssetUpdated -=
                    new DlgMvpAssetUpdated(AssetModel_OnMvpToraAssetUpdated);
            this.assetModel.OnMvpToraCQCAssetUpdated -=
                    new DlgMvpAssetUpdated(AssetModel_OnMvpToraCQCAssetUpdated);
            this.assetModel.Dispose();

            this.positionModel.OnMvpToraPositionUpdated -=
                new DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);
            this.positionModel.Dispose();

            this.tradeModel.evtToraOrderUpdated -= new DlgToraOrderUpdated(TradeModel_evtToraOrderUpdated);
            this.tradeModel.evtToraTradeUpdated -= new DlgToraTradeUpdated(TradeModel_evtToraTradeUpdated);
            this.tradeModel.Dispose();

            this.instModel.Dispose();
            // Detaching from the singleton proxy event ends the last outside reference the
            // presenter set up in its constructor.
            AppProxyHandler.Instance.RtnManageTrade -= new DlgHandleResponse(Instance_RtnManageTrade);
        }

    }

    /// <summary>
    /// Owns its own TradeUpdateModel, independent of any presenter instance, and never disposes it.
    /// </summary>
    public class StockOrderPresenterTest
    {
        private TradeUpdateModel tradeModel;
        public StockOrderPresenterTest()
        {
            tradeModel = new TradeUpdateModel();
        }

        /// <summary>
        /// Counts every order from the model, including the ProductId values that LoadOrders
        /// filters out.
        /// </summary>
        public int GetOrderCount()
        {
            return tradeModel.GetToraOrders().Count;
        }
    }
}
