/*
 * Acts as the presenter between the credit-account data models and a credit order view. The
 * constructor creates one asset, instrument, market, position and trade model, subscribes to their
 * update events and to the shared proxy's manage-trade returns, and each handler re-reads data
 * from a model and pushes it into the view. The public Load, Get and Find methods let the view
 * pull the same data on demand. The order, query and cancel methods fill in request fields and
 * pass them to the proxy or the order-insert presenter, and replies come back through the
 * subscribed events. Dispose removes the handlers it lists and disposes the models.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Nearly every push to the view goes through ?. so a null view only drops updates. Call
    /// Dispose when the presenter is no longer needed, because the proxy is a shared singleton.
    /// </summary>
    public class CreditOrderPresenter : IDisposable
    {
        #region Filed
        /// <summary>
        /// Each model is created in the constructor, owned by this presenter and disposed in
        /// Dispose.
        /// </summary>
        private XtraMyAssetModel mAssetModel;
        private MvpInstrumentModel mSecurityModel;
        private MarketUpdateModel mMarketModel;
        private PositionModel mPositionModel;
        private TradeUpdateModel mTradeModel;
        private ICreditOrderView<CreditOrderPresenter> mCreditView;
        /// <summary>
        /// Compared with AppMarketData.PrmKey in MMarketModel_OnToraMarketUpdated. While it is
        /// null, only market data whose PrmKey is also null reaches the view.
        /// </summary>
        private string mInterestedSecurityId = null;

        #endregion

        /// <summary>
        /// Handlers are attached here, so model events can reach the view as soon as construction
        /// returns. The RtnManageTrade handler on AppProxyHandler.Instance keeps this object
        /// referenced from the singleton until Dispose detaches it.
        /// </summary>
        public CreditOrderPresenter(ICreditOrderView<CreditOrderPresenter> pView)
        {
            this.mCreditView = pView;

            mAssetModel = new XtraMyAssetModel();
            mAssetModel.OnMvpCreditRealTimeInfoUpdated += MAssetModel_OnMvpCreditRealTimeInfoUpdated;
            mAssetModel.OnMvpCreditInterestRateUpdated += MAssetModel_OnMvpCreditInterestRateUpdated;

            mSecurityModel = new MvpInstrumentModel();
            mSecurityModel.OnSecurityListUpdated += MSecurityModel_OnSecurityListUpdated;

            mMarketModel = new MarketUpdateModel();
            mMarketModel.OnToraMarketUpdated += MMarketModel_OnToraMarketUpdated;

            mPositionModel = new PositionModel();
            mPositionModel.OnMvpCreditPositionUpdated += MPositionModel_OnMvpCreditPositionUpdated;
            mPositionModel.OnMvpCreditBrokerSecurityUpdated += M_PositionModel_OnMvpCreditBrokerSecurityUpdated;
            mPositionModel.OnMvpCreditPositionQuotaUpdated += M_PositionModel_OnMvpCreditPositionQuotaUpdated;

            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtCreditOrderUpdated += MTradeModel_evtCreditOrderUpdated;
            mTradeModel.evtCreditTradeUpdated += MTradeModel_evtCreditTradeUpdated;
            mTradeModel.evtCreditTransferUpdated += MTradeModel_evtCreditTransferUpdated;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }
        private void MAssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            UpdateAsset();
        }

        /// <summary>
        /// Both lists are rebuilt because each one copies a field from the current interest-rate
        /// object: InterestRate for broker securities and FeeRate for position quotas.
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
        /// Reads the broker security list and the current credit interest rate, then pushes the
        /// list to the view. If a rate exists, every item's InterestRate is overwritten with it;
        /// for example, a rate of 0.08 gives every item 0.08. If no rate exists, each item keeps
        /// whatever value the model gave it.
        /// </summary>
        public void LoadCreditBrokerSecurity()
        {
            var list = mSecurityModel.GetCreditBrokerSecurities();
            var rate = this.mAssetModel.GetCreditInterestRate();
            if (rate != null)
            {
                list.ForEach(x => x.InterestRate = rate.InterestRate);
            }
            mCreditView?.UpdateCreditBrokerSecurity(list);
        }

        /// <summary>
        /// Same pattern as LoadCreditBrokerSecurity, but stamps the rate's FeeRate onto each
        /// position quota before pushing the list to the view.
        /// </summary>
        public void LoadCreditPositionQuota()
        {
            var list = mPositionModel.GetCreditPositionQuotas();
            var rate = this.mAssetModel.GetCreditInterestRate();
            if (rate != null)
            {
                list.ForEach(x => x.FeeRate = rate.FeeRate);
            }
            mCreditView?.UpdateCreditPositionQuotas(list);
        }

        /// <summary>
        /// Only security-list events for AppAssetType.stk_Credit reach the view, and the full
        /// credit list is then reloaded. Events for other asset types are ignored.
        /// </summary>
        private void MSecurityModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            if (e.AssetType == AppAssetType.stk_Credit)
            {
                mCreditView?.UpdateSecurity(this.LoadCreditSecurities());
            }
        }

        private void MAssetModel_OnMvpCreditCQCAssetUpdated()
        {
        }

        /// <summary>
        /// Sends the view the same list that LoadCreditRealTimeCreditInfoData returns, on every
        /// real-time info event from the asset model.
        /// </summary>
        private void UpdateAsset()
        {
            List<AppCreditRealTimeCreditInfoData> list = this.LoadCreditRealTimeCreditInfoData();
            mCreditView?.UpdateCreditTradingAccount(list);
        }

        /// <summary>
        /// Handles manage-trade returns from the proxy. Only the flw_QueryMaxOrderVolume case does
        /// work; the action-count case and all other cases fall through with no effect.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.flw_CreditQueryOrderActionCount:
                    break;

                // The reply to QueryOrderMaxVolume is forwarded to the view in every case; the
                // block below may first replace its MaxVolume with a volume computed locally.
                case AppWorkingFlowType.flw_QueryMaxOrderVolume:

                    // Local recomputation is attempted only when the private setting BuyVolumeType
                    // is 1, the reply carries data, the price type is LimitPrice, and the
                    // direction is Buy or CollateralBuy. Sell directions and market-price queries
                    // keep the server's volume.
                    if (PrivateSettingConfigManager.PrivateSetting.Credit.BuyVolumeType == 1
                        && response.maxCreditOrderFiledData != null
                        && response.maxCreditOrderFiledData.OrderPriceType == (char)TTORATstpOrderPriceTypeType.LimitPrice
                        && (response.maxCreditOrderFiledData.Direction == (char)TTORATstpDirectionType.Buy ||
                           response.maxCreditOrderFiledData.Direction == (char)TTORATstpDirectionType.CollateralBuy)
                        )
                    {
                        // The lookup key is the security id, a dot, then the description text of
                        // the exchange enum value.
                        AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(response.maxCreditOrderFiledData.SecurityID + "." + ((TTORATstpExchangeIDType)response.maxCreditOrderFiledData.ExchangeID).GetEnumFieldDescription());
                        // Recomputation continues only when the cached security's
                        // MaxLimitOrderBuyVolume equals the MaxVolume in the reply.
                        if (security != null && security.MaxLimitOrderBuyVolume == response.maxCreditOrderFiledData.MaxVolume)
                        {
                            // Worked example: MaxVolume 1000 at LimitPrice 10.0 gives needAmount
                            // 1000 * 10.0 * 1.1 = 11000.
                            double needAmount = response.maxCreditOrderFiledData.MaxVolume * response.maxCreditOrderFiledData.LimitPrice * 1.1;
                            bool d = false;

                            double fund = 0;
                            // CollateralBuy draws on current useful margin, and a negative margin
                            // is clamped to 0. Buy draws on current available assets, which are
                            // not clamped. Either call sets d through its out parameter.
                            if (response.maxCreditOrderFiledData.Direction == (char)TTORATstpDirectionType.CollateralBuy)
                            {
                                fund = mAssetModel.GetCreditCurrentUsefulMargin(out d);
                                if (fund < 0) fund = 0;
                            }
                            else
                            {
                                fund = mAssetModel.GetCreditCurrentAssetAvailable(out d);
                            }
                            // When the model leaves d false, the fund figure is not used and the
                            // server's MaxVolume stands.
                            if (d)
                            {
                                // The comparison is strictly greater-than, so a fund equal to
                                // needAmount keeps the server volume. With needAmount 11000 and
                                // fund 12000, CalcMaxOrderVolume(security, 12000, 10.0) runs. A
                                // result of 0 or less leaves MaxVolume unchanged.
                                if (fund > needAmount)
                                {
                                    int volume = PresenterHelper.CalcMaxOrderVolume(security, fund, response.maxCreditOrderFiledData.LimitPrice);
                                    if (volume > 0)
                                    {
                                        // The reply object itself is changed before the view sees
                                        // it.
                                        response.maxCreditOrderFiledData.MaxVolume = volume;
                                    }
                                }
                            }
                        }
                    }


                    // Also runs when maxCreditOrderFiledData is null, which passes null to the
                    // view.
                    mCreditView?.UpdateMaxOrderVolume(response.maxCreditOrderFiledData);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Trades pass through the same direction filter as LoadCreditTrades, so pushed updates and
        /// loaded lists contain the same kinds of trade.
        /// </summary>
        private void MTradeModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            if (isNonCreditOrder(data.Direction))
            {
                mCreditView?.UpdateCreditTrade(data);
            }
        }

        private void MTradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (isNonCreditOrder(data.Direction))
                mCreditView?.UpdateCreditOrder(data);
        }

        /// <summary>
        /// Returns true exactly for Buy, Sell, CollateralBuy and CollateralSell; any other
        /// direction character gives false. Orders and trades that get false are dropped from both
        /// the pushed updates and the loaded lists.
        /// </summary>
        private bool isNonCreditOrder(char direction)
        {
            if (direction == (char)TTORATstpDirectionType.Buy ||
                     direction == (char)TTORATstpDirectionType.Sell ||
                     direction == (char)TTORATstpDirectionType.CollateralBuy ||
                     direction == (char)TTORATstpDirectionType.CollateralSell)
                return true;
            else
                return false;
        }


        /// <summary>
        /// The view receives null rather than a position list on every position event.
        /// </summary>
        private void MPositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            mCreditView?.UpdatePosition(null);
        }

        /// <summary>
        /// Only updates for the one security set through UpdateInterestedSecurity are passed on;
        /// all other market updates are dropped.
        /// </summary>
        private void MMarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if (data.PrmKey == mInterestedSecurityId)
                mCreditView?.UpdateMarket(data);
        }

        private void MAssetModel_OnMvpCreditAssetUpdated()
        {
        }

        #region get model data====================================================================
        /// <summary>
        /// 加载信用账户资金投资者id
        /// </summary>
        /// <returns></returns>
        public List<AppCreditTradingAccountData> LoadCreditTradingAccount()
        {
            return null;
        }

        /// <summary>
        /// 加载信用账户实时数据
        /// </summary>
        /// <param name="isCurNode"></param>
        /// <returns></returns>
        public List<AppCreditRealTimeCreditInfoData> LoadCreditRealTimeCreditInfoData(bool isCurNode = true)
        {
            // A new list is built, so callers get their own list object. The model is always
            // queried with true.
            List<AppCreditRealTimeCreditInfoData> list = new List<AppCreditRealTimeCreditInfoData>();
            list.AddRange(this.mAssetModel.GetCreditRealTimeInfo(true));
            return list;
        }

        public AppCreditRealTimeCreditInfoData LoadRealTimeAssetByInverstorId(string inverstorId)
        {
            // Matches by substring, so the id "123" would also match a record whose InvestorID is
            // "0012345". The first match wins, and an empty id matches the first record. Returns
            // null when nothing matches.
            return this.mAssetModel.GetCreditRealTimeInfo(true).Find(x => x.InvestorID.Contains(inverstorId));
        }
        /// <summary>
        /// 加载信用证券列表
        /// </summary>
        public List<AppCreditSecurityData> LoadCreditSecurities()
        {
            return this.mSecurityModel.GetCreditSecurities();
        }

        // 加载信用账户的仓位列表
        public List<AppCreditPositionData> LoadCreditPositions(bool isCurNode = true)
        {
            return this.mPositionModel.GetCreditPositions(isCurNode);
        }

        /// <summary>
        /// Reads the positions synchronously and pushes them to the view, rather than returning
        /// them as LoadCreditPositions does.
        /// </summary>
        public void AsycLoadCreditPositions(bool isCurNode = true)
        {
            List<AppCreditPositionData> list = this.mPositionModel.GetCreditPositions(isCurNode);
            this.mCreditView.UpdatePosition(list);
        }

        /// <summary>
        /// 加载信用账户的委托列表
        /// </summary>
        public List<AppCreditOrderData> LoadCreditOrders(bool isCurNode = true)
        {
            // Applies the same direction filter as MTradeModel_evtCreditOrderUpdated.
            return
                this.mTradeModel.GetCreditOrders(isCurNode)
                    .Where(x => isNonCreditOrder(x.Direction))
                    .ToList();
        }

        /// <summary>
        /// 加载信用账户的成交列表
        /// </summary>
        public List<AppCreditTradeData> LoadCreditTrades(bool isCurNode = true)
        {
            return
                this.mTradeModel.GetCreditTrades(isCurNode)
                    .Where(x => isNonCreditOrder(x.Direction))
                    .ToList();
        }

        /// <summary>
        /// 加载信用账可买标的列表
        /// </summary>
        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurities()
        {
            // Unlike LoadCreditBrokerSecurity, this returns the model's list without applying the
            // current interest rate.
            var list = this.mSecurityModel.GetCreditBrokerSecurities();
            // 信用利率更新后，标的的利率需重新计算，在GUI触发时计算吧
            return list;
        }

        /// <summary>
        /// 查找卖行情
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <returns></returns>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            // The market key has the form securityId.exchangeId, for example pSecurityId "600000"
            // with pExchangeId "SH" gives "600000.SH".
            string instId = pSecurityId + "." + pExchangeId;
            AppMarketData data = mMarketModel.GetMarketByInst(instId, false, true);
            // On a cache miss, the method asks the proxy to subscribe to this one security and
            // still returns null. Later data arrives through OnToraMarketUpdated and reaches the
            // view only if its PrmKey equals mInterestedSecurityId.
            if (data == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.flw_Api_DirectToraSubscribeMdReq);
                // The exchange string is translated through the "ToraExchangeId" enum table to get
                // the dictionary key for the subscription map.
                var ek = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                req.SubStockMap[ek] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            return data;
        }


        /// <summary>
        /// Replaces the single filter key used for market pushes; only one security can be followed
        /// at a time.
        /// </summary>
        public void UpdateInterestedSecurity(string securityId)
        {
            mInterestedSecurityId = securityId;
        }
        #endregion

        /// <summary>
        /// 委托下单
        /// </summary>
        public void OrderPlace(string pInst, char direction, int pVol, bool isLmtOrder
            , double lmtPrice, char exgId, string investorID = "", string shareholderID = "")
        {
            // A limit order is sent as ImmediateOrCancel with AnyVolume and the given price.
            // Otherwise the order is sent as BestPrice with ImmediateComplete and MinVolume, and
            // lmtPrice is not written to the field. Empty investor and shareholder ids are passed
            // through unchanged, unlike in QueryOrderMaxVolume. Orders go through
            // OrderInsertTemplatePresenter.Default rather than directly to the proxy.
            CTORATstpInputOrderField orderField = new CTORATstpInputOrderField();
            orderField.SecurityID = pInst;
            orderField.VolumeTotalOriginal = pVol;
            orderField.ExchangeID = exgId;
            if (isLmtOrder)
            {
                orderField.OrderPriceType = (char)TTORATstpOrderPriceTypeType.LimitPrice;
                orderField.TimeCondition = (char)TTORATstpTimeConditionType.ImmediateOrCancel;
                orderField.LimitPrice = lmtPrice;
                orderField.VolumeCondition = (char)TTORATstpVolumeConditionType.AnyVolume;
            }
            else
            {
                orderField.OrderPriceType = (char)TTORATstpOrderPriceTypeType.BestPrice;
                orderField.TimeCondition = (char)TTORATstpTimeConditionType.ImmediateComplete;
                orderField.VolumeCondition = (char)TTORATstpVolumeConditionType.MinVolume;
            }
            orderField.Direction = direction;
            orderField.Operway = (char)TTORATstpOperwayType.Client;
            orderField.InvestorID = investorID;
            orderField.ShareholderID = shareholderID;
            ManageOrderRequest reqOrder = new ManageOrderRequest(AppWorkingFlowType.flw_Trade_OrderInsert);
            reqOrder.mCreditOrderToPlc = orderField;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(reqOrder);
        }

        /// <summary>
        /// 委托下单-新增条件
        /// </summary>
        public void OrderPlace(
            AppCreditSecurityData security,
            ApiToraDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price
            , string investorID = "", string shareholderID = ""
            )
        {
            // The enum arguments are cast straight to char, so their underlying values must equal
            // the order field codes. LimitPrice is written whatever the price type. The exchange
            // id is translated from the security's ExchangeIDStr text.
            CTORATstpInputOrderField orderField = new CTORATstpInputOrderField();
            orderField.SecurityID = security.SecurityID;
            orderField.VolumeTotalOriginal = volume;
            orderField.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", security.ExchangeIDStr);
            orderField.OrderPriceType = (char)priceType;
            orderField.TimeCondition = (char)timeCondition;
            orderField.LimitPrice = price;
            orderField.VolumeCondition = (char)volumeCondition;
            orderField.Direction = (char)directionType;
            orderField.Operway = (char)TTORATstpOperwayType.Client;
            orderField.InvestorID = investorID;
            orderField.ShareholderID = shareholderID;
            ManageOrderRequest reqOrder = new ManageOrderRequest(AppWorkingFlowType.flw_Trade_OrderInsert);
            reqOrder.mCreditOrderToPlc = orderField;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(reqOrder);
        }

        /// <summary>
        /// The answer to this query arrives later in Instance_RtnManageTrade, under
        /// flw_QueryMaxOrderVolume.
        /// </summary>
        public void QueryOrderMaxVolume(APPCreditMaxOrderFiledData orderData, string serverId = "")
        {
            CTORATstpReqInquiryMaxOrderVolumeField field = new CTORATstpReqInquiryMaxOrderVolumeField();
            field.ExchangeID = orderData.ExchangeID;
            field.SecurityID = orderData.SecurityID;
            field.Direction = orderData.Direction;
            field.OrderPriceType = orderData.OrderPriceType;
            field.LimitPrice = orderData.LimitPrice;
            field.InvestorID = orderData.InvestorID;
            field.ShareholderID = orderData.ShareholderID;
            // The fallbacks run in this order so the shareholder lookup uses the investor id after
            // the logged-in credit investor has been substituted. The exchange id is cast to
            // ToraExchangeType for that lookup.
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                field.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                field.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.stk_Credit, field.InvestorID, (ToraExchangeType)field.ExchangeID);
            }
            field.TimeCondition = orderData.TimeCondition;
            field.VolumeCondition = orderData.VolumeCondition;
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.flw_QueryMaxOrderVolume);
            req.CreditMaxOrder = field;
            // A node id is set only when serverId is non-empty; otherwise the request keeps its
            // own default node.
            if (!string.IsNullOrEmpty(serverId))
            {
                req.nodeId = serverId;
            }
            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// Performs the same lookup as FindSecurity below.
        /// </summary>
        public AppCreditSecurityData FindCreditSecurity(string pKey)
        {
            return this.mSecurityModel.FindCreditSecurity(pKey);
        }

        /// <summary>
        /// 加载信用资金账户的交易账户
        /// </summary>
        public AppCreditTradingAccountData LoadAssetBuyInverstorId(string inverstorId, string serverId)
        {
            return this.mAssetModel.GetCreditAssetByInvestorIDServerID(inverstorId, serverId);
        }

        public AppCreditSecurityData FindSecurity(string pKey)
        {
            return this.mSecurityModel.FindCreditSecurity(pKey);
        }

        /// <summary>
        /// Pushes the current rate object to the view even when it is null.
        /// </summary>
        public void LoadCreditInterestRate()
        {
            var info = this.mAssetModel.GetCreditInterestRate();
            this.mCreditView?.UpdateCreditInterestRate(info);
        }

        /// <summary>
        /// 信用下单
        /// </summary>   
        public void CreditOrderPlace(
            string securityID,
           char direction,
           char priceType,
           char timeConditionType,
           char volumeConditionType,
           char exchangeID,
           int pVol,
           double lmtPrice,
           char quotaType = '0',
           string investorId = "", string shareholderId = "")
        {
            // Takes the raw character codes directly, with no translation. It is the only order
            // method here that sets CreditQuotaType.
            CTORATstpInputOrderField orderField = new CTORATstpInputOrderField();
            orderField.SecurityID = securityID;
            orderField.VolumeTotalOriginal = pVol;
            orderField.ExchangeID = exchangeID;
            orderField.OrderPriceType = priceType;
            orderField.TimeCondition = timeConditionType;
            orderField.LimitPrice = lmtPrice;
            orderField.VolumeCondition = volumeConditionType;
            orderField.Direction = direction;
            orderField.Operway = (char)TTORATstpOperwayType.Client;
            orderField.CreditQuotaType = quotaType;
            orderField.InvestorID = investorId;
            orderField.ShareholderID = shareholderId;
            ManageOrderRequest reqOrder = new ManageOrderRequest(AppWorkingFlowType.flw_Trade_OrderInsert);
            reqOrder.mCreditOrderToPlc = orderField;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(reqOrder);
        }

        /// <summary>
        /// Clears the cached quotas before the query is sent, so quotas from before this call are
        /// dropped.
        /// </summary>
        public void QueryCreditPositionQuota()
        {
            this.mPositionModel.ClearCreditPositionQuota();
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.flw_QueryCreditPositionQuota);
            request.m_CreditPositionQuotaID = "";
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        /// <summary>
        /// Reloads the whole transfer list; MTradeModel_evtCreditTransferUpdated calls this after
        /// every single transfer update.
        /// </summary>
        public void LoadCreditTransfer()
        {
            List<AppCreditTransferData> list = this.mTradeModel.GetIniCreditTransfer();
            this.mCreditView?.UpdateCreditTransfers(list);
        }

        /// <summary>
        /// 撤销还款划拨
        /// </summary>
        public void CancelCreditTransfer(AppCreditTransferData data)
        {
            // Builds a delete action for the transfer identified by OrderSysID and ExchangeID.
            // SInfo is copied only when it is non-empty, and the request goes to the node recorded
            // in data.ServerId.
            TSTP_CreditTraderApi.CTORATstpInputCancelCreditTransferField orderField = new TSTP_CreditTraderApi.CTORATstpInputCancelCreditTransferField();
            orderField.OrderSysID = data.OrderSysID;
            orderField.ExchangeID = data.ExchangeID;
            orderField.ActionFlag = TSTP_CreditTraderApi.TTORATstpActionFlagType.Delete;
            if (!string.IsNullOrEmpty(data.SInfo))
                orderField.SInfo = data.SInfo;
            ManageOrderRequest reqOrder = new ManageOrderRequest(AppWorkingFlowType.flw_CreditCancelTransfer);
            reqOrder.mCreditCancelTransfer = orderField;
            reqOrder.nodeId = data.ServerId;
            AppProxyHandler.Instance.ManageOrder(reqOrder);
        }

        private void MTradeModel_evtCreditTransferUpdated(AppCreditTransferData data)
        {
            LoadCreditTransfer();
        }

        /// <summary>
        /// Sets up a one-shot response handler for the order action count.
        /// </summary>
        public void ReqQryCreditOrderActionCount()
        {
            AppWorkingFlowType wf = AppWorkingFlowType.flw_CreditQueryOrderActionCount;
            // The delegate is declared before it is assigned so the lambda can refer to itself and
            // unsubscribe.
            DlgHandleResponse handleResponse = null;
            handleResponse = (rsp) =>
            {
                ManageQueryPositionResponse response = (ManageQueryPositionResponse)rsp;
                // Responses for other workflow types are ignored and the handler stays attached.
                // It detaches after the first response for this workflow.
                if (response.WorkingFlowType == wf)
                {
                    this.mCreditView?.UpdateOrderActionCount(response.rspData);
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            };
            // The handler is attached before the request is sent, so a fast reply cannot arrive
            // while no handler is listening.
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            AppProxyHandler.Instance.ManageQueryPosition(new ManageQueryPositionRequest(wf));
        }
        #region IDisposable Support
        /// <summary>
        /// Each model's listed handlers are removed before that model is disposed, and the proxy
        /// handler is detached last.
        /// </summary>
        public void Dispose()
        {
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

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;

        }

        /// <summary>
        /// The HTTP call and the view update both run on a thread-pool thread, so UpdateSXED is not
        /// invoked on the caller's thread.
        /// </summary>
        public async void GetSXED()
        {
            await Task.Run(() =>
            {
                // The logged-in credit investor id is appended to the configured base URL as the
                // "ywzh" query parameter.
                string url = AppConfig.Instance.SXED_Url + "?ywzh=" + Global.LoginedCreditInvestorID;
                var json = ApiHttpRequest.HttpRequestUrl(url, 5000);
                // An empty reply, a failed parse or any message other than "SUCCESS" leaves the
                // view untouched.
                if (!string.IsNullOrEmpty(json))
                {
                    var methond = JsonHelper.DeserializeAppData<XinGuJsonData<SXEDGetItem>>(json);
                    if (methond != null && methond.message == "SUCCESS")
                    {
                        this.mCreditView?.UpdateSXED(methond.data);
                    }
                }
            });
        }
        #endregion

    }

}
