/*
 * Connects a credit-trading view to five data models (asset, instrument, market, position, trade)
 * and to the shared AppProxyHandler. The constructor creates the models and subscribes to their
 * change events. Each handler re-reads model data, in some cases copies the investor-level
 * interest or fee rate onto each item, and pushes the result to the view. Outbound actions build
 * TORA request fields and pass them to OrderInsertTemplatePresenter or AppProxyHandler. Replies to
 * max-order-volume queries come back through RtnManageTrade and may be adjusted locally before the
 * view sees them. Dispose detaches event handlers from the models and the proxy, then disposes the
 * models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using TSTP_CreditTraderApi;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Owns its model instances and must be disposed. The constructor attaches a handler to the
    /// process-wide AppProxyHandler.Instance, which keeps the presenter reachable until Dispose
    /// removes that handler.
    /// </summary>
    public class CreditOrderPresenter:IDisposable
    {
        private XtraMyAssetModel mAssetModel=null;
        private MvpInstrumentModel mSecurityModel = null;
        private MarketUpdateModel mMarketModel =null;
        private PositionModel mPositionModel =null;
        private TradeUpdateModel mTradeModel =null;

        /// <summary>
        /// Every push to the view goes through this field, mostly with null-conditional calls, so a
        /// null view turns those updates into no-ops.
        /// </summary>
        private ICreditOrderView<CreditOrderPresenter> mCreditView = null;

        /// <summary>
        /// Set by UpdateInterestedSecurity. MMarketModel_OnToraMarketUpdated forwards only market
        /// updates whose PrmKey equals this value.
        /// </summary>
        private string mInterestedSecurityId = null; // 订阅行情的品种id

        /// <summary>
        /// The view is stored before any subscription is made. A model event raised while the
        /// constructor is still running therefore already has a view to update.
        /// </summary>
        public CreditOrderPresenter(ICreditOrderView<CreditOrderPresenter> pView)
        {
            mCreditView = pView;
            // 资产模型
            mAssetModel = new XtraMyAssetModel();
            mAssetModel.OnMvpCreditRealTimeInfoUpdated += MAssetModel_OnMvpCreditRealTimeInfoUpdated; ;
            
            mAssetModel.OnMvpCreditInterestRateUpdated += MAssetModel_OnMvpCreditInterestRateUpdated;
            // 已知证券模型
            mSecurityModel = new MvpInstrumentModel();
            mSecurityModel.OnSecurityListUpdated += MSecurityModel_OnSecurityListUpdated;
            // 行情模型
            mMarketModel = new MarketUpdateModel();
            mMarketModel.OnToraMarketUpdated += MMarketModel_OnToraMarketUpdated;
            // 持仓模型
            mPositionModel = new PositionModel();
            mPositionModel.OnMvpCreditPositionUpdated += MPositionModel_OnMvpCreditPositionUpdated;
            mPositionModel.OnMvpCreditBrokerSecurityUpdated += M_PositionModel_OnMvpCreditBrokerSecurityUpdated;
            mPositionModel.OnMvpCreditPositionQuotaUpdated += M_PositionModel_OnMvpCreditPositionQuotaUpdated;
            // 委托成交模型
            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtCreditOrderUpdated += MTradeModel_evtCreditOrderUpdated;
            mTradeModel.evtCreditTradeUpdated += MTradeModel_evtCreditTradeUpdated;
            mTradeModel.evtCreditTransferUpdated += MTradeModel_evtCreditTransferUpdated;
            // 注册响应回调
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        private void MAssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            updateAsset();
        }

        /// <summary>
        /// A rate change refreshes both broker securities and position quotas, because both lists
        /// carry a field copied from the single rate record.
        /// </summary>
        private void MAssetModel_OnMvpCreditInterestRateUpdated()
        {
            LoadCreditBrokerSecurity();
            LoadCreditPositionQuota();
        }

        private void M_PositionModel_OnMvpCreditBrokerSecurityUpdated(bool bUpdateToGui = false)
        {
            LoadCreditBrokerSecurity();
        }

        private void M_PositionModel_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            LoadCreditPositionQuota();
        }
        /// <summary>
        /// Every item gets the same investor-level InterestRate, overwriting whatever value it
        /// carried. If no rate record is loaded yet, the items are sent unchanged.
        /// </summary>
        public void LoadCreditBrokerSecurity()
        {
            var list = mSecurityModel.GetCreditBrokerSecurities();
            AppCreditInvestorCreditInterestRateData creditRate = mAssetModel.GetCreditInterestRate();
            if (creditRate != null)
            {
                list.ForEach(x => x.InterestRate = creditRate.InterestRate);
            }
            mCreditView?.UpdateCreditBrokerSecurity(list);
        }
        /// <summary>
        /// Works like LoadCreditBrokerSecurity, but copies FeeRate instead of InterestRate onto
        /// each quota before pushing the list.
        /// </summary>
        public void LoadCreditPositionQuota()
        {
            var list = mPositionModel.GetCreditPositionQuotas();
            AppCreditInvestorCreditInterestRateData creditRate = mAssetModel.GetCreditInterestRate();
            if (creditRate!=null)
            {
                list.ForEach(x => x.FeeRate = creditRate.FeeRate);
            }
            mCreditView?.UpdateCreditPositionQuotas(list);
        }
        /// <summary>
        /// Instrument-list events for other asset types are ignored. A CreditStockTick update
        /// pushes the whole credit security list again, not just the changed entries.
        /// </summary>
        private void MSecurityModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            if (e.AssetType == AppAssetType.CreditStockTick)
            {
                mCreditView?.UpdateSecurity(LoadCreditSecurities());
            }
        }

        private void MAssetModel_OnMvpCreditCQCAssetUpdated()
        {
            
        }

        /// <summary>
        /// Sends one UpdateCreditTradingAccount call per real-time credit info record, so the view
        /// receives records one at a time.
        /// </summary>
        private void updateAsset()
        {
            var list = LoadCreditRealTimeCreditInfoData();
            if (list != null)
            {
                foreach (var item in list)
                {
                    mCreditView?.UpdateCreditTradingAccount(item);
                }
            }
          
        }

        /// <summary>
        /// Only replies of type ManageCreditOrderMaxVolume are handled; any other working-flow type
        /// falls through the switch and is ignored.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var curRsp = rsp as ManageTradeResponse;
            switch (curRsp.WorkingFlowType)
            {
                case AppWorkingFlowType.ManageCreditOrderMaxVolume:
                {
                    // The local recalculation runs only when the private buy-volume setting is
                    // None. For any other setting the server's MaxVolume reaches the view
                    // unchanged.
                    if (PrivateSettingConfigManager.PrivateSetting.Credit.BuyVolumeType == PrivateSetting.OrderBuyVolumeType.None)
                    {
                        // Requires a limit-price order in the Buy or MarginTrade direction; other
                        // price types and directions skip the recalculation.
                        if (curRsp.maxCreditOrderFiledData != null && curRsp.maxCreditOrderFiledData.OrderPriceType == ((char)TTORATstpOrderPriceTypeType.ORDERPRICETYPETYPE_LimitPrice) && (curRsp.maxCreditOrderFiledData.Direction == (char)TTORATstpDirectionType.Buy || curRsp.maxCreditOrderFiledData.Direction == (char)TTORATstpDirectionType.MarginTrade))
                        {
                            // The lookup key is SecurityID, a dot, then the exchange enum's
                            // description text. This is the same dot-joined form
                            // GetMarketDataByInst builds.
                            AppCreditSecurityData creditInst = PresenterHelper.FindCreditSecurity(curRsp.maxCreditOrderFiledData.SecurityID+"."+ ((TTORATstpExchangeIDType)curRsp.maxCreditOrderFiledData.ExchangeID).GetEnumFieldDescription());
                            // Recalculates only when the server's answer equals the security's
                            // MaxLimitOrderBuyVolume.
                            if (creditInst != null && creditInst.MaxLimitOrderBuyVolume == curRsp.maxCreditOrderFiledData.MaxVolume)
                            {
                                // Example: MaxVolume 1000 at LimitPrice 10.0 gives availableAmount
                                // 1000 * 10.0 * 1.1 = 11000. Local funds must exceed this before a
                                // new volume is computed.
                                double availableAmount = curRsp.maxCreditOrderFiledData.MaxVolume * curRsp.maxCreditOrderFiledData.LimitPrice * 1.1;// 计算可买张数
                                bool nested = false;

                                double limitVol = 0;
                                // Margin trades are limited by the current useful margin, which is
                                // clamped at 0 when negative. Plain buys use the available asset
                                // instead. Both calls report through nested whether the result can
                                // be used.
                                if (curRsp.maxCreditOrderFiledData.Direction == (char)TTORATstpDirectionType.MarginTrade)
                                {
                                    limitVol = mAssetModel.GetCreditCurrentUsefulMargin(out nested);
                                    if (limitVol<0)
                                    {
                                        limitVol = 0;
                                    }
                                    
                                }
                                else
                                {
                                    limitVol = mAssetModel.GetCreditCurrentAssetAvailable(out nested);
                                }
                                if (nested)
                                {
                                    // Example: limitVol 20000 is greater than availableAmount
                                    // 11000, so CalcMaxOrderVolume runs on 20000 at the limit
                                    // price. A result of 0 or less leaves the server's MaxVolume
                                    // in place.
                                    if (limitVol > availableAmount)
                                    {
                                        int maxOrderVol = PresenterHelper.CalcMaxOrderVolume(creditInst, limitVol, curRsp.maxCreditOrderFiledData.LimitPrice);
                                        if (maxOrderVol > 0)// 买可买数量
                                        {
                                            curRsp.maxCreditOrderFiledData.MaxVolume = maxOrderVol;
                                        }     
                                    }                                   
                                }
                            }
                        }
                    }
                    // Runs for every handled reply, whether MaxVolume was replaced, kept, or the
                    // field data is null.
                    mCreditView?.UpdateMaxOrderVolume(curRsp.maxCreditOrderFiledData);
                    break;
                }
            }        
        }

        /// <summary>
        /// Live trades are filtered by the same direction rule as LoadCreditTrades, so the streamed
        /// trades and the loaded trades agree.
        /// </summary>
        private void MTradeModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            // 只接收一般交易指令
            if (isNonCreditOrder(data.Direction))
            {
                mCreditView?.UpdateCreditTrade(data);
            }
        }
        private void MTradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            // 只接收一般交易指令
            if (isNonCreditOrder(data.Direction))
                mCreditView?.UpdateCreditOrder(data);
        }
        /// <summary>
        /// Returns true only for Buy, Sell, MarginTrade and ShortSell. Every other direction is
        /// dropped from order and trade lists and from their live updates.
        /// </summary>
        private bool isNonCreditOrder(char direction)
        {
            if (direction == (char)TTORATstpDirectionType.Buy || direction == (char)TTORATstpDirectionType.Sell ||
                direction == (char)TTORATstpDirectionType.MarginTrade || direction == (char)TTORATstpDirectionType.ShortSell)
                return true;
            return false;
        }
        /// <summary>
        /// Sends null instead of a list. The position list reaches the view through
        /// AsycLoadCreditPositions, which reads the model and calls UpdatePosition with it.
        /// </summary>
        private void MPositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false )
        {
            mCreditView?.UpdatePosition(null); // 异步加载持仓
        }

        /// <summary>
        /// Only one instrument is forwarded at a time. The value set by UpdateInterestedSecurity
        /// must match PrmKey exactly, or no market data reaches the view.
        /// </summary>
        private void MMarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if (data.PrmKey == mInterestedSecurityId)
                mCreditView?.UpdateMarket(data);
        }

        private void MAssetModel_OnMvpCreditAssetUpdated()
        {
        }

        public List<AppCreditTradingAccountData> LoadCreditTradingAccount()
        {
            return null;
        }
        /// <summary>
        /// Copies the model's records into a fresh list on each call, so callers that modify the
        /// returned list do not touch the list the model returned.
        /// </summary>
        public List<AppCreditRealTimeCreditInfoData> LoadCreditRealTimeCreditInfoData(bool isCurNode = true)
        {   
            var list = new List<AppCreditRealTimeCreditInfoData>();
            
            list.AddRange(mAssetModel.GetCreditRealTimeInfo(true));
            return list;     
        }
        /// <summary>
        /// Contains makes this a substring match, so "123" also matches an InvestorID of "00123".
        /// Returns the first match, or null when none matches.
        /// </summary>
        public AppCreditRealTimeCreditInfoData LoadRealTimeAssetByInverstorId(string inverstorId)
        {
           return mAssetModel.GetCreditRealTimeInfo(true).Find(x => x.InvestorID.Contains(inverstorId));
        }

        public List<AppCreditSecurityData> LoadCreditSecurities()
        {    
            return mSecurityModel.GetCreditSecurities();
        }


        public List<AppCreditPositionData> LoadCreditPositions(bool isCurNode=true)
        {
            return mPositionModel.GetCreditPositions(isCurNode);
        }
        /// <summary>
        /// 请求持仓数据，节约资源
        /// </summary>
        /// <param name="isCurNode"></param>
        public void AsycLoadCreditPositions(bool isCurNode = true)
        {
            // Unlike the event handlers, this calls the view directly, so a view must be set
            // before it is called.
            var list=mPositionModel.GetCreditPositions(isCurNode);
            mCreditView.UpdatePosition(list);
        }

        public List<AppCreditOrderData> LoadCreditOrders(bool isCurNode=true)
        {
            // Applies isNonCreditOrder to the model's orders, returning a new filtered list.
            return mTradeModel.GetCreditOrders(isCurNode).Where(x => isNonCreditOrder(x.Direction)).ToList();
        }

        public List<AppCreditTradeData> LoadCreditTrades(bool isCurNode = true)
        {
            return mTradeModel.GetCreditTrades(isCurNode).Where(x=>isNonCreditOrder(x.Direction)).ToList();
        }
        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurities()
        {
            var list = mSecurityModel.GetCreditBrokerSecurities();
           
            return list;
        }

        /// <summary>
        /// Returns cached data when it exists. Otherwise it sends a market subscription and returns
        /// null, so callers must handle null on the first request; the data then arrives through
        /// MMarketModel_OnToraMarketUpdated.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string curKey = pSecurityId + "." + pExchangeId;
            var marketData = mMarketModel.GetMarketByInst(curKey, false, true);
            if (marketData == null) // 之前没有的话获取数据
            {
                // 订阅行情
                ManageApiMarketSubscriptionRequest curReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ManageCreditMarketSubscription);
                // The exchange string is translated to the char code the trading API expects
                // before it is used as the subscription map key.
                char excId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId); // 转换成交易接口需要的类型
                curReq.SubStockMap[excId] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(curReq);
            }
            return marketData;
        }
        public void UpdateInterestedSecurity(string securityId)
        {
            mInterestedSecurityId = securityId;
        }

        /// <summary>
        /// With isLmtOrder true this sends a day-valid (GFD) limit order at lmtPrice. With false it
        /// sends a best-price IOC order and leaves LimitPrice at its default; lmtPrice is then not
        /// used. Both paths use the AV volume condition.
        /// </summary>
        public void OrderPlace(string pInst, char direction, int pVol, bool isLmtOrder,double lmtPrice, char exgId, string investorID="", string shareholderID = "")
        {
            CTORATstpInputOrderField orderField = new CTORATstpInputOrderField();
          
            
            orderField.SecurityID = pInst;
            orderField.VolumeTotalOriginal = pVol;
            orderField.ExchangeID = exgId;       //  char  
                                                
            if (isLmtOrder)
            {
                orderField.OrderPriceType = (char)TTORATstpOrderPriceTypeType.ORDERPRICETYPETYPE_LimitPrice;
                orderField.TimeCondition = (char)TTORATstpTimeConditionType.TIMECONDITIONTYPE_GFD;
                orderField.LimitPrice = lmtPrice;
                orderField.VolumeCondition = (char)TTORATstpVolumeConditionType.VOLUMECONDITIONTYPE_AV;
            }
            else
            {
                orderField.OrderPriceType = (char)TTORATstpOrderPriceTypeType.ORDERPRICETYPETYPE_BestPrice;
                orderField.TimeCondition = (char)TTORATstpTimeConditionType.TIMECONDITIONTYPE_IOC;
                orderField.VolumeCondition = (char)TTORATstpVolumeConditionType.VOLUMECONDITIONTYPE_AV;
            }
            orderField.Direction = direction;  // 方向

            orderField.Operway = '3';             // 联网委托    3
            orderField.InvestorID = investorID;
            orderField.ShareholderID = shareholderID;

            ManageOrderRequest curOrder = new ManageOrderRequest(AppWorkingFlowType.ManageTrade);
            curOrder.mCreditOrderToPlc = orderField;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(curOrder);
        }

        /// <summary>
        /// Casts each caller-chosen enum to the char the API field expects, and always sets
        /// LimitPrice from price whatever price type is chosen. The exchange code is translated
        /// from the security's ExchangeIDStr.
        /// </summary>
        public void OrderPlace(AppCreditSecurityData security, ApiToraDirectionType directionType, MonitorPriceType priceType, ApiStockTimeConditionType timeCondition,ApiStockVolumeConditionType volumeCondition, int volume, double price, string investorID="", string shareholderID = "")
        {
            CTORATstpInputOrderField orderField = new CTORATstpInputOrderField();
            orderField.SecurityID = security.SecurityID;
            orderField.VolumeTotalOriginal = volume;
            orderField.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", security.ExchangeIDStr); ;       //  char 

            orderField.OrderPriceType = (char)priceType; 
            orderField.TimeCondition = (char)timeCondition;
            orderField.LimitPrice = price;
            orderField.VolumeCondition = (char)volumeCondition;
           
            orderField.Direction = (char)directionType;

            orderField.Operway = '3';             // 联网委托    3 

            orderField.InvestorID = investorID;
            orderField.ShareholderID = shareholderID;
            ManageOrderRequest curOrder = new ManageOrderRequest(AppWorkingFlowType.ManageTrade);
            curOrder.mCreditOrderToPlc = orderField;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(curOrder);
        }

        /// <summary>
        /// Copies the order parameters into a max-volume inquiry. The reply carries the
        /// ManageCreditOrderMaxVolume flow type, which Instance_RtnManageTrade handles.
        /// </summary>
        public void QueryOrderMaxVolume(APPCreditMaxOrderFiledData orderData)
        {
            CTORATstpReqInquiryMaxOrderVolumeField req = new CTORATstpReqInquiryMaxOrderVolumeField();
            req.ExchangeID = orderData.ExchangeID;
            req.SecurityID = orderData.SecurityID;
            req.Direction = orderData.Direction;
            req.OrderPriceType = orderData.OrderPriceType;
            req.LimitPrice = orderData.LimitPrice;
            req.InvestorID = orderData.InvestorID;
            req.ShareholderID = orderData.ShareholderID;
            // An empty investor falls back to the logged-in credit investor. This must happen
            // before the shareholder lookup, which reads req.InvestorID.
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                req.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                // The shareholder account is looked up by asset type, investor and exchange, with
                // the exchange char cast to ToraExchangeType.
                req.ShareholderID= LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditStockTick,req.InvestorID, (ToraExchangeType)req.ExchangeID);

            }
            req.TimeCondition = orderData.TimeCondition;
            req.VolumeCondition = orderData.VolumeCondition;
            ManageOrderRequest curReq = new ManageOrderRequest(AppWorkingFlowType.ManageCreditOrderMaxVolume);
            curReq.CreditMaxOrder= req;
            AppProxyHandler.Instance.ManageOrder(curReq);
        }

        public AppCreditSecurityData FindCreditSecurity(String pKey)
        {
            return mSecurityModel.FindCreditSecurity(pKey);
        }


        /// <summary>
        /// Substring match on AccountID, returning the first matching asset record or null.
        /// </summary>
        public AppCreditTradingAccountData LoadAssetBuyInverstorId(String inverstorId)
        {
            // 返回资产
            return mAssetModel.GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
        }

        /// <summary>
        /// Performs the same lookup as FindCreditSecurity.
        /// </summary>
        public AppCreditSecurityData FindSecurity(String pKey)
        {
            return mSecurityModel.FindCreditSecurity(pKey);
        }



        public void LoadCreditInterestRate()
        {
            var curRsp = mAssetModel.GetCreditInterestRate();
            mCreditView?.UpdateCreditInterestRate(curRsp);
        }


        /// <summary>
        /// Passes every order attribute straight through with no defaults derived from the price
        /// type. CreditQuotaType is '0' unless the caller supplies a value.
        /// </summary>
        public void CreditOrderPlace(String securityID,char direction, char priceType, char timeConditionType, char volumeConditionType,char exchangeID, int pVol, double lmtPrice,char quotaType='0', string investorId="", string shareholderId = "")
        {
            CTORATstpInputOrderField orderField = new CTORATstpInputOrderField();

            orderField.SecurityID = securityID;
            orderField.VolumeTotalOriginal = pVol;
            orderField.ExchangeID = exchangeID;       //  char  
           
            orderField.OrderPriceType = priceType;
            orderField.TimeCondition = timeConditionType;
            orderField.LimitPrice = lmtPrice;
            orderField.VolumeCondition = volumeConditionType;
            orderField.Direction = direction;  // 方向
            orderField.Operway = '3';             // 联网委托    3
            orderField.CreditQuotaType = quotaType;  // 融资融券委托 对应BUY 

            orderField.InvestorID = investorId;
            orderField.ShareholderID = shareholderId;

            ManageOrderRequest curOrder = new ManageOrderRequest(AppWorkingFlowType.ManageTrade);
            curOrder.mCreditOrderToPlc = orderField;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(curOrder);
        }
        /// <summary>
        /// 融券头寸
        /// </summary>
        public void QueryCreditPositionQuota()
        {
            // Clears the cached quotas before sending the query, so the quotas in the reply are
            // not merged with earlier ones.
            mPositionModel.ClearCreditPositionQuota();
            ManageQueryPositionRequest curReq = new ManageQueryPositionRequest(AppWorkingFlowType.ManageCreditPositionQuotaData);
            curReq.m_CreditPositionQuotaID = "";
            AppProxyHandler.Instance.ManageQueryPosition(curReq);
        }
        /// <summary>
        /// 机构柜台返回的转账流水
        /// </summary>
        public void LoadCreditTransfer()
        {
            var list = mTradeModel.GetIniCreditTransfer();
            mCreditView?.UpdateCreditTransfers(list);
        }
        /// <summary>
        /// 商业银行资金归集与划拨撤销
        /// </summary>
        public void CancelCreditTransfer(AppCreditTransferData data)
        {
            // Identifies the transfer to cancel by OrderSysID and ExchangeID taken from the
            // transfer record.
            var curCanceTransferField = new CTORATstpInputCancelCreditTransferField();
            curCanceTransferField.OrderSysID = data.OrderSysID;
            curCanceTransferField.ExchangeID = data.ExchangeID; // 交易所代码
            curCanceTransferField.ActionFlag = '0';
            // SInfo is copied only when non-empty; otherwise the field keeps its default value.
            if (!string.IsNullOrEmpty(data.SInfo))
                curCanceTransferField.SInfo = data.SInfo;
            ManageOrderRequest curReq = new ManageOrderRequest(AppWorkingFlowType.ManageCreditCancelCreditTransfer);
            curReq.mCreditCancelTransfer = curCanceTransferField;
            AppProxyHandler.Instance.ManageOrder(curReq);
        }
        /// <summary>
        /// Any single transfer update reloads and resends the full transfer list.
        /// </summary>
        private void MTradeModel_evtCreditTransferUpdated(AppCreditTransferData data)
        {
            LoadCreditTransfer();
        }

        /// <summary>
        /// Sends a one-shot query. The handler is attached before the request goes out so a quick
        /// reply cannot be missed. handleResponse is declared first so the lambda can detach
        /// itself.
        /// </summary>
        public void ReqQryCreditOrderActionCount()
        {
            var me = AppWorkingFlowType.ManageCreditPositionData;
            DlgHandleResponse handleResponse = null;
            handleResponse = new DlgHandleResponse((AppResponse rsp) =>
            {
                var curRsp = (ManageQueryPositionResponse)rsp;
                // Responses of other flow types pass through and leave the handler attached; only
                // a matching reply updates the view and detaches it.
                if (curRsp.WorkingFlowType == me)
                {
                    mCreditView?.UpdateOrderActionCount(curRsp.rspData);
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            });
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            var req = new ManageQueryPositionRequest(me);
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {

            // Handlers are detached from each model before that model is disposed, so no callback
            // from a model runs while it is being torn down.
            mAssetModel.OnMvpCreditRealTimeInfoUpdated -= MAssetModel_OnMvpCreditRealTimeInfoUpdated;
            mAssetModel.OnMvpCreditInterestRateUpdated -= MAssetModel_OnMvpCreditInterestRateUpdated;
           
            mAssetModel.Dispose();

            mSecurityModel.OnSecurityListUpdated -= MSecurityModel_OnSecurityListUpdated;
            mSecurityModel.Dispose();

            mMarketModel.OnToraMarketUpdated -= MMarketModel_OnToraMarketUpdated;
            mMarketModel.Dispose();

            mPositionModel.OnMvpCreditPositionUpdated -= MPositionModel_OnMvpCreditPositionUpdated;
            mPositionModel.Dispose();

            mTradeModel.evtCreditOrderUpdated -= MTradeModel_evtCreditOrderUpdated;
            mTradeModel.evtCreditTradeUpdated -= MTradeModel_evtCreditTradeUpdated;
            mTradeModel.evtCreditTransferUpdated -= MTradeModel_evtCreditTransferUpdated;
            mTradeModel.Dispose();
            mSecurityModel.Dispose();
            // 注销响应回调
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }


        /// <summary>
        /// Callers cannot await this method; it returns at the first await while the HTTP call runs
        /// on a thread-pool thread.
        /// </summary>
        public async void GetSXED()
        {
           await Task.Run(() =>
            {
                // The query string carries the logged-in credit investor ID as ywzh.
                var url = AppConfig.Instance.SXED_Url + "?ywzh=" + Global.LoginedCreditInvestorID;
                var data = ApiHttpRequest.HttpRequestUrl(url, 5000);
                // An empty or null response body is ignored, and the view is updated only when the
                // message field equals "SUCCESS". UpdateSXED therefore runs on the thread-pool
                // thread, not the caller's thread.
                if (!string.IsNullOrEmpty(data))
                {
                    var curSxed = JsonHelper.DeserializeAppData<XinGuJsonData<SXEDGetItem>>(data);
                    if (curSxed.message == "SUCCESS")
                    {
                        mCreditView?.UpdateSXED(curSxed.data);
                    }
                }
            });
        }

    }//EndOf!--.cs
}
