/*
 * Runs the S04 basket screen, which has a main window, a basket-management dialog and a
 * combination-order dialog. Basket and order actions are translated into ManageSkS04Request
 * workflows and sent through the AppProxyHandler singleton. Instance_RspManageSkS04 later records
 * each reply in MvpS04Model and routes errors or completion to a view. Model change events push
 * items and operation types to the main window, and Tora order and trade updates are filtered by
 * the strategy code '4'. Dispose detaches every handler attached in the constructor.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter.Mvp
{
    public class XtraS04BasketPresenter : IDisposable
    {
        /// <summary>
        /// Basket and combination-order store. The response handler writes into it, and its two
        /// change events feed the main window.
        /// </summary>
        MvpS04Model Model;
        TradeUpdateModel tradeModel;
        MvpInstrumentModel instModel;
        MvpLogModel logModel;

        /// <summary>
        /// Main window. Many handlers call it without a null check, so it must be set for the
        /// presenter's lifetime.
        /// </summary>
        IXtraS04BasketView<XtraS04BasketPresenter> View;
        /// <summary>
        /// Set by InitMgntBasketView. When it is null, basket-delete failures go to the main window
        /// instead.
        /// </summary>
        IXtraS04MgntBasketView<XtraS04BasketPresenter> basketView;
        /// <summary>
        /// Set by InitCreateOrderView. When it is null, order-create and reset failures are
        /// dropped.
        /// </summary>
        IXtraS04CreateCmbOrderView<XtraS04BasketPresenter> cmbOrderView;
        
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

            // The singleton holds this handler until Dispose removes it.
            AppProxyHandler.Instance.RspManageSkS04 += Instance_RspManageSkS04;
        }

        /// <summary>
        /// 操作日志
        /// </summary>
        private void LogModel_OnLogUpdated(AppLogData data)
        {
            // Uses the S4Oprt category, matching LoadS4Logs.
            if (data.LogCategory == AppLogCategory.S4Oprt)
                View.UpdateLog(data);
        }

        /// <summary>
        /// IS04服务响应
        /// </summary>
        private void Instance_RspManageSkS04(AppResponse rsp)
        {
            // Routes each reply by WorkingFlowType, records it with the SKOperationType used on
            // send, and shows failures on a view. Unrecognised flow types fall through untouched.
            ManageSkS04Response rspInfo = rsp as ManageSkS04Response;

            // 策略4篮子新增响应
            if (rspInfo.WorkingFlowType == AppWorkingFlowType.NewtSpotBasket)
            {
                // For new baskets the model is written before the dialog hears the outcome. The
                // delete branch does the reverse.
                Model.WriteS4BasketOprtRsp(rspInfo.OprtSequenceId, rspInfo.OprtSuccess,
                    rspInfo.OprtErrMsg, SKOperationType.NEWT_NO_NOTICE);
                if (!rspInfo.OprtSuccess)
                    basketView?.ShowErrMsg(rspInfo.OprtErrMsg);
                else
                {
                    basketView?.OnOprtBasketDone();
                }
            }

            // 策略4篮子删除响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.DeleteSpotBasket)
            {
                if (!rspInfo.OprtSuccess)
                {
                    // With no management dialog, the failure is shown on the main window so it
                    // still reaches the user.
                    if (basketView != null)
                        basketView.ShowErrMsg(rspInfo.OprtErrMsg);
                    else
                        View.ShowErrMsg(rspInfo.OprtErrMsg);
                }
                else
                {
                    if (basketView != null)
                        basketView.OnOprtBasketDone();
                }
                Model.WriteS4BasketOprtRsp(rspInfo.OprtSequenceId, rspInfo.OprtSuccess,
                    rspInfo.OprtErrMsg, SKOperationType.DELETE);
            }
            
            // 策略4组合单新增响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.NewtS4BasketOrder)
            {
                // Create failures go to the combination-order dialog; a success has no view call
                // here.
                if (!rspInfo.OprtSuccess)
                    cmbOrderView?.ShowErrMsg(rspInfo.OprtErrMsg);
                Model.WriteS4OrderOprtRsp(rspInfo.OprtSequenceId, rspInfo.OprtSuccess,
                    rspInfo.OprtErrMsg, SKOperationType.NEWT_NO_NOTICE);
            }

            // 策略4组合单删除响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.DeleteS4BasketOrder)
            {
                // Delete, open and close failures all surface on the main window and differ only
                // in the recorded SKOperationType.
                if (!rspInfo.OprtSuccess)
                    View.ShowErrMsg(rspInfo.OprtErrMsg);
                Model.WriteS4OrderOprtRsp(rspInfo.OprtSequenceId, rspInfo.OprtSuccess,
                    rspInfo.OprtErrMsg, SKOperationType.DELETE);
            }

            // 策略4组合单启动响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.ApplyOpenS4BasketOrder)
            {
                if (!rspInfo.OprtSuccess)
                    View.ShowErrMsg(rspInfo.OprtErrMsg);
                Model.WriteS4OrderOprtRsp(rspInfo.OprtSequenceId, rspInfo.OprtSuccess,
                    rspInfo.OprtErrMsg, SKOperationType.START);
            }

            // 策略4组合单停止响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.ApplyCloseS4BasketOrder)
            {
                if (!rspInfo.OprtSuccess)
                    View.ShowErrMsg(rspInfo.OprtErrMsg);
                Model.WriteS4OrderOprtRsp(rspInfo.OprtSequenceId, rspInfo.OprtSuccess,
                    rspInfo.OprtErrMsg, SKOperationType.STOP);
            }

            // 策略4组合单重置响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.ApplyResetS4BasketOrder)
            {
                // Reset failures go to the combination-order dialog, unlike the other order
                // actions except create.
                if (!rspInfo.OprtSuccess)
                    cmbOrderView?.ShowErrMsg(rspInfo.OprtErrMsg);
                Model.WriteS4OrderOprtRsp(rspInfo.OprtSequenceId, rspInfo.OprtSuccess,
                    rspInfo.OprtErrMsg, SKOperationType.RESET);

            }
        }

        /// <summary>
        /// 操作篮子
        /// </summary>
        public void OprtSpotBasket(S01SpotBasketData data, SKOperationType optType)
        {
            // 判定操作指令类型
            ManageSkS04Request request = null;
            // NEWT_NO_NOTICE maps to NewtSpotBasket and DELETE to DeleteSpotBasket; other types
            // return without sending or showing anything.
            if (optType == SKOperationType.NEWT_NO_NOTICE)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.NewtSpotBasket);
            }
            else if (optType == SKOperationType.DELETE)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.DeleteSpotBasket);
            }
            if (request == null)
                return;

            request.BasketToOprt = data;
            AppProxyHandler.Instance.ManageSkS04(request);
        }

        /// <summary>
        /// 操作组合单
        /// </summary>
        public void OprtCmbOrder(S04CombOrderData data, SKOperationType optType)
        {
            // 判定操作指令类型
            ManageSkS04Request request = null;
            // Maps five actions one-to-one: NEWT_NO_NOTICE, DELETE, START, STOP and RESET become
            // NewtS4BasketOrder, DeleteS4BasketOrder, ApplyOpenS4BasketOrder,
            // ApplyCloseS4BasketOrder and ApplyResetS4BasketOrder. Any other type is silently
            // ignored.
            if (optType == SKOperationType.NEWT_NO_NOTICE)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.NewtS4BasketOrder);
            }
            else if (optType == SKOperationType.DELETE)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.DeleteS4BasketOrder);
            }
            else if (optType == SKOperationType.START)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.ApplyOpenS4BasketOrder);
            }
            else if (optType == SKOperationType.STOP)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.ApplyCloseS4BasketOrder);
            }
            else if (optType == SKOperationType.RESET)
            {
                request = new ManageSkS04Request(AppWorkingFlowType.ApplyResetS4BasketOrder);
            }
            if (request == null)
                return;

            request.CmbOrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS04(request);
        }

        /// <summary>
        /// 初始化创建组合单视图
        /// </summary>
        /// <param name="pView"></param>
        public void InitCreateOrderView(IXtraS04CreateCmbOrderView<XtraS04BasketPresenter> pView)
        {
            // Replaces any earlier dialog reference.
            cmbOrderView = pView;
            AppGuiDataSourceDisposer.AddView(cmbOrderView);
        }

        /// <summary>
        /// 初始化组合单管理视图
        /// </summary>
        /// <param name="pView"></param>
        public void InitMgntBasketView(IXtraS04MgntBasketView<XtraS04BasketPresenter> pView)
        {
            basketView = pView;
            AppGuiDataSourceDisposer.AddView(basketView);
        }

        /// <summary>
        /// 初始化组合单成交视图
        /// </summary>
        /// <param name="pView"></param>
        public void InitCmbTradeView(IXtraDispTradeView<XtraS04BasketPresenter> pView)
        {
        }


        /// <summary>
        /// 独立交易成交
        /// </summary>
        public List<AppCommonFillData> LoadS4Trades()
        {
            // Filters by the strategy code '4', the same char the live trade and order handlers
            // compare.
            return tradeModel.GetToraTradesByPolicy(new char[] { '4' });
        }

        /// <summary>
        /// TORA成交回报消息
        /// </summary>
        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            // Only fills with strategy code '4' reach the main window, which is null-checked here.
            if (data.SkStrategyType == '4')
                View?.UpdateTrade(data);
        }

        public void GetSpotsFromExcel(string excelPath, out string errMsg, out List<S01SpotBasketItemData> spotCol)
        {
            // Passes straight through to ExcelHelper.ImportBasketItems, which assigns both out
            // values.
            ExcelHelper.ImportBasketItems(excelPath, out errMsg, out spotCol);
        }

        /// <summary>
        /// 操作日志
        /// </summary>
        public List<AppLogData> LoadS4Logs()
        {
            return logModel.GetLogsOn(AppLogCategory.S4Oprt);
        }

        /// <summary>
        /// 资讯
        /// </summary>
        public List<AppInstrumentData> LoadToraInstruments()
        {
            return instModel.GetToraInstruments();
        }

        /// <summary>
        /// 组合单篮子列表
        /// </summary>
        public List<S01SpotBasketData> LoadBaskets()
        {
            return Model.GetS4Baskets();
        }
        
        /// <summary>
        /// 组合单列表
        /// </summary>
        public List<S04CombOrderData> LoadCmbOrders()
        {
            return Model.GetS4Orders();
        }

        /// <summary>
        /// TORA委托
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            // Uses the same '4' code as TradeModel_evtToraOrderUpdated.
            return tradeModel.GetToraOrdersByPolicy(new char[] { '4' });
        }

        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (data.SkStrategyType == '4')
                View.UpdateToraOrder(data);
        }

        private void Model_OnOrderUpdated(S04CombOrderData data, SKOperationType optType)
        {
            // Forwards the changed order with the model's operation type unchanged.
            View.UpdateCombOrder(data, optType);
        }

        private void Model_OnBasketUpdated(S01SpotBasketData data, SKOperationType optType)
        {
            View.UpdateSpotBasket(data, optType);
        }

        public void Dispose()
        {
            // Removes the five handlers attached in the constructor, then the proxy subscription.
            Model.OnBasketUpdated -= new DlgOnS04BasketUpdated(Model_OnBasketUpdated);
            Model.OnOrderUpdated -= new DlgOnS04OrderUpdated(Model_OnOrderUpdated);
            tradeModel.evtToraOrderUpdated -= new DlgToraOrderUpdated(TradeModel_evtToraOrderUpdated);
            tradeModel.evtToraTradeUpdated -= new DlgToraTradeUpdated(TradeModel_evtToraTradeUpdated);
            logModel.OnLogUpdated -= new DlgOnLogUpdated(LogModel_OnLogUpdated);

            AppProxyHandler.Instance.RspManageSkS04 -= Instance_RspManageSkS04;
        }
    }
}
