/*
 * Connects the application to the option trading counter through the TSTP SP trader API. It logs
 * in, sends order and cancel requests, and turns each API callback into an AppResponse event
 * posted through AppProxyHandler. LoginQuick creates and registers the API, then blocks until
 * OnFrontConnected sets isConnected or about ten seconds pass. The connect callback requests
 * connection info, the answer to that builds and sends the login request, and OnRspUserLogin
 * reports the result. Order inserts and cancels are not sent on the caller's thread; they go onto
 * four per-exchange queues, which a dedicated thread drains while stamping OrderRef values and
 * retrying on a -2 return. Queries go through an ApiQueryController, and the query callbacks call
 * its QueryDone once their last record arrives.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.downloaddll;
using Jallazo.WorkingFlow4.API.stock;
using TSTP_SPTraderApi;
using static TSTP_SPTraderApi.TSTP;

namespace Jallazo.WorkingFlow4.API.option
{
    /// <summary>
    /// Implements the SPI callback class of the trader API; RegisterSpi(this) in LoginQuick makes
    /// the API deliver its responses and notifications to the overrides below.
    /// </summary>
    class OptionTraderHandler : CTORATstpSPTraderSpi
    {
        /// <summary>
        /// Created by LoginQuick and set to null by Exit. The flux thread, the direct request
        /// methods and most callbacks use it without a null check, so they need LoginQuick to have
        /// run first.
        /// </summary>
        CTORATstpSPTraderApi toraTraderApi;
        /// <summary>
        /// The login node chosen in LoginQuick. It supplies the account, password and front
        /// addresses, and the nodeId stamped as ServerId on the records passed upward.
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem node = null;
        /// <summary>
        /// Set by OnFrontConnected and polled by connectTimeout. LoginQuick resets it to false
        /// before Init so that a value left from an earlier session cannot end the wait early; Exit
        /// also clears it.
        /// </summary>
        private bool isConnected;
        /// <summary>
        /// Lets OnRspQryOrder set ToastShowTimeManage.ResposeShow only once per instance, on the
        /// first completed order query.
        /// </summary>
        private bool isFirstOrderReturn = true;

        /// <summary>
        /// Replaced with a new controller on each LoginQuick and bound to the new API. QueueQuery,
        /// QueryDone and ExecuteAutoQryAsset calls throughout the callbacks all go through it.
        /// </summary>
        ApiQueryController optionQryController;

        /// <summary>
        /// Read only by QryInitData, where its mToraOptionSecurity_QrySuccess flag decides whether
        /// the security list must be queried from the counter.
        /// </summary>
        private ApiDownloadHandler downloadHandler;

        /// <summary>
        /// The four queues are created before the flux thread starts, because handleOrderFlux reads
        /// all of them from its first pass. The thread runs from construction, before any API
        /// exists, and takes nothing until OptionOrderInsert or OptionOrderCancel enqueue an item.
        /// </summary>
        public OptionTraderHandler(ApiDownloadHandler dnlHandler)
        {
            downloadHandler = dnlHandler;
            sseOrderInputs = new ConcurrentQueue<Tuple<CTORATstpSPInputOrderField, int>>();
            sseOrderInputActions = new ConcurrentQueue<Tuple<CTORATstpSPInputOrderActionField, int>>();
            szseOrderInputs = new ConcurrentQueue<Tuple<CTORATstpSPInputOrderField, int>>();
            szseOrderInputActions = new ConcurrentQueue<Tuple<CTORATstpSPInputOrderActionField, int>>();

            orderFluxThd = new Thread(handleOrderFlux);
            orderFluxThd.Start();
        }

        private int Option_SSE_OrderInsert_MaxFlux = 20;

        private int Option_SSE_OrderAction_MaxFlux = 20;

        private int Option_SZSE_OrderInsert_MaxFlux = 20;

        private int Option_SZSE_OrderAction_MaxFlux = 20;

        private Thread orderFluxThd;

        /// <summary>
        /// Each item pairs the request field with the caller's request ID. OptionOrderInsert and
        /// OptionOrderCancel fill these queues, and only handleOrderFlux takes from them.
        /// </summary>
        private ConcurrentQueue<Tuple<CTORATstpSPInputOrderField, int>> sseOrderInputs;

        private ConcurrentQueue<Tuple<CTORATstpSPInputOrderActionField, int>> sseOrderInputActions;

        private ConcurrentQueue<Tuple<CTORATstpSPInputOrderField, int>> szseOrderInputs;

        private ConcurrentQueue<Tuple<CTORATstpSPInputOrderActionField, int>> szseOrderInputActions;

        /// <summary>
        /// 是否正在流控
        /// </summary>
        private bool isContOrderFlux = true;

        /// <summary>
        /// 发送委托的线程
        /// </summary>
        private void handleOrderFlux()
        {
            // Runs until Exit clears isContOrderFlux. The flag is checked only at the top of a
            // pass, so a pass already under way, including any retries, always finishes first.
            while (isContOrderFlux)
            {
                Tuple<CTORATstpSPInputOrderField, int> input;
                // Each pass takes at most one item per queue, in the order SSE insert, SZSE
                // insert, SSE cancel, SZSE cancel, then sleeps 3 ms. With a steady backlog each
                // queue sends about one request per pass, at most roughly 333 per second. A burst
                // of 10 SSE orders needs about 10 passes, about 30 ms plus call time.
                if (sseOrderInputs.TryDequeue(out input))
                {
                    // OrderRef is assigned here, at send time, so any value the caller set is
                    // overwritten. Refs follow send order across all four queues rather than
                    // enqueue order.
                    input.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                    int rs = toraTraderApi.ReqOrderInsert(input.Item1, input.Item2);
                    // Only a -2 result takes the retry path; other return values get no handling
                    // in this loop, and their outcome shows up only through the API callbacks.
                    if (rs == -2)
                    {
                        // The retry runs on this same thread, so while it waits (up to about 770
                        // ms) none of the four queues is drained.
                        HandleReqOrderInsert(input);
                    }
                }

                Tuple<CTORATstpSPInputOrderField, int> input2;
                if (szseOrderInputs.TryDequeue(out input2))
                {
                    input2.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                    int rs = toraTraderApi.ReqOrderInsert(input2.Item1, input2.Item2);
                    if (rs == -2)
                    {
                        HandleReqOrderInsert(input2);
                    }
                }

                Tuple<CTORATstpSPInputOrderActionField, int> input3;
                if (sseOrderInputActions.TryDequeue(out input3))
                {
                    // Cancel requests take their OrderRef from the same sequence as inserts, so
                    // both kinds share one numbering.
                    input3.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                    int rs = toraTraderApi.ReqOrderAction(input3.Item1, input3.Item2);
                    if (rs == -2)
                    {
                        HandleReqOrderAction(input3);
                    }
                }

                Tuple<CTORATstpSPInputOrderActionField, int> input4;
                if (szseOrderInputActions.TryDequeue(out input4))
                {
                    input4.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                    int rs = toraTraderApi.ReqOrderAction(input4.Item1, input4.Item2);
                    if (rs == -2)
                    {
                        HandleReqOrderAction(input4);
                    }
                }

                // The pause keeps the loop from spinning when all queues are empty, and it also
                // caps how fast each queue is drained.
                Thread.Sleep(3);
            }
        }

        /// <summary>
        /// Retries an insert up to five times after a 20 ms pause. i counts from 4 down to 0, so n
        /// = 5 - i numbers the attempts 1 to 5 in the log. After each -2 the wait grows by 50 ms:
        /// 50, 100, 150, 200, 250, so five -2 results in a row take 20 + 750 = 770 ms. The first
        /// result other than -2 stops the loop. If all five attempts fail, the order is not sent
        /// and only the log lines record it.
        /// </summary>
        private void HandleReqOrderInsert(Tuple<CTORATstpSPInputOrderField, int> ipt1)
        {
            //尝试5次解决快速柜台流控问题
            Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                // Each attempt takes a new OrderRef, so every retry reaches the API under a
                // different reference than the attempt before it.
                ipt1.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                var rs = toraTraderApi.ReqOrderInsert(ipt1.Item1, ipt1.Item2);
                var n = 5 - i;
                string loginf = $"快速柜台-{ipt1.Item1.SecurityID}尝试第{n}次委托,结果[{rs}]";
                TraceHelper.Default.Info(loginf);
                if (rs != -2)
                    break;

                Thread.Sleep(50 * (5 - i));
            }
        }

        /// <summary>
        /// Uses the same five-attempt schedule as HandleReqOrderInsert (20 ms first, then 50 to 250
        /// ms between tries), but for cancel requests. The log keys each attempt by the OrderSysID
        /// of the order being cancelled instead of by SecurityID.
        /// </summary>
        private void HandleReqOrderAction(Tuple<CTORATstpSPInputOrderActionField, int> ipt)
        {
            //尝试5次解决快速柜台流控问题
            Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                ipt.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                var rs = toraTraderApi.ReqOrderAction(ipt.Item1, ipt.Item2);
                var n = 5 - i;
                string loginf = $"快速柜台-{ipt.Item1.OrderSysID}尝试第{n}次撤单,结果[{rs}]";
                TraceHelper.Default.Info(loginf);
                if (rs != -2)
                    break;

                Thread.Sleep(50 * (5 - i));
            }
        }

        /// <summary>
        /// 登录退出，在其未登录或其它账户登录成功后必须调用
        /// </summary>
        public void Exit()
        {
            // Order matters here: isContOrderFlux is cleared and the thread joined before Release,
            // so the flux thread cannot call into an API that is being torn down. The flag stays
            // false and the thread field is nulled, so this instance does not drain its queues
            // again after Exit.
            isConnected = false;
            isContOrderFlux = false;
            orderFluxThd?.Join();
            orderFluxThd = null;
            // The logout event is sent only when an API existed, so Exit without a prior
            // LoginQuick sends nothing. node is read here, and it is always set whenever
            // LoginQuick created the API.
            if (toraTraderApi != null)
            {
                toraTraderApi.Release();
                toraTraderApi.Dispose();
                toraTraderApi = null;
                TraceHelper.Default.Info("客户：" + node.tradeAccount + ",节点：" + node.nodeId + "期权交易退出");

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.ExitStockOptionTraderAPI);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = "快速柜台-期权账户已退出";
                response.apiLoginType = ApiLoginType.OPTIONLOGIN;
                DoSendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);
            }

            // toraTraderApi is null by this line on every path, so this hands the controller null
            // in place of the released instance.
            optionQryController?.BindOptionTraderInstance(toraTraderApi);
        }

        /// <summary>
        /// Creates a fresh API session for the given node, then blocks until the front connects or
        /// connectTimeout gives up. The login itself completes later through callbacks:
        /// OnFrontConnected, then OnRspGetConnectionInfo, then OnRspUserLogin. The node is also
        /// stored as MtpNodeManger.Dft.LastOPTNode.
        /// </summary>
        public void LoginQuick(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {            
            node = para;
            MtpNodeManger.Dft.LastOPTNode = para;
            // Each account and node pair gets its own directory for the API. For example, account
            // 1001 on node 3 gives flows/optiontd//1001_3/, so separate logins do not share it.
            var dirPath = "flows/optiontd//" + node.tradeAccount + "_" + node.nodeId + "/";

            if (!Directory.Exists(dirPath))
                Directory.CreateDirectory(dirPath);

            toraTraderApi = CTORATstpSPTraderApi.CreateTstpSPTraderApi(dirPath);
            // Registered before Init, so the callbacks that Init triggers come to this object.
            toraTraderApi.RegisterSpi(this); // 注册事件类

            // A new controller is made for each login and bound to the new API instance; the
            // previous controller is simply replaced.
            optionQryController = new ApiQueryController();
            optionQryController.BindOptionTraderInstance(toraTraderApi);
            this.isConnected = false;

            // When registerFronts has entries, they replace tradeFront entirely; two fronts A and
            // B become the single string "A,B".
            var reg = node.tradeFront;
            if (node.registerFronts != null && node.registerFronts.Count > 0)
            {
                reg = string.Join(",", node.registerFronts);   //tradeFront =  TORA_TSTP_SP_FT_ComBind 的时候 需要 逗号来连接
            }

            toraTraderApi.RegisterFront(reg);
            TraceHelper.Default.Info("期权，登录节点，选择：" + node.tradeFront + "，注册：" + reg);

            // 指定资金、成交查询及流事件类型
            toraTraderApi.SubscribePrivateTopic(TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);

            // Both the private and public topics are subscribed with the QUICK resume type before
            // Init starts the connection.
            toraTraderApi.SubscribePublicTopic(TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);

            toraTraderApi.Init(); // 连接交易前置
            // Blocks the calling thread for up to about ten seconds while waiting for
            // OnFrontConnected.
            connectTimeout();
        }

        /// <summary>
        /// Polls isConnected every 10 ms for at most 1000 rounds, about 10 s. If OnFrontConnected
        /// fires after 2.5 s, the loop breaks with n near 750 and nothing is sent. The failure
        /// event is raised only when the count reached zero and the flag is still false, so a
        /// connect that lands just after the last check is not reported as a failure.
        /// </summary>
        private void connectTimeout()
        {
            var n = 1000;
            while (n > 0)
            {
                if (isConnected) break;
                n--;
                System.Threading.Thread.Sleep(10);
            }

            if (n <= 0 && !isConnected)
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.StockOptionLogin);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = "快速柜台-交易服务器连接失败";
                response.apiLoginType = ApiLoginType.OPTION;
                response.Node = node;
                // Unlike the other login events, this one carries ApiLoginType.OPTION and the
                // node. It is sent directly rather than through DoSendEvent, with the same effect.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);
            }
        }

        /// <summary>
        /// 排队查询
        /// </summary>
        /// <param name="wfType"></param>
        public void QueueQuery(AppWorkingFlowType wfType, object para = null)
        {
            // Every option query is queued under AppAssetType.STOCKOPTION. The controller exists
            // only after LoginQuick, so calling this earlier would dereference null.
            this.optionQryController.QueueQuery(AppAssetType.STOCKOPTION, wfType, para);
        }

        /// <summary>
        /// 初始数据查询
        /// 核心数据：股东账户、证券账户、合约
        /// </summary>
        public void QryInitData()
        {
            // Each query queued below is followed by a StockOptionQueryProgress event with Success
            // status and the OPTIONLOGINED type. These events are sent when the query is queued,
            // not when its answers arrive.
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.StockOptionQueryProgress);

            QueueQuery(AppWorkingFlowType.ReqQueryStockOptionShareholderAccount);
            response = new ManageLoginResponse(AppWorkingFlowType.StockOptionQueryProgress);
            response.apiLoginType = ApiLoginType.OPTIONLOGINED;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期权：正在查询期权股东账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);

            QueueQuery(AppWorkingFlowType.ReqQueryStockOptionInvestor);
            response = new ManageLoginResponse(AppWorkingFlowType.StockOptionQueryProgress);
            response.apiLoginType = ApiLoginType.OPTIONLOGINED;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期权：正在查询期权投资者信息";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionCombSecurity);

            // If the download handler does not have the security list and Global.CQCOptionLogind
            // is not set, only the security query is added and the method returns.
            // OnRspQrySecurity then queues the remaining seven queries when its last record
            // arrives; otherwise they are queued here directly.
            if (!downloadHandler.mToraOptionSecurity_QrySuccess && !Global.CQCOptionLogind)
            {
                QueueQuery(AppWorkingFlowType.ReqQueryStockOptionSecurity);
                response = new ManageLoginResponse(AppWorkingFlowType.StockOptionQueryProgress);
                response.apiLoginType = ApiLoginType.OPTIONLOGINED;
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "期权：正在查询证券信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);
                return;
            }

            // These are the same seven queries, in the same order, as in ReQryInitData and at the
            // end of OnRspQrySecurity; the three lists have to stay in step when one of them
            // changes.
            QueueQuery(AppWorkingFlowType.ReqQueryOptionOrder);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionTrade);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionExercise);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionLock);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionCombOrder);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionPosition);

            response = new ManageLoginResponse(AppWorkingFlowType.StockOptionQueryProgress);
            response.apiLoginType = ApiLoginType.OPTIONLOGINED;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期权：正在查询期权持仓";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);

            QueueQuery(AppWorkingFlowType.ReqQueryOptionTradingAccount);
            response = new ManageLoginResponse(AppWorkingFlowType.StockOptionQueryProgress);
            response.apiLoginType = ApiLoginType.OPTIONLOGINED;
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "期权：正在查询期权投资者资金账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);            
        }

        /// <summary>
        /// 日常增量查询
        /// </summary>
        public void ReQryInitData()
        {
            // Repeats the order, trade, exercise, lock, combination order, position and fund
            // queries, without QryInitData's account and security steps and without progress
            // events.
            QueueQuery(AppWorkingFlowType.ReqQueryOptionOrder);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionTrade);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionExercise);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionLock);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionCombOrder);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionPosition);
            QueueQuery(AppWorkingFlowType.ReqQueryOptionTradingAccount);
        }

        /// <summary>
        /// 期权下单
        /// </summary>
        /// <param name="field"></param>
        /// <param name="requestID"></param>
        public void OptionOrderInsert(CTORATstpSPInputOrderField field, int requestID)
        {
            // Routes by ExchangeID: SZSE goes to the SZSE queue, and every other value goes to the
            // SSE queue. The method returns as soon as the item is queued; the flux thread sends
            // it, and the outcome comes only through the callbacks.
            if (field.ExchangeID == TORA_TSTP_SP_EXD_SZSE)
                szseOrderInputs.Enqueue(Tuple.Create(field, requestID));
            else
                sseOrderInputs.Enqueue(Tuple.Create(field, requestID));
        }

        /// <summary>
        /// 期权撤单
        /// </summary>
        /// <param name="field"></param>
        /// <param name="requestID"></param>
        public void OptionOrderCancel(CTORATstpSPInputOrderActionField field, int requestID)
        {
            // Routes the same way as OptionOrderInsert; the flux thread overwrites OrderRef on the
            // action field before sending.
            if (field.ExchangeID == TORA_TSTP_SP_EXD_SZSE)
                szseOrderInputActions.Enqueue(Tuple.Create(field, requestID));
            else
                sseOrderInputActions.Enqueue(Tuple.Create(field, requestID));
        }

        /// <summary>
        /// 期权行权
        /// </summary>
        /// <param name="field"></param>
        /// <param name="requestID"></param>
        public void OptionExerciseInsert(CTORATstpSPInputExerciseField field, int requestID)
        {
            // Exercise, lock and combination requests go straight to the API on the caller's
            // thread. They bypass the flux queues and the -2 retry, and their return codes are not
            // checked.
            toraTraderApi.ReqExerciseInsert(field, requestID);
        }

        /// <summary>
        /// 期权撤销行权
        /// </summary>
        /// <param name="field"></param>
        /// <param name="requestID"></param>
        public void OptionExerciseCancel(CTORATstpSPInputExerciseActionField field, int requestID)
        {
            toraTraderApi.ReqExerciseAction(field, requestID);
        }

        /// <summary>
        /// 备兑锁定/解锁委托
        /// </summary>
        public void OptionLockInsert(CTORATstpSPInputLockField field, int requestID)
        {
            toraTraderApi.ReqLockInsert(field, requestID);
        }

        /// <summary>
        /// 组合策略委托
        /// </summary>
        public void OptionCombOrderInsert(CTORATstpSPInputCombOrderField fld, int reqID)
        {
            toraTraderApi.ReqCombOrderInsert(fld, reqID);
        }

        /// <summary>
        /// 期权登录密码修改
        /// </summary>
        /// <param name="field"></param>
        public void OptionPasswordUpdate(CTORATstpSPUserPasswordUpdateField field)
        {
            // The request ID comes from the stock option sequence. The new password is stored only
            // when OnRspUserPasswordUpdate reports success.
            toraTraderApi.ReqUserPasswordUpdate(field, SequenceManager.Instance.NextStockOptionRequestId);
        }

        /// <summary>
        /// 期权转账
        /// </summary>
        /// <param name="field"></param>
        public void OptionTransferFund(CTORATstpSPInputTransferFundField field, string nodeId = null)
        {
            // The answer to this request arrives in OnRspTransferFund, and transfer notifications
            // arrive in OnRtnTransferFund.
            toraTraderApi.ReqTransferFund(field, SequenceManager.Instance.NextStockOptionRequestId);
        }

        /// <summary>
        /// 当客户端与交易后台建立起通信连接时(还未登录前)，该方法被调用。
        /// </summary>
        public override void OnFrontConnected()
        {
            // Setting isConnected is what lets connectTimeout in LoginQuick stop waiting. The
            // connection info request below starts the chain that ends in the login request.
            isConnected = true;
            TraceHelper.Default.Info("期权，交易服务器已连接，客户号：" + node.tradeAccount + "，节点：" + node.nodeId);
            TraceHelper.Default.Info("期权，Ver:" + CTORATstpSPTraderApi.GetApiVersion());

            // If Exit ran before this callback, the API is null here: no connection info is
            // requested and the login goes no further.
            if (toraTraderApi == null) return;
            toraTraderApi.ReqGetConnectionInfo(SequenceManager.Instance.NextStockOptionRequestId);
        }

        /// <summary>
        /// 查询系统连接信息的应答
        /// </summary>
        public override void OnRspGetConnectionInfo(CTORATstpSPConnectionInfoField pConnectionInfoField, CTORATstpSPRspInfoField pRspInfoField, int nRequestID)
        {
            // Any exception in this handler is only logged; in that case neither the login request
            // nor an event is sent.
            try
            {
                // 硬件设备信息收集
                TerminalInfoManager.Default.SetupConnectionInfo(pConnectionInfoField);
                if (pConnectionInfoField == null)
                {
                    ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.StockOptionLogin);
                    response.ResponseStatus = AppResponseStatus.Failure;
                    response.ResponseMessage = "快速柜台-查询连接信息出错.";
                    response.apiLoginType = ApiLoginType.OPTIONLOGIN;

                    this.DoSendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);
                }

                // The login uses the node's account and password, the user-ID account type,
                // password authentication, the Chinese language code, and the terminal info
                // gathered from this machine for the option asset type.
                var login = new CTORATstpSPReqUserLoginField
                {
                    LogInAccount = node.tradeAccount,
                    LogInAccountType = (char)TTORATstpSPLogInAccountTypeType.TORA_TSTP_LACT_UserID,
                    Password = node.passWord,
                    AuthMode = TORA_TSTP_SP_AM_Password,
                    Lang = TORA_TSTP_SP_LGT_ZHCN,
                    UserProductInfo = "Jallazo-PC",
                    OneTimePassword = "<ONE_TIME_PASSWORD>",

                    // 获取登录硬件信息
                    TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.STOCKOPTION)
                };

                // An empty terminal info string stops the login before ReqUserLogin, and the
                // failure event is the only result.
                if (string.IsNullOrEmpty(login.TerminalInfo))
                {
                    ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.StockOptionLogin);
                    response.ResponseStatus = AppResponseStatus.Failure;
                    response.ResponseMessage = "无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。";
                    response.apiLoginType = ApiLoginType.OPTIONLOGIN;

                    this.DoSendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);
                    return;
                }

                toraTraderApi.ReqUserLogin(login, SequenceManager.Instance.NextStockOptionRequestId);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("期权，连接信息出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 当客户端与交易后台通信连接断开时，该方法被调用。
        /// </summary>
        /// <param name="nReason">错误原因</param>
        public override void OnFrontDisconnected(int nReason)
        {
            // Posts a Success status with the OPTIONDISCONN type and the node. This handler does
            // not touch isConnected or the flux thread.
            TraceHelper.Default.Info($"期权,交易服务器连接已中断,客户号：{node.tradeAccount}，节点：{node.nodeId}，{nReason}");
            var response = new ManageLoginResponse(AppWorkingFlowType.StockOptionLogin)
            {
                ResponseStatus = AppResponseStatus.Success,
                apiLoginType = ApiLoginType.OPTIONDISCONN
            };
            response.Node = node;
            DoSendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);
        }

        /// <summary>
        /// 当客户端发出请求后，若发生错误，该方法被调用
        /// </summary>
        public override void OnRspError(CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            TraceHelper.Default.Info($"期权,收到错误应答,{pRspInfo.ErrorMsg},Requested by {nRequestID}");

            // Only errors whose message contains 查询 (query) call QueryDone on the query
            // controller; all other errors are just logged.
            if (pRspInfo.ErrorMsg.Contains("查询"))
            {
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }
        }

        /// <summary>
        /// 当客户端发出用户登录请求之后，该方法被调用。
        /// </summary>
        /// <param name="pRspUserLoginField">用户登录应答</param>
        public override void OnRspUserLogin(CTORATstpSPRspUserLoginField pRspUserLoginField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            // One LoginResponseHandle event is sent whatever the outcome; a successful login also
            // updates the Global login state below.
            var response = new ManageLoginResponse(AppWorkingFlowType.StockOptionLogin);
            response.apiLoginType = ApiLoginType.OPTIONLOGIN;
            response.Node = node;

            string errMsg;
            if (IsErrHappened(pRspInfo, out errMsg))
            {
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = "快速柜台-" + node + "号节点登录失败,原因:" + errMsg;

                TraceHelper.Default.Info("期权账户-" + node + "号节点登录失败,原因:" + errMsg);
            }
            else
            {
                // Both the re-login flag and the disconnect flag are cleared on every successful
                // login.
                Global.OptionIsReLoggingIn = false;
                Global.IsOptionTDDisconnect = false;
                Option_SSE_OrderInsert_MaxFlux = pRspUserLoginField.SSEOrderInsertCommFlux;
                Option_SSE_OrderAction_MaxFlux = pRspUserLoginField.SSEOrderActionCommFlux;
                Option_SZSE_OrderInsert_MaxFlux = pRspUserLoginField.SZSEOrderInsertCommFlux;
                Option_SZSE_OrderAction_MaxFlux = pRspUserLoginField.SZSEOrderActionCommFlux;
                TraceHelper.Default.Info("期权账户：" + node.tradeAccount + ",节点：" + node.nodeId + "已登录");
                TimeToIDUtility.SetupTimeID();

                Global.LoginedOptionUserName = pRspUserLoginField.UserName;
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "快速柜台-期权账户登录成功";
                // Set here from the login account; OnRspQryTradingAccount later overwrites it with
                // the fund AccountID.
                Global.LoginedOptionAccountId = pRspUserLoginField.LogInAccount;

                // An empty TradingDay leaves the previous Global.TradingDate unchanged.
                if (!string.IsNullOrEmpty(pRspUserLoginField.TradingDay))                
                    Global.TradingDate = pRspUserLoginField.TradingDay;
            }

            this.DoSendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);
        }

        /// <summary>
        /// 查询撤单的返回
        /// </summary>
        public override void OnRspQryOrderAction(CTORATstpSPOrderActionField pOrderAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            // exc stays '\0' when the record is null; TempDataCollection receives the exchange and
            // the last flag in either case.
            char exc = '\0';

            if (pOrderAction != null)
            {
                exc = pOrderAction.ExchangeID;
            }
            TempDataCollection.OnRspOrderAction_Option(exc, bIsLast);
        }

        public override void OnRspOrderAction(CTORATstpSPInputOrderActionField pInputOrderActionField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string msg;
            var isError = IsErrHappened(pRspInfo, out msg);

            // The same workflow type is used for both outcomes, and only ResponseStatus and the
            // message tell them apart.
            var response = new ManageTradeResponse(AppWorkingFlowType.SubmitOptionOrderActionSuccess);
            if (!isError)
            {                
                response.ResponseStatus = AppResponseStatus.Success;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = msg;
            }
            DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
        }

        /// <summary>
        /// 撤单错误（柜台）
        /// </summary>
        public override void OnErrRtnOrderAction(CTORATstpSPInputOrderActionField pInputOrderAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            var isError = IsErrHappened(pRspInfo, out errMsg);

            // Nothing is sent when pRspInfo reports no error. When the input is present, the event
            // carries its OrderSysID both on a stub order record and as OrderKeyForSpeech.
            if (isError)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.SubmitOptionOrderActionFailure);
                response.ResponseMessage = "快速柜台-撤单失败：" + errMsg;
                response.ResponseStatus = AppResponseStatus.Failure;
                if (pInputOrderAction != null)
                {
                    response.toraOptionOrderAction = new AppOptionOrderData();
                    response.toraOptionOrderAction.OrderSysID = pInputOrderAction.OrderSysID;
                    response.OrderKeyForSpeech = pInputOrderAction.OrderSysID;
                }

                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
            }
        }

        /// <summary>
        /// 下单的收到应答
        /// </summary>
        public override void OnRspOrderInsert(CTORATstpSPInputOrderField pInputOrderField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            // Errors are only logged here; the events for failed inserts come from
            // OnErrRtnOrderInsert.
            if (IsErrHappened(pRspInfo, out errMsg))
            {
                TraceHelper.Default.Error("下单报错:" + errMsg);
            }
        }

        /// <summary>
        /// 下单错误（柜台）
        /// </summary>
        public override void OnErrRtnOrderInsert(CTORATstpSPInputOrderField pInputOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            var isError = IsErrHappened(pRspInfo, out errMsg);
            var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnOrderOK);

            // Three events follow: the failed order as an order record, a failure message keyed
            // for speech by its OrderRef, and an ErrorTradeLog entry. The OrderRef is a fresh
            // sequence value, not the one the request was sent with, and OrderTime is taken from
            // the local clock.
            var appOrId = new AppOptionOrderData(pInputOrder, isError);
            appOrId.ServerId = node.nodeId;
            appOrId.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
            appOrId.OrderTime = DateTime.Now.ToString("HH:mm:ss");
            response.toraOptionOrder = appOrId;
            TraceHelper.Default.Info("OptionErrRtnOrder:" + appOrId.SecurityID + "——" + appOrId.SecurityName + "——" + appOrId.PrimaryKey + "——" + errMsg);

            DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);

            ManageTradeResponse response2 = new ManageTradeResponse(AppWorkingFlowType.SubmitOptionOrderActionFailure);
            response2.ResponseMessage = "快速柜台-委托提交失败, " + errMsg;
            response2.ResponseStatus = AppResponseStatus.Failure;
            response2.toraOptionOrder = appOrId;
            response2.OrderKeyForSpeech = appOrId.OrderRef.ToString();
            DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response2);

            ManageLogResponse mlr = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
            mlr.ErrorTradeLog = new ErrorTradeLog(pInputOrder, node.nodeId, errMsg);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponseHandle, mlr);
        }

        /// <summary>
        /// 报单通知
        /// </summary>
        public override void OnRtnOrder(CTORATstpSPOrderField pOrder)
        {
            // The web market handler and the automatic asset query run for every notification, a
            // null one included, because they come before the null check.
            WebMarketHandler.Instance.OnRtnOptionOrder(pOrder, node.nodeId);

            optionQryController.ExecuteAutoQryAsset(AppAssetType.STOCKOPTION);

            if (pOrder == null) return;

            var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnOrderOK);

            // Records from this push path are tagged RT and those from OnRspQryOrder are tagged
            // QRY, so consumers can tell live updates from query results.
            var appOrd = new AppOptionOrderData(pOrder);
            appOrd.ServerId = node.nodeId;
            appOrd.AssignToraOrderType(ToraOrderSourceType.RT);
            appOrd.StatusMsg = pOrder.StatusMsg;
            response.toraOptionOrder = appOrd;
            DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);

            // ToastOrderStatus adds a status message for five order states and sends nothing for
            // any other state.
            ToastOrderStatus(pOrder.OrderStatus, appOrd);
            // Covered orders also queue a lock position query.
            if (appOrd.HedgeFlagType == TTORATstpSPHedgeFlagType.TORA_TSTP_SPHF_Covered)
            {
                optionQryController.QueueQuery(AppAssetType.STOCKOPTION, AppWorkingFlowType.ReqQueryOptionLockPosition);
            }

            // The TORA_TSTP_SPOST_Cancel status, which ToastOrderStatus reports as rejected by the
            // exchange, is also written to the error trade log.
            if (pOrder.OrderStatus == (char)TTORATstpSPOrderStatusType.TORA_TSTP_SPOST_Cancel)
            {
                ManageLogResponse mlr = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                mlr.ErrorTradeLog = new ErrorTradeLog(pOrder, node.nodeId, pOrder.StatusMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponseHandle, mlr);
            }
        }

        public override void OnRspQryOrder(CTORATstpSPOrderField pOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日委托结束");
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
                // ResposeShow is set only when the first order query completes; later order
                // queries, including those from ReQryInitData, leave it unchanged.
                if (isFirstOrderReturn == true)
                {
                    ToastShowTimeManage.ResposeShow = true;
                    isFirstOrderReturn = false;
                }
            }

            // Like OnRtnOrder, this forwards the record to the web market handler even when it is
            // null.
            WebMarketHandler.Instance.OnRtnOptionOrder(pOrder, node.nodeId);

            if (pOrder != null)
            {
                TraceHelper.Default.Info($"{pOrder.SecurityID},{pOrder.Price},{pOrder.OrderStatus}");

                var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnOrderOK);

                var appOrd = new AppOptionOrderData(pOrder);
                appOrd.ServerId = node.nodeId;
                appOrd.AssignToraOrderType(ToraOrderSourceType.QRY);
                appOrd.StatusMsg = pOrder.StatusMsg;
                response.toraOptionOrder = appOrd;

                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
            }
        }

        //成交
        public override void OnRtnTrade(CTORATstpSPTradeField pTrade)
        {
            // Trades from the push path are tagged RT; OnRspQryTrade builds the same event tagged
            // QRY.
            WebMarketHandler.Instance.OnRtnOptionTrade(pTrade, node.nodeId);

            if (pTrade != null)
            {
                var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnTradeOK);
                var ftld = new AppOptionTradeData(pTrade);
                ftld.ServerId = node.nodeId;
                ftld.AssignToraTradeSource(ToraOrderSourceType.RT);
                response.toraOptionTrade = ftld;

                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
            }
        }

        public override void OnRspQryTrade(CTORATstpSPTradeField pTrade, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日成交结束");
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            WebMarketHandler.Instance.OnRtnOptionTrade(pTrade, node.nodeId);

            if (pTrade != null)
            {
                var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnTradeOK);

                var ftld = new AppOptionTradeData(pTrade);
                ftld.ServerId = node.nodeId;
                ftld.AssignToraTradeSource(ToraOrderSourceType.QRY);
                response.toraOptionTrade = ftld;

                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
            }
        }

        public override void OnRspQryTradingAccount(CTORATstpSPTradingAccountField pTradingAccount, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // QueryDone runs before the error check, so a failed query still reports completion;
            // on error no event is sent.
            if (bIsLast)
            {
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            string errMsg;
            if (!IsErrHappened(pRspInfo, out errMsg))
            {
                var response = new ManageQryTradingAccountResponse(AppWorkingFlowType.ReqQueryOptionTradingAccount);

                if (pTradingAccount != null)
                {
                    var data = new AppOptionTradingAccountData(pTradingAccount);
                    data.ServerId = node.nodeId;
                    response.toraOptionAsset = data;

                    // The fund AccountID replaces the login account held in
                    // Global.LoginedOptionAccountId.
                    Global.LoginedOptionAccountId = pTradingAccount.AccountID;
                }

                // A last callback with no record still sends the event, with bIslast set, so the
                // receiver learns that the list has ended.
                response.bIslast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryResponseHandle, response);
            }
        }

        public override void OnRspQryPosition(CTORATstpSPPositionField pPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            string errMsg;
            if (!IsErrHappened(pRspInfo, out errMsg))
            {
                var response = new ManageQueryPositionResponse(AppWorkingFlowType.ReqQueryOptionPosition);

                if (pPosition != null)
                {
                    var data = new AppOptionPositionData(pPosition);
                    data.ServerId = node.nodeId;
                    response.toraOptionPosition = data;
                }

                response.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryPositionsHandle, response);
            }
        }

        public override void OnRspQryShareholderAccount(CTORATstpSPShareholderAccountField pShareholderAccount, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // On the last record two events go out, a progress event and one typed as the
            // shareholder query. This happens before the error check, so both are sent even when
            // the last callback carries an error, which then adds a third, Failure event.
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询股东账户结束了");
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.StockOptionQueryProgress);
                response.apiLoginType = ApiLoginType.OPTIONLOGIN;
                response.ResponseStatus = AppResponseStatus.Success;

                DoSendEvent(AppWorkingFlowEventType.LoginResponseHandle, response); 

                ManageLoginResponse response2 = new ManageLoginResponse(AppWorkingFlowType.ReqQueryStockOptionShareholderAccount);
                response2.apiLoginType = ApiLoginType.OPTIONLOGIN;
                response2.ResponseStatus = AppResponseStatus.Success;

                DoSendEvent(AppWorkingFlowEventType.LoginResponseHandle, response2);
            }

            string errMsg;
            if (IsErrHappened(pRspInfo, out errMsg))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.StockOptionQueryProgress);
                response.apiLoginType = ApiLoginType.OPTIONLOGIN;
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errMsg;
                DoSendEvent(AppWorkingFlowEventType.LoginResponseHandle, response);
                return;
            }

            if (pShareholderAccount == null)
            {
                return;
            }

            TraceHelper.Default.Info($"期权股东账户:[{pShareholderAccount.InvestorID},{node.nodeId},{pShareholderAccount.ExchangeID},{pShareholderAccount.ShareholderID}]");
            // Each shareholder record is stored by investor and exchange, together with the option
            // asset type and this node's ID.
            LoginAccountManager.Default.SetStockShareholder(pShareholderAccount.InvestorID, pShareholderAccount.ExchangeID, pShareholderAccount.ShareholderID,
               AppAssetType.STOCKOPTION, node.nodeId);
        }

        public override void OnRspQryInvestor(CTORATstpSPInvestorField pInvestor, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            string errMsg;
            // Errors are only logged; a non-null investor becomes a single QueryPositionsHandle
            // event.
            if (IsErrHappened(pRspInfo, out errMsg))
            {
                TraceHelper.Default.Info("期权,查询投资者失败:" + errMsg);
                return;
            }

            if (pInvestor != null)
            {
                var response = new ManageQueryPositionResponse(AppWorkingFlowType.ReqQueryStockOptionInvestor);
                response.optionInvestor = new AppOptionInvestorData(pInvestor);
                DoSendEvent(AppWorkingFlowEventType.QueryPositionsHandle, response);
            }
        }

        public override void OnRspQrySecurity(CTORATstpSPSecurityField pSecurity, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Reaching the last security record queues the trading queries that QryInitData
            // skipped when it had to fetch the security list.
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询合约结束了");
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);

                QueueQuery(AppWorkingFlowType.ReqQueryOptionOrder);
                QueueQuery(AppWorkingFlowType.ReqQueryOptionTrade);
                QueueQuery(AppWorkingFlowType.ReqQueryOptionExercise);
                QueueQuery(AppWorkingFlowType.ReqQueryOptionLock);
                QueueQuery(AppWorkingFlowType.ReqQueryOptionCombOrder);
                QueueQuery(AppWorkingFlowType.ReqQueryOptionPosition);
                QueueQuery(AppWorkingFlowType.ReqQueryOptionTradingAccount);
            }

            // An event is sent for every callback, including a last one with no record, so the
            // receiver always sees isDataLast.
            var response = new ManageInstrumentResponse(AppWorkingFlowType.ReqQueryOptionSecurity);
            AppOptionSecurityData aosd = null;
            if (pSecurity != null)
            {
                aosd = new AppOptionSecurityData(pSecurity);
            }
            response.optionSecurityData = aosd;
            response.isDataLast = bIsLast;
            this.DoSendEvent(AppWorkingFlowEventType.ReqQueryInstrumentHandle, response);
        }

        public override void OnRspQryOrderFundDetail(CTORATstpSPOrderFundDetailField pOrderFundDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {                
                TraceHelper.Default.Info("期权,查询当日委托资金明细结束");
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            // One event goes out per callback with bIsLast copied; the payload is null when no
            // record came.
            var response = new ManageQueryPositionResponse(AppWorkingFlowType.ReqQueryOptionOrderFundDetail);
            AppOptionOrderFundDetailData aodd = null;
            if (pOrderFundDetail != null)
            {
                aodd = new AppOptionOrderFundDetailData(pOrderFundDetail);
            }
            response.optionOrderFundDetail = aodd;
            response.bIsLast = bIsLast;

            this.DoSendEvent(AppWorkingFlowEventType.QueryPositionsHandle, response);
        }

        public override void OnRspQryFundTransferDetail(CTORATstpSPFundTransferDetailField pFundTransferDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            // ResponseStatus is set to Success only when a record is present; a null record still
            // sends an event carrying isLast.
            var response = new ManageDepositeResponse(AppWorkingFlowType.ReqQueryOptionDepositeLog, "");
            AppOptionDepositeData taod = null;
            if (pFundTransferDetail != null)
            {
                taod = new AppOptionDepositeData(pFundTransferDetail);
                taod.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.Success;
                response.toraOptionTransfer = taod;
            }
            response.isLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.DepositeResponseHandle, response);
        }

        public override void OnRtnTransferFund(CTORATstpSPTransferFundField pTransferFund)    //期权持仓转账
        {
            // isLast is set only together with a record; a null notification sends an event with
            // neither.
            var response = new ManageDepositeResponse(AppWorkingFlowType.OptionRtnDeposite, "");
            AppOptionDepositeData taod = null;
            if (pTransferFund != null)
            {
                taod = new AppOptionDepositeData(pTransferFund);
                taod.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.Success;
                response.toraOptionTransfer = taod;
                response.isLast = true;
            }
            DoSendEvent(AppWorkingFlowEventType.DepositeResponseHandle, response);
        }

        public override void OnRspTransferFund(CTORATstpSPInputTransferFundField pInputTransferFundField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)   //期权持仓转账
        {
            string errMsg;
            var isError = IsErrHappened(pRspInfo, out errMsg);

            var response = new ManageDepositeResponse(AppWorkingFlowType.ReqOptionDeposite, "");
            // The deposit record gets the error text and a success flag that is true when pRspInfo
            // reports no error.
            var taod = new AppOptionDepositeData(pInputTransferFundField, errMsg, !isError);
            taod.ServerId = node.nodeId;
            response.ResponseStatus = AppResponseStatus.Failure;
            response.ResponseMessage = errMsg;
            response.Node = node;
            response.toraOptionTransfer = taod;
            response.isLast = true;
            DoSendEvent(AppWorkingFlowEventType.DepositeResponseHandle, response);
        }

        public override void OnErrRtnTransferFund(CTORATstpSPInputTransferFundField pInputTransferFund, CTORATstpSPRspInfoField pRspInfo, int nRequestID)  //期权持仓转账
        {
        }

        /// <summary>
        /// 查询转帐金额
        /// </summary>
        public override void OnRspInquiryJZFund(CTORATstpSPRspInquiryJZFundField pRspInquiryJZFundField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            // This inquiry has no bIsLast, so QueryDone is called first thing on every response.
            optionQryController.QueryDone(AppAssetType.STOCKOPTION);

            string errMsg;
            var isErr = IsErrHappened(pRspInfo, out errMsg);
            var response = new ManageDepositeResponse(AppWorkingFlowType.ReqOptionZJDeposite, "");
            AppZJDepositeData zjd = null;
            if (pRspInquiryJZFundField != null)
            {
                zjd = new AppZJDepositeData(pRspInquiryJZFundField, errMsg);
                zjd.ServerId = node.nodeId;
            }
            response.optionZJDepositeData = zjd;
            this.DoSendEvent(AppWorkingFlowEventType.DepositeResponseHandle, response);
        }

        public override void OnRspInquiryBankAccountFund(CTORATstpSPRspInquiryBankAccountFundField pRspInquiryBankAccountFundField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            string errMsg;
            var isErr = IsErrHappened(pRspInfo, out errMsg);
            var response = new ManageDepositeResponse(AppWorkingFlowType.ReqQueryOptionBalance, "");
            response.Node = node;
            // There are three outcomes. Data with no error is sent as Success and the method
            // returns. An error sends its message. No error but no data sends a fixed not-found
            // message. The last two are sent as Failure.
            if (!isErr && pRspInquiryBankAccountFundField != null)
            {
                AppOptionDepositeData aodd = new AppOptionDepositeData(pRspInquiryBankAccountFundField);
                aodd.ServerId = node.nodeId;
                response.ResponseStatus = AppResponseStatus.Success;
                response.toraOptionTransfer = aodd;
                response.isLast = true;
                this.DoSendEvent(AppWorkingFlowEventType.DepositeResponseHandle, response);
                return;
            }
            else if (isErr)
            {
                response.ResponseMessage = errMsg;
            }
            else
            {
                response.ResponseMessage = "未查到相关信息";
            }
            response.ResponseStatus = AppResponseStatus.Failure;
            response.isLast = true;

            this.DoSendEvent(AppWorkingFlowEventType.DepositeResponseHandle, response);
        }

        public override void OnRspUserPasswordUpdate(CTORATstpSPUserPasswordUpdateField pUserPasswordUpdateField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            if (!IsErrHappened(pRspInfo, out errMsg))
            {
                // The new password is kept in LoginedAccountPwdDic under the user ID with "_1"
                // appended, and only after the counter confirms the change.
                Global.LoginedAccountPwdDic[pUserPasswordUpdateField.UserID + "_1"] = pUserPasswordUpdateField.NewPassword;
                var response_Fail = new ManageAccountResponse(AppWorkingFlowType.OptionChangePasswordSuccess);
                response_Fail.ResponseStatus = AppResponseStatus.Success;
                this.DoSendEvent(AppWorkingFlowEventType.ChangePasswordHandle, response_Fail);
            }
            else
            {
                var response = new ManageAccountResponse(AppWorkingFlowType.OptionChangePasswordSuccess);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = "期权修改密码失败，原因 " + errMsg;
                this.DoSendEvent(AppWorkingFlowEventType.ChangePasswordHandle, response);
            }
        }

        #region 行权

        /// <summary>
        /// 行权下单
        /// </summary>
        public override void OnRspExerciseInsert(CTORATstpSPInputExerciseField pInputExerciseField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            // Errors are only logged here; events for failed exercises come from
            // OnErrRtnExerciseInsert.
            if (IsErrHappened(pRspInfo, out errMsg))
            {
                TraceHelper.Default.Error("行权报错:" + errMsg);
            }
        }

        /// <summary>
        /// 行权失败（柜台）
        /// </summary>
        public override void OnErrRtnExerciseInsert(CTORATstpSPInputExerciseField pInputExercise, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            var isError = IsErrHappened(pRspInfo, out errMsg);
            // Works like OnErrRtnOrderInsert: the exercise gets a fresh ExerciseRef from the
            // option order sequence and the local time, then a failure event and an ErrorTradeLog
            // entry are sent.
            var appEx = new AppOptionExerciseData(pInputExercise, isError);
            appEx.ServerId = node.nodeId;
            appEx.ExerciseRef = SequenceManager.Instance.NextOptionOrderRef;
            appEx.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            TraceHelper.Default.Info("ErrRtnExercise:" + appEx.SecurityID + "," + appEx.PrimaryKey);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.SubmitOptionExerciseActionFailure);
            response.ResponseMessage = "委托提交失败, " + errMsg;
            response.ResponseStatus = AppResponseStatus.Failure;
            response.toraOptionExercise = appEx;
            DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);

            // 记录失败委托数据到数据分析系统
            ManageLogResponse mlr = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
            mlr.ErrorTradeLog = new ErrorTradeLog(pInputExercise, node.nodeId, errMsg);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponseHandle, mlr);
        }

        /// <summary>
        /// 查询当日行权的返回
        /// </summary>
        public override void OnRspQryExercise(CTORATstpSPExerciseField pExercise, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日行权结束");
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            // Query results are tagged QRY, while OnRtnExercise tags pushed exercises RT.
            if (pExercise != null)
            {
                var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnExerciseOK);
                var appEx = new AppOptionExerciseData(pExercise);
                appEx.ServerId = node.nodeId;
                appEx.AssignToraOrderType(ToraOrderSourceType.QRY);
                appEx.StatusMsg = pExercise.StatusMsg;

                response.toraOptionExercise = appEx;
                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
            }
        }

        /// <summary>
        /// 行权通知
        /// </summary>
        public override void OnRtnExercise(CTORATstpSPExerciseField pExercise)
        {
            if (pExercise != null)
            {
                // Only non-null exercise notifications trigger the automatic asset query, unlike
                // OnRtnOrder, which triggers it before its null check.
                optionQryController.ExecuteAutoQryAsset(AppAssetType.STOCKOPTION);

                var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnExerciseOK);
                var appEx = new AppOptionExerciseData(pExercise);
                appEx.ServerId = node.nodeId;
                appEx.AssignToraOrderType(ToraOrderSourceType.RT);
                appEx.StatusMsg = pExercise.StatusMsg;
                response.toraOptionExercise = appEx;

                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);

                if (pExercise.ExerciseStatus == (char)TTORATstpSPExerciseDeletedStatusType.TORA_TSTP_SPEDST_PartTraded)
                {
                    // 记录失败委托数据到数据分析系统
                    ManageLogResponse mlr = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                    mlr.ErrorTradeLog = new ErrorTradeLog(pExercise, node.nodeId, pExercise.StatusMsg);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponseHandle, mlr);
                }
            }
        }

        /// <summary>
        /// 撤销行权出错回报
        /// </summary>
        public override void OnErrRtnExerciseAction(CTORATstpSPInputExerciseActionField pInputExerciseAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            // The event is sent only when an error is reported, and it carries only the
            // ExerciseSysID of the exercise.
            if (IsErrHappened(pRspInfo, out errMsg))
            {
                var response = new ManageTradeResponse(AppWorkingFlowType.SubmitOptionExerciseActionFailure);
                response.ResponseMessage = "撤销行权失败：" + errMsg;
                response.ResponseStatus = AppResponseStatus.Failure;

                if (pInputExerciseAction != null)
                {
                    response.toraOptionExercise = new AppOptionExerciseData();
                    response.toraOptionExercise.ExerciseSysID = pInputExerciseAction.ExerciseSysID;
                }
                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
            }
        }

        #endregion

        #region 备兑锁定/处理委托


        /// <summary>
        /// 锁定/解锁委托下单
        /// </summary>
        public override void OnRspLockInsert(CTORATstpSPInputLockField pInputLockField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            if (IsErrHappened(pRspInfo, out errMsg))
            {
                TraceHelper.Default.Error("备兑锁定/解锁报错:" + errMsg);
            }
        }

        /// <summary>
        /// 锁定/解锁委托错误（柜台）
        /// </summary>
        public override void OnErrRtnLockInsert(CTORATstpSPInputLockField pInputLock, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            var isError = IsErrHappened(pRspInfo, out errMsg);
            // LockRef is a fresh value from the option order sequence; no insert time is set here,
            // unlike in the exercise and combination error handlers.
            var appLock = new AppOptionLockData(pInputLock, isError);
            appLock.ServerId = node.nodeId;
            appLock.LockRef = SequenceManager.Instance.NextOptionOrderRef;
            TraceHelper.Default.Info("ErrRtnLockInsert:" + appLock.SecurityID + "," + appLock.PrimaryKey);

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.SubmitOptionLockActionFailure);
            response.ResponseMessage = "委托提交失败, " + errMsg;
            response.ResponseStatus = AppResponseStatus.Failure;
            response.toraOptionLock = appLock;            
            DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);

            ManageLogResponse mlr = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
            mlr.ErrorTradeLog = new ErrorTradeLog(pInputLock, node.nodeId, errMsg);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponseHandle, mlr);
        }

        /// <summary>
        /// 锁定/解锁委托通知
        /// </summary>
        public override void OnRtnLock(CTORATstpSPLockField pLock)
        {
            if (pLock != null)
            {
                var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnLockOK);
                var app = new AppOptionLockData(pLock);
                app.ServerId = node.nodeId;
                // Pushed lock notifications are tagged RT; OnRspQryLock tags query results QRY.
                app.AssignToraOrderType(ToraOrderSourceType.RT);
                app.StatusMsg = pLock.StatusMsg;
                response.toraOptionLock = app;
                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);

                if (pLock.LockStatus == (char)TTORATstpSPLockDeletedStatusType.TORA_TSTP_SPLKST_PartTraded)
                {
                    ManageLogResponse mlr = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                    mlr.ErrorTradeLog = new ErrorTradeLog(pLock, node.nodeId, pLock.StatusMsg);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponseHandle, mlr);
                }
            }
        }

        /// <summary>
        /// 查询当日锁定/解锁委托的返回
        /// </summary>
        public override void OnRspQryLock(CTORATstpSPLockField pLock, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日锁定/解锁结束");
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            if (pLock != null)
            {
                var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnLockOK);

                var app = new AppOptionLockData(pLock);
                app.ServerId = node.nodeId;
                app.AssignToraOrderType(ToraOrderSourceType.QRY);
                app.StatusMsg = pLock.StatusMsg;
                response.toraOptionLock = app;
                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);

            }
        }


        /// <summary>
        /// 查询可锁定最大数量的返回
        /// </summary>
        public override void OnRspInquiryMaxLockVolume(CTORATstpSPRspInquiryMaxLockVolumeField pRspInquiryMaxLockVolumeField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            TraceHelper.Default.Info("期权,查询可锁定最大数量结束");
            // This response has no bIsLast, so QueryDone runs unconditionally.
            optionQryController.QueryDone(AppAssetType.STOCKOPTION);

            string errMsg;
            var isError = IsErrHappened(pRspInfo, out errMsg);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ReqQueryCoveredCanLockVolume);

            AppOptionInquiryMaxLockVolumeData opd = null;
            // On error the payload's Volume is -1, which differs from any real count of zero or
            // more; with no error and no data the payload stays null.
            if (isError)
            {
                opd = new AppOptionInquiryMaxLockVolumeData() { Volume = -1 };
            }
            else if (pRspInquiryMaxLockVolumeField != null)
            {
                opd = new AppOptionInquiryMaxLockVolumeData(pRspInquiryMaxLockVolumeField);
            }

            response.toraOptionMaxLockVol = opd;
            DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
        }

        /// <summary>
        /// 查询锁定持仓的返回
        /// </summary>
        public override void OnRspQryLockPosition(CTORATstpSPLockPositionField pLockPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询锁定持仓结束");
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            // An event goes out for each callback with bIsLast copied, and the lock position is
            // attached only when a record came.
            var response = new ManageQueryPositionResponse(AppWorkingFlowType.ReqQueryOptionLockPosition);
            AppOptionLockPositionData aolpd = null;
            if (pLockPosition != null)
            {
                aolpd = new AppOptionLockPositionData(pLockPosition);
                aolpd.ServerId = node.nodeId;
                response.optionLockPosition = aolpd;
            }
            response.bIsLast = bIsLast;
            this.DoSendEvent(AppWorkingFlowEventType.QueryPositionsHandle, response);
        }

        #endregion

        #region 组合策略

        /// <summary>
        /// 查询组合合约的返回
        /// </summary>
        public override void OnRspQryCombSecurity(CTORATstpSPCombSecurityField pCombSecurity, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询组合合约结束");
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            // Works like OnRspQrySecurity: every callback sends an event with isDataLast, and the
            // payload is null when no record came.
            var response = new ManageInstrumentResponse(AppWorkingFlowType.ReqQueryOptionCombSecurity);

            AppOptionCombSecurityData aocsd = null;
            if (pCombSecurity != null)
            {
                aocsd = new AppOptionCombSecurityData(pCombSecurity);
            }
            response.optionCombSecurityData = aocsd;
            response.isDataLast = bIsLast;
            DoSendEvent(AppWorkingFlowEventType.ReqQueryInstrumentHandle, response);
        }

        /// <summary>
        /// 组合策略委托下单
        /// </summary>
        public override void OnRspCombOrderInsert(CTORATstpSPInputCombOrderField pInputCombOrderField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            if (IsErrHappened(pRspInfo, out errMsg))
            {
                TraceHelper.Default.Error("组合策略委托报错:" + errMsg);
            }
        }

        /// <summary>
        /// 组合策略失败（柜台）
        /// </summary>
        public override void OnErrRtnCombOrderInsert(CTORATstpSPInputCombOrderField pInputCombOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string errMsg;
            // The boolean result is ignored. errMsg is empty when pRspInfo carries no error, and
            // the failure event is sent regardless.
            IsErrHappened(pRspInfo, out errMsg);
            var appCom = new AppOptionCombOrderData(pInputCombOrder);
            appCom.ServerId = node.nodeId;
            appCom.CombOrderRef = SequenceManager.Instance.NextOptionOrderRef;
            appCom.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            TraceHelper.Default.Info("ErrRtnCombOrderInsert:" + appCom.SecurityID + "," + appCom.PrimaryKey);

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.SubmitOptionCombOrderActionFailure);
            response.ResponseMessage = "组合策略委托失败, " + errMsg;
            response.ResponseStatus = AppResponseStatus.Failure;

            response.toraOptionCombOrder = appCom;
            DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);

            ManageLogResponse mlr = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
            mlr.ErrorTradeLog = new ErrorTradeLog(pInputCombOrder, node.nodeId, errMsg);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponseHandle, mlr);
        }

        /// <summary>
        /// 查询当日组合策略委托的返回
        /// </summary>
        public override void OnRspQryCombOrder(CTORATstpSPCombOrderField pCombOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日组合委托结束");
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            if (pCombOrder != null)
            {
                var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnCombOrderOK);
                var app = new AppOptionCombOrderData(pCombOrder);
                app.ServerId = node.nodeId;
                app.AssignToraOrderType(ToraOrderSourceType.QRY);
                app.StatusMsg = pCombOrder.StatusMsg;

                response.toraOptionCombOrder = app;
                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
            }
        }

        /// <summary>
        /// 组合策略通知
        /// </summary>
        public override void OnRtnCombOrder(CTORATstpSPCombOrderField pCombOrder)
        {
            if (pCombOrder != null)
            {
                // Every combination order notification queues a position query before its event is
                // built.
                optionQryController.QueueQuery(AppAssetType.STOCKOPTION, AppWorkingFlowType.ReqQueryOptionPosition);

                var response = new ManageTradeResponse(AppWorkingFlowType.OptionErrRtnCombOrderOK);
                var app = new AppOptionCombOrderData(pCombOrder);
                app.ServerId = node.nodeId;
                app.AssignToraOrderType(ToraOrderSourceType.RT);
                app.StatusMsg = pCombOrder.StatusMsg;
                response.toraOptionCombOrder = app;
                DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);

                if (pCombOrder.CombOrderStatus == (char)TTORATstpSPCombOrderStatusType.TORA_TSTP_SPCST_PartCanceled)
                {
                    ManageLogResponse mlr = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                    mlr.ErrorTradeLog = new ErrorTradeLog(pCombOrder, node.nodeId, pCombOrder.StatusMsg);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponseHandle, mlr);
                }
            }
        }

        /// <summary>
        /// 查询组合持仓的返回
        /// </summary>
        public override void OnRspQryCombPosition(CTORATstpSPCombPositionField pCombPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            string errMsg;
            // As in the other position callbacks, QueryDone runs before the error check, and an
            // error sends no event.
            if (!IsErrHappened(pRspInfo, out errMsg))
            {
                var response = new ManageQueryPositionResponse(AppWorkingFlowType.ReqQueryOptionCombPosition);

                if (pCombPosition != null)
                {
                    var data = new AppOptionCombPositionData(pCombPosition);
                    data.ServerId = node.nodeId;
                    response.toraOptionCombPosition = data;
                }

                response.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryPositionsHandle, response);
            }
        }

        /// <summary>
        /// 查询组合持仓明细的返回
        /// </summary>
        public override void OnRspQryCombPosDetail(CTORATstpSPCombPosDetailField pCombPosDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                optionQryController.QueryDone(AppAssetType.STOCKOPTION);
            }

            string errMsg;
            if (!IsErrHappened(pRspInfo, out errMsg))
            {
                var response = new ManageQueryPositionResponse(AppWorkingFlowType.ReqQueryOptionCombPositionDetail);

                if (pCombPosDetail != null)
                {
                    var data = new AppOptionCombPositionDetailData(pCombPosDetail);
                    data.ServerId = node.nodeId;
                    response.toraOptionCombPositionDetail = data;
                }

                response.bIsLast = bIsLast;
                DoSendEvent(AppWorkingFlowEventType.QueryPositionsHandle, response);
            }
        }

        #endregion

        /// <summary>
        /// Returns false with an empty message when the info is null or ErrorID is 0; otherwise it
        /// returns true with ErrorMsg. For example, ErrorID 0 with a non-empty message still counts
        /// as success, and callers that ignore the return value get an empty string.
        /// </summary>
        private bool IsErrHappened(CTORATstpSPRspInfoField pRspInfoField, out string errMsg)
        {
            errMsg = "";

            if (pRspInfoField == null)
                return false;

            if (pRspInfoField.ErrorID == 0)
                return false;

            errMsg = pRspInfoField.ErrorMsg;

            return true;
        }

        /// <summary>
        /// Maps an order status char to a one-line message, sent as a TradeResponseHandle event
        /// keyed for speech by OrderSysID. AllTraded reports data.Volume as the traded count, while
        /// PartTradedNotQueueing reports VolumeTraded and VolumeUnfilled; for example, 4 traded and
        /// 6 withdrawn when those fields hold 4 and 6.
        /// </summary>
        private void ToastOrderStatus(char cStatus, AppOptionOrderData data)
        {
            var response = new ManageTradeResponse(AppWorkingFlowType.SubmitOptionOrderActionFailure);
            response.OrderKeyForSpeech = data.OrderSysID;

            switch (cStatus)
            {
                case (char)TTORATstpSPOrderStatusType.TORA_TSTP_SPOST_NoTradeQueueing:
                    response.ResponseMessage = data.SecurityID + " 委托已送达";
                    response.toraOptionOrder = data;
                    DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
                    break;
                case (char)TTORATstpSPOrderStatusType.TORA_TSTP_SPOST_AllTraded:
                    response.ResponseMessage = string.Format("{0} 委托已全部完成，累计成交：{1}张", data.SecurityID,  data.Volume);
                    response.toraOptionOrder = data;
                    DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
                    break;
                case (char)TTORATstpSPOrderStatusType.TORA_TSTP_SPOST_PartTradedNotQueueing:
                    response.ResponseMessage = string.Format("{0} 委托已结束，累计成交：{1}张，撤销{2}张", data.SecurityID, data.VolumeTraded, data.VolumeUnfilled);
                    response.toraOptionOrder = data;
                    DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
                    break;
                case (char)TTORATstpSPOrderStatusType.TORA_TSTP_SPOST_Canceled:
                    response.ResponseMessage = data.SecurityID + " 委托已全部撤销";
                    response.toraOptionOrder = data;
                    DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
                    break;
                case (char)TTORATstpSPOrderStatusType.TORA_TSTP_SPOST_Cancel:
                    response.ResponseMessage = data.SecurityID + " 委托已被交易所拒绝";
                    response.toraOptionOrder = data;
                    DoSendEvent(AppWorkingFlowEventType.TradeResponseHandle, response);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Most events in this class go through here; the few direct
        /// AppProxyHandler.Instance.SendEvent calls do the same thing.
        /// </summary>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }
    }
}
