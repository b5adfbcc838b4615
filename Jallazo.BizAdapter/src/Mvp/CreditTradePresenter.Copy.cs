/*
 * Presenter for credit (margin) trading screens that connects a main credit view and up to three
 * secondary views to a set of data models and to the shared AppProxyHandler request/response
 * channel. The constructor creates the models and attaches handlers to model update events and to
 * proxy responses. Query methods only send requests, and the answers come back later through those
 * handlers. Each handler reads fresh lists from the models and pushes them to whichever views are
 * currently set. Order and transfer methods build native request fields and send them through the
 * proxy or the order-insert presenter. The one piece of shared mutable state is the key of the
 * security whose quote the main view follows: FindMarket sets it and the market handler reads it.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Implements IDisposable because the constructor attaches handlers to the process-wide
    /// AppProxyHandler.Instance, and Dispose detaches them so a discarded presenter stops reacting
    /// to those responses.
    /// </summary>
    public class CreditTradePresenter : IDisposable
    {
        /// <summary>
        /// The main view is set only in the constructor. Every push to it is null-checked, so
        /// passing null makes the presenter update only the secondary views.
        /// </summary>
        private ICreditTrdaeView<CreditTradePresenter> mCreditView;
        /// <summary>
        /// The secondary views stay null until the matching Register method is called. Handlers and
        /// Load methods skip a view while it is null.
        /// </summary>
        private ICreditBasketTradeView<CreditTradePresenter> mBasketCreditView;
        private ICreditBatchRepaySecurityView<CreditTradePresenter> mCreditBatchRepaySecurityView;
        private ICreditBatchCollateralTransferView<CreditTradePresenter> mCreditBatchCollateralTransferView;
        /// <summary>
        /// All models are created in the constructor. The asset, instrument, market, position and
        /// trade models are disposed in Dispose. The presenter reads lists from them and reacts to
        /// their update events.
        /// </summary>
        private XtraMyAssetModel m_AssetModel = null;
        private MvpInstrumentModel m_SecurityModel = null;
        private MarketUpdateModel m_MarketModel = null;
        private PositionModel m_PositionModel = null;
        private TradeUpdateModel m_TradeModel = null;
        private GBasketModel m_BasketModel = null;
        private XtraDepositeModel depositeModel;

        public string CreditdebtID = "";
        /// <summary>
        /// Holds the "securityID.exchange" key of the one security whose quote the main view
        /// follows. It starts empty, FindMarket overwrites it, and the market handler forwards only
        /// ticks whose PrmKey equals it.
        /// </summary>
        private string m_InterestedSecurityPrmKey = string.Empty;
        /// <summary>
        /// When true, GetUnfilledOrders keeps only orders whose IsCreditOrder() is true. When
        /// false, it returns every cancellable order.
        /// </summary>
        public bool Is_showCrtUnfilledOrdersOnly = true;
        /// <summary>
        /// Same switch for GetOrders: when true only credit orders are returned, otherwise every
        /// order the trade model holds.
        /// </summary>
        public bool Is_showCrtOrdersOnly = true;
        /// <summary>
        /// All models are built and all handlers attached before any Load or Query call, so updates
        /// and responses are handled from construction onward.
        /// </summary>
        public CreditTradePresenter(ICreditTrdaeView<CreditTradePresenter> pView)
        {
            this.mCreditView = pView;

            m_BasketModel = new GBasketModel();
            m_AssetModel = new XtraMyAssetModel();
            m_AssetModel.OnMvpCreditRealTimeInfoUpdated += this.M_AssetModel_OnMvpCreditRealTimeInfoUpdated;
            m_AssetModel.OnMvpCreditInterestRateUpdated += M_AssetModel_OnMvpCreditInterestRateUpdated;

            m_SecurityModel = new MvpInstrumentModel();

            m_MarketModel = new MarketUpdateModel();
            m_MarketModel.OnToraMarketUpdated += this.M_MarketModel_OnToraMarketUpdated;

            m_PositionModel = new PositionModel();
            m_PositionModel.OnMvpCreditPositionUpdated += this.M_PositionModel_OnMvpCreditPositionUpdated;
            m_PositionModel.OnMvpCreditPositionQuotaUpdated += this.M_PositionModel_OnMvpCreditPositionQuotaUpdated;
            m_PositionModel.OnMvpCreditDebtUpdated += this.M_PositionModel_OnMvpCreditDebtUpdated;
            m_PositionModel.OnMvpCreditBrokerSecurityUpdated += M_PositionModel_OnMvpCreditBrokerSecurityUpdated;
            
            m_TradeModel = new TradeUpdateModel();
            m_TradeModel.evtCreditOrderUpdated += M_TradeModel_evtCreditOrderUpdated;
            m_TradeModel.evtCreditTransferUpdated += this.M_TradeModel_evtCreditTransferUpdated;
            UserGMarketManage.Init();
            // These handlers sit on the shared proxy instance and so see responses to requests
            // sent by any code. That is why each handler filters by working-flow type, and the
            // deposit handler also by server ID, before touching a view.
            AppProxyHandler.Instance.RspManageDeposite += Instance_RspManageDeposite;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;

            AppProxyHandler.Instance.RspManageQueryPosition += Instance_RspManageQueryPosition;
        }

        /// <summary>
        /// Both the broker-security list and the position quota list get the current rate stamped
        /// onto every row when loaded, so a rate change reloads both.
        /// </summary>
        void M_AssetModel_OnMvpCreditInterestRateUpdated()
        {
            LoadCreditBrokerSecurity();
            LoadCreditPositionQuota();
        }

        /// <summary>
        /// Performs the same lookup as FindCreditSecurity; both delegate directly to the instrument
        /// model.
        /// </summary>
        public AppCreditSecurityData FindSecurity(string pKey)
        {
            return m_SecurityModel.FindCreditSecurity(pKey);
        }

        /// <summary>
        /// Looks up the cached quote under "securityId.exchangeId", for example "123" and "XY" give
        /// "123.XY". On a cache miss it returns null and sends a depth subscription so a later call
        /// can find the quote. Unlike FindMarket, it leaves m_InterestedSecurityPrmKey untouched,
        /// so ticks for this security are not forwarded to the view.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId,string pExchangeId)
        {
            string pPrmKey = pSecurityId + "." + pExchangeId;
            string pGInfo = m_SecurityModel.GetToraInstrumentName(pPrmKey);

            AppMarketData data = m_MarketModel.GetMarketByInst(pPrmKey, false, true);

            if (data == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ManageRealtimeDepth);
                // The subscription map is keyed by the exchange character, so the exchange text is
                // turned back into its enum value by the translate helper.
                char pExgID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                req.SubStockMap[pExgID] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req as AppRequest);
            }

            return data; 
        }

        #region response
        
        /// <summary>
        /// Acts only on the CreditPositionStock flow, which QueryStockPosition sends. The four
        /// tuple items of the reply go to the main view as available collateral volume; other flows
        /// are ignored.
        /// </summary>
        private void Instance_RspManageQueryPosition(AppResponse rsp)
        {
            ManageQueryPositionResponse response = rsp as ManageQueryPositionResponse;
            if (response.WorkingFlowType == AppWorkingFlowType.CreditPositionStock)
            {
                mCreditView?.UpdateCollteralAvailableVolume(response.crtRspInquiryStockPosition4.Item1,
                                                            response.crtRspInquiryStockPosition4.Item2,
                                                            response.crtRspInquiryStockPosition4.Item3,
                                                            response.crtRspInquiryStockPosition4.Item4);
            }
        }

        /// <summary>
        /// The flag is not read; every broker-security update reloads the full list and re-stamps
        /// the current interest rate.
        /// </summary>
        void M_PositionModel_OnMvpCreditBrokerSecurityUpdated(bool bUpdateToGui = false)
        {
            LoadCreditBrokerSecurity();
        }        

        /// <summary>
        /// The batch views get the single changed transfer incrementally. The main view instead
        /// gets the whole transfer list reloaded from the trade model.
        /// </summary>
        void M_TradeModel_evtCreditTransferUpdated(AppCreditTransferData data)
        {
            if (mCreditBatchRepaySecurityView != null)
                mCreditBatchRepaySecurityView.UpdateCreditTransfer(data);

            if (mCreditBatchCollateralTransferView != null)
                mCreditBatchCollateralTransferView.UpdateCreditTransfer(data);

            LoadCreditTransfer();
        }

        private void DepositeModel_OnMvpCreditDepositeUpdated()
        {
            AppDepositeData deposite = depositeModel.GetCreditDeposite().FindLast(x => x.TransferDirectionStr == "直接还款");
            if (deposite == null)
                return;
            if (mCreditView != null)
                mCreditView.ShowErrMsg(deposite.TransferStatus);
        }

        /// <summary>
        /// Handles two flow types and ignores the rest: the result of a collateral or repay
        /// transfer insert, and the answer to a max-order-volume query.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                // The server's message for a transfer insert is shown as a toast on the main view
                // and on the batch repay view, whichever are set.
                case AppWorkingFlowType.CreditTransferInsert:
                    mCreditView?.ShowToast(response.ResponseMessage);
                    mCreditBatchRepaySecurityView?.ShowToast(response.ResponseMessage);
                    break;
                case AppWorkingFlowType.CreditMaxOrderResponse:
                    // The presenter recomputes the volume itself only when all of these hold: the
                    // private setting BuyVolumeType is 1, the reply carries data, the price type
                    // is '2', and the direction is one of the two accepted codes. In every other
                    // case the server's figure reaches the view unchanged.
                    if (PrivateSettingConfigManager.PrivateSetting.Credit.BuyVolumeType == 1 &&
                        response.maxCreditOrderFiledData != null && response.maxCreditOrderFiledData.OrderPriceType == '2' && (response.maxCreditOrderFiledData.Direction == '0' || response.maxCreditOrderFiledData.Direction == 'i'))
                    {
                        //计算自己的限价
                        AppCreditSecurityData mdata = PresenterHelper.FindCreditSecurity(response.maxCreditOrderFiledData.SecurityID + "." + ((TTORATstpExchangeIDType)response.maxCreditOrderFiledData.ExchangeID).GetEnumFieldDescription());
                        // Recalculation goes ahead only when the security is known and the
                        // server's MaxVolume equals that security's MaxLimitOrderBuyVolume.
                        if (mdata != null && mdata.MaxLimitOrderBuyVolume == response.maxCreditOrderFiledData.MaxVolume)
                        {
                            //买入或买领券
                            double DemandMoney = response.maxCreditOrderFiledData.MaxVolume * response.maxCreditOrderFiledData.LimitPrice * 1.1;
                            bool isValid = false;
                            double UsefulMoney2 = 0d;
                            // Direction 'i' measures against the current usable margin, clamped to
                            // 0 when negative. The other direction measures against available
                            // assets. Both calls report through isValid whether the figure may be
                            // used.
                            if (response.maxCreditOrderFiledData.Direction == 'i')
                            {
                                UsefulMoney2 = m_AssetModel.GetCreditCurrentUsefulMargin(out isValid);
                                if (UsefulMoney2 < 0) UsefulMoney2 = 0;
                            }
                            else
                            {
                                UsefulMoney2 = m_AssetModel.GetCreditCurrentAssetAvailable(out isValid);
                            }
                            if (isValid)
                            {
                                // The helper computes a volume from money and price only when the
                                // money strictly exceeds the demand. For example, 15000 available
                                // against 11000 triggers it, and a positive result replaces
                                // MaxVolume. A result of 0 or less, or a shortfall, keeps the
                                // server's value.
                                if (UsefulMoney2 > DemandMoney)
                                {
                                    int InputVol2 = PresenterHelper.CalcMaxOrderVolume(mdata, UsefulMoney2, response.maxCreditOrderFiledData.LimitPrice);
                                    if (InputVol2 > 0)
                                    {
                                        response.maxCreditOrderFiledData.MaxVolume = InputVol2;
                                    }
                                }
                            }

                        }
                    }
                    // The reply is forwarded whether or not MaxVolume was overwritten above, so
                    // the view sees the adjusted figure when one was computed.
                    mCreditView?.UpdateMaxOrderVolume(response.maxCreditOrderFiledData);
                    break;
            }
        }

        /// <summary>
        /// Responses without a transfer record, or from a server other than the current credit
        /// node, are dropped before any flow check.
        /// </summary>
        private void Instance_RspManageDeposite(AppResponse rsp)
        {
            ManageDepositeResponse response = rsp as ManageDepositeResponse;
            if (response.toraTransfer == null || response.toraTransfer.ServerId != MtpNodeManger.Dft.CurCRTNodeId)
                return;

            // Each of three flow types forwards the record under its own condition. The fund query
            // forwards only on LastSuccess. The error query forwards only on Success. The schedule
            // query, which CreditReqQryFundTransferDetail sends, forwards whenever a record is
            // present.
            if (response.workingFlowType == AppWorkingFlowType.CreditTransferFundQry)
            {
                if (response.ResponseStatus == AppResponseStatus.LastSuccess)
                {
                    mCreditView?.UpdateCreditTransfFund(response.toraTransfer);
                }
            }
            if (response.workingFlowType == AppWorkingFlowType.CreditTransfFundErrorQry)
            {
                if (response.ResponseStatus == AppResponseStatus.Success)
                {
                    mCreditView?.UpdateCreditTransfFund(response.toraTransfer);
                }
            }
            if (response.workingFlowType == AppWorkingFlowType.CreditFundTransScheduleQry)
            {
                if (response.toraTransfer != null)
                {
                    mCreditView?.UpdateCreditTransfFund(response.toraTransfer);
                }
            }
        }

        /// <summary>
        /// Pushes the full debt list to the main view and only signals the batch repay view to
        /// refresh itself. Unlike LoadCreditDebts, it does not update the basket view.
        /// </summary>
        void M_PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui = false)
        {
            List<AppCreditCreditDebtData> data = m_PositionModel.GetCreditDebts(true);
            mCreditView?.UpdateCreditDebts(data);
            mCreditBatchRepaySecurityView?.UpdateCreditDebt();
        }

        void M_PositionModel_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            LoadCreditPositionQuota();
        }

        /// <summary>
        /// Wraps the single changed order in a one-item list so the main view takes the same call
        /// as a full load. The batch repay view gets the order itself.
        /// </summary>
        void M_TradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            mCreditView?.UpdateCreditOrders(new List<AppCreditOrderData> { data });

            if (mCreditBatchRepaySecurityView != null)
            {
                mCreditBatchRepaySecurityView.UpdateCreditOrder(data);
            }
        }

        /// <summary>
        /// Reloads all credit positions for the main view, then tells the batch repay view to
        /// refresh from the model.
        /// </summary>
        void M_PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            LoadCreditPositions();

            mCreditBatchRepaySecurityView?.UpdateCreditPosition();
        }

        /// <summary>
        /// Passes on only the quote for the key last set by FindMarket. Before FindMarket is called
        /// the key is empty, so ticks are passed on only if their PrmKey is also empty.
        /// </summary>
        void M_MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if (m_InterestedSecurityPrmKey == data.PrmKey)
            {
                mCreditView?.UpdateTargetMarket(data);
            }
        }

        /// <summary>
        /// Each real-time info update sends a fresh debt query, which clears the model's debts
        /// first, and reloads the real-time info panel.
        /// </summary>
        void M_AssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            QueryCreditDebt();
            LoadCreditRealTimeInfo();
        }
        #endregion
        
        #region 方法实现
        
        /// <summary>
        /// Sets FeeRate on each quota row returned by the model to the current rate before pushing
        /// the list. Without a rate, the rows go out as the model returned them.
        /// </summary>
        public void LoadCreditPositionQuota()
        {
            List<AppCreditPositionQuotaData> temp = m_PositionModel.GetCreditPositionQuotas();
            AppCreditInvestorCreditInterestRateData creditRate = m_AssetModel.GetCreditInterestRate();
            if (creditRate != null)
            {
                temp.ForEach(x => x.FeeRate = creditRate.FeeRate);
            }
            mCreditView?.UpdateCreditPositionQuotas(temp);
        }
        /// <summary>
        /// Returns the quota rows without stamping any rate, unlike LoadCreditPositionQuota.
        /// </summary>
        public List<AppCreditPositionQuotaData> GetCreditPositionQuota()
        {
            return m_PositionModel.GetCreditPositionQuotas();
        }

        /// <summary>
        /// Only the first row from the model is shown. A null or empty list sends null to the view.
        /// </summary>
        public void LoadCreditRealTimeInfo()
        {
            List<AppCreditRealTimeCreditInfoData> realTimeRsp = m_AssetModel.GetCreditRealTimeInfo(true);
            AppCreditRealTimeCreditInfoData extracted = null;
            if (realTimeRsp != null && realTimeRsp.Count > 0)
            {
                extracted = realTimeRsp[0];
            }
            mCreditView?.UpdateCreditRealTimeInfo(extracted);
        }
        
        /// <summary>
        /// Same selection as LoadCreditRealTimeInfo: the first row, or null for a null or empty
        /// list, returned instead of pushed.
        /// </summary>
        public AppCreditRealTimeCreditInfoData GetCreditRealTimeInfo()
        {
            List<AppCreditRealTimeCreditInfoData> realTimeRsp = m_AssetModel.GetCreditRealTimeInfo(true);
            AppCreditRealTimeCreditInfoData extracted = null;
            if (realTimeRsp != null && realTimeRsp.Count > 0)
            {
                extracted = realTimeRsp[0];
            }
            return extracted;
        }

        /// <summary>
        /// Sets InterestRate on each broker-security row to the current rate, then pushes the list.
        /// With no rate known, rows keep their own values.
        /// </summary>
        public void LoadCreditBrokerSecurity()
        {
            List<AppCreditBrokerCreditSecurity> temp = m_SecurityModel.GetCreditBrokerSecurities();
            AppCreditInvestorCreditInterestRateData creditRate = m_AssetModel.GetCreditInterestRate();
            if (creditRate != null)
            {
                temp.ForEach(x => x.InterestRate = creditRate.InterestRate);
            }

            if (mCreditView != null)
                mCreditView.UpdateCreditBrokerSecurity(temp);
        }

        public void LoadCreditInfo()
        {
            AppCreditInvestorCreditInfoData data = m_AssetModel.GetCreditInfo();

            if (mCreditView != null)
                mCreditView.UpdateCreditInfo(data);
        }

        /// <summary>
        /// 加入两融集合到数据缓存表里
        /// </summary>
        public List<AppCreditSecurityData> LoadCreditSecuritySrc()
         {
            // Unlike the other Load methods, this returns the model's credit security list to the
            // caller and pushes nothing to a view.
            List<AppCreditSecurityData> appCreditSecuritys = m_SecurityModel.GetCreditSecurities();
            return appCreditSecuritys;
         }

        public void LoadCreditInterestRate()
        {
            AppCreditInvestorCreditInterestRateData data = m_AssetModel.GetCreditInterestRate();

            if (mCreditView != null)
                mCreditView.UpdateCreditInterestRate(data);
        }

        public void LoadCreditPositions()
        {
            List<AppCreditPositionData> data = m_PositionModel.GetCreditPositions(true);

            if (mCreditView != null)
                mCreditView.UpdateCreditPositions(data);
        }

        public List<AppCommonPositionData> GetStockPositions()
        {
            return m_PositionModel.GetToraPositions(true);
        } 

        public List<AppCreditPositionData> GetCreditPositions()
        {
            return m_PositionModel.GetCreditPositions(true);
        }

        public void LoadCreditOrders()
        {
            List<AppCreditOrderData> data = m_TradeModel.GetCreditOrders(true);
            if (mCreditView != null)
                mCreditView.UpdateCreditOrders(data);
        }
        /// <summary>
        /// Takes the cancellable orders into an array, then applies the credit-only switch. For
        /// example, with three cancellable orders of which two are credit orders, it returns two
        /// when the switch is true and three when false.
        /// </summary>
        public List<AppCreditOrderData> GetUnfilledOrders()
        {
            List<AppCreditOrderData> ret = new List<AppCreditOrderData>();
            var temp = m_TradeModel.GetCreditOrders(true).FindAll(x => x.Cancellable()).ToArray();
            foreach (var data in temp)
            {
                if (Is_showCrtUnfilledOrdersOnly)
                {
                    if (data.IsCreditOrder())
                    {
                        ret.Add(data);
                    }
                }
                else
                {
                    ret.Add(data);
                }
            }
            return ret;
        }

        /// <summary>
        /// Same filtering as GetUnfilledOrders but over all orders, cancellable or not.
        /// </summary>
        public List<AppCreditOrderData> GetOrders()
        {
            List<AppCreditOrderData> ret = new List<AppCreditOrderData>();
            var temp = m_TradeModel.GetCreditOrders(true).ToArray();
            foreach (var data in temp)
            {
                if (Is_showCrtOrdersOnly)
                {
                    if (data.IsCreditOrder())
                    {
                        ret.Add(data);
                    }
                }
                else
                {
                    ret.Add(data);
                }
            }
            return ret;
        }

        /// <summary>
        /// Sends the debt list to both the main view and the basket view, whichever are set.
        /// </summary>
        public void LoadCreditDebts()
        {
            List<AppCreditCreditDebtData> data = m_PositionModel.GetCreditDebts(true);

            if (mCreditView != null)
                mCreditView.UpdateCreditDebts(data);

            if (mBasketCreditView != null)
                mBasketCreditView.UpdateCreditDebts(data);
        }

        /// <summary>
        /// Reads the trade model's GetIniCreditTransfer list; the transfer-update handler calls
        /// this after every change.
        /// </summary>
        public void LoadCreditTransfer()
        {
            List<AppCreditTransferData> data = m_TradeModel.GetIniCreditTransfer();

            if (mCreditView != null)
                mCreditView.UpdateCreditTransfers(data);
        }
        /// <summary>
        /// 划转资金
        /// 资金账号、划转方向(银行转入证券'f')、币种
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="transferDirection"></param>
        /// <param name="eCurryID"></param>
        public void CreditReqQryFundTransferDetail(string accountId, char transferDirection, char eCurryID)
        {
            // Sent under CreditFundTransScheduleQry, so the answer arrives in the schedule branch
            // of Instance_RspManageDeposite.
            TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField detailField = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField();
            detailField.AccountID = accountId;
            detailField.CurrencyID = eCurryID;
            detailField.TransferDirection = transferDirection;

            ManageDeposite40Request managerRequest = new ManageDeposite40Request(AppWorkingFlowType.CreditFundTransScheduleQry);
            managerRequest.CreditQryFundTransferDetailField = detailField;
            AppProxyHandler.Instance.ManageDeposite(managerRequest as AppRequest);
        }

        /// <summary>
        /// Needs a non-zero exchange character and a shareholder account of the logged-in credit
        /// investor on that exchange. If either is missing, it only logs an error and sends
        /// nothing. A reply returns through Instance_RspManageQueryPosition.
        /// </summary>
        public void QueryStockPosition(string securityID, char exgID, char marketID)
        {
            string pShareholderID = null;
            if (exgID != (char)0)
            {
                pShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (Common.ToraExchangeType)exgID);
                if (!string.IsNullOrEmpty(pShareholderID))
                {
                    ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditPositionStock);
                    req.qryCrtStockPositionFld4 = new TSTP_CreditTraderApi.CTORATstpReqInquiryStockPositionField
                    {
                        SecurityID = securityID,
                        ExchangeID = exgID,
                        MarketID = marketID,
                        InvestorID = Global.LoginedCreditInvestorID,
                        ShareholderID = pShareholderID
                    };
                    AppProxyHandler.Instance.ManageQueryPosition(req as AppRequest);
                }
                else//非法的股东账户
                {
                    TraceHelper.Default.Error("两融 查询现货持仓 非法的股东账户");
                }
            }
            else//非法的交易所ID
            {
                TraceHelper.Default.Error("两融 查询现货持仓 非法的交易所");
            }
        }

        /// <summary>
        /// Clears the cached quotas and sends the query inside Task.Run, so this method returns
        /// before the request is sent. The query goes out with an empty quota ID, and the rows come
        /// back through the quota-updated handler.
        /// </summary>
        public void QueryCreditPositionQuota()
        {
            Task.Run(() =>
            {
                m_PositionModel.ClearCreditPositionQuota();
                var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditPositionQuotaQry);
                req.m_CreditPositionQuotaID = "";
                AppProxyHandler.Instance.ManageQueryPosition(req as AppRequest);
            });
        }

        /// <summary>
        /// Clears the model's debts and sends the query on the calling thread, unlike the quota
        /// query. Each real-time info update calls this.
        /// </summary>
        public void QueryCreditDebt()
        {
            m_PositionModel.ClearCreditDebt();

            var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditDebtQry);
            AppProxyHandler.Instance.ManageQueryPosition(req as AppRequest);
        }

        /// <summary>
        /// Results arrive through the broker-security update handler, which reloads the list with
        /// the current interest rate.
        /// </summary>
        public void QueryCreditBrokerSecurity()
        {
            var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditPositionBrokerSecQry);
            AppProxyHandler.Instance.ManageQueryPosition(req as AppRequest);
        }

        /// <summary>
        /// The key is built from the exchange text, while the subscription uses the exchange
        /// character from the same security.
        /// </summary>
        public AppMarketData FindMarket(AppCreditSecurityData security)
        {
            return FindMarket(security.SecurityID, security.ExchangeID, security.ExchangeIDStr);
        }

        /// <summary>
        /// Sets the followed key before the lookup, so ticks from a subscription started here reach
        /// UpdateTargetMarket. Returns null and subscribes on a cache miss; otherwise it returns
        /// the cached quote.
        /// </summary>
        public AppMarketData FindMarket(string securityID, char exchangeID, string exchangeStr)
        {
            m_InterestedSecurityPrmKey = securityID + "." + exchangeStr;

            AppMarketData data = m_MarketModel.GetMarketByInst(m_InterestedSecurityPrmKey, false, true);

            if (data == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ManageRealtimeDepth);
                req.SubStockMap[exchangeID] = new List<string>() { securityID };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req as AppRequest);
            }

            return data;
        }

        public AppCreditSecurityData FindCreditSecurity(string pKey)
        {
            return m_SecurityModel.FindCreditSecurity(pKey);
        }

        public AppCreditTradingAccountData GetCreditAsset()
        {
            return m_AssetModel.GetCreditAsset();
        }

        #region operations
        /// <summary>
        /// Builds a native order with Operway '3' and the given quota type, and hands it to
        /// OrderInsertTemplatePresenter.Default instead of the proxy. Investor and shareholder IDs
        /// are passed as given, empty by default.
        /// </summary>
        public void CreditOrderPlace(string securityID, char direction, char priceType, char timeConditionType, char volumeConditionType, char exchangeID, int pVol, double lmtPrice, char quotaType = '0', string investorId = "", string shareholderId = "")
        {
            CTORATstpInputOrderField nativeOrder = new CTORATstpInputOrderField
            {
                SecurityID = securityID,
                VolumeTotalOriginal = pVol,
                ExchangeID = exchangeID,
                OrderPriceType = priceType,
                TimeCondition = timeConditionType,
                LimitPrice = lmtPrice,
                VolumeCondition = volumeConditionType,
                Direction = direction,
                Operway = '3',
                CreditQuotaType = quotaType,
                InvestorID = investorId,
                ShareholderID = shareholderId,
            };
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.OrderInsert)
            {
                mCreditOrderToPlc = nativeOrder
            };
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
        }

        /// <summary>
        /// 买入，卖出，卖券还款
        /// </summary>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <param name="direction"></param>
        /// <param name="priceType"></param>
        /// <param name="timeCond"></param>
        /// <param name="volumeCond"></param>
        /// <param name="volume"></param>
        /// <param name="price"></param>
        /// <param name="debtID"></param>
        public void CreditBuySellRepay(
            string securityID,
            char exchangeID,
            char direction,
            char priceType,
            char timeCond,
            char volumeCond,
            int volume,
            double price,
            string debtID = "",
            string investorId = "",
            string shareHolderId = "")
        {
            // Differs from CreditOrderPlace in that it carries the debt ID and a fixed SInfo tag
            // and leaves CreditQuotaType at its default. It takes the same
            // OrderInsertTemplatePresenter route.
            CTORATstpInputOrderField nativeOrder = new CTORATstpInputOrderField
            {
                SecurityID = securityID,
                VolumeTotalOriginal = volume,
                ExchangeID = exchangeID,
                OrderPriceType = priceType,
                TimeCondition = timeCond,
                LimitPrice = price,
                VolumeCondition = volumeCond,
                Direction = direction,
                CreditDebtID = debtID, //负债编号
                Operway = '3',
                InvestorID = investorId,
                ShareholderID = shareHolderId,
                SInfo = "CreditRepay" 
            };
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.OrderInsert)
            {
                mCreditOrderToPlc = nativeOrder
            };
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
        }

        /// <summary>
        /// 资金划转:转入 转出
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="departmentID"></param>
        /// <param name="currencyID"></param>
        /// <param name="debtID"></param>
        public void CreditTransferFund(double amount, string departmentID, char currencyID, string debtID = "")
        {
            // The transfer direction is always 'f' and the account always comes from
            // Global.LoginedCreditAccountId. The request is sent as CreditTransferFundInsert
            // through the deposit path.
            var nativeTransferFund = new TSTP_CreditTraderApi.CTORATstpInputTransferFundField
            {
                AccountID = Global.LoginedCreditAccountId,
                Amount = amount,
                TransferDirection = 'f',
                CreditDebtID = debtID,
                ForceCloseReason='0',//平仓原因
                 DepartmentID = departmentID,
                 CurrencyID = currencyID,
            };
            ManageDeposite40Request managerRequest = new ManageDeposite40Request(AppWorkingFlowType.CreditTransferFundInsert);
            managerRequest.CreditInputTransferFundField = nativeTransferFund;
            AppProxyHandler.Instance.ManageDeposite(managerRequest as AppRequest);
        }

        /// <summary>
        /// The shareholder account is looked up per exchange for the logged-in credit investor. The
        /// request goes straight to the proxy, and its reply appears as a toast through the
        /// CreditTransferInsert branch of Instance_RtnManageTrade.
        /// </summary>
        public void CreditCollateralTransfer(string securityID, char exchangeID, char direction, int volume)
        {
            CTORATstpInputCreditTransferField nativeTransferOrder = new CTORATstpInputCreditTransferField
            {
                SecurityID = securityID,
                Direction = direction,
                VolumeTotalOriginal = volume,
                InvestorID = Global.LoginedCreditInvestorID,
                ExchangeID = exchangeID,
                ForceCloseReason = '0',
                ShareholderID = LoginAccountManager.Default.GetStockShareholder( AppAssetType.Credit, Global.LoginedCreditInvestorID, (Common.ToraExchangeType)exchangeID)
            };
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CreditTransferInsert)
            {
                mCreditTransfer = nativeTransferOrder
            };
            AppProxyHandler.Instance.ManageOrder(request as AppRequest);
        }

        /// <summary>
        /// Takes the same path as CreditCollateralTransfer, but the direction is always 'm', a debt
        /// ID is attached and Operway is '3'. CreditBatchRepaySecurity calls it once per row.
        /// </summary>
        public void CreditTransfer(string securityID, char exchangeID, int volume, string debtID)
        {
            CTORATstpInputCreditTransferField nativeTransferOrder = new CTORATstpInputCreditTransferField
            {
                SecurityID = securityID,
                Direction = 'm',
                VolumeTotalOriginal = volume,
                InvestorID = Global.LoginedCreditInvestorID,
                ExchangeID = exchangeID,
                CreditDebtID = debtID,
                ForceCloseReason = '0',
                Operway = '3',//同程序调用
                ShareholderID = LoginAccountManager.Default.GetStockShareholder( AppAssetType.Credit, Global.LoginedCreditInvestorID, (Common.ToraExchangeType)exchangeID)
            };
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CreditTransferInsert)
            {
                mCreditTransfer = nativeTransferOrder
            };
            AppProxyHandler.Instance.ManageOrder(request as AppRequest);
        }

        /// <summary>
        /// 撤销转换
        /// </summary>
        /// <param name="data"></param>
        public void CancelCreditTransfer(AppCreditTransferData data)
        {

            // Identifies the transfer to cancel by its OrderSysID and exchange. SInfo is copied
            // only when non-empty, so otherwise the field keeps its default.
            TSTP_CreditTraderApi.CTORATstpInputCancelCreditTransferField cancelTransferOrder = new TSTP_CreditTraderApi.CTORATstpInputCancelCreditTransferField
            {
                OrderSysID = data.OrderSysID,
                ExchangeID = data.ExchangeID,
                ActionFlag = '0',
            };
            if (!string.IsNullOrEmpty(data.SInfo))
                cancelTransferOrder.SInfo = data.SInfo;

            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CreditTransferCancel)
            {
                mCreditCancelTransfer = cancelTransferOrder
            };
            AppProxyHandler.Instance.ManageOrder(request as AppRequest);
        }
        #endregion

        #region 批量还券相关
        /// <summary>
        /// These Register methods attach secondary views. Calling one again replaces the earlier
        /// view, and until one is called the handlers skip that view.
        /// </summary>
        public void RegisterBasketCreditView(ICreditBasketTradeView<CreditTradePresenter> pView)
        {
            this.mBasketCreditView = pView;
        }
        public void RegisterBatchRepaySecurity(ICreditBatchRepaySecurityView<CreditTradePresenter> pView)
        {
            this.mCreditBatchRepaySecurityView = pView;
        }
        public void RegisterBatchCollateralTransfer(ICreditBatchCollateralTransferView<CreditTradePresenter> pView)
        {
            this.mCreditBatchCollateralTransferView = pView;
        }
        /// <summary>
        /// Reads baskets and calls the view inside Task.Run. Because the method is async void,
        /// callers cannot await it, and the view update runs on a thread-pool thread.
        /// </summary>
        public async void LoadGBasketData()
        {
            await Task.Run(() =>
            {
                List<GBasketData> data = m_BasketModel.GetGBasketData(true);
                if (mBasketCreditView != null)
                    mBasketCreditView.UpdateGBaskets(data);
            });
        }

        /// <summary>
        /// Runs only when a batch repay view is set. It keeps debts of type '1' with status '0',
        /// sets each one's SecurityName from the instrument model (falling back to the security
        /// ID), and wraps it with the first matching credit position if one exists. The view gets
        /// nothing when no debt qualifies.
        /// </summary>
        public void IniCreditAndPositionData()
        {
            if (mCreditBatchRepaySecurityView == null)
                return;
            List<AppCreditCreditDebtData> debtDatas = m_PositionModel.GetCreditDebts(true);
            List<AppCreditPositionData> positionDatas = m_PositionModel.GetCreditPositions(true);
            if (debtDatas != null && debtDatas.Count > 0)
            {
                List<AppCreditCreditDebtData> qryData = debtDatas.Where(x => x.CreditDebtType == '1' && x.CreditDebtStatus == '0').ToList(); //负债类型 1=融券 ,'0' （有效）
                if (qryData != null && qryData.Count > 0)
                {
                    List<AppCreditDebtAndPositionData> resultDatas = new List<AppCreditDebtAndPositionData>();
                    foreach (AppCreditCreditDebtData data in qryData)
                    {
                        AppCreditSecurityData srcData = m_SecurityModel.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                        if (srcData != null)
                        {
                            data.SecurityName = srcData.SecurityName;
                        }
                        else
                        {
                            data.SecurityName = data.SecurityID;
                        }

                        AppCreditDebtAndPositionData tmpData = new AppCreditDebtAndPositionData(data);
                        resultDatas.Add(tmpData);

                        var posData = m_PositionModel.FindCreditPositions(data.SecurityID, data.ExchangeIDStr);
                        if (posData == null || posData.Count <= 0)
                        { }
                        else
                            tmpData.AssignPosition(posData[0]);
                    }

                    if (mCreditBatchRepaySecurityView != null)
                        mCreditBatchRepaySecurityView.UpdateDebtAndPositionData(resultDatas.ToArray());
                }
            }
        }

        public List<AppCreditCreditDebtData> GetCreditDebts()
        {
            return m_PositionModel.GetCreditDebts(true);
        }

        /// <summary>
        /// Sends one transfer per row whose ExecuteVolume is positive. For example, rows with 100,
        /// 0 and 200 send two requests; an empty list sends none.
        /// </summary>
        public void CreditBatchRepaySecurity(List<AppCreditDebtAndPositionData> data)
        {
            foreach (AppCreditDebtAndPositionData tmpData in data)
            {
                if (tmpData.ExecuteVolume <= 0)
                    continue;
                //可用融券数量 可用数量 待还数量 负债编号
                CreditTransfer(tmpData.SecurityID, tmpData.ExchangeID, tmpData.ExecuteVolume, tmpData.CreditDebtID);
            }
        }

        /// <summary>
        /// 融资融券数据统计
        /// </summary>
        /// <returns></returns>
        public MarginStatisticsData GetMarinStatisticsData()
        {
            // Parses Global.TradingDate as yyyyMMdd with a fixed culture, steps back three months
            // and takes day 01 of that month as the start. For example, any trading date in May
            // starts on the first of February. The end date is the trading date itself.
            IFormatProvider Provider = new System.Globalization.CultureInfo("zh-CN", true);
            DateTime date = DateTime.ParseExact(Global.TradingDate, "yyyyMMdd", Provider);
            DateTime dt = date.AddMonths(-3);
            string startDate = dt.ToString("yyyyMM") + "01";
            string MarginStatisticsURl = Jallazo.Common.MetaData.AppConfig.Instance.MarginStatisticsURl +
                "daily?t=123&begDate=" + startDate + "&endDate=" + Global.TradingDate + "&qryKey=securityMarginTradingDailyStatistics";
            // Makes a blocking HTTP GET. Returns null when the body is empty, when deserialization
            // does not give the expected type, or when the code field is not "200".
            string MarginStatisticsData = ApiHttpRequest.HttpGetResult(MarginStatisticsURl);
            if (!string.IsNullOrEmpty(MarginStatisticsData))
            {
                MarginStatisticsData MarginStatisticsData1 = JsonHelper.DeserializeAppData<MarginStatisticsData>(MarginStatisticsData);
                if (MarginStatisticsData1 is MarginStatisticsData && MarginStatisticsData1.code == "200")
                {
                    return MarginStatisticsData1 as MarginStatisticsData;
                }
            }
            return null;
        }


        #endregion

        /// <summary>
        /// 买入最大可下单数量
        /// </summary>
        /// <param name="orderData"></param>
        public void QueryOrderMaxVolume(APPCreditMaxOrderFiledData orderData)
        {
            // Copies exchange, security, direction, price type and price from the form data, then
            // adds the logged-in investor and that investor's shareholder account on the exchange.
            // The reply returns as CreditMaxOrderResponse, which Instance_RtnManageTrade may
            // adjust before the view sees it.
            CTORATstpReqInquiryMaxOrderVolumeField req = new CTORATstpReqInquiryMaxOrderVolumeField
            {
                ExchangeID = orderData.ExchangeID,
                SecurityID = orderData.SecurityID,
                Direction = orderData.Direction,
                OrderPriceType = orderData.OrderPriceType,
                LimitPrice = orderData.LimitPrice,
                InvestorID = Global.LoginedCreditInvestorID,
            };
            req.ShareholderID = LoginAccountManager.Default.GetStockShareholder( AppAssetType.Credit, req.InvestorID, (Common.ToraExchangeType)req.ExchangeID);
            req.TimeCondition = orderData.TimeCondition;
            req.VolumeCondition = orderData.VolumeCondition;
            ManageOrderRequest ReqMaxVol = new ManageOrderRequest(AppWorkingFlowType.CreditMaxOrderQry);
            ReqMaxVol.CreditMaxOrder = req;

            AppProxyHandler.Instance.ManageOrder(ReqMaxVol);
        }

        /// <summary>
        /// Returns the larger of the minimum buy volume and the buy unit for "stockId.exchangeId".
        /// For example, 100 and 200 give 200. A security the model does not know gets 0x64 (100).
        /// </summary>
        public int GetOrderUnit(string stockId, string exchangeId)
        {
            int num = 0x64;
            AppInstrumentData data = m_SecurityModel.FindSecurity(stockId + "." + exchangeId);
            if (data != null)
            {
                return Math.Max(data.MinLimitOrderBuyVolume, data.OrderBuyUnit);
            }
            return num;
        } 
        #endregion


        /// <summary>
        /// Detaches each model's handlers before disposing that model, then detaches the three
        /// proxy handlers the constructor attached to the shared instance.
        /// </summary>
        public void Dispose()
        {
            m_AssetModel.OnMvpCreditRealTimeInfoUpdated -= this.M_AssetModel_OnMvpCreditRealTimeInfoUpdated;
            m_AssetModel.OnMvpCreditInterestRateUpdated -= M_AssetModel_OnMvpCreditInterestRateUpdated;
            m_AssetModel.Dispose();

            m_MarketModel.OnToraMarketUpdated -= this.M_MarketModel_OnToraMarketUpdated;
            m_MarketModel.Dispose();

            m_PositionModel.OnMvpCreditPositionUpdated -= this.M_PositionModel_OnMvpCreditPositionUpdated;
            m_PositionModel.OnMvpCreditPositionQuotaUpdated -= this.M_PositionModel_OnMvpCreditPositionQuotaUpdated;
            m_PositionModel.OnMvpCreditDebtUpdated -= this.M_PositionModel_OnMvpCreditDebtUpdated;
            m_PositionModel.OnMvpCreditBrokerSecurityUpdated -= M_PositionModel_OnMvpCreditBrokerSecurityUpdated;
            m_PositionModel.Dispose();

            m_TradeModel.evtCreditOrderUpdated -= this.M_TradeModel_evtCreditOrderUpdated;
            m_TradeModel.Dispose();

            m_SecurityModel.Dispose();

            AppProxyHandler.Instance.RspManageDeposite -= Instance_RspManageDeposite;
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            AppProxyHandler.Instance.RspManageQueryPosition -= Instance_RspManageQueryPosition;
        }
    }
}
