/*
 * Presents S03 spread baskets and their combination orders. It links a main window and two dialogs
 * to spread, trade, market, instrument, log and asset models. OperateS3Inst and OperateS3Order
 * turn user actions into ManageSkS03Request workflows sent through the AppProxyHandler singleton.
 * Instance_RspManageSkS03 receives the asynchronous replies, shows failures and writes each
 * outcome into the spread model by sequence id. For baskets it then sends a follow-up request.
 * Model events refresh the views, and Dispose detaches from the models and the singleton.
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
    public class XtraS03SpreadPresenter: IDisposable
    {
        /// <summary>
        /// Holds baskets and combination orders; the response handler writes outcomes into it, and
        /// its change events drive the two SpreadModel handlers.
        /// </summary>
        XtraS03SpreadModel spreadModel;
        TradeUpdateModel tradeModel;
        MarketUpdateModel marketModel;
        MvpInstrumentModel instModel;
        MvpLogModel logModel;
        XtraMyAssetModel assetModel;

        /// <summary>
        /// Main window. Most handlers call it without a null check, so it must stay non-null while
        /// the presenter lives.
        /// </summary>
        IXtraS03SpreadView<XtraS03SpreadPresenter> View;
        /// <summary>
        /// Null until InitAddInstView; reached only through null-conditional calls, so
        /// basket-create feedback is dropped without a dialog.
        /// </summary>
        IXtraS03AddInstView<XtraS03SpreadPresenter> addInstView;
        /// <summary>
        /// Null until InitAddOrderView; also gates market subscription and the per-basket requests
        /// in SpreadModel_OnSkS03InstUpdated.
        /// </summary>
        IXtraS03AddOrderView<XtraS03SpreadPresenter> addOrderView;

        public XtraS03SpreadPresenter(IXtraS03SpreadView<XtraS03SpreadPresenter> pView)
        {
            View = pView;
            AppGuiDataSourceDisposer.AddView(View);

            spreadModel = new XtraS03SpreadModel();
            spreadModel.OnSkS03InstUpdated += new DlgSkS03InstrumentUpdated(SpreadModel_OnSkS03InstUpdated);
            spreadModel.OnSkS03OrderUpdated += new DlgSkS03OrderUpdated(SpreadModel_OnSkS03OrderUpdated);

            tradeModel = new TradeUpdateModel();
            tradeModel.evtCtpOrderUpdated += new DlgCtpOrderUpdated(TradeModel_evtCtpOrderUpdated);
            tradeModel.evtCtpTradeUpdated += new DlgCtpTradeUpdated(TradeModel_evtCtpTradeUpdated);

            marketModel = new MarketUpdateModel();

            instModel = new MvpInstrumentModel();

            logModel = new MvpLogModel();
            logModel.OnLogUpdated += new DlgOnLogUpdated(LogModel_OnLogUpdated);

            assetModel = new XtraMyAssetModel();

            // The singleton now holds a reference to this presenter, and Dispose must remove the
            // handler to release it.
            AppProxyHandler.Instance.RspManageSkS03 += Instance_RspManageSkS03;
        }

        /// <summary>
        /// 资产获取
        /// </summary>
        /// <returns></returns>
        public AppAssetData GetAsset()
        {
            return assetModel.GetCtpAsset();
        }
        
        /// <summary>
        /// 跨期操作日志
        /// </summary>
        public List<AppLogData> GetS3Logs()
        {
            // Initial log load uses the S3Oprt category, the same filter as LogModel_OnLogUpdated.
            return logModel.GetLogsOn(AppLogCategory.S3Oprt);
        }

        private void LogModel_OnLogUpdated(AppLogData data)
        {
            // Log entries of other categories are ignored.
            if (data.LogCategory == AppLogCategory.S3Oprt)
                View.UpdateS3Log(data);
        }

        /// <summary>
        /// Routes each proxy reply by WorkingFlowType. Every branch reports a failure to one view,
        /// then records the result in the spread model keyed by OprtSequenceId with the
        /// SKOperationType used when sending. Unmatched flow types, including the OprtSgnlSpInst
        /// and OprtSgnlSpInst2 follow-ups sent here, do nothing.
        /// </summary>
        private void Instance_RspManageSkS03(AppResponse rsp)
        {
            ManageSkS03Response rspInfo = rsp as ManageSkS03Response;

            // 跨月价差籃子新增响应
            if (rspInfo.WorkingFlowType == AppWorkingFlowType.NewtSpInst)
            {
                // Both failure and success go only to the add-instrument dialog. The write-back
                // below runs whatever the outcome.
                if (!rspInfo.OprtSuccess)
                    addInstView?.ShowErrMsg(rspInfo.OprtErrMsg);
                else
                    addInstView?.AddInstSuccess();

                //// 写回操作响应
                S03InstrumentData sgnlData = spreadModel.WriteS3InstOprtRsp(rspInfo.OprtSequenceId,
                    rspInfo.OprtSuccess, rspInfo.OprtErrMsg, SKOperationType.NEWT_NO_NOTICE);

                // A non-null result from WriteS3InstOprtRsp is the recorded basket, and it is sent
                // back in an OprtSgnlSpInst request.
                if (sgnlData != null)
                {
                    ManageSkS03Request sgnlRequest = new ManageSkS03Request(AppWorkingFlowType.OprtSgnlSpInst);
                    sgnlRequest.S3InstToOprt = sgnlData;
                    AppProxyHandler.Instance.ManageSkS03(sgnlRequest);
                }
            }

            // 跨月价差籃子删除响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.DeleteSpInst)
            {
                // Delete failures appear on the main window; success makes no view call here.
                if (!rspInfo.OprtSuccess)
                    View.ShowErrMsg(rspInfo.OprtErrMsg);
                
                //// 写回操作响应
                S03InstrumentData sgnlData = spreadModel.WriteS3InstOprtRsp(rspInfo.OprtSequenceId,
                    rspInfo.OprtSuccess, rspInfo.OprtErrMsg, SKOperationType.DELETE);

                if (sgnlData != null)
                {
                    // Delete follow-ups use OprtSgnlSpInst2 instead of the OprtSgnlSpInst used
                    // after creation.
                    ManageSkS03Request sgnlRequest = new ManageSkS03Request(AppWorkingFlowType.OprtSgnlSpInst2);
                    sgnlRequest.S3InstToOprt = sgnlData;
                    AppProxyHandler.Instance.ManageSkS03(sgnlRequest);
                }
            }

            // 跨月组合创建响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.NewtS3Order)
            {
                // Order-create feedback goes only to the add-order dialog, if one is registered.
                if (!rspInfo.OprtSuccess)
                    addOrderView?.ShowErrMsg(rspInfo.OprtErrMsg);
                else
                    addOrderView?.AddOrderSuccess();

                //// 写回操作响应
                spreadModel.WriteS3OrderOprtRsp(rspInfo.OprtSequenceId,
                    rspInfo.OprtSuccess, rspInfo.OprtErrMsg, SKOperationType.NEWT_NO_NOTICE);
            }

            // 跨月组合删除响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.DeleteS3Order)
            {
                // The delete, open, close and pause branches share one shape and differ only in
                // the SKOperationType written back: DELETE, START, STOP or PAUSE.
                if (!rspInfo.OprtSuccess)
                    View.ShowErrMsg(rspInfo.OprtErrMsg);
                
                //// 写回操作响应
                spreadModel.WriteS3OrderOprtRsp(rspInfo.OprtSequenceId,
                    rspInfo.OprtSuccess, rspInfo.OprtErrMsg, SKOperationType.DELETE);
            }

            // 跨月组合手动开仓响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.ApplyOpenS3Order)
            {
                if (!rspInfo.OprtSuccess)
                    View.ShowErrMsg(rspInfo.OprtErrMsg);
                
                //// 写回操作响应
                spreadModel.WriteS3OrderOprtRsp(rspInfo.OprtSequenceId,
                    rspInfo.OprtSuccess, rspInfo.OprtErrMsg, SKOperationType.START);
            }

            // 跨月组合手动平仓响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.ApplyCloseS3Order)
            {
                if (!rspInfo.OprtSuccess)
                    View.ShowErrMsg(rspInfo.OprtErrMsg);
                
                //// 写回操作响应
                spreadModel.WriteS3OrderOprtRsp(rspInfo.OprtSequenceId,
                    rspInfo.OprtSuccess, rspInfo.OprtErrMsg, SKOperationType.STOP);
            }

            // 跨月组合手动暂停响应
            else if (rspInfo.WorkingFlowType == AppWorkingFlowType.ApplyPauseS3Order)
            {
                if (!rspInfo.OprtSuccess)
                    View.ShowErrMsg(rspInfo.OprtErrMsg);
                
                //// 写回操作响应
                spreadModel.WriteS3OrderOprtRsp(rspInfo.OprtSequenceId,
                    rspInfo.OprtSuccess, rspInfo.OprtErrMsg, SKOperationType.PAUSE);
            }
        }

        /// <summary>
        /// 操作跨期动量篮
        /// </summary>
        public void OperateS3Inst(S03InstrumentData data, SKOperationType optType)
        {
            // Maps NEWT_NO_NOTICE to NewtSpInst and DELETE to DeleteSpInst; any other type shows
            // an error on the main window and sends nothing.
            ManageSkS03Request request = null;
            if (optType == SKOperationType.NEWT_NO_NOTICE)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.NewtSpInst);
                // Creation stamps a fresh IdentificationHelper.NextId value into the caller's
                // object before sending. SpreadModel_OnSkS03InstUpdated later matches baskets by
                // this id.
                data.szInstrumentID = IdentificationHelper.NextId();
            }
            else if (optType == SKOperationType.DELETE)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.DeleteSpInst);
            }
            // Any operation type other than the two handled above ends here.
            if (request == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }

            request.S3InstToOprt = data;
            AppProxyHandler.Instance.ManageSkS03(request);            
        }

        /// <summary>
        /// 操作跨期动量组合
        /// </summary>
        public void OperateS3Order(S03CombOrderData data, SKOperationType optType)
        {
            // Five order actions map one-to-one onto workflows: NEWT_NO_NOTICE, DELETE, START,
            // STOP and PAUSE become NewtS3Order, DeleteS3Order, ApplyOpenS3Order,
            // ApplyCloseS3Order and ApplyPauseS3Order. Each has a matching branch in the response
            // handler.
            ManageSkS03Request request = null;
            if (optType == SKOperationType.NEWT_NO_NOTICE)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.NewtS3Order);
            }
            else if (optType == SKOperationType.DELETE)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.DeleteS3Order);
            }
            else if (optType == SKOperationType.START)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.ApplyOpenS3Order);
            }
            else if (optType == SKOperationType.STOP)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.ApplyCloseS3Order);
            }
            else if (optType == SKOperationType.PAUSE)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.ApplyPauseS3Order);
            }
            if (request == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }

            request.S3OrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS03(request);            
        }

        /// <summary>
        /// CTP成交
        /// </summary>
        public void InitTradeView(IS03DispTradeView<XtraS03SpreadPresenter> view)
        {
        }

        public List<AppCommonFillData> LoadS3Trades()
        {
            // Filters by the strategy code '3', the same char that the live trade and order
            // handlers test.
            return tradeModel.GetToraTradesByPolicy(new char[] { '3' });
        }

        private void TradeModel_evtCtpTradeUpdated(AppCommonFillData data)
        {
            // Only fills with strategy code '3' reach the view, which is null-checked here.
            if (data.SkStrategyType == '3')
                View?.UpdateFutureTrade(data);
        }

        /// <summary>
        /// 初始化操作品种视图
        /// </summary>
        public void InitAddInstView(IXtraS03AddInstView<XtraS03SpreadPresenter> pView)
        {
            // A later call replaces the earlier dialog reference.
            addInstView = pView;
            AppGuiDataSourceDisposer.AddView(addInstView);
        }

        public List<string> GetPriceMonitorChnList()
        {
            // Display strings for the enum registered as S01PriceMonitor, taken from the
            // EnumTranslateHelper singleton.
            return EnumTranslateHelper.Instance.GetValueListByEnum("S01PriceMonitor");
        }

        public List<AppInstrumentData> GetFutureInstruments()
        {
            return instModel.GetCtpInstruments();
        }

        /// <summary>
        /// 初始化操作组合视图
        /// </summary>
        public void InitAddOrderView(IXtraS03AddOrderView<XtraS03SpreadPresenter> pView)
        {
            addOrderView = pView;
            AppGuiDataSourceDisposer.AddView(addOrderView);
            // Null unsubscribes and non-null subscribes. Two non-null calls in a row leave two
            // subscriptions, so each tick is forwarded twice.
            if (addOrderView != null)
            {
                marketModel.OnCtpMarketUpdated += new OnMarketDataUpdated(MarketModel_OnCtpMarketUpdated);
            }
            else
            {
                // A new delegate instance still removes the earlier one because delegate equality
                // compares target and method.
                marketModel.OnCtpMarketUpdated -= new OnMarketDataUpdated(MarketModel_OnCtpMarketUpdated);
            }
        }

        /// <summary>
        /// CTP委托
        /// </summary>
        public List<AppCtpOrderData> GetCtpOrders()
        {
            // Uses the same '3' strategy code as TradeModel_evtCtpOrderUpdated.
            return tradeModel.GetCtpOrdersByPolicy(new char[] { '3' });
        }

        /// <summary>
        /// 跨期动量篮子
        /// </summary>
        public List<S03InstrumentData> GetSkS3Instruments()
        {
            // Returns whatever the model holds, or null when it returns null.
            List<S03InstrumentData> sgnlData = spreadModel.GetS3Instruments();
            if (sgnlData == null)
                return null;
            
            // Sends one OprtSgnlSpInst per basket before returning, so replies come back after the
            // caller has the list; an empty list sends none.
            foreach (S03InstrumentData sgnl in sgnlData)
            {
                // 初始化下各仓位的状态
                ManageSkS03Request sgnlRequest = new ManageSkS03Request(AppWorkingFlowType.OprtSgnlSpInst);
                sgnlRequest.S3InstToOprt = sgnl;
                AppProxyHandler.Instance.ManageSkS03(sgnlRequest);
            }
            
            return sgnlData;
        }

        /// <summary>
        /// 跨月组合
        /// </summary>
        public List<S03CombOrderData> GetSkS3Orders()
        {
            return spreadModel.GetS3Orders();
        }

        /// <summary>
        /// 订阅跨月价差，将跟踪订阅的行情
        /// </summary>
        public void SubscribeS3Market(S03InstrumentData pInst)
        {
            // Stores the basket only. No market request is made here, and null stops forwarding in
            // MarketModel_OnCtpMarketUpdated.
            subS3InstToAddOrder = pInst;
        }

        /// <summary>
        /// Shared by SubscribeS3Market, the market handler and the basket-update handler; null by
        /// default.
        /// </summary>
        S03InstrumentData subS3InstToAddOrder = null;
        /// <summary>
        /// Passes a tick to the add-order dialog when SecurityId equals the subscribed basket's
        /// near or far leg. With legs A and B, a tick for A is forwarded and one for C is not. The
        /// comparison is case-sensitive.
        /// </summary>
        private void MarketModel_OnCtpMarketUpdated(AppMarketData data)
        {
            // 跨月篮子操作页面
            if (subS3InstToAddOrder != null)
            {
                if (String.Compare(subS3InstToAddOrder.szNearFutureID, data.SecurityId) == 0
                    || String.Compare(subS3InstToAddOrder.szFarFutureID, data.SecurityId) == 0)
                {
                    addOrderView?.OnS3LegInstMarketUpdated(data);
                }
            }
        }

        #region 消息推送处理

        private void TradeModel_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            // Single order records with strategy code '3' go to the main window individually.
            if (data.SkStrategyType == '3')
                View.UpdateS3Order(data);
        }

        private void SpreadModel_OnSkS03OrderUpdated()
        {
            // Every order change reloads the entire list and pushes all of it.
            List<S03CombOrderData> sgnlOrderDatas = spreadModel.GetS3Orders();
            if (sgnlOrderDatas == null)
                return;
            View.UpdateS3Order(sgnlOrderDatas);
        }

        private void SpreadModel_OnSkS03InstUpdated()
        {
            // Returns early when the model has no list, which also skips the dialog forwarding
            // below.
            List<S03InstrumentData> sgnlInstDatas = spreadModel.GetS3Instruments();
            if (sgnlInstDatas == null)
                return;
            View.UpdateS3Inst(sgnlInstDatas);

            // 跨月价差篮子操作页面，初始化多腿深度行情
            if (addOrderView != null)
            {
                foreach (S03InstrumentData sgnl in sgnlInstDatas)
                {
                    // Matched by szInstrumentID, the id that OperateS3Inst generated on creation.
                    if (subS3InstToAddOrder != null && String.Compare(subS3InstToAddOrder.szInstrumentID, sgnl.szInstrumentID) == 0)
                    {
                        addOrderView?.OnS3InstMarketUpdated(sgnl);
                    }

                    // 初始化下各仓位的状态
                    ManageSkS03Request sgnlRequest = new ManageSkS03Request(AppWorkingFlowType.OprtSgnlSpInst);
                    // Sent for every basket, not just the subscribed one, so each update with N
                    // baskets and an open dialog sends N requests.
                    sgnlRequest.S3InstToOprt = sgnl;
                    AppProxyHandler.Instance.ManageSkS03(sgnlRequest);
                }
            }
        }

        #endregion

        public void Dispose()
        {
            // Handlers are detached before each model's Dispose, and the proxy handler is removed
            // last.
            spreadModel.OnSkS03InstUpdated -= new DlgSkS03InstrumentUpdated(SpreadModel_OnSkS03InstUpdated);
            spreadModel.OnSkS03OrderUpdated -= new DlgSkS03OrderUpdated(SpreadModel_OnSkS03OrderUpdated);
            spreadModel.Dispose();

            tradeModel.evtCtpOrderUpdated -= new DlgCtpOrderUpdated(TradeModel_evtCtpOrderUpdated);
            tradeModel.evtCtpTradeUpdated -= new DlgCtpTradeUpdated(TradeModel_evtCtpTradeUpdated);
            tradeModel.Dispose();

            marketModel.Dispose();
            
            // Releases the singleton's reference to this presenter.
            AppProxyHandler.Instance.RspManageSkS03 -= Instance_RspManageSkS03;
        }
    }
}
