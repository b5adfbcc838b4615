/*
 * Drives a view of algorithmic combination orders and the stock orders and trades they create.
 * Load methods read the S05, instrument and trade models on a pool thread and push non-empty
 * results to the view. OprtCombOrder maps a requested operation to an S07 flow type and sends it
 * through AppProxy, except strategy changes, which go through OrderInsertTemplatePresenter.
 * Replies arrive on Instance_RspManageSkS07, which reports failures and stores each outcome in the
 * S05 model, whose events are forwarded to the view.
 */
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class S07Presenter: IDisposable
    {
        private IS07View<S07Presenter> mView;
        /// <summary>
        /// Registered after construction through RegisterView; until then, new-order and withdraw
        /// errors and the basket and security lists are dropped.
        /// </summary>
        private IS07EditView<S07Presenter> mEditView;
        private IS05ImportView<S07Presenter> mImportView;
        /// <summary>
        /// Holds the combination orders, their volumes and the record of operation replies; both of
        /// its events feed the view.
        /// </summary>
        private S05Model mS05Model;
        private MvpInstrumentModel mInstModel;
        private TradeUpdateModel mTradeModel;
        private PositionModel mPositionModel;

        /// <summary>
        /// Constructing the presenter hooks two S05 model events and two trade model events, and
        /// Dispose removes them before it disposes the models.
        /// </summary>
        public S07Presenter(IS07View<S07Presenter> pView)
        {
            this.mView = pView;
            AppGuiDataSourceDisposer.AddView(mView);

            mS05Model = new S05Model(false);
            mS05Model.evtS05CombOrderUpdated += MS05Model_evtS05CombOrderUpdated;
            mS05Model.evtS05CombOrderVolumeUpdated += MS05Model_evtS05CombOrderVolumeUpdated;
            mInstModel = new MvpInstrumentModel();
            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtCreditOrderUpdated += MTradeModel_evtToraOrderUpdated;
            mTradeModel.evtCreditTradeUpdated += MTradeModel_evtToraTradeUpdated;
            mPositionModel = new PositionModel();

            // This subscription to the shared proxy is removed in Dispose, so the handler
            // stops firing after disposal.
            AppProxy.Instance.RspManageSkS07 += Instance_RspManageSkS07;
        }
        public void RegisterView(IS07EditView<S07Presenter> pEditView)
        {
            this.mEditView = pEditView;
        }
        public void RegisterView(IS05ImportView<S07Presenter> pImportView)
        {
        }
        /// <summary>
        /// Each loader returns at once, and the view is called later from a thread-pool thread
        /// inside Task.Run. This one passes the basket list to the edit view even when it is null
        /// or empty, unlike the loaders below.
        /// </summary>
        public async void LoadGBasketData()
        {
            await Task.Run(() =>
            {
                List<GBasketData> gBasketData = new GBasketModel().GetGBasketData(true);
                this.mEditView?.UpdateGBasketData(gBasketData);
            });
        }
        public async void LoadSecurities()
        {
            await Task.Run(() =>
            {
                var securities = this.mInstModel.GetCreditSecurities();
                if (securities != null && securities.Count > 0)
                {
                    this.mEditView?.FillLkSecuritys(securities);
                }
            });
        }

        public async void LoadS5CombOrders()
        {
            await Task.Run(() =>
            {
                var combOrders = this.mS05Model.GetS05CombOrders(true);
                if (combOrders != null && combOrders.Count > 0)
                    this.mView?.UpdateCombOrders(combOrders);
            });
        }
        public async void LoadS5StkOrders()
        {
            await Task.Run(() =>
            {
                // The char array names the same strategy types 'a', 'b' and 'c' that the live
                // order and trade handlers accept.
                var orders = this.mTradeModel.GetCreditOrdersByPolicy(new char[] { 'a', 'b', 'c' });
                if (orders != null && orders.Count > 0)
                    this.mView?.UpdateStkOrders(orders);
            });
        }
        public async void LoadS5StkTrades()
        {
            await Task.Run(() =>
            {
                var trades = this.mTradeModel.GetToraTradesByPolicy(new char[] { 'a', 'b', 'c' });
                if (trades != null && trades.Count > 0)
                    this.mView?.UpdateStkTrades(trades);
            });
        }
        public async void LoadS5CombOrderVolume(S05CombOrderData pOrder)
        {
            await Task.Run(() =>
            {
                // Volumes already in the model are shown at once; otherwise a query is sent to the
                // server.
                var orderVolumes = this.mS05Model.GetS05CombOrderVolumesById(pOrder.szCombOrderID);
                if (orderVolumes != null && orderVolumes.Count > 0)
                    this.mView?.UpdateCombOrderVolume(pOrder.szCombOrderID, orderVolumes);
                else
                {
                    var request = default(ManageSkS07Request);
                    // Only "TWAP" and "VWAP" choose a query flow; any other algorithm name, null
                    // included, leaves request at its default null and nothing is sent.
                    // S07_QueryTWAP and S07_QueryVWAP have no case in Instance_RspManageSkS07.
                    switch (pOrder.SuanFaMing)
                    {
                        case "TWAP":
                            request = new ManageSkS07Request(AppWorkingFlowType.S07_QueryTWAP);
                            break;
                        case "VWAP":
                            request = new ManageSkS07Request(AppWorkingFlowType.S07_QueryVWAP);
                            break;
                    }
                    if (request != null)
                    {
                        request.mCombOrderToOprt = pOrder;
                        AppProxy.Instance.ManageSkS07(request);
                    }
                }
            });
        }
        public List<AppCreditPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            return this.mPositionModel.FindCreditPositions(pSecurityId, pExchangeId);
        }
        public AppCreditSecurityData FindSecurity(string pSecurityId, string pExchangeId)
        {
            // Securities are keyed by "security.exchange", while positions are found by the two
            // separate parts.
            return this.mInstModel.FindCreditSecurity(pSecurityId+ "." + pExchangeId);
        }
        public void OprtCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // NullFlowType marks an operation type that has no case, and such calls return without
            // building a request.
            var reqType = AppWorkingFlowType.NullFlowType;
            switch(pOptType)
            {
                // SK_ADJUST maps to S07_ModifyBookId, SK_STRATEGY to S07_Modify, SK_EXEC to
                // S07_Run and SK_CANCEL to S07_IncreaseWithdraw; Instance_RspManageSkS07 maps the
                // same flow types back to these operation types.
                case SKOperationType.SK_NEW:
                    reqType = AppWorkingFlowType.S07_NewOrder;
                    break;
                case SKOperationType.SK_ADJUST:
                    reqType = AppWorkingFlowType.S07_ModifyBookId;
                    break;
                case SKOperationType.SK_STRATEGY:
                    reqType = AppWorkingFlowType.S07_Modify;
                    break;
                case SKOperationType.SK_EXEC:
                    reqType = AppWorkingFlowType.S07_Run;
                    break;
                case SKOperationType.SK_CANCEL:
                    reqType = AppWorkingFlowType.S07_IncreaseWithdraw;
                    break;
            }
            if (reqType == AppWorkingFlowType.NullFlowType) return;

            var request = new ManageSkS07Request(reqType);
            request.mCombOrderToOprt = pOrder;
            // Only S07_Modify takes this path; every other flow goes straight to
            // AppProxy.ManageSkS07.
            if(request.WorkingFlowType== AppWorkingFlowType.S07_Modify)//托管委托，此处关联算法母单调起界面
            {
                OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
            }
            else
            AppProxy.Instance.ManageSkS07(request);
        }
        private void Instance_RspManageSkS07(AppResponse rsp)
        {
            // Errors for S07_IncreaseWithdraw and S07_NewOrder go to the edit view, and the others
            // go to the main view. Every handled reply, success or not, is written to the S05
            // model under its sequence id with the operation type it answers, and flow types not
            // listed are ignored.
            ManageSkS07Response response = rsp as ManageSkS07Response;
            switch (response.mWorkingFlowType)
            {
                case AppWorkingFlowType.S07_ModifyBookId:
                    if (!response.OprtSuccess)
                        this.mView?.ShowErrMsg(response.OprtErrMsg);
                    this.mS05Model.WriteS5OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_ADJUST);
                    break;
                case AppWorkingFlowType.S07_IncreaseWithdraw:
                    if (!response.OprtSuccess)
                        this.mEditView?.ShowErrMsg(response.OprtErrMsg);
                    this.mS05Model.WriteS5OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_CANCEL);
                    break;
                case AppWorkingFlowType.S07_Modify:
                    if (!response.OprtSuccess)
                        this.mView?.ShowErrMsg(response.OprtErrMsg);
                    this.mS05Model.WriteS5OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_STRATEGY);
                    break;
                case AppWorkingFlowType.S07_Run:
                    if (!response.OprtSuccess)
                        this.mView?.ShowErrMsg(response.OprtErrMsg);
                    this.mS05Model.WriteS5OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_EXEC);
                    break;
                case AppWorkingFlowType.S07_NewOrder:
                    if (!response.OprtSuccess)
                        this.mEditView?.ShowErrMsg(response.OprtErrMsg);
                    this.mS05Model.WriteS5OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_NEW);
                    break;
            }
        }
        private void MTradeModel_evtToraTradeUpdated(AppCreditTradeData data)
        {
            // The test reduces to membership in 'a', 'b' or 'c'. For 'b' the inner conjunction is
            // false, so its negation is true; for 'c' the right operand is true; for 'd' both
            // sides are false and the trade is skipped.
            if (!(data.SkStrategyType != 'a' && data.SkStrategyType != 'b') || data.SkStrategyType == 'c')//个股跟踪母单产生的成交
            {
                this.mView?.UpdateStkTrade(data);
            }
        }

        private void MTradeModel_evtToraOrderUpdated(AppCreditOrderData data)
        {
            // The same 'a', 'b' and 'c' filter as the trade handler, applied here to order
            // updates.
            if (!(data.SkStrategyType != 'a' && data.SkStrategyType != 'b') || data.SkStrategyType == 'c')//个股跟踪母单产生的成交
            {
                this.mView?.UpdateStkOrder(data);
            }
        }

        private void MS05Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            // Exceptions from the view are caught and dropped, so they do not escape into the S05
            // model that raised the event.
            try
            {
                this.mView?.UpdateCombOrder(data, optType);
            }
            catch(Exception ex)
            {

            }
        }
        /// <summary>
        /// The event carries no data, so the view has to read the new volumes itself.
        /// </summary>
        private void MS05Model_evtS05CombOrderVolumeUpdated()
        {
            this.mView?.OnCombOrderVolumeUpdated();
        }
        public void Dispose()
        {
            // Handlers are removed first, so later replies or model events no longer call into
            // this presenter once its models are disposed.
            this.mS05Model.evtS05CombOrderUpdated -= MS05Model_evtS05CombOrderUpdated;
            this.mS05Model.evtS05CombOrderVolumeUpdated -= MS05Model_evtS05CombOrderVolumeUpdated;
            this.mTradeModel.evtCreditOrderUpdated -= MTradeModel_evtToraOrderUpdated;
            this.mTradeModel.evtCreditTradeUpdated -= MTradeModel_evtToraTradeUpdated;
            AppProxy.Instance.RspManageSkS07 -= Instance_RspManageSkS07;

            // All four models are disposed; only the S05 and trade models had handlers to remove.
            this.mS05Model.Dispose();
            this.mTradeModel.Dispose();
            this.mPositionModel.Dispose();
            this.mInstModel.Dispose();
        }
    }
}
