/*
 * Connects the credit trading views to the asset, instrument, market, position, trade and basket
 * models, and to the shared proxy `Instance` for requests and replies. The constructor builds the
 * models and subscribes to their update events and to three `Instance` response events. Each
 * handler re-reads model data and pushes it to whichever views are registered. `Load*` methods
 * pull from a model and push to the main view, while `Get*` and `Find*` return model data to the
 * caller. `Query*` and order methods build request structs and send them out; their results come
 * back later through the subscribed events. The basket, batch-repay and batch-collateral views are
 * attached after construction by the `Register*` methods and stay null until then, so every use of
 * them is null-checked.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using TSTP_CreditTraderApi;
using static Jallazo.Common.AppProxyHandler;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Owns its models for its whole lifetime; `Dispose` detaches the event handlers and disposes
    /// the models, so one instance should be disposed once, when its view closes.
    /// </summary>
    public class CreditTradePresenter : IDisposable
    {
        /// <summary>
        /// The main view, set only in the constructor; handlers still null-check it before each
        /// push.
        /// </summary>
        private ICreditTrdaeView<CreditTradePresenter> mCreditView;
        /// <summary>
        /// Basket view; stays null until `RegisterBasketCreditView` is called, so `LoadCreditDebts`
        /// and `LoadGBasketData` skip it until then.
        /// </summary>
        private ICreditBasketTradeView<CreditTradePresenter> mBasketCreditView;
        /// <summary>
        /// Batch-repay view; stays null until `RegisterBatchRepaySecurity`, and
        /// `IniCreditAndPositionData` returns at once while it is null.
        /// </summary>
        private ICreditBatchRepaySecurityView<CreditTradePresenter> mCreditBatchRepaySecurityView;
        /// <summary>
        /// Batch collateral-transfer view; it is only told about transfer updates, in
        /// `M_TradeModel_evtCreditTransferUpdated`.
        /// </summary>
        private ICreditBatchCollateralTransferView<CreditTradePresenter> mCreditBatchCollateralTransferView;
        private XtraMyAssetModel m_AssetModel = null;
        private XtraDepositeModel depositeModel;                            // 资金划拨数据 更新
        private MvpInstrumentModel m_SecurityModel = null;
        private MarketUpdateModel m_MarketModel = null;
        private PositionModel m_PositionModel = null;
        private TradeUpdateModel m_TradeModel = null;
        private GBasketModel m_BasketModel = null;
        /// <summary>
        /// Key of the one instrument whose market updates reach the main view, in the form
        /// "SecurityID.ExchangeStr". Only `FindMarket` sets it, and it holds `string.Empty` until
        /// then.
        /// </summary>
        private string m_InterestedSecurityPrmKey = string.Empty;
        public string CreditdebtID = "";
        /// <summary>
        /// When true, `GetUnfilledOrders` keeps only orders for which `IsCreditOrder()` holds; when
        /// false, it returns every cancellable order.
        /// </summary>
        public bool Is_showCrtUnfilledOrdersOnly = true;
        /// <summary>
        /// The same switch for `GetOrders`, applied to the full order list instead of the
        /// cancellable subset.
        /// </summary>
        public bool Is_showCrtOrdersOnly = true;
        /// <summary>
        /// Handlers are attached here before any query is sent, so replies to later `Query*` calls
        /// have a receiver.
        /// </summary>
        public CreditTradePresenter(ICreditTrdaeView<CreditTradePresenter> pView)
        {
            mCreditView = pView;
            m_BasketModel  = new GBasketModel ();
            // 资产
            m_AssetModel = new XtraMyAssetModel();
            // Realtime credit info updates trigger a debt re-query plus a realtime info push;
            // interest-rate updates trigger a reload of broker securities and quotas.
            m_AssetModel.OnMvpCreditRealTimeInfoUpdated += M_AssetModel_OnMvpCreditRealTimeInfoUpdated;
            m_AssetModel.OnMvpCreditInterestRateUpdated += M_AssetModel_OnMvpCreditInterestRateUpdated;
            // 标的
            m_SecurityModel = new MvpInstrumentModel();
            // 行情
            m_MarketModel = new MarketUpdateModel();
            // Every market tick arrives here, but `M_MarketModel_OnToraMarketUpdated` forwards
            // only the one matching `m_InterestedSecurityPrmKey`.
            m_MarketModel.OnToraMarketUpdated += M_MarketModel_OnToraMarketUpdated;
            // 持仓
            m_PositionModel = new PositionModel ();
            // 监听两融头寸额度
            m_PositionModel.OnMvpCreditPositionUpdated += M_PositionModel_OnMvpCreditPositionUpdated;
            // Quota, debt and broker-security events each lead to a reload pushed to the views,
            // not an incremental update.
            m_PositionModel.OnMvpCreditPositionQuotaUpdated += M_PositionModel_OnMvpCreditPositionQuotaUpdated;
            m_PositionModel.OnMvpCreditDebtUpdated += M_PositionModel_OnMvpCreditDebtUpdated;
            m_PositionModel.OnMvpCreditBrokerSecurityUpdated += M_PositionModel_OnMvpCreditBrokerSecurityUpdated;
 
            // 交易模型，用于监听订单回报
            m_TradeModel = new TradeUpdateModel();
            // Order and transfer reports from the trade model reach the main view and the batch
            // views through these two handlers.
            m_TradeModel.evtCreditOrderUpdated += M_TradeModel_evtCreditOrderUpdated;
            m_TradeModel.evtCreditTransferUpdated += M_TradeModel_evtCreditTransferUpdated;
            // 初始化交易市场
            UserGMarketManage.Init();
            // 资金划拨
            Instance.RspManageDeposite += Instance_RspManageDeposite;
            // These three `Instance` events carry replies to requests this class sends through
            // `Instance`. Handlers pick their replies by `WorkingFlowType`, because the events are
            // shared with other requesters.
            Instance.RtnManageTrade += Instance_RtnManageTrade;
            Instance.RspManageQueryPosition += Instance_RspManageQueryPosition;
        }

        /// <summary>
        /// Broker securities and position quotas both copy a rate field from the current
        /// interest-rate record. Both lists are therefore rebuilt whenever that record changes.
        /// </summary>
        private void M_AssetModel_OnMvpCreditInterestRateUpdated()
        {
            LoadCreditBrokerSecurity();
            LoadCreditPositionQuota();
        }

        /// <summary>
        /// 现货标的信息
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public AppCreditSecurityData FindSecurity(string pKey)
        {
            // Looks up the credit security table by a key of the form "SecurityID.ExchangeStr";
            // `FindCreditSecurity` below does the same lookup.
            return m_SecurityModel.FindCreditSecurity(pKey);
        }

        /// <summary>
        /// Returns cached market data for the instrument if any. Otherwise it sends a subscription
        /// request and returns null, and the data arrives later through `OnToraMarketUpdated`.
        /// Unlike `FindMarket`, it leaves `m_InterestedSecurityPrmKey` unchanged, so its updates
        /// reach the main view only if that key already matches.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string prmKey = pSecurityId + "." + pExchangeId;
            m_SecurityModel.GetToraInstrumentName(prmKey);
            AppMarketData currentCreditMarketdata = m_MarketModel.GetMarketByInst(prmKey, false,true);
            if (currentCreditMarketdata == null)
            {
                // 没有请求过
                ManageApiMarketSubscriptionRequest mreq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ControlApiMarketSubscriptionWorkingFlow);
                // `SubStockMap` is keyed by the char exchange id, so the string exchange id is
                // first translated through the "ToraExchangeId" enum table.
                char exid = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                mreq.SubStockMap[exid] = new List<string> { pSecurityId };
                Instance.ManageApiMarketSubscription(mreq);
            }
            return currentCreditMarketdata;
        }
        #region IPresenter

        /// <summary>
        /// Only the `CreditDebtBalanceCheckWorkingFlow` reply is handled; `QueryStockPosition`
        /// sends that request, and the four tuple items are passed on to the main view in order.
        /// </summary>
        private void Instance_RspManageQueryPosition(AppResponse rsp)
        {
            ///查询现货持仓
            var data = rsp as ManageQueryPositionResponse;
            if (data.WorkingFlowType == AppWorkingFlowType.CreditDebtBalanceCheckWorkingFlow)
            {

                if (mCreditView != null)
                {
                    mCreditView.UpdateCollteralAvailableVolume(
                        data.crtRspInquiryStockPosition4.Item1,
                        data.crtRspInquiryStockPosition4.Item2,
                        data.crtRspInquiryStockPosition4.Item3,
                        data.crtRspInquiryStockPosition4.Item4);
                }
            }
        }

        private void M_PositionModel_OnMvpCreditBrokerSecurityUpdated(bool bUpdateToGui = false)
        {
            LoadCreditBrokerSecurity();
        }

        /// <summary>
        /// The single changed transfer goes to both batch views first; the main view then gets the
        /// full reloaded transfer list.
        /// </summary>
        private void M_TradeModel_evtCreditTransferUpdated(AppCreditTransferData data)
        {
            if (mCreditBatchRepaySecurityView != null)
            {
                mCreditBatchRepaySecurityView.UpdateCreditTransfer(data);
            }

            if( mCreditBatchCollateralTransferView != null)
            {
                mCreditBatchCollateralTransferView.UpdateCreditTransfer(data);
            }


            LoadCreditTransfer(); // 重新获取列表，这样以来可以保证与表格一致

        }

        private void DepositeModel_OnMvpCreditDepositeUpdated()
        {
            // Takes the most recent deposit record whose direction string is "直接还款" and shows its
            // status text as a message. Nothing is shown when no such record exists.
            AppDepositeData item = depositeModel.GetCreditDeposite().FindLast(x => x.TransferDirectionStr == "直接还款");
            if (item == null) return;
            mCreditView?.ShowErrMsg(item.TransferStatus);
        }
        /// <summary>
        /// Handles two flows: transfer confirmations shown as toasts, and max-order-volume replies
        /// to `QueryOrderMaxVolume`. Other flows fall through to `default` and are ignored.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.CreditTransferWorkingFlow:
                    if (mCreditView != null)
                    {
                        mCreditView.ShowToast(response.ResponseMessage);
                    }
                    if (mCreditBatchRepaySecurityView != null)
                        mCreditBatchRepaySecurityView.ShowToast(response.ResponseMessage);
                    break;

                case AppWorkingFlowType.AutoCalculateOrderVoluemWorkingFlow:
                    {
                        // The server's max volume is only recomputed locally when the private
                        // setting `BuyVolumeType` is 1 and the reply carries data. In every case
                        // the reply is then forwarded unchanged or adjusted.
                        if (PrivateSettingConfigManager.PrivateSetting.Credit.BuyVolumeType == 1
                            && response.maxCreditOrderFiledData != null)
                        {

                            // Recalculation applies only to price type '2' with direction '0' or
                            // 'i'. Any other combination keeps the server's `MaxVolume`.
                            if (response.maxCreditOrderFiledData.OrderPriceType == '2' && (response.maxCreditOrderFiledData.Direction == '0' || response.maxCreditOrderFiledData.Direction == 'i'))
                            {
                                // Builds the key as SecurityID + "." + the description of the
                                // exchange enum, the same "SecurityID.ExchangeStr" form used by
                                // the security model.
                                var cretibSecurityData = PresenterHelper.FindCreditSecurity($"{response.maxCreditOrderFiledData.SecurityID}" + "." + ((TTORATstpExchangeIDType)response.maxCreditOrderFiledData.ExchangeID).GetEnumFieldDescription());

                                // The local recalculation runs only when the server's figure
                                // equals the security's per-order cap `MaxLimitOrderBuyVolume`.
                                if (cretibSecurityData != null && cretibSecurityData.MaxLimitOrderBuyVolume == response.maxCreditOrderFiledData.MaxVolume)
                                {

                                    // This is the funds needed to fill the capped volume with a
                                    // 1.1 factor. For example, a `MaxVolume` of 1000 at a
                                    // `LimitPrice` of 10.0 needs 1000 × 10.0 × 1.1 = 11000.
                                    var amount = (double)response.maxCreditOrderFiledData.MaxVolume * response.maxCreditOrderFiledData.LimitPrice *
                                        1.1;
                                    bool b;
                                    double avail =0;

                                    // Direction 'i' is sized against the current useful margin,
                                    // floored at 0. The other allowed direction is sized against
                                    // available assets.
                                    if (response.maxCreditOrderFiledData.Direction == 'i')
                                    {
                                        avail = m_AssetModel.GetCreditCurrentUsefulMargin(out b);
                                        if (avail < 0)
                                            avail = 0;
                                    }
                                    else
                                    {
                                        avail = m_AssetModel.GetCreditCurrentAssetAvailable(out b);
                                    }

                                    // `b` comes from the asset model's out parameter; when it is
                                    // false, the available figure is not used and the server
                                    // volume stands.
                                    if (b)
                                    {
                                        // With `avail` 20000 and `amount` 11000,
                                        // `CalcMaxOrderVolume` recomputes from 20000 and the limit
                                        // price. `MaxVolume` is replaced only if that result is
                                        // positive.
                                        if (avail > amount)
                                        {
                                            var mpvm = PresenterHelper.CalcMaxOrderVolume(cretibSecurityData, avail, response.maxCreditOrderFiledData.LimitPrice);
                                            if (mpvm > 0)
                                            {
                                                response.maxCreditOrderFiledData.MaxVolume = mpvm;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The view receives the reply data whether or not it was adjusted; it can
                        // be null when the reply carried none.
                        if (mCreditView != null)
                        {
                            mCreditView.UpdateMaxOrderVolume(response.maxCreditOrderFiledData);
                        }
                    }

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replies to `CreditTransferFund` and `CreditReqQryFundTransferDetail` arrive here, one
        /// branch per working flow.
        /// </summary>
        private void Instance_RspManageDeposite(AppResponse rsp)
        {
            ManageDepositeResponse response = rsp as ManageDepositeResponse;
            // `&&` binds tighter than `||`. The method returns when `toraTransfer` is null, or
            // when the reply's `ServerId` differs from the current credit node and multi-node mode
            // is off.
            if (response.toraTransfer == null
                || response.toraTransfer.ServerId != MtpNodeManger.Dft.CurCRTNodeId
                && !Global.IsCRTMultiNode)
            {
                return;
            }
            // 资金调拨 转入
            if (response.workingFlowType == AppWorkingFlowType.CreditTransferFundInWorkingFlow)
            {
                // Fund-in replies update the view only on `Success`. Fund-out replies below update
                // it on `Requested`, so each direction reports at a different stage.
                if (response.ResponseStatus==AppResponseStatus.Success)
                {
                    if (mCreditView != null)
                    {
                        mCreditView.UpdateCreditTransfFund(response.toraTransfer);
                    }
                }
            }

            // 资金调拨 转出
            if (response.workingFlowType == AppWorkingFlowType.CreditTransferFundOutWorkingFlow)
            {
                if (response.ResponseStatus == AppResponseStatus.Requested)
                {
                    if (mCreditView != null)
                    {
                        mCreditView.UpdateCreditTransfFund(response.toraTransfer);
                    }
                }
            }

            // 划拨流水
            if (response.workingFlowType == AppWorkingFlowType.CreditQryFundTransferDetailWorkingFlow)
            {
                if (response.toraTransfer != null)
                {
                    if (mCreditView != null)
                    {
                        mCreditView.UpdateCreditTransfFund(response.toraTransfer);
                    }                    
                }
            }

        }

        /// <summary>
        /// Pushes the whole debt list to the main view. The batch-repay view only gets a signal to
        /// re-read its own data.
        /// </summary>
        private void M_PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui = false)
        {
            // 两融负债 更新
            var debts = m_PositionModel.GetCreditDebts();
            if (mCreditView != null)
            {
                mCreditView.UpdateCreditDebts(debts);

            }

            if (mCreditBatchRepaySecurityView != null)
            {
                mCreditBatchRepaySecurityView.UpdateCreditDebt();

            }
        }

        /// <summary>
        /// Quota changes are handled by a full reload, which also re-applies the fee rate.
        /// </summary>
        private void M_PositionModel_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            LoadCreditPositionQuota();
        }

        /// <summary>
        /// The main view gets a one-element list through the same `UpdateCreditOrders` that
        /// `LoadCreditOrders` uses for the full list. The batch-repay view gets the single order.
        /// </summary>
        private void M_TradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            List<AppCreditOrderData> todayOrders = new List<AppCreditOrderData> { data };
            if (mCreditView != null)
            {
                mCreditView.UpdateCreditOrders(todayOrders);
            }
            // 批量还款
            if (mCreditBatchRepaySecurityView != null)
            {
                mCreditBatchRepaySecurityView.UpdateCreditOrder(data);
            }
        }

        /// <summary>
        /// Reloads all credit positions into the main view, then signals the batch-repay view to
        /// refresh its positions.
        /// </summary>
        private void M_PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            LoadCreditPositions();
            if (mCreditBatchRepaySecurityView != null)
            {
                mCreditBatchRepaySecurityView.UpdateCreditPosition();
            }
        }

        /// <summary>
        /// Drops every tick whose `PrmKey` differs from the key last set by `FindMarket`, so the
        /// main view follows one instrument at a time.
        /// </summary>
        private void M_MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if (m_InterestedSecurityPrmKey == data.PrmKey)
            {
                mCreditView?.UpdateTargetMarket(data);
            }
        }

        /// <summary>
        /// A realtime info change leads to a fresh debt query, which clears cached debts first, and
        /// then pushes the current realtime info to the view.
        /// </summary>
        private void M_AssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            // 融资 融券
            QueryCreditDebt();
            LoadCreditRealTimeInfo();
        }

        /// <summary>
        /// 加载 头寸额度 数据
        /// </summary>
        public void LoadCreditPositionQuota()
        {
            // Sets `FeeRate` on each returned quota entry to the account-level rate when one has
            // been loaded. Otherwise the entries keep their own values.
            List<AppCreditPositionQuotaData> creditpositionquota = m_PositionModel.GetCreditPositionQuotas();
            var creaditRate = m_AssetModel.GetCreditInterestRate();
            if (creaditRate != null)
            {
                creditpositionquota.ForEach(x => x.FeeRate = creaditRate.FeeRate);
            }
            if (mCreditView != null)
            {
                mCreditView.UpdateCreditPositionQuotas(creditpositionquota);
            }
        }

        /// <summary>
        /// Returns the model's quotas without the fee-rate step that `LoadCreditPositionQuota`
        /// applies.
        /// </summary>
        public List<AppCreditPositionQuotaData> GetCreditPositionQuota()
        {
            return m_PositionModel.GetCreditPositionQuotas();
        }
        public void LoadCreditRealTimeInfo()
        {
            List<AppCreditRealTimeCreditInfoData> rt = m_AssetModel.GetCreditRealTimeInfo();
            if (mCreditView != null)
            {
                mCreditView.UpdateCreditRealTimeInfo(rt);
            }
        }

        /// <summary>
        /// Returns only the first realtime info record, or null when the model has none.
        /// </summary>
        public AppCreditRealTimeCreditInfoData GetCreditRealTimeInfo()
        {
            List<AppCreditRealTimeCreditInfoData> rt = m_AssetModel.GetCreditRealTimeInfo();
            AppCreditRealTimeCreditInfoData data = null;

            if (rt != null && rt.Count > 0)
            {
                data = rt[0];
            }
            return data;
        }

        //Credit Broker Security
        /// <summary>
        /// 加载券商信用股票
        /// </summary>
        public void LoadCreditBrokerSecurity()
        {
            // Each broker security gets the account-level `InterestRate` when a rate record
            // exists; the same record supplies `FeeRate` to quotas.
            List<AppCreditBrokerCreditSecurity> bk = m_SecurityModel.GetCreditBrokerSecurities();
            var creaditRate = m_AssetModel.GetCreditInterestRate();
            if (creaditRate != null)
            {
                bk.ForEach(x => x.InterestRate = creaditRate.InterestRate);
            }


            if (mCreditView != null)
            {
                mCreditView.UpdateCreditBrokerSecurity(bk);
            }
        }

        //Credit Info

        public void LoadCreditInfo()
        {
            // Pushes all investor credit info records to the main view as they come from the asset
            // model.
            List<AppCreditInvestorCreditInfoData> ci = m_AssetModel.GetAllCreditInfo();

            if (mCreditView != null)
            {
                mCreditView.UpdateCreditInfo(ci);
            }
        }
        /// <summary>
        /// Returns the full credit security list from the instrument model without pushing anything
        /// to a view.
        /// </summary>
        public List<AppCreditSecurityData> LoadCreditSecuritySrc()
        {
            List<AppCreditSecurityData> cs = m_SecurityModel.GetCreditSecurities();

            return cs;
        }
        /// <summary>
        /// 加载融资融券合约证券利息年化费率
        /// </summary>
        public void LoadCreditInterestRate()
        {
            // The rate record can be null before the rate has been loaded; it is passed to the
            // view as is.
            AppCreditInvestorCreditInterestRateData fd = m_AssetModel.GetCreditInterestRate();
            if (mCreditView != null)
            {
                mCreditView.UpdateCreditInterestRate(fd);
            }
        }
        //Credit Position
        public void LoadCreditPositions()
        {
            // Pushes the full credit position list; `M_PositionModel_OnMvpCreditPositionUpdated`
            // reuses this.
            List<AppCreditPositionData> cp = m_PositionModel.GetCreditPositions();

            if (mCreditView != null)
            {
                mCreditView.UpdateCreditPositions(cp);
            }
        }

        /// <summary>
        /// Returns plain stock positions from the position model, across all servers.
        /// </summary>
        public List<AppCommonPositionData> GetStockPositions()
        {
            var ret = m_PositionModel.GetToraPositions();
            return ret;
        }

        /// <summary>
        /// Same as the overload above, restricted to one server id.
        /// </summary>
        public List<AppCommonPositionData> GetStockPositions(string serverId)
        {
            var ret = m_PositionModel.GetToraPositionsByServerID(serverId);

            return ret;
        }

        /// <summary>
        /// Looks up plain stock positions for one investor and instrument on one server; the model
        /// decides how empty arguments are matched.
        /// </summary>
        public List<AppCommonPositionData> GetStockPosition(string investorId, string securityid, string exchangeId,
            string serverId)
        {
            var ret = m_PositionModel.FindPositionsByServerID(investorId, securityid, exchangeId, serverId);

            return ret;
        }
        /// <summary>
        /// Credit-account positions across all servers, unlike `GetStockPositions`, which returns
        /// plain stock positions.
        /// </summary>
        public List<AppCreditPositionData> GetCreditPositions()
        {
            var ret = m_PositionModel.GetCreditPositions();

            return ret;
        }

        public List<AppCreditPositionData> GetCreditPositions(string serverId)
        {
            var ret = m_PositionModel.GetCreditPositionsByServerID(serverId);

            return ret;
        }

        /// <summary>
        /// Credit positions for one investor and instrument on one server.
        /// </summary>
        public List<AppCreditPositionData> GetCreditPosition(string investorId, string securityid, string exchangeId, string serverId)
        {
            var ret = m_PositionModel.FindCreditPositionsByServerID(investorId, securityid, exchangeId, serverId);
            
            return ret;
        }
        /// <summary>
        /// Full reload of today's credit orders into the main view; single updates come through
        /// `M_TradeModel_evtCreditOrderUpdated`.
        /// </summary>
        public void LoadCreditOrders()
        {
            List<AppCreditOrderData> todayOrders = m_TradeModel.GetCreditOrders();
            if (mCreditView != null)
            {

                mCreditView.UpdateCreditOrders(todayOrders);
            }
        }
        /// <summary>
        /// 当天可撤单的委托单
        /// </summary>
        /// <returns></returns>
        public List<AppCreditOrderData> GetUnfilledOrders()
        {
            // Keeps the orders for which `Cancellable()` holds, then filters further by
            // `IsCreditOrder()` when `Is_showCrtUnfilledOrdersOnly` is set. An empty order list
            // gives an empty result.
            var ret = new List<AppCreditOrderData>();
            // The filtered result is copied to an array before the loop, so the loop walks a fixed
            // set of orders.
            var orders = m_TradeModel.GetCreditOrders().FindAll(x => x.Cancellable()).ToArray();
            foreach (var order in orders)
            {
                if (Is_showCrtUnfilledOrdersOnly)
                {
                    if (order.IsCreditOrder())
                    {
                        ret.Add(order);
                    }
                }
                else
                {
                    ret.Add(order);
                }
            }
            return ret;
        }

        /// <summary>
        /// 当天的委托单
        /// </summary>
        /// <returns></returns>
        public List<AppCreditOrderData> GetOrders()
        {
            // Same filtering as `GetUnfilledOrders`, but over all of today's orders and controlled
            // by `Is_showCrtOrdersOnly`.
            var ret = new List<AppCreditOrderData>();

            var orders = m_TradeModel.GetCreditOrders().ToArray();
            foreach (var order in orders)
            {
                if (Is_showCrtOrdersOnly)
                {
                    if (order.IsCreditOrder())
                    {
                        ret.Add(order);
                    }
                }
                else
                {
                    ret.Add(order);
                }
            }
            return ret;
        }


        public void LoadCreditDebts()
        {
            // The same debt list goes to both the main and the basket view, whichever are set.
            List<AppCreditCreditDebtData> creditdebt = m_PositionModel.GetCreditDebts();

            if (mCreditView != null)
            {
                mCreditView.UpdateCreditDebts(creditdebt);
            }

            if (mBasketCreditView != null)
            {
                mBasketCreditView.UpdateCreditDebts(creditdebt);
            }

        }

        /// <summary>
        /// 加载划转
        /// </summary>
        public void LoadCreditTransfer()
        {
            // Pushes the trade model's transfer list to the main view;
            // `M_TradeModel_evtCreditTransferUpdated` calls this after each transfer update.
            List<AppCreditTransferData> cd = m_TradeModel.GetIniCreditTransfer();

            if (mCreditView != null)
            {
                mCreditView.UpdateCreditTransfers(cd);
            }

        }

        /// <summary>
        /// 查询划拨流水
        /// </summary>
        public void CreditReqQryFundTransferDetail(string accountId, char transferDirection, char eCurryID)
        {
            // The reply comes back through `Instance_RspManageDeposite` under
            // `CreditQryFundTransferDetailWorkingFlow`.
            TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField refund = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField();
            refund.AccountID = accountId; //资金账户
            refund.CurrencyID = eCurryID;//币种
            refund.TransferDirection = transferDirection;//划拨方向
            ManageDeposite40Request req = new ManageDeposite40Request(AppWorkingFlowType.CreditQryFundTransferDetailWorkingFlow);
            req.CreditQryFundTransferDetailField = refund;
            //发送信用划拨流水请求
            Instance.ManageDeposite(req);
        }
        /// <summary>
        /// 两融查询现货持仓数量
        /// </summary>
        public void QueryStockPosition(string securityID, char exgID, char marketID)
        {
            // Sends an inquiry only when the exchange id is not '\0' and a credit shareholder
            // account exists for it. Otherwise it logs an error and sends nothing. The reply is
            // handled in `Instance_RspManageQueryPosition`.
            string stockShareholder = null;

            if (exgID != '\0')
            {
                // The shareholder lookup uses the logged-in credit investor and the exchange char
                // cast to `ToraExchangeType`, with no server id.
                stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)exgID);
                if (!string.IsNullOrEmpty(stockShareholder))
                {
                    ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditDebtBalanceCheckWorkingFlow);
                    req.qryCrtStockPositionFld4 = new TSTP_CreditTraderApi.CTORATstpReqInquiryStockPositionField()
                    {
                        SecurityID = securityID,
                        ExchangeID = exgID,
                        MarketID = marketID,
                        InvestorID = Global.LoginedCreditInvestorID,
                        ShareholderID = stockShareholder
                    };

                    Instance.ManageQueryPosition(req);
                }
                else
                {
                    TraceHelper.Default.Error("两融 查询现货持仓 非法的股东账户");
                }
            }
            else
            {
                TraceHelper.Default.Error("两融 查询现货持仓 非法的交易所");
            }
        }


        /// <summary>
        /// 查询信用头寸额度
        /// </summary>
        public void QueryCreditPositionQuota()
        {
            // Runs on a thread-pool thread and returns before the request is sent. The cached
            // quotas are cleared first, so the reply rebuilds the list from empty.
            Task.Run(()=>
            {
                m_PositionModel.ClearCreditPositionQuota();
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditPositionQuotaWorkingFlow);
                req.m_CreditPositionQuotaID = "";     // 添加CreditPositionQuotaID              
                Instance.ManageQueryPosition(req);
            });

        }

        /// <summary>
        /// Runs on the caller's thread: the cached debts are cleared, then the debt query is sent,
        /// and the `OnMvpCreditDebtUpdated` handler later pushes the result.
        /// </summary>
        public void QueryCreditDebt()
        {
            m_PositionModel.ClearCreditDebt();
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditDebtWorkingFlow);
            Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Sends the broker-security query without clearing any cache;
        /// `OnMvpCreditBrokerSecurityUpdated` triggers the reload.
        /// </summary>
        public void QueryCreditBrokerSecurity()
        {
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditBrokerSecurityWorkingFlow);
            Instance.ManageQueryPosition(req);
        }

        public AppMarketData FindMarket(AppCreditSecurityData security)
        {
            // Uses both the char and the string form of the exchange id from the security record,
            // for the subscription and for the key.
            return FindMarket(security.SecurityID, security.ExchangeID, security.ExchangeIDStr);
        }

        /// <summary>
        /// Makes this instrument the one whose ticks reach the main view, then returns cached data
        /// or null. For securityID "000001" and exchangeStr "SZSE", the key becomes "000001.SZSE".
        /// </summary>
        public AppMarketData FindMarket(string securityID, char exchangeID, string exchangeStr)
        {
            m_InterestedSecurityPrmKey = securityID + "." + exchangeStr;
            var ret = m_MarketModel.GetMarketByInst(m_InterestedSecurityPrmKey, false,true);
            if (ret == null)
            {
                // 没有请求过
                ManageApiMarketSubscriptionRequest mreq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ControlApiMarketSubscriptionWorkingFlow);
                // The char exchange id is used directly as the subscription map key, where
                // `GetMarketDataByInst` has to translate a string first.
                mreq.SubStockMap[exchangeID] = new List<string> { securityID };
                Instance.ManageApiMarketSubscription(mreq);

            }
            return ret;
        }

        /// <summary>
        /// 信用标的信息
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public AppCreditSecurityData FindCreditSecurity(string pKey)
        {
            return m_SecurityModel.FindCreditSecurity(pKey);
        }

        /// <summary>
        /// Returns the credit trading account held for one server id, straight from the asset
        /// model.
        /// </summary>
        public AppCreditTradingAccountData GetCreditAssetByServerID(string serverId)
        {
            return m_AssetModel.GetCreditAssetByServerID(serverId);
        }

        /// <summary>
        /// Builds a credit order and hands it to `OrderInsertTemplatePresenter` instead of
        /// `Instance`. `serverId` becomes the request's node id, and the quota type defaults to
        /// '0'.
        /// </summary>
        public void CreditOrderPlace(string securityID, char direction, char priceType,
    char timeConditionType, char volumeConditionType, char exchangeID,
    int pVol, double lmtPrice, char quotaType = '0', string investorId = "", string shareholderId = "", string serverId = "")
        {
            var input = new Jallazo.Common.structs.CTORATstpInputOrderField();
            input.SecurityID = securityID;
            input.VolumeTotalOriginal = pVol;
            input.ExchangeID = exchangeID;
            input.OrderPriceType = priceType;
            input.TimeCondition = timeConditionType;
            input.LimitPrice = lmtPrice;
            input.VolumeCondition = volumeConditionType;
            input.Direction = direction;
            // `Operway` is fixed at '3', the same value `CreditBuySellRepay` and `CreditTransfer`
            // set.
            input.Operway = '3';
            input.CreditQuotaType = quotaType;
            input.InvestorID = investorId;
            input.ShareholderID = shareholderId;
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.OrderPlaceWorkFlowCredit);
            req.mCreditOrderToPlc = input;
            req.nodeId = serverId;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(req);
        }


        /// <summary>
        /// 信用 买券、卖券、买券还券、卖券偿还
        /// </summary>
        /// 两融买券还券：方向“L”；备兑开仓卖出股票:方向”m”；
        /// <returns></returns>
        public void CreditBuySellRepay(string securityID, char exchangeID, char direction, char priceType,
            char timeCond, char volumeCond, int volume, double price, string debtID="", string investorId = "", string shareHolderId="", string serverId = "")
        {
            // Same order path as `CreditOrderPlace`, but it carries the debt id and tags `SInfo`
            // with "CreditRepay", and sets no quota type.
            var inputOrder = new Jallazo.Common.structs.CTORATstpInputOrderField();
            inputOrder.SecurityID = securityID;
            inputOrder.VolumeTotalOriginal = volume;
            inputOrder.ExchangeID = exchangeID;
            inputOrder.OrderPriceType = priceType;
            inputOrder.TimeCondition = timeCond;
            inputOrder.LimitPrice = price;
            inputOrder.VolumeCondition = volumeCond;
            inputOrder.Direction = direction;
            inputOrder.CreditDebtID = debtID;
            inputOrder.Operway = '3';
            inputOrder.InvestorID = investorId;
            inputOrder.ShareholderID = shareHolderId;
            inputOrder.SInfo = "CreditRepay";
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.OrderPlaceWorkFlowCredit);
            req.mCreditOrderToPlc = inputOrder;
            req.nodeId = serverId;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(req);
        }

        /// <summary>
        /// 融资融券资金划拨
        /// </summary>
        /// <returns></returns>
        public void CreditTransferFund(double amount, string departmentID, char currencyID, string debtID ="", string serverId = "")
        {
            // Direction is fixed at 'f' under the fund-in working flow. The reply reaches the
            // fund-in branch of `Instance_RspManageDeposite`, which updates the view only on
            // `Success`.
            TSTP_CreditTraderApi.CTORATstpInputTransferFundField fund = new TSTP_CreditTraderApi.CTORATstpInputTransferFundField();  
            fund.AccountID = Global.LoginedCreditAccountId;
            fund.Amount = amount;//划拨金额
            fund.TransferDirection = 'f'; //划拨方向
            fund.CreditDebtID = debtID;//头寸编号
            fund.ForceCloseReason = '0';//强平原因

            fund.DepartmentID = departmentID; //部门编号
            fund.CurrencyID = currencyID;//通过编码TTORATstpCurrencyIDType币种
            ManageDeposite40Request req = new ManageDeposite40Request(AppWorkingFlowType.CreditTransferFundInWorkingFlow);
            req.CreditInputTransferFundField = fund;
            req.nodeId = serverId;
            Instance.ManageDeposite(req);
        }
        /// <summary>
        /// 担保品划拨：现货划入划出委托
        /// </summary>
        public void CreditCollateralTransfer(string securityID, char exchangeID, char direction, int volume,string serverId )
        {
            // Collateral transfer in or out, in the direction passed by the caller. The
            // shareholder account is looked up for the given server, and the request goes straight
            // to `Instance.ManageOrder`.
            Jallazo.Common.structs.CTORATstpInputCreditTransferField Cfund = new Jallazo.Common.structs.CTORATstpInputCreditTransferField();
            Cfund.SecurityID = securityID;
            Cfund.Direction = direction;
            Cfund.VolumeTotalOriginal = volume;
            Cfund.InvestorID = Global.LoginedCreditInvestorID;
            Cfund.ExchangeID = exchangeID;
            Cfund.ForceCloseReason = '0';
            Cfund.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit,Global.LoginedCreditInvestorID, (ToraExchangeType)exchangeID, serverId);       //股东账户
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.CreditCollateralTransferWorkingFlow);                                                                                             
            req.mCreditTransfer = Cfund;
            req.nodeId = serverId;
            Instance.ManageOrder(req);
        }

        /// <summary>
        /// 担保品划拨：划转委托
        /// </summary>
        public void CreditTransfer(string securityID, char exchangeID, int volume, string debtID,string serverId )
        {
            // Fixed direction 'm' with a debt id. `CreditBatchRepaySecurity` sends one of these
            // per entry; the confirmation is shown as a toast by `Instance_RtnManageTrade`.
            Jallazo.Common.structs.CTORATstpInputCreditTransferField Cfund = new Jallazo.Common.structs.CTORATstpInputCreditTransferField();
            Cfund.SecurityID = securityID;
            Cfund.Direction = 'm';
            Cfund.VolumeTotalOriginal = volume;
            Cfund.InvestorID = Global.LoginedCreditInvestorID;
            Cfund.ExchangeID = exchangeID;
            Cfund.CreditDebtID = debtID;
            Cfund.ForceCloseReason = '0';
            Cfund.Operway = '3';
            Cfund.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)exchangeID, serverId);       //股东账户
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.CreditTransferWorkingFlow);
            req.mCreditTransfer = Cfund;
            req.nodeId = serverId;
            Instance.ManageOrder(req);
        }

        public void CancelCreditTransfer(AppCreditTransferData data)
        {
            // Cancels by exchange order id with `ActionFlag` '0'. `SInfo` is copied only when the
            // transfer has one, so an empty tag is never set.
            TSTP_CreditTraderApi.CTORATstpInputCancelCreditTransferField refund = new TSTP_CreditTraderApi.CTORATstpInputCancelCreditTransferField();
            refund.OrderSysID = data.OrderSysID;
            refund.ExchangeID = data.ExchangeID;
            refund.ActionFlag = '0';
            if (!string.IsNullOrEmpty(data.SInfo))
                refund.SInfo = data.SInfo;

            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.CreditCancelTransferWorkingFlow);
            req.mCreditCancelTransfer = refund;
            Instance.ManageOrder(req);
        }

        #endregion

        /// <summary>
        /// Registering replaces any earlier basket view; the `Register*` methods below work the
        /// same way for their views.
        /// </summary>
        public void RegisterBasketCreditView(ICreditBasketTradeView<CreditTradePresenter> pView)
        {
            mBasketCreditView = pView;
        }
        public void RegisterBatchRepaySecurity(ICreditBatchRepaySecurityView<CreditTradePresenter> pView)
        {
            mCreditBatchRepaySecurityView = pView;
        }

        public void RegisterBatchCollateralTransfer(ICreditBatchCollateralTransferView<CreditTradePresenter> pView)
        {
            mCreditBatchCollateralTransferView = pView;
        }


         /// <summary>
         /// `async void`, so callers cannot await it. `UpdateGBaskets` runs on a thread-pool
         /// thread, not on the caller's thread.
         /// </summary>
         public async void LoadGBasketData()
        {
            await Task.Run(() =>
            {
                var baskets = m_BasketModel.GetGBasketData();
                if (mBasketCreditView != null)
                {
                    mBasketCreditView.UpdateGBaskets(baskets);
                }           
            });
        }

        /// <summary>
        /// 批量还款 - 加载和监控负债和持仓相关
        /// </summary>
        public void IniCreditAndPositionData()
        {
            // Without a batch-repay view there is nothing to fill, so the model is not read at
            // all.
            if (mCreditBatchRepaySecurityView == null)
                return;

            var debts = m_PositionModel.GetCreditDebts();
            List<AppCreditPositionData> positions = m_PositionModel.GetCreditPositions();

            if (debts != null && debts.Count > 0)
            {
                List<AppCreditCreditDebtData> datas = debts.Where(x => x.CreditDebtType == '1' && x.CreditDebtStatus == '0').ToList(); //负债类型为1：融券偿还   负债状态为0：未偿还
                if (datas != null && datas.Count > 0)
                {
                    List<AppCreditDebtAndPositionData> res = new List<AppCreditDebtAndPositionData>();


                    foreach (AppCreditCreditDebtData data in datas)
                    {
                        // The display name falls back to the security id when the instrument is
                        // not found. The name is written onto the debt record itself.
                        AppCreditSecurityData security = m_SecurityModel.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                        if (security != null)
                        {
                            data.SecurityName = security.SecurityName;
                        }
                        else
                        {
                            data.SecurityName = data.SecurityID;
                        }
                        // Every open debt of the selected type gets an entry even with no
                        // position; `AssignPosition` is then skipped.
                        AppCreditDebtAndPositionData dp = new AppCreditDebtAndPositionData(data);
                        res.Add(dp);

                        // When several credit positions match the instrument, only the first is
                        // attached.
                        var cps = m_PositionModel.FindCreditPositions(data.SecurityID, data.ExchangeIDStr);
                        if (cps == null || cps.Count <= 0)
                            continue;

                        dp.AssignPosition(cps[0]);

               
                    }

                    if (mCreditBatchRepaySecurityView != null)
                    {
                        // The view receives nothing when no debt matches the filter, so an earlier
                        // grid is left as it was.
                        mCreditBatchRepaySecurityView.UpdateDebtAndPositionData(res.ToArray());
                    }
                }
            }
        }

        public List<AppCreditCreditDebtData> GetCreditDebts()
        {
            return m_PositionModel.GetCreditDebts();
        }

        /// <summary>
        /// 批量还款
        /// </summary>
        /// <param name="data"></param>
        public void CreditBatchRepaySecurity(List<AppCreditDebtAndPositionData> data)
        {
            // One transfer request is sent per entry with a positive `ExecuteVolume`; zero or
            // negative entries are skipped, and entries are not merged by security.
            foreach (var pack in data)
            {
                if (pack.ExecuteVolume <= 0)
                    continue;

                CreditTransfer(pack.SecurityID, pack.ExchangeID, pack.ExecuteVolume, pack.CreditDebtID,pack.ServerId);
            }

        }
        /// <summary>
        /// 获取两融信息
        /// </summary>
        /// <returns></returns>
        public MarginStatisticsData GetMarinStatisticsData()
        {
            // Parses `Global.TradingDate` as yyyyMMdd and steps back three months, then keeps only
            // the year and month. For a trading date in month 5, begDate is day 01 of month 2 of
            // that year; for month 2, it rolls back to month 11 of the year before.
            IFormatProvider provider = new CultureInfo("zh-CN", true);
            var date9 = DateTime.ParseExact(Global.TradingDate, "yyyyMMdd", provider).AddMonths(-3);  // 近3个月的数据

            var monthdate = date9.ToString("yyyyMM") + "01";

            // The base address comes from `AppConfig`; the range runs from begDate to the trading
            // date itself.
            string url = AppConfig.Instance.MarginStatisticsURl + $"daily?t=123&begDate={monthdate}&endDate={Global.TradingDate}&qryKey=securityMarginTradingDailyStatistics";

            // The HTTP call is synchronous. The method returns null on an empty body, on a failed
            // deserialization, or when the body's `code` is not "200".
            string jsonstrRet = ApiHttpRequest.HttpGetResult(url);

            if (!string.IsNullOrEmpty(jsonstrRet))
            {
                MarginStatisticsData data = JsonHelper.DeserializeAppData<MarginStatisticsData>(jsonstrRet);
                if (data != null && data.code == "200")
                {
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// 查询融资融券最大下单数
        /// </summary>
        /// <param name="orderData"></param>
        public void QueryOrderMaxVolume(APPCreditMaxOrderFiledData orderData)
        {
            // Copies the order fields into a max-volume inquiry for the logged-in credit investor.
            // The reply is post-processed in the `AutoCalculateOrderVoluemWorkingFlow` branch of
            // `Instance_RtnManageTrade`.
            Jallazo.Common.structs.CTORATstpReqInquiryMaxOrderVolumeField data = new Jallazo.Common.structs.CTORATstpReqInquiryMaxOrderVolumeField();
            data.ExchangeID = orderData.ExchangeID;
            data.SecurityID = orderData.SecurityID;
            data.Direction = orderData.Direction;
            data.OrderPriceType = orderData.OrderPriceType;
            data.LimitPrice = orderData.LimitPrice;
            data.InvestorID = Global.LoginedCreditInvestorID;
            // The shareholder account is looked up per exchange only, with no server id, unlike
            // the transfer methods.
            data.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit,
                data.InvestorID, (ToraExchangeType)data.ExchangeID);

            data.TimeCondition = orderData.TimeCondition;
            data.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.AutoCalculateOrderVoluemWorkingFlow);
            req.CreditMaxOrder = data;
            Instance.ManageOrder(req);
        }
        /// <summary>
        /// 根据标的，返回 OrderUnit
        /// get Min size
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="exchangeId"></param>
        /// <returns></returns>
        public int GetOrderUnit(string stockId, string exchangeId)
        {
            // Falls back to 100 when the instrument is unknown. Otherwise it returns the larger of
            // the minimum limit buy volume and the buy unit; for example, 200 and 100 give 200.
            int dft = 100;
            var security = m_SecurityModel.FindSecurity($"{stockId}.{exchangeId}");
            return security == null ? dft : Math.Max(security.MinLimitOrderBuyVolume, security.OrderBuyUnit);
        }

        /// <summary>
        /// Detaches model event handlers before disposing the model that raises them, then removes
        /// the three `Instance` response handlers that the constructor attached.
        /// </summary>
        public void Dispose()
        {
            m_AssetModel.OnMvpCreditRealTimeInfoUpdated -= M_AssetModel_OnMvpCreditRealTimeInfoUpdated;
            m_AssetModel.OnMvpCreditInterestRateUpdated -= M_AssetModel_OnMvpCreditInterestRateUpdated;
            m_AssetModel.Dispose();

            m_MarketModel.OnToraMarketUpdated -= M_MarketModel_OnToraMarketUpdated;
            m_MarketModel.Dispose();

            m_PositionModel.OnMvpCreditPositionUpdated -= M_PositionModel_OnMvpCreditPositionUpdated;
            m_PositionModel.OnMvpCreditPositionQuotaUpdated -= M_PositionModel_OnMvpCreditPositionQuotaUpdated;
            m_PositionModel.OnMvpCreditDebtUpdated -= M_PositionModel_OnMvpCreditDebtUpdated;
            m_PositionModel.OnMvpCreditBrokerSecurityUpdated -= M_PositionModel_OnMvpCreditBrokerSecurityUpdated;

            m_PositionModel.Dispose();

            m_TradeModel.evtCreditOrderUpdated -= M_TradeModel_evtCreditOrderUpdated;
            m_TradeModel.Dispose();

            m_SecurityModel.Dispose();

            Instance.RspManageDeposite -= Instance_RspManageDeposite;
            Instance.RtnManageTrade -= Instance_RtnManageTrade;
            Instance.RspManageQueryPosition -= Instance_RspManageQueryPosition;

        }
    }
}
