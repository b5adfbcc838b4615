/*
 * Connects the S03 spread window and its add-instrument and add-order dialogs to a set of cache
 * models. The constructor builds the models and subscribes to their events and to the shared
 * AppProxyHandler response event. User actions leave through OperateS3Inst and OperateS3Order as
 * ManageSkS03Request workflows. The matching ManageSkS03Response arrives later in
 * Instance_RspManageSkS03, which reports failures to a view and writes the outcome into the spread
 * model by sequence id. Model change events then refresh the views, and Dispose must run so the
 * singleton stops calling into this presenter.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter.Mvp
{
    public class XtraS03SpreadPresenter : IDisposable
    {
        /// <summary>
        /// Source of S03 instruments and combination orders; its change events drive
        /// SpreadModel_OnSkS03InstUpdated and SpreadModel_OnSkS03OrderUpdated, and the response
        /// handler writes server outcomes back into it.
        /// </summary>
        XtraS03SpreadModel spreadModel = null;
        TradeUpdateModel tradeModel = null;
        MarketUpdateModel marketModel = null;
        MvpInstrumentModel instModel = null;
        MvpLogModel logModel = null;
        XtraMyAssetModel assetModel = null;
        /// <summary>
        /// Main window. Several handlers call it without a null check, so the presenter needs a
        /// non-null view for its whole life.
        /// </summary>
        IXtraS03SpreadView<XtraS03SpreadPresenter> View = null;
        /// <summary>
        /// Stays null until InitAddInstView; every use in this class is null-checked, so
        /// create-instrument feedback is dropped when no dialog was registered.
        /// </summary>
        IXtraS03AddInstView<XtraS03SpreadPresenter> addInstView = null;
        /// <summary>
        /// Set by InitAddOrderView. Besides receiving order-create feedback, it decides whether
        /// market ticks are subscribed and whether SpreadModel_OnSkS03InstUpdated sends its
        /// per-instrument queries.
        /// </summary>
        IXtraS03AddOrderView<XtraS03SpreadPresenter> addOrderView = null;
        /// <summary>
        /// Null turns off both the leg-tick forwarding in MarketModel_OnCtpMarketUpdated and the
        /// instrument forwarding in SpreadModel_OnSkS03InstUpdated.
        /// </summary>
        S03InstrumentData subS3InstToAddOrder = null; // 从添加组合订单窗口（如果存在），订阅市场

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

            // AppProxyHandler.Instance is process-wide, so this subscription keeps the presenter
            // reachable and receiving every S03 response until Dispose removes it.
            AppProxyHandler.Instance.RspManageSkS03 += new DlgHandleResponse(Instance_RspManageSkS03);
        }

        public AppAssetData GetAsset()
        {
            return assetModel.GetCtpAsset();
        }

        public List<AppLogData> GetS3Logs()
        {
            return logModel.GetLogsOn(AppLogCategory.S03LegSpread);
        }

        /// <summary>
        /// Only S03LegSpread entries reach the view; GetS3Logs loads the same category, so the two
        /// filters must stay in step.
        /// </summary>
        void LogModel_OnLogUpdated(AppLogData data)
        {
            if (data.LogCategory == AppLogCategory.S03LegSpread)
                View.UpdateS3Log(data);
        }

        /// <summary>
        /// Dispatches each proxy response by WorkingFlowType. Each recognised branch surfaces a
        /// failure on the relevant view and records the result in the spread model under
        /// OprtSequenceId, using the SKOperationType that OperateS3Inst or OperateS3Order mapped to
        /// that workflow. Flow types with no branch fall through with no effect, and that includes
        /// the S03InstQuery and S03InstUpdateShare follow-ups sent from this method.
        /// </summary>
        void Instance_RspManageSkS03(AppResponse rsp)
        {
            ManageSkS03Response response = rsp as ManageSkS03Response;
            // 增加合约操作响应
            if (response.WorkingFlowType == AppWorkingFlowType.S03InstCreate)
            {
                // 异常显示
                if (!response.OprtSuccess)
                {
                    // Create responses go to the add-instrument dialog rather than the main
                    // window. With no dialog registered the message is lost, but the result is
                    // still written to the model.
                    if (addInstView != null) addInstView.ShowErrMsg(response.OprtErrMsg);
                }
                else // 新增成功或修改成功一致处理
                {
                    if (addInstView != null) addInstView.AddInstSuccess();
                }
                // 服务端成功或失败响应入库
                S03InstrumentData success = spreadModel.WriteS3InstOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Create);
                // 服务端成功响应时立即查询一次最新的持仓份额
                if (success != null)
                {
                    // A non-null result from WriteS3InstOprtRsp is the recorded instrument. It is
                    // fed straight into a new S03InstQuery request, so a create response starts
                    // another round trip whose reply this method does not handle.
                    ManageSkS03Request request = new ManageSkS03Request(AppWorkingFlowType.S03InstQuery);
                    request.S3InstToOprt = success;
                    AppProxyHandler.Instance.ManageSkS03(request);
                }
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S03InstUpdate)
            {
                // 异常显示
                if (!response.OprtSuccess)
                {
                    // Update failures are shown on the main window; a success makes no direct view
                    // call in this branch.
                    View.ShowErrMsg(response.OprtErrMsg);
                }
                // 服务端成功或失败响应入库
                S03InstrumentData success = spreadModel.WriteS3InstOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
                // 服务端成功响应时立即查询一次最新的持仓份额
                if (success != null)
                {
                    // Unlike the create branch, a recorded update is followed by
                    // S03InstUpdateShare rather than S03InstQuery.
                    ManageSkS03Request request = new ManageSkS03Request(AppWorkingFlowType.S03InstUpdateShare);
                    request.S3InstToOprt = success;
                    AppProxyHandler.Instance.ManageSkS03(request);
                }
            }
            // 增加组合订单响应
            else if (response.WorkingFlowType == AppWorkingFlowType.S03OrderCreate)
            {
                // 异常显示
                if (!response.OprtSuccess)
                {
                    // Order-create feedback goes to the add-order dialog only, and a missing
                    // dialog drops it.
                    if (addOrderView != null) addOrderView.ShowErrMsg(response.OprtErrMsg);
                }
                else // 新增成功或修改成功一致处理
                {
                    if (addOrderView != null) addOrderView.AddOrderSuccess();
                }
                // 服务端成功或失败响应入库
                spreadModel.WriteS3OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Create);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S03OrderFire)
            {
                // 异常显示
                if (!response.OprtSuccess)
                {
                    // The fire, cancel, lock and update order branches differ only in the
                    // SKOperationType passed to the model. Each shows a failure on the main window
                    // and does nothing on success.
                    View.ShowErrMsg(response.OprtErrMsg);
                }
                // 服务端成功或失败响应入库
                spreadModel.WriteS3OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Fire);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S03OrderCalcel)
            {
                // 异常显示
                if (!response.OprtSuccess)
                {
                    View.ShowErrMsg(response.OprtErrMsg);
                }
                // 服务端成功或失败响应入库
                spreadModel.WriteS3OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S03OrderLock)
            {
                // 异常显示
                if (!response.OprtSuccess)
                {
                    View.ShowErrMsg(response.OprtErrMsg);
                }
                // 服务端成功或失败响应入库
                spreadModel.WriteS3OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Lock);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.S03OrderUpdate)
            {
                // 异常显示
                if (!response.OprtSuccess)
                {
                    View.ShowErrMsg(response.OprtErrMsg);
                }
                // 服务端成功或失败响应入库
                spreadModel.WriteS3OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
            }
        }

        /// <summary>
        /// Turns an instrument action into a request: Create maps to S03InstCreate and Update maps
        /// to S03InstUpdate. Any other type shows an error on the main window and sends nothing.
        /// The call returns at once, and the outcome arrives later in Instance_RspManageSkS03.
        /// </summary>
        public void OperateS3Inst(S03InstrumentData data, SKOperationType optType)
        {
            ManageSkS03Request request = null;
            if (optType == SKOperationType.Create)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.S03InstCreate);
                // Create overwrites szInstrumentID on the caller's object with a fresh
                // IdentificationHelper.NextId value before sending. That id is what
                // SpreadModel_OnSkS03InstUpdated later compares against subS3InstToAddOrder.
                data.szInstrumentID = IdentificationHelper.NextId();
            }
            else if (optType == SKOperationType.Update)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.S03InstUpdate);
            }
            // Reached for any operation type other than the two mapped above.
            if (request == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }
            request.S3InstToOprt = data;
            AppProxyHandler.Instance.ManageSkS03(request);
        }

        /// <summary>
        /// Follows the same pattern for combination orders with five mappings: Create, Update,
        /// Fire, Cancel and Lock, each matched by one branch of the response handler. No id is
        /// generated for orders, and any other type shows the error and sends nothing.
        /// </summary>
        public void OperateS3Order(S03CombOrderData data, SKOperationType optType)
        {
            ManageSkS03Request request = null;
            if (optType == SKOperationType.Create)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.S03OrderCreate);
            }
            else if (optType == SKOperationType.Update)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.S03OrderUpdate);
            }
            else if (optType == SKOperationType.Fire)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.S03OrderFire);
            }
            else if (optType == SKOperationType.Cancel)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.S03OrderCalcel);
            }
            else if (optType == SKOperationType.Lock)
            {
                request = new ManageSkS03Request(AppWorkingFlowType.S03OrderLock);
            }
            if (request == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }
            request.S3OrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS03(request);
        }

        public void InitTradeView(IS03DispTradeView<XtraS03SpreadPresenter> view)
        {
        }

        public List<AppCommonFillData> LoadS3Trades()
        {
            // Trades are filtered to the S03Legged strategy; TradeModel_evtCtpTradeUpdated applies
            // the same filter to live fills.
            return tradeModel.GetToraTradesByPolicy(SKStrategyType.S03Legged);
        }

        void TradeModel_evtCtpTradeUpdated(AppCommonFillData data)
        {
            if (data.SkStrategyType == SKStrategyType.S03Legged)
            {
                // Only S03Legged fills are forwarded, and View is null-checked here although most
                // handlers do not check it.
                if (View != null) View.UpdateFutureTrade(data);
            }
        }

        public void InitAddInstView(IXtraS03AddInstView<XtraS03SpreadPresenter> pView)
        {
            // Replaces any earlier dialog reference, so the old dialog no longer receives
            // create-instrument feedback.
            addInstView = pView;
            AppGuiDataSourceDisposer.AddView(addInstView);
        }

        public List<string> GetPriceMonitorChnList()
        {
            // Returns the display strings for the enum registered under the name S01PriceMonitor,
            // looked up through the EnumTranslateHelper singleton.
            return EnumTranslateHelper.Instance.GetValueListByEnum("S01PriceMonitor");
        }

        public List<AppInstrumentData> GetFutureInstruments()
        {
            return instModel.GetCtpInstruments();
        }

        public void InitAddOrderView(IXtraS03AddOrderView<XtraS03SpreadPresenter> pView)
        {
            addOrderView = pView;
            AppGuiDataSourceDisposer.AddView(addOrderView);
            // A non-null view turns market forwarding on and null turns it off. Each non-null call
            // adds another subscription, so registering twice without a null call in between
            // forwards every tick twice.
            if (addOrderView != null)
            {
                marketModel.OnCtpMarketUpdated += new OnMarketDataUpdated(MarketModel_OnCtpMarketUpdated);
            }
            else
            {
                // Removing with a fresh delegate works because delegates compare equal when they
                // wrap the same target and method.
                marketModel.OnCtpMarketUpdated -= new OnMarketDataUpdated(MarketModel_OnCtpMarketUpdated);
            }
        }

        public List<AppCtpOrderData> GetCtpOrders()
        {
            // CTP orders are filtered to S03Legged, the same filter that
            // TradeModel_evtCtpOrderUpdated applies to live updates.
            return tradeModel.GetCtpOrdersByPolicy(SKStrategyType.S03Legged);
        }

        /// <summary>
        /// Returns the model's instrument list as is, or null when the model returns null. Before
        /// returning, it sends one S03InstQuery per instrument, so replies arrive after the caller
        /// already holds the list. An empty list sends nothing.
        /// </summary>
        public List<S03InstrumentData> GetSkS3Instruments()
        {
            List<S03InstrumentData> instList = spreadModel.GetS3Instruments();
            if (instList == null) return null;
            foreach (S03InstrumentData inst in instList)
            {
                ManageSkS03Request req = new ManageSkS03Request(AppWorkingFlowType.S03InstQuery);
                req.S3InstToOprt = inst;
                AppProxyHandler.Instance.ManageSkS03(req);
            }
            return instList;
        }

        public List<S03CombOrderData> GetSkS3Orders()
        {
            return spreadModel.GetS3Orders();
        }

        /// <summary>
        /// 从添加组合订单窗口订阅行情
        /// </summary>
        public void SubscribeS3Market(S03InstrumentData pInst)
        {
            // Only records the instrument and sends no market request; filtering happens in
            // MarketModel_OnCtpMarketUpdated, and passing null stops forwarding.
            subS3InstToAddOrder = pInst;
        }

        /// <summary>
        /// Forwards a tick when its SecurityId equals either leg of the subscribed instrument. With
        /// near leg A and far leg B, a tick for B reaches the dialog and a tick for C is dropped.
        /// string.Compare is case-sensitive, so the IDs must match in case.
        /// </summary>
        void MarketModel_OnCtpMarketUpdated(AppMarketData data)
        {
            if (subS3InstToAddOrder != null)
            {
                if (string.Compare(subS3InstToAddOrder.szNearFutureID, data.SecurityId) == 0
                || string.Compare(subS3InstToAddOrder.szFarFutureID, data.SecurityId) == 0)
                {
                    if (addOrderView != null) addOrderView.OnS3LegInstMarketUpdated(data);
                }
            }
        }

        void TradeModel_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            // 数据合规判定
            if (data.SkStrategyType == SKStrategyType.S03Legged)
            {
                // Single CTP order records for S03Legged are pushed one at a time, and other
                // strategies are ignored.
                View.UpdateS3Order(data);
            }
        }

        void SpreadModel_OnSkS03OrderUpdated()
        {
            // Any order change reloads and pushes the full order list, not just the changed entry.
            List<S03CombOrderData> ors = spreadModel.GetS3Orders();
            if (ors == null) return;
            View.UpdateS3Order(ors);
        }

        /// <summary>
        /// Pushes the full instrument list to the main window. While the add-order dialog is
        /// registered, it also forwards the subscribed instrument's latest record and sends a query
        /// for every instrument.
        /// </summary>
        void SpreadModel_OnSkS03InstUpdated()
        {
            // 所有合约均实时查询持仓份额
            List<S03InstrumentData> instList = spreadModel.GetS3Instruments();
            if (instList == null) return;
            View.UpdateS3Inst(instList);
            if (addOrderView == null) return;
            foreach (S03InstrumentData item in instList)
            {
                // Matching is by szInstrumentID, the value that OperateS3Inst assigned on create.
                if (subS3InstToAddOrder != null && string.Compare(subS3InstToAddOrder.szInstrumentID, item.szInstrumentID) == 0)
                {
                    addOrderView.OnS3InstMarketUpdated(item);
                }
                // Runs for every item, not only the subscribed one. With N instruments and an open
                // dialog, each change event sends N queries.
                ManageSkS03Request request = new ManageSkS03Request(AppWorkingFlowType.S03InstQuery);
                request.S3InstToOprt = item;
                AppProxyHandler.Instance.ManageSkS03(request);
            }
        }

        public void Dispose()
        {
            // Model handlers are removed before each model is disposed, and the proxy handler is
            // detached last.
            spreadModel.OnSkS03InstUpdated -= new DlgSkS03InstrumentUpdated(SpreadModel_OnSkS03InstUpdated);
            spreadModel.OnSkS03OrderUpdated -= new DlgSkS03OrderUpdated(SpreadModel_OnSkS03OrderUpdated);
            spreadModel.Dispose();
            tradeModel.evtCtpOrderUpdated -= new DlgCtpOrderUpdated(TradeModel_evtCtpOrderUpdated);
            tradeModel.evtCtpTradeUpdated -= new DlgCtpTradeUpdated(TradeModel_evtCtpTradeUpdated);
            tradeModel.Dispose();
            marketModel.Dispose();
            // Without this removal the singleton would keep invoking Instance_RspManageSkS03 after
            // the window closes.
            AppProxyHandler.Instance.RspManageSkS03 -= new DlgHandleResponse(Instance_RspManageSkS03);
        }
    }
}
