/*
 * Drives the S04 basket screen: a main window, a basket-management dialog and a combination-order
 * dialog. Basket and order actions become ManageSkS04Request workflows sent through
 * AppProxyHandler. Instance_RspManageSkS04 handles the asynchronous replies by writing each result
 * into MvpS04Model and showing errors or completion on a view. Model events carry the changed item
 * and operation type back to the main window, while Tora order and trade updates are filtered to
 * the S04SpotBasket strategy. Dispose removes every handler this class attached.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public class XtraS04BasketPresenter : IDisposable
    {
        /// <summary>
        /// Holds baskets and combination orders. Its OnBasketUpdated and OnOrderUpdated events
        /// carry the changed item and operation type to the main window.
        /// </summary>
        MvpS04Model Model = null;
        TradeUpdateModel tradeModel = null;
        MvpInstrumentModel instModel = null;
        MvpLogModel logModel = null;
        /// <summary>
        /// Main window. It is called unguarded in several handlers, so it must not be null.
        /// </summary>
        IXtraS04BasketView<XtraS04BasketPresenter> View = null;
        /// <summary>
        /// Null until InitMgntBasketView. Basket-update failures fall back to the main window when
        /// it is unset.
        /// </summary>
        IXtraS04MgntBasketView<XtraS04BasketPresenter> basketView = null;
        /// <summary>
        /// Null until InitCreateOrderView. Order-create and order-delete failures are dropped when
        /// it is unset.
        /// </summary>
        IXtraS04CreateCmbOrderView<XtraS04BasketPresenter> cmbOrderView = null;

        public XtraS04BasketPresenter(IXtraS04BasketView<XtraS04BasketPresenter> pView)
        {
            View = pView;
            AppGuiDataSourceDisposer.AddView(View);
            Model = new MvpS04Model();
            Model.OnBasketUpdated += new DlgOnS04BasketUpdated(Model_OnBasketUpdated);
            Model.OnOrderUpdated += new DlgOnS04OrderUpdated(Model_OnOrderUpdated);
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += new DlgToraOrderUpdated(TradeModel_evtToraOrderUpdated);
            tradeModel.evtToraTradeUpdated += new DlgToraTradeUpdated(TradeModel_evtToraTradeUpdated);
            instModel = new MvpInstrumentModel();
            logModel = new MvpLogModel();
            logModel.OnLogUpdated += new DlgOnLogUpdated(LogModel_OnLogUpdated);

            // Subscribes to the process-wide singleton; Dispose removes this handler.
            AppProxyHandler.Instance.RspManageSkS04 += new DlgHandleResponse(Instance_RspManageSkS04);
        }

        void LogModel_OnLogUpdated(AppLogData data)
        {
            // Only S04Basket log entries are forwarded, the same category that LoadS4Logs reads.
            if (data.LogCategory == AppLogCategory.S04Basket)
                View.UpdateLog(data);
        }

        /// <summary>
        /// Dispatches by WorkingFlowType and records each reply through WriteS4BasketOprtRsp or
        /// WriteS4OrderOprtRsp with the SKOperationType that the send methods used. Unmatched flow
        /// types are ignored.
        /// </summary>
        void Instance_RspManageSkS04(AppResponse rsp)
        {
            ManageSkS04Response response = rsp as ManageSkS04Response;
            if (response.WorkingFlowType == AppWorkingFlowType.S04BasketCreate)
            {
                // In the create branch the model is written before the dialog is told, whereas the
                // update branch notifies first and writes afterwards.
                Model.WriteS4BasketOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Create);
                if (!response.OprtSuccess)
                {
                    if (basketView != null) basketView.ShowErrMsg(response.OprtErrMsg);
                }
                else
                {
                    if (basketView != null) basketView.OnOprtBasketDone();
                }
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S04BasketUpdate)
            {
                if (!response.OprtSuccess)
                {
                    // Update failures fall back to the main window when no management dialog is
                    // registered, so they are never lost.
                    if (basketView != null) basketView.ShowErrMsg(response.OprtErrMsg);
                    else View.ShowErrMsg(response.OprtErrMsg);
                }
                else
                {
                    if (basketView != null) basketView.OnOprtBasketDone();
                }
                Model.WriteS4BasketOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S04OrderCreate)
            {
                if (!response.OprtSuccess)
                {
                    // Create failures go only to the combination-order dialog; successes produce
                    // no view call.
                    if (cmbOrderView != null) cmbOrderView.ShowErrMsg(response.OprtErrMsg);
                }
                Model.WriteS4OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Create);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S04OrderUpdate)
            {
                if (!response.OprtSuccess)
                {
                    // Update, fire and cancel failures all go to the main window and differ only
                    // in the operation type recorded.
                    View.ShowErrMsg(response.OprtErrMsg);
                }
                Model.WriteS4OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S04OrderFire)
            {
                if (!response.OprtSuccess)
                {
                    View.ShowErrMsg(response.OprtErrMsg);
                }
                Model.WriteS4OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Fire);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S04OrderCancel)
            {
                if (!response.OprtSuccess)
                {
                    View.ShowErrMsg(response.OprtErrMsg);
                }
                Model.WriteS4OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S04OrderDelete)
            {
                if (!response.OprtSuccess)
                {
                    // Delete failures go to the combination-order dialog rather than the main
                    // window.
                    if (cmbOrderView != null) cmbOrderView.ShowErrMsg(response.OprtErrMsg);
                }
                Model.WriteS4OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Delete);
            }
        }

        /// <summary>
        /// Maps Create to S04BasketCreate and Update to S04BasketUpdate; other types return
        /// silently without an error message.
        /// </summary>
        public void OprtSpotBasket(S01SpotBasketData data, SKOperationType optType)
        {
            ManageSkS04Request request = null;
            if (optType == SKOperationType.Create)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.S04BasketCreate);
            }
            else if (optType == SKOperationType.Update)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.S04BasketUpdate);
            }
            if (request == null) return;
            request.BasketToOprt = data;
            AppProxyHandler.Instance.ManageSkS04(request);
        }

        /// <summary>
        /// Five order actions map to workflows: Create, Update, Fire, Cancel and Delete, each
        /// matched by a response branch. Unmapped types are ignored without feedback.
        /// </summary>
        public void OprtCmbOrder(S04CombOrderData data, SKOperationType optType)
        {
            ManageSkS04Request request = null;
            if (optType == SKOperationType.Create)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.S04OrderCreate);
            }
            else if (optType == SKOperationType.Update)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.S04OrderUpdate);
            }
            else if (optType == SKOperationType.Fire)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.S04OrderFire);
            }
            else if (optType == SKOperationType.Cancel)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.S04OrderCancel);
            }
            else if (optType == SKOperationType.Delete)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.S04OrderDelete);
            }
            if (request == null) return;
            request.CmbOrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS04(request);
        }

        public void InitCreateOrderView(IXtraS04CreateCmbOrderView<XtraS04BasketPresenter> pView)
        {
            // Later calls replace the earlier dialog reference.
            cmbOrderView = pView;
            AppGuiDataSourceDisposer.AddView(cmbOrderView);
        }

        public void InitMgntBasketView(IXtraS04MgntBasketView<XtraS04BasketPresenter> pView)
        {
            this.basketView = pView;
            AppGuiDataSourceDisposer.AddView(basketView);
        }

        public void InitCmbTradeView(IXtraDispTradeView<XtraS04BasketPresenter> pView)
        {
        }

        public List<AppCommonFillData> LoadS4Trades()
        {
            // Trades are filtered to S04SpotBasket, the same strategy
            // TradeModel_evtToraTradeUpdated checks.
            return tradeModel.GetToraTradesByPolicy(SKStrategyType.S04SpotBasket);
        }

        void TradeModel_evtToraTradeUpdated(AppCommonFillData data) {
            // Only S04SpotBasket fills reach the main window, which is null-checked only here.
            if (data.SkStrategyType == SKStrategyType.S04SpotBasket)
                View?.UpdateTrade(data);
        }

        public void GetSpotsFromExcel(string excelPath, out string errMsg, out List<S01SpotBasketItemData> spotCol)
        {
            // Delegates straight to ExcelHelper.ImportBasketItems, which sets both out values.
            ExcelHelper.ImportBasketItems(excelPath, out errMsg, out spotCol);
        }

        public List<AppLogData> LoadS4Logs()
        {
            return logModel.GetLogsOn(AppLogCategory.S04Basket);
        }

        public List<AppInstrumentData> LoadToraInstruments()
        {
            return instModel.GetToraInstruments();
        }

        public List<S01SpotBasketData> LoadBaskets()
        {
            return Model.GetS4Baskets();
        }

        public List<S04CombOrderData> LoadCmbOrders()
        {
            return Model.GetS4Orders();
        }

        public List<AppToraOrderData> LoadOrders()
        {
            // Uses the S04SpotBasket filter that TradeModel_evtToraOrderUpdated also applies.
            return tradeModel.GetToraOrdersByPolicy(SKStrategyType.S04SpotBasket);
        }

        void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (data.SkStrategyType == SKStrategyType.S04SpotBasket)
                View.UpdateToraOrder(data);
        }

        void Model_OnOrderUpdated(S04CombOrderData data, SKOperationType optType)
        {
            // Passes the model's operation type through unchanged with the order.
            View.UpdateCombOrder(data, optType);
        }

        void Model_OnBasketUpdated(S01SpotBasketData data, SKOperationType optType)
        {
            View.UpdateSpotBasket(data, optType);
        }

        public void Dispose()
        {
            // Detaches all five model and trade handlers, then the proxy handler.
            Model.OnBasketUpdated -= new DlgOnS04BasketUpdated(Model_OnBasketUpdated);
            Model.OnOrderUpdated -= new DlgOnS04OrderUpdated(Model_OnOrderUpdated);
            tradeModel.evtToraOrderUpdated -= new DlgToraOrderUpdated(TradeModel_evtToraOrderUpdated);
            tradeModel.evtToraTradeUpdated -= new DlgToraTradeUpdated(TradeModel_evtToraTradeUpdated);
            logModel.OnLogUpdated -= new DlgOnLogUpdated(LogModel_OnLogUpdated);
            AppProxyHandler.Instance.RspManageSkS04 -= new DlgHandleResponse(Instance_RspManageSkS04);
        }
    }
}
