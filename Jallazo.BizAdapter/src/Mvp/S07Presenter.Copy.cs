/*
 * Drives a view of algorithmic combination orders together with the stock orders and trades they
 * produce. Load methods read the models on a pool thread and push non-empty results to the view.
 * OprtCombOrder turns a requested operation into a ManageSkS07Request, which is sent through
 * AppProxyHandler or, for resume, through OrderInsertTemplatePresenter. Replies come back through
 * Instance_RspManageSkS07, which shows failures and writes each outcome into the S05 model, whose
 * events are forwarded to the view.
 */
using System;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Controls;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class S07Presenter : IDisposable
    {
        /// <summary>
        /// The main view receives the comb order, stock order and trade lists, and the errors from
        /// pause, resume and max-volume operations.
        /// </summary>
        private IS07View<S07Presenter> mView;
        /// <summary>
        /// Set through RegisterView after construction; until then, results and errors meant for
        /// the edit view are dropped by the null-conditional calls.
        /// </summary>
        private IS07EditView<S07Presenter> mEditView;
        private IS05ImportView<S07Presenter> mImportView;

        private S05Model mS05Model;
        private MvpInstrumentModel mInstModel;
        private TradeUpdateModel mTradeModel;
        private PositionModel mPositionModel;

        /// <summary>
        /// Constructing the presenter hooks events on its own models and on the shared
        /// AppProxyHandler, and only Dispose unhooks them.
        /// </summary>
        public S07Presenter(IS07View<S07Presenter> pView)
        {
            mView = pView;
            AppGuiDataSourceDisposer.AddView(mView);

            // Source of the combination orders, their volumes and the record of operation replies;
            // its two events drive the view updates further down.
            mS05Model = new S05Model(false);
            mS05Model.evtS05CombOrderUpdated += MS05Model_evtS05CombOrderUpdated;
            mS05Model.evtS05CombOrderVolumeUpdated += MS05Model_evtS05CombOrderVolumeUpdated;
            mInstModel = new MvpInstrumentModel();
            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtCreditOrderUpdated += MTradeModel_evtToraOrderUpdated;
            mTradeModel.evtCreditTradeUpdated += MTradeModel_evtToraTradeUpdated;
            mPositionModel = new PositionModel();
            AppProxyHandler.Instance.RspManageSkS07 += Instance_RspManageSkS07;
        }

        public void RegisterView(IS07EditView<S07Presenter> pEditView)
        {
            mEditView = pEditView;
        }
        public void RegisterView(IS05ImportView<S07Presenter> pImportView)
        {
        }
        /// <summary>
        /// Each Load method returns to its caller at once, and the view method is called later from
        /// a thread-pool thread inside Task.Run. Unlike the other loaders, this one passes the
        /// basket data to the view even when it is null or empty.
        /// </summary>
        public async void LoadGBasketData()
        {
            await Task.Run(() =>
            {
                var data = new GBasketModel().GetGBasketData(true);
                mEditView?.UpdateGBasketData(data);
            });
        }
        public async void LoadSecurities()
        {
            await Task.Run(() =>
            {
                List<AppCreditSecurityData> datas = mInstModel.GetCreditSecurities();
                if (datas != null && datas.Count > 0)
                {
                    mEditView?.FillLkSecuritys(datas);
                }
            });
        }
        public async void LoadS5CombOrders()
        {
            await Task.Run(() =>
            {
                var allOrders = mS05Model.GetS05CombOrders(true);
                if (allOrders != null && allOrders.Count > 0)
                {
                    mView?.UpdateCombOrders(allOrders);
                }
            });
        }
        public async void LoadS5StkOrders()
        {
            await Task.Run(() =>
            {
                // The strategy types 'a', 'b' and 'c' are the same three that the live order and
                // trade handlers accept, so loaded rows and live updates cover the same orders.
                var orders = mTradeModel.GetCreditOrdersByPolicy('a', 'b', 'c');
                if (orders != null && orders.Count > 0)
                {
                    mView?.UpdateStkOrders(orders);
                }
            });
        }
        public async void LoadS5StkTrades()
        {
            await Task.Run(() =>
            {
                var tradeDatas = mTradeModel.GetToraTradesByPolicy('a', 'b', 'c');
                if (tradeDatas != null && tradeDatas.Count > 0)
                {
                    mView?.UpdateStkTrades(tradeDatas);
                }
            });
        }
        public async void LoadS5CombOrderVolume(S05CombOrderData pOrder)
        {
            await Task.Run(() =>
            {
                // Volumes already held by the model are shown directly, and a query goes to the
                // server only when none are held.
                var volumes = mS05Model.GetS05CombOrderVolumesById(pOrder.szCombOrderID);
                if (volumes != null && volumes.Count > 0)
                {
                    mView?.UpdateCombOrderVolume(pOrder.szCombOrderID, volumes);
                }
                else
                {
                    ManageSkS07Request request = null;
                    // The query flow depends on the algorithm name: "TWAP" and "VWAP" map to their
                    // own flow types, and any other name, null included, leaves request null so
                    // nothing is sent. Instance_RspManageSkS07 has no case for either of these two
                    // flow types.
                    switch (pOrder.SuanFaMing)
                    {
                        case "TWAP":
                            request = new ManageSkS07Request(AppWorkingFlowType.SkS07TwapQueryVolumeOperation);
                            break;
                        case "VWAP":
                            request = new ManageSkS07Request(AppWorkingFlowType.SkS07VwapQueryVolumeOperation);
                            break;
                    }
                    if (request != null)
                    {
                        request.mCombOrderToOprt = pOrder;
                        AppProxyHandler.Instance.ManageSkS07(request);
                    }
                }
            });
        }
        public List<AppCreditPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            // Positions are looked up by the two separate parts, while FindSecurity joins them
            // into one "security.exchange" key.
            return mPositionModel.FindCreditPositions(pSecurityId, pExchangeId);
        }
        public AppCreditSecurityData FindSecurity(string pSecurityId, string pExchangeId)
        {
            return mInstModel.FindCreditSecurity(pSecurityId + "." + pExchangeId);
        }
        public void OprtCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            ManageSkS07Request request = null;
            // Operation types without a case leave request null, and the method returns without
            // sending anything.
            switch (pOptType)
            {
                case SKOperationType.Pause:
                    request = new ManageSkS07Request(AppWorkingFlowType.SkS07PauseOperation);
                    break;
                case SKOperationType.Resume:
                    request = new ManageSkS07Request(AppWorkingFlowType.SkS07ResumeOperation);
                    break;
                case SKOperationType.MaxVolume:
                    request = new ManageSkS07Request(AppWorkingFlowType.SkS07QueryMaxVolumeOperation);
                    break;
                case SKOperationType.Insert:
                    request = new ManageSkS07Request(AppWorkingFlowType.SkS07InsertOperation);
                    break;
                case SKOperationType.Cancel:
                    request = new ManageSkS07Request(AppWorkingFlowType.SkS07CancelOperation);
                    break;
            }
            if (request == null)
                return;

            request.mCombOrderToOprt = pOrder;
            // Resume is handed to OrderInsertTemplatePresenter.ManageSkRunRequest instead of being
            // sent directly; every other operation goes straight to AppProxyHandler.
            if (request.WorkingFlowType == AppWorkingFlowType.SkS07ResumeOperation)
            {
                OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
            }
            else
            {
                AppProxyHandler.Instance.ManageSkS07(request);
            }
        }

        private void Instance_RspManageSkS07(AppResponse rsp)
        {
            // Failures of insert and cancel are shown on the edit view, while pause, resume and
            // max-volume failures go to the main view. In each handled case the outcome, success
            // or not, is written into the S05 model under its sequence id and operation type. Flow
            // types without a case are ignored.
            ManageSkS07Response reponse = rsp as ManageSkS07Response;
            switch (reponse.mWorkingFlowType)
            {
                case AppWorkingFlowType.SkS07InsertOperation:
                    if (!reponse.OprtSuccess)
                        mEditView?.ShowErrMsg(reponse.OprtErrMsg);
                    mS05Model.WriteS5OrderOprtRsp(reponse.OprtSequenceId, reponse.OprtSuccess, reponse.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.SkS07PauseOperation:
                    if (!reponse.OprtSuccess)
                        mView?.ShowErrMsg(reponse.OprtErrMsg);
                    mS05Model.WriteS5OrderOprtRsp(reponse.OprtSequenceId, reponse.OprtSuccess, reponse.OprtErrMsg, SKOperationType.Pause);
                    break;
                case AppWorkingFlowType.SkS07ResumeOperation:
                    if (!reponse.OprtSuccess)
                        mView?.ShowErrMsg(reponse.OprtErrMsg);
                    mS05Model.WriteS5OrderOprtRsp(reponse.OprtSequenceId, reponse.OprtSuccess, reponse.OprtErrMsg, SKOperationType.Resume);
                    break;
                case AppWorkingFlowType.SkS07QueryMaxVolumeOperation:
                    if (!reponse.OprtSuccess)
                        mView?.ShowErrMsg(reponse.OprtErrMsg);
                    mS05Model.WriteS5OrderOprtRsp(reponse.OprtSequenceId, reponse.OprtSuccess, reponse.OprtErrMsg, SKOperationType.MaxVolume);
                    break;
                case AppWorkingFlowType.SkS07CancelOperation:
                    if (!reponse.OprtSuccess)
                        mEditView?.ShowErrMsg(reponse.OprtErrMsg);
                    mS05Model.WriteS5OrderOprtRsp(reponse.OprtSequenceId, reponse.OprtSuccess, reponse.OprtErrMsg, SKOperationType.Cancel);
                    break;
            }
        }
        private void MTradeModel_evtToraTradeUpdated(AppCreditTradeData data)
        {

            // Only orders and trades whose strategy type is 'a', 'b' or 'c' reach the view; all
            // others are skipped.
            if ((data.SkStrategyType == 'a' || data.SkStrategyType == 'b') || data.SkStrategyType == 'c')
                mView?.UpdateStkTrade(data);
        }

        private void MTradeModel_evtToraOrderUpdated(AppCreditOrderData data)
        {
            if ((data.SkStrategyType == 'a' || data.SkStrategyType == 'b') || data.SkStrategyType == 'c')
                mView?.UpdateStkOrder(data);
        }

        private void MS05Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            // Any exception thrown by the view while applying the update is discarded here, so it
            // does not propagate back into the model that raised the event.
            try
            {
                mView?.UpdateCombOrder(data, optType);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The event carries no data, so the view has to read the new volumes itself, for example
        /// through LoadS5CombOrderVolume.
        /// </summary>
        private void MS05Model_evtS05CombOrderVolumeUpdated()
        {
            mView?.OnCombOrderVolumeUpdated();
        }

        public void Dispose()
        {
            // Handlers are removed before the models are disposed, so later proxy replies no
            // longer call WriteS5OrderOprtRsp on the S05 model.
            AppProxyHandler.Instance.RspManageSkS07 -= Instance_RspManageSkS07;
            mS05Model.evtS05CombOrderUpdated -= MS05Model_evtS05CombOrderUpdated;
            mS05Model.evtS05CombOrderVolumeUpdated -= MS05Model_evtS05CombOrderVolumeUpdated;
            mTradeModel.evtCreditOrderUpdated -= MTradeModel_evtToraOrderUpdated;
            mTradeModel.evtCreditTradeUpdated -= MTradeModel_evtToraTradeUpdated;
            // All four models are disposed here; mInstModel and mPositionModel had no handlers
            // attached, so there is nothing to unhook for them.
            mS05Model.Dispose();
            mTradeModel.Dispose();
            mPositionModel.Dispose();
            mInstModel.Dispose();
        }

    }
}
