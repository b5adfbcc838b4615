/*
 * Connects the application to an option trading node through CTORATstpSPTraderApi and turns each
 * API callback into an App response sent through AppProxyHandler. Login is a chain of calls.
 * LoginQuick calls Init and waits in connectTimeout, OnFrontConnected asks for connection info,
 * OnRspGetConnectionInfo sends the login request, and OnRspUserLogin reports the result. Order
 * inserts and cancels are not sent by the caller. They are queued per exchange and sent by a
 * background thread, which retries any call that returns -2 up to five more times. Queries go
 * through an ApiQueryController, and each query callback calls QueryDone when its last row
 * arrives.
 */
namespace Jallazo.WorkingFlow4.API.option
{
    using Jallazo.Common.MetaData;
    using Jallazo.Common.RequestResponse;
    using Jallazo.Common.Utility;
    using Jallazo.Common;
    using Jallazo.WorkingFlow4.API.downloaddll;
    using System;
    using System.Collections.Concurrent;
    using System.IO;
    using System.Threading;
    using TSTP_SPTraderApi;
    /// <summary>
    /// Registered as the SPI of the API in LoginQuick. toraTraderApi is called both from these
    /// callbacks and from orderFluxThd. Every data object sent upward gets the current node's
    /// nodeId as ServerId, so node must be set before any callback arrives.
    /// </summary>
    internal class OptionTraderHandler : CTORATstpSPTraderSpi
    {
        /// <summary>
        /// Starts true and is cleared the first time OnRspQryOrder gets its last row. This means
        /// ToastShowTimeManage.ResposeShow is switched on only once for each instance of this
        /// handler, however many order queries follow.
        /// </summary>
        private bool isFirstOrderReturn = true;
        /// <summary>
        /// All four limits start at 20. A successful OnRspUserLogin replaces them with the SSE and
        /// SZSE insert and cancel values from the login response.
        /// </summary>
        private int Option_SSE_OrderAction_MaxFlux = 20;
        private int Option_SSE_OrderInsert_MaxFlux = 20;
        private int Option_SZSE_OrderAction_MaxFlux = 20;
        private int Option_SZSE_OrderInsert_MaxFlux = 20;
        /// <summary>
        /// Set by OnFrontConnected and polled by connectTimeout. LoginQuick resets it to false just
        /// before Init, so a flag left over from an earlier connection cannot end the wait early.
        /// Exit also clears it.
        /// </summary>
        private bool isConnected;
        /// <summary>
        /// Loop condition of handleOrderFlux. Exit sets it to false so the thread finishes its
        /// current pass, including any retry in progress, and Join can return.
        /// </summary>
        private bool isContOrderFlux = true;
        /// <summary>
        /// Node chosen at login. Its tradeAccount and passWord fill the login request,
        /// registerFronts or tradeFront pick the address, and nodeId is stamped on the data and
        /// messages sent upward. It is read without a null check, so LoginQuick must run before any
        /// callback.
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem node;
        /// <summary>
        /// Started by the constructor and joined and dropped by Exit. It is the only thread that
        /// sends queued inserts and cancels.
        /// </summary>
        private Thread orderFluxThd;
        private ApiDownloadHandler downloadHandler;
        /// <summary>
        /// Created and bound to the API in LoginQuick. Query methods and callbacks use it to queue
        /// queries, to report QueryDone and to start automatic asset queries. QueueQuery works only
        /// after it exists.
        /// </summary>
        private ApiQueryController optionQryController;
        /// <summary>
        /// Four FIFO queues, one for each exchange and each kind of request. Each entry pairs a
        /// request field with its request id. OptionOrderInsert and OptionOrderCancel fill them,
        /// and handleOrderFlux empties them one entry per queue per pass.
        /// </summary>
        private ConcurrentQueue<Tuple<CTORATstpSPInputOrderActionField, int>> sseOrderInputActions;
        private ConcurrentQueue<Tuple<CTORATstpSPInputOrderField, int>> sseOrderInputs;
        private ConcurrentQueue<Tuple<CTORATstpSPInputOrderActionField, int>> szseOrderInputActions;
        private ConcurrentQueue<Tuple<CTORATstpSPInputOrderField, int>> szseOrderInputs;
        /// <summary>
        /// Created in LoginQuick and released and set to null in Exit. Between those calls, every
        /// request method and the sending thread use it directly.
        /// </summary>
        private CTORATstpSPTraderApi toraTraderApi;

        /// <summary>
        /// The sending thread starts here, before any login. It polls the empty queues until Exit.
        /// Requests should only be queued after LoginQuick has created toraTraderApi, because the
        /// loop calls it without a null check.
        /// </summary>
        public OptionTraderHandler(ApiDownloadHandler dnlHandler)
        {
            this.downloadHandler = dnlHandler;
            this.sseOrderInputs = new ConcurrentQueue<Tuple<CTORATstpSPInputOrderField, int>>();
            this.sseOrderInputActions = new ConcurrentQueue<Tuple<CTORATstpSPInputOrderActionField, int>>();
            this.szseOrderInputs = new ConcurrentQueue<Tuple<CTORATstpSPInputOrderField, int>>();
            this.szseOrderInputActions = new ConcurrentQueue<Tuple<CTORATstpSPInputOrderActionField, int>>();
            this.orderFluxThd = new Thread(new ThreadStart(this.handleOrderFlux));
            this.orderFluxThd.Start();
        }

        /// <summary>
        /// Stops and joins the sending thread before the API is released, so a queued send or retry
        /// cannot run against a released API. The disconnect response with the "期权账户已退出" message is
        /// only sent when an API existed, so a second Exit, or an Exit before login, sends no
        /// event.
        /// </summary>
        public void Exit()
        {
            this.isConnected = false;
            this.isContOrderFlux = false;
            // The thread is joined, so any send or retry it is in finishes before the API is
            // released below. Dropping the reference does not stop it; only the isContOrderFlux
            // flag does.
            if (this.orderFluxThd != null)
            {
                this.orderFluxThd.Join();
            }
            this.orderFluxThd = null;
            if (this.toraTraderApi != null)
            {
                this.toraTraderApi.Release();
                this.toraTraderApi.Dispose();
                this.toraTraderApi = null;
                TraceHelper.Default.Info("客户：" + this.node.tradeAccount + ",节点：" + this.node.nodeId + "期权交易退出");
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.OptionTradeDisconnect);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "快速柜台-期权账户已退出";
                response.apiLoginType = ApiLoginType.StockOption;
                this.DoSendEvent(AppWorkingFlowEventType.AccountLoginResponse, response);
            }
            if (this.optionQryController != null)
            {
                this.optionQryController.BindOptionTraderInstance(this.toraTraderApi);
            }
        }

        /// <summary>
        /// Each pass takes at most one entry from each queue, in this order: SSE insert, SZSE
        /// insert, SSE cancel, SZSE cancel. It then sleeps 3 ms, so a backlog on one exchange
        /// cannot hold back the other. A send that returns -2 is retried on this same thread, so
        /// all four queues wait until the retry finishes.
        /// </summary>
        private void handleOrderFlux()
        {
            while (this.isContOrderFlux)
            {
                Tuple<CTORATstpSPInputOrderField, int> ipt;
                if (this.sseOrderInputs.TryDequeue(out ipt))
                {
                    // Each send, and each retry, takes a fresh OrderRef from SequenceManager. Any
                    // OrderRef the caller set is always overwritten before the request leaves.
                    ipt.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                    if (this.toraTraderApi.ReqOrderInsert(ipt.Item1, ipt.Item2) == -2)
                    {
                        this.HandleReqOrderInsert(ipt);
                    }
                }
                if (this.szseOrderInputs.TryDequeue(out ipt))
                {
                    ipt.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                    if (this.toraTraderApi.ReqOrderInsert(ipt.Item1, ipt.Item2) == -2)
                    {
                        this.HandleReqOrderInsert(ipt);
                    }
                }
                // The cancel queues are drained after the insert queues in the same pass. A cancel
                // queued together with its insert therefore goes out no earlier than that insert.
                Tuple<CTORATstpSPInputOrderActionField, int> ipt2;
                if (this.sseOrderInputActions.TryDequeue(out ipt2))
                {
                    ipt2.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                    if (this.toraTraderApi.ReqOrderAction(ipt2.Item1, ipt2.Item2) == -2)
                    {
                        this.HandleReqOrderAction(ipt2);
                    }
                }
                if (this.szseOrderInputActions.TryDequeue(out ipt2))
                {
                    ipt2.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                    if (this.toraTraderApi.ReqOrderAction(ipt2.Item1, ipt2.Item2) == -2)
                    {
                        this.HandleReqOrderAction(ipt2);
                    }
                }
                // The 3 ms pause keeps an idle loop from spinning. It also limits the send rate to
                // about one request per queue in each pass.
                Thread.Sleep(3);
            }
        }

        /// <summary>
        /// Retries a cancel after the first send returned -2. When i is 4 it is attempt 1, and when
        /// i is 0 it is attempt 5, since num3 = 5 - i. It waits 20 ms first, then after each
        /// attempt that again returns -2 it waits 50 ms times the attempt number: 50, 100, 150, 200
        /// and 250 ms. If every attempt fails, that is about 770 ms in all. Any other return value
        /// ends the method at once.
        /// </summary>
        private void HandleReqOrderAction(Tuple<CTORATstpSPInputOrderActionField, int> ipt)
        {
            Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                ipt.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                int num2 = this.toraTraderApi.ReqOrderAction(ipt.Item1, ipt.Item2);
                int num3 = 5 - i;
                // Each attempt is traced with the OrderSysID, the attempt number from 1 to 5 and
                // the call's return value. After five failures these trace lines are the only
                // record left.
                string message = string.Format("快速柜台-{0}尝试第{1}次撤单,结果[{2}]", ipt.Item1.OrderSysID, num3, num2);
                TraceHelper.Default.Info(message);
                if (num2 != -2)
                {
                    return;
                }
                Thread.Sleep(50 * (5 - i));
            }
        }

        /// <summary>
        /// Uses the same schedule as HandleReqOrderAction, but for inserts: up to five retries
        /// after a 20 ms pause, with 50 to 250 ms between them. Each attempt takes a new OrderRef,
        /// and each attempt is traced with the SecurityID.
        /// </summary>
        private void HandleReqOrderInsert(Tuple<CTORATstpSPInputOrderField, int> ipt1)
        {
            Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                ipt1.Item1.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
                int num2 = this.toraTraderApi.ReqOrderInsert(ipt1.Item1, ipt1.Item2);
                int num3 = 5 - i;
                string message = string.Format("快速柜台-{0}尝试第{1}次委托,结果[{2}]", ipt1.Item1.SecurityID, num3, num2);
                TraceHelper.Default.Info(message);
                if (num2 != -2)
                {
                    return;
                }
                Thread.Sleep(50 * (5 - i));
            }
        }

        /// <summary>
        /// Stores the node, also as MtpNodeManger.Dft.LastOPTNode, and creates the API with a flow
        /// directory for each account and node. It registers this object as SPI, binds a new query
        /// controller, registers the fronts and calls Init. It then blocks the caller in
        /// connectTimeout for up to about 10 seconds. The rest of the login runs in
        /// OnFrontConnected, OnRspGetConnectionInfo and OnRspUserLogin.
        /// </summary>
        public void LoginQuick(StandardAuthResponse_MarketItem_SelectedMarketItem para )
        {
            this.node = para;
            MtpNodeManger.Dft.LastOPTNode = para;
            // For account A1 and node 2 the resulting path is flows\optiontd\\A1_2\. It is a
            // relative path, so where it lands depends on the process's current directory.
            string str = "flows\\optiontd\\\\" + string.Format("{0}_{1}\\", this.node.tradeAccount, this.node.nodeId);
            if (!Directory.Exists(str))
            {
                Directory.CreateDirectory(str);
            }
            // A login on an existing instance creates a new API and controller without releasing
            // the previous API here. Exit should come first if an older login is still active.
            this.toraTraderApi = CTORATstpSPTraderApi.CreateTstpSPTraderApi(str);
            this.toraTraderApi.RegisterSpi(this);
            this.optionQryController = new ApiQueryController();
            this.optionQryController.BindOptionTraderInstance(this.toraTraderApi);
            this.isConnected = false;
            string registerStr = this.node.tradeFront;
            // When registerFronts is present and not empty, it replaces tradeFront and its entries
            // are joined with commas. For example, f1 and f2 register as "f1,f2". tradeFront then
            // appears only in the log line.
            if ((this.node.registerFronts != null) && (this.node.registerFronts.Count > 0))
            {
                registerStr = string.Join(",", this.node.registerFronts);
            }
            this.toraTraderApi.RegisterFront(registerStr);
            TraceHelper.Default.Info("期权，登录节点，选择：" + this.node.tradeFront + "，注册：" + registerStr);
            // Both topics use TORA_TERT_QUICK. They are set before Init, which starts the
            // connection.
            this.toraTraderApi.SubscribePrivateTopic(TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);
            this.toraTraderApi.SubscribePublicTopic(TORA_TE_RESUME_TYPE.TORA_TERT_QUICK);
            this.toraTraderApi.Init();
            this.connectTimeout();
        }

        /// <summary>
        /// Polls isConnected every 10 ms for at most 0x3e8 = 1000 rounds, so about 10 seconds, on
        /// the caller's thread. If OnFrontConnected has not set the flag by then, it sends an
        /// OptionTradeLogin error for this node with ApiLoginType.StockOption_QuickNode. On success
        /// it sends nothing here, because the login continues in the callbacks.
        /// </summary>
        private void connectTimeout()
        {
            int num = 0x3e8;
            while (num > 0)
            {
                if (this.isConnected)
                {
                    break;
                }
                num--;
                Thread.Sleep(10);
            }
            if ((num <= 0) && !this.isConnected)
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.OptionTradeLogin);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "快速柜台-交易服务器连接失败";
                response.apiLoginType = ApiLoginType.StockOption_QuickNode;
                response.Node = this.node;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountLoginResponse, response);
            }
        }

        /// <summary>
        /// Every query goes to the controller under AppAssetType.StockOption. para is passed
        /// through unchanged.
        /// </summary>
        public void QueueQuery(AppWorkingFlowType wfType, object para = null)
        {
            this.optionQryController.QueueQuery(AppAssetType.StockOption, wfType, para);
        }

        /// <summary>
        /// Queues the queries that follow login and sends an OptionLoginProgress message after each
        /// stage. The first two stages are the shareholder account and the investor. If option
        /// securities are not yet downloaded and Global.CQCOptionLogind is false, it queues the
        /// security query and returns. OnRspQrySecurity then queues the remaining queries when its
        /// last row arrives. Otherwise the holiday, concern, cash, notice, market time, position
        /// and asset queries are queued here at once.
        /// </summary>
        public void QryInitData()
        {
            this.QueueQuery(AppWorkingFlowType.OptionShareholderAccount, null);
            ManageLoginResponse shareholderProgress = new ManageLoginResponse(AppWorkingFlowType.OptionLoginProgress);
            shareholderProgress.apiLoginType = ApiLoginType.StockOption_QryProgress;
            shareholderProgress.ResponseStatus = AppResponseStatus.Success;
            shareholderProgress.ResponseMessage = "期权：正在查询期权股东账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountLoginResponse, shareholderProgress);
            this.QueueQuery(AppWorkingFlowType.OptionInvestor, null);
            ManageLoginResponse investorProgress = new ManageLoginResponse(AppWorkingFlowType.OptionLoginProgress);
            investorProgress.apiLoginType = ApiLoginType.StockOption_QryProgress;
            investorProgress.ResponseStatus = AppResponseStatus.Success;
            investorProgress.ResponseMessage = "期权：正在查询期权投资者信息";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountLoginResponse, investorProgress);
            if (!this.downloadHandler.mToraOptionSecurity_QrySuccess && !Global.CQCOptionLogind)
            {
                this.QueueQuery(AppWorkingFlowType.OptionSecurityQry, null);
                ManageLoginResponse securityProgress = new ManageLoginResponse(AppWorkingFlowType.OptionLoginProgress);
                securityProgress.apiLoginType = ApiLoginType.StockOption_QryProgress;
                securityProgress.ResponseStatus = AppResponseStatus.Success;
                securityProgress.ResponseMessage = "期权：正在查询证券信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountLoginResponse, securityProgress);
                return;
            }
            // These seven queries match the list in ReQryInitData and the list in
            // OnRspQrySecurity. All three lists should be kept the same.
            this.QueueQuery(AppWorkingFlowType.QryHolidayData, null);
            this.QueueQuery(AppWorkingFlowType.QryConcernData, null);
            this.QueueQuery(AppWorkingFlowType.QryCashCompData, null);
            this.QueueQuery(AppWorkingFlowType.QryTradingNoticeData, null);
            this.QueueQuery(AppWorkingFlowType.QryMarketDataTimeData, null);
            this.QueueQuery(AppWorkingFlowType.PositionQry, null);
            ManageLoginResponse positionProgress = new ManageLoginResponse(AppWorkingFlowType.OptionLoginProgress);
            positionProgress.apiLoginType = ApiLoginType.StockOption_QryProgress;
            positionProgress.ResponseStatus = AppResponseStatus.Success;
            positionProgress.ResponseMessage = "期权：正在查询期权持仓";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountLoginResponse, positionProgress);
            this.QueueQuery(AppWorkingFlowType.StockAsset, null);
            ManageLoginResponse assetProgress = new ManageLoginResponse(AppWorkingFlowType.OptionLoginProgress);
            assetProgress.apiLoginType = ApiLoginType.StockOption_QryProgress;
            assetProgress.ResponseStatus = AppResponseStatus.Success;
            assetProgress.ResponseMessage = "期权：正在查询期权投资者资金账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountLoginResponse, assetProgress);
        }

        /// <summary>
        /// Queues the same seven queries as the end of QryInitData. It does not queue the
        /// shareholder, investor or security queries, and it sends no progress messages.
        /// </summary>
        public void ReQryInitData()
        {
            this.QueueQuery(AppWorkingFlowType.QryHolidayData, null);
            this.QueueQuery(AppWorkingFlowType.QryConcernData, null);
            this.QueueQuery(AppWorkingFlowType.QryCashCompData, null);
            this.QueueQuery(AppWorkingFlowType.QryTradingNoticeData, null);
            this.QueueQuery(AppWorkingFlowType.QryMarketDataTimeData, null);
            this.QueueQuery(AppWorkingFlowType.PositionQry, null);
            this.QueueQuery(AppWorkingFlowType.StockAsset, null);
        }

        /// <summary>
        /// Builds a comb order row from the rejected input. The row gets the node id, a fresh
        /// CombOrderRef and the local HH:mm:ss time, and it is sent as CombOrder_ErrRtn with the
        /// error text. An ErrorTradeLog is sent as well. The result of IsErrHappened is not
        /// checked, so the row goes out even when the response info carries no error and the
        /// message is empty.
        /// </summary>
        public override void OnErrRtnCombOrderInsert(CTORATstpSPInputCombOrderField pInputCombOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string str;
            this.IsErrHappened(pRspInfo, out str);
            AppOptionCombOrderData data = new AppOptionCombOrderData(pInputCombOrder);
            data.ServerId = this.node.nodeId;
            data.CombOrderRef = SequenceManager.Instance.NextOptionOrderRef;
            data.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            TraceHelper.Default.Info("ErrRtnCombOrderInsert:" + data.SecurityID + "," + data.PrimaryKey);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CombOrder_ErrRtn);
            response.ResponseMessage = "组合策略委托失败, " + str;
            response.ResponseStatus = AppResponseStatus.Error;
            response.toraOptionCombOrder = data;
            this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
            response2.ErrorTradeLog = new ErrorTradeLog(pInputCombOrder, this.node.nodeId, str);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponse, response2);
        }

        /// <summary>
        /// Sends a response only when the response info holds an error. The payload carries only
        /// the ExerciseSysID, and only when the input is not null, so receivers match it by that
        /// id.
        /// </summary>
        public override void OnErrRtnExerciseAction(CTORATstpSPInputExerciseActionField pInputExerciseAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string str;
            if (this.IsErrHappened(pRspInfo, out str))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.Exercise_ErrRtn);
                response.ResponseMessage = "撤销行权失败：" + str;
                response.ResponseStatus = AppResponseStatus.Error;
                if (pInputExerciseAction != null)
                {
                    response.toraOptionExercise = new AppOptionExerciseData();
                    response.toraOptionExercise.ExerciseSysID = pInputExerciseAction.ExerciseSysID;
                }
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            }
        }

        /// <summary>
        /// Passes the error flag into the exercise row instead of using it to decide whether to
        /// send. The row, which gets a fresh ExerciseRef and the local time, is always sent, and so
        /// is the ErrorTradeLog.
        /// </summary>
        public override void OnErrRtnExerciseInsert(CTORATstpSPInputExerciseField pInputExercise, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string str;
            bool isError = this.IsErrHappened(pRspInfo, out str);
            AppOptionExerciseData data = new AppOptionExerciseData(pInputExercise, isError);
            data.ServerId = this.node.nodeId;
            data.ExerciseRef = SequenceManager.Instance.NextOptionOrderRef;
            data.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            TraceHelper.Default.Info("ErrRtnExercise:" + data.SecurityID + "," + data.PrimaryKey);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.Exercise_ErrRtn);
            response.ResponseMessage = "委托提交失败, " + str;
            response.ResponseStatus = AppResponseStatus.Error;
            response.toraOptionExercise = data;
            this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
            response2.ErrorTradeLog = new ErrorTradeLog(pInputExercise, this.node.nodeId, str);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponse, response2);
        }

        /// <summary>
        /// Works like OnErrRtnExerciseInsert, but for lock requests. It gets a fresh LockRef, sets
        /// no insert time and sends the response type Lock_ErrRtn.
        /// </summary>
        public override void OnErrRtnLockInsert(CTORATstpSPInputLockField pInputLock, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string str;
            bool isError = this.IsErrHappened(pRspInfo, out str);
            AppOptionLockData data = new AppOptionLockData(pInputLock, isError);
            data.ServerId = this.node.nodeId;
            data.LockRef = SequenceManager.Instance.NextOptionOrderRef;
            TraceHelper.Default.Info("ErrRtnLockInsert:" + data.SecurityID + "," + data.PrimaryKey);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.Lock_ErrRtn);
            response.ResponseMessage = "委托提交失败, " + str;
            response.ResponseStatus = AppResponseStatus.Error;
            response.toraOptionLock = data;
            this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
            response2.ErrorTradeLog = new ErrorTradeLog(pInputLock, this.node.nodeId, str);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponse, response2);
        }

        /// <summary>
        /// Sends a response only when the response info holds an error. OrderSysID is both the key
        /// of the row and the OrderKeyForSpeech, so the announcement can name the order whose
        /// cancel failed.
        /// </summary>
        public override void OnErrRtnOrderAction(CTORATstpSPInputOrderActionField pInputOrderAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string str;
            if (this.IsErrHappened(pRspInfo, out str))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderAction_ErrRtn);
                response.ResponseMessage = "快速柜台-撤单失败：" + str;
                response.ResponseStatus = AppResponseStatus.Error;
                if (pInputOrderAction != null)
                {
                    response.toraOptionOrderAction = new AppOptionOrderData();
                    response.toraOptionOrderAction.OrderSysID = pInputOrderAction.OrderSysID;
                    response.OrderKeyForSpeech = pInputOrderAction.OrderSysID;
                }
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            }
        }

        /// <summary>
        /// Sends two responses. The first is an OptionOrder row built from the input with the error
        /// flag, a fresh OrderRef and the local time, so the rejected order shows in the order
        /// list. The second is an OrderAction_ErrRtn with the message, whose speech key is that new
        /// OrderRef as text, so it matches the row and not the reference the request was sent with.
        /// An ErrorTradeLog follows.
        /// </summary>
        public override void OnErrRtnOrderInsert(CTORATstpSPInputOrderField pInputOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            bool isError = this.IsErrHappened(pRspInfo, out string errMsg);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionOrder);
            AppOptionOrderData data = new AppOptionOrderData(pInputOrder, isError);
            data.ServerId = this.node.nodeId;
            data.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
            data.OrderTime = DateTime.Now.ToString("HH:mm:ss");
            response.toraOptionOrder = data;
            TraceHelper.Default.Info("OptionErrRtnOrder:" + data.SecurityID + "——" + data.SecurityName + "——" + data.PrimaryKey + "——" + errMsg);
            this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            ManageTradeResponse response2 = new ManageTradeResponse(AppWorkingFlowType.OrderAction_ErrRtn);
            response2.ResponseMessage = "快速柜台-委托提交失败, " + errMsg;
            response2.ResponseStatus = AppResponseStatus.Error;
            response2.toraOptionOrder = data;
            response2.OrderKeyForSpeech = data.OrderRef.ToString();
            this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response2);
            ManageLogResponse response3 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
            response3.ErrorTradeLog = new ErrorTradeLog(pInputOrder, this.node.nodeId, errMsg);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponse, response3);
        }

        public override void OnErrRtnTransferFund(CTORATstpSPInputTransferFundField pInputTransferFund, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
        }

        /// <summary>
        /// Sets isConnected to let connectTimeout return. It then asks for connection info, and the
        /// reply, OnRspGetConnectionInfo, sends the login request.
        /// </summary>
        public override void OnFrontConnected()
        {
            this.isConnected = true;
            TraceHelper.Default.Info("期权，交易服务器已连接，客户号：" + this.node.tradeAccount + "，节点：" + this.node.nodeId);
            TraceHelper.Default.Info("期权，Ver:" + CTORATstpSPTraderApi.GetApiVersion());
            if (this.toraTraderApi != null)
            {
                this.toraTraderApi.ReqGetConnectionInfo(SequenceManager.Instance.NextStockOptionRequestId);
            }
        }

        /// <summary>
        /// Reports the drop as a Success response of type StockOption_Disconnected for this node.
        /// isConnected and the sending thread are left as they are.
        /// </summary>
        public override void OnFrontDisconnected(int nReason)
        {
            TraceHelper.Default.Info(string.Format("期权,交易服务器连接已中断,客户号：{0}，节点：{1}，{2}", this.node.tradeAccount, this.node.nodeId, nReason));
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.OptionTradeLogin);
            response.ResponseStatus = AppResponseStatus.Success;
            response.apiLoginType = ApiLoginType.StockOption_Disconnected;
            response.Node = this.node;
            this.DoSendEvent(AppWorkingFlowEventType.AccountLoginResponse, response);
        }

        /// <summary>
        /// Only error messages that contain "查询" end the current query through QueryDone. Any other
        /// error is only traced.
        /// </summary>
        public override void OnRspError(CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            TraceHelper.Default.Info(string.Format("期权,收到错误应答,{0},Requested by {1}", pRspInfo.ErrorMsg, nRequestID));
            if (pRspInfo.ErrorMsg.Contains("查询"))
            {
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
        }

        /// <summary>
        /// Sent directly from the caller's thread, not through the per-exchange queues, and with no
        /// retry. The exercise, lock, password and transfer request methods below work the same
        /// way.
        /// </summary>
        public void OptionCombOrderInsert(CTORATstpSPInputCombOrderField fld, int reqID)
        {
            this.toraTraderApi.ReqCombOrderInsert(fld, reqID);
        }

        public override void OnRspCombOrderInsert(CTORATstpSPInputCombOrderField pInputCombOrderField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string str;
            if (this.IsErrHappened(pRspInfo, out str))
            {
                TraceHelper.Default.Error("组合策略委托报错:" + str);
            }
        }

        public override void OnRspExerciseInsert(CTORATstpSPInputExerciseField pInputExerciseField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string str;
            if (this.IsErrHappened(pRspInfo, out str))
            {
                TraceHelper.Default.Error("行权报错:" + str);
            }
        }

        /// <summary>
        /// Stores the connection info for terminal reporting. It then builds the login request from
        /// the node's account and password, with fixed account type, auth mode, language and
        /// product values. Any exception is traced and ends this login attempt with no response
        /// event.
        /// </summary>
        public override void OnRspGetConnectionInfo(CTORATstpSPConnectionInfoField pConnectionInfoField, CTORATstpSPRspInfoField pRspInfoField, int nRequestID)
        {
            try
            {
                TerminalInfoManager.Default.SetupConnectionInfo(pConnectionInfoField);
                if (pConnectionInfoField == null)
                {
                    ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.OptionTradeLogin);
                    response.ResponseStatus = AppResponseStatus.Error;
                    response.ResponseMessage = "快速柜台-查询连接信息出错.";
                    response.apiLoginType = ApiLoginType.StockOption;
                    this.DoSendEvent(AppWorkingFlowEventType.AccountLoginResponse, response);
                }
                CTORATstpSPReqUserLoginField field = new CTORATstpSPReqUserLoginField();
                field.LogInAccount = this.node.tradeAccount;
                field.LogInAccountType = '0';
                field.Password = this.node.passWord;
                field.AuthMode = '0';
                field.Lang = '0';
                field.UserProductInfo = "Jallazo-PC";
                field.OneTimePassword = "ONE_TIME_PASSWORD_PLACEHOLDER";
                // TerminalInfo comes from the local device for AppAssetType.StockOption. When it
                // is empty, no login request is sent, and the error response says that the
                // terminal must log in from a physical machine.
                field.TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.StockOption);
                if (string.IsNullOrEmpty(field.TerminalInfo))
                {
                    ManageLoginResponse response2 = new ManageLoginResponse(AppWorkingFlowType.OptionTradeLogin);
                    response2.ResponseStatus = AppResponseStatus.Error;
                    response2.ResponseMessage = "无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。";
                    response2.apiLoginType = ApiLoginType.StockOption;
                    this.DoSendEvent(AppWorkingFlowEventType.AccountLoginResponse, response2);
                    return;
                }
                this.toraTraderApi.ReqUserLogin(field, SequenceManager.Instance.NextStockOptionRequestId);
            }
            catch (Exception exception)
            {
                TraceHelper.Default.Error("期权，连接信息出错：" + exception.Message);
            }
        }

        /// <summary>
        /// Marks the query done first, then sends exactly one response with isLast true. It is
        /// Success with the deposit data when there is no error and the field is present. Otherwise
        /// it is Error with the server message, or with "未查到相关信息" when there is no error but the
        /// field is null.
        /// </summary>
        public override void OnRspInquiryBankAccountFund(CTORATstpSPRspInquiryBankAccountFundField pRspInquiryBankAccountFundField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            this.optionQryController.QueryDone(AppAssetType.StockOption);
            bool isError = this.IsErrHappened(pRspInfo, out string errMsg);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.Fund_InquiryBankAccount, "");
            response.Node = this.node;
            if (!isError && (pRspInquiryBankAccountFundField != null))
            {
                AppOptionDepositeData data = new AppOptionDepositeData(pRspInquiryBankAccountFundField);
                data.ServerId = this.node.nodeId;
                response.ResponseStatus = AppResponseStatus.Success;
                response.toraOptionTransfer = data;
                response.isLast = true;
                this.DoSendEvent(AppWorkingFlowEventType.DepositeResponse, response);
            }
            else
            {
                if (isError)
                {
                    response.ResponseMessage = errMsg;
                }
                else
                {
                    response.ResponseMessage = "未查到相关信息";
                }
                response.ResponseStatus = AppResponseStatus.Error;
                response.isLast = true;
                this.DoSendEvent(AppWorkingFlowEventType.DepositeResponse, response);
            }
        }

        /// <summary>
        /// The error text from IsErrHappened goes into AppZJDepositeData, not into the response
        /// status. A null field sends a response whose optionZJDepositeData is null.
        /// </summary>
        public override void OnRspInquiryJZFund(CTORATstpSPRspInquiryJZFundField pRspInquiryJZFundField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            this.optionQryController.QueryDone(AppAssetType.StockOption);
            this.IsErrHappened(pRspInfo, out string str);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.Deposite_InquiryJZ, "");
            AppZJDepositeData data = null;
            if (pRspInquiryJZFundField != null)
            {
                data = new AppZJDepositeData(pRspInquiryJZFundField, str);
                data.ServerId = this.node.nodeId;
                TraceHelper.Default.Info(string.Format("期权集中交易资金:[{0},{1},{2},{3},{4},{5}]", new object[] { data.AccountID, data.CurrencyID, data.DepartmentID, data.FetchLimit, data.UsefulMoney, data.ServerId }));
            }
            response.optionZJDepositeData = data;
            this.DoSendEvent(AppWorkingFlowEventType.DepositeResponse, response);
        }

        /// <summary>
        /// Receivers see three cases. An error gives a row with Volume -1. A normal reply gives a
        /// row built from the field. No error with a null field gives null data.
        /// </summary>
        public override void OnRspInquiryMaxLockVolume(CTORATstpSPRspInquiryMaxLockVolumeField pRspInquiryMaxLockVolumeField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            TraceHelper.Default.Info("期权,查询可锁定最大数量结束");
            this.optionQryController.QueryDone(AppAssetType.StockOption);
            string str;
            bool isError = this.IsErrHappened(pRspInfo, out str);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionMaxLockVolume);
            AppOptionInquiryMaxLockVolumeData data = null;
            if (isError)
            {
                data = new AppOptionInquiryMaxLockVolumeData();
                data.Volume = -1;
            }
            else if (pRspInquiryMaxLockVolumeField != null)
            {
                data = new AppOptionInquiryMaxLockVolumeData(pRspInquiryMaxLockVolumeField);
            }
            response.toraOptionMaxLockVol = data;
            this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
        }

        /// <summary>
        /// The callbacks for lock, order and exercise inserts only trace an error. They send
        /// nothing upward.
        /// </summary>
        public override void OnRspLockInsert(CTORATstpSPInputLockField pInputLockField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string str;
            if (this.IsErrHappened(pRspInfo, out str))
            {
                TraceHelper.Default.Error("备兑锁定/解锁报错:" + str);
            }
        }

        /// <summary>
        /// Carries only the status and, on error, the message. No order data is attached, so
        /// receivers cannot tell from this response which cancel it belongs to.
        /// </summary>
        public override void OnRspOrderAction(CTORATstpSPInputOrderActionField pInputOrderActionField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string message;
            bool flag = this.IsErrHappened(pRspInfo, out message);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionOrderAction);
            if (!flag)
            {
                response.ResponseStatus = AppResponseStatus.Success;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = message;
            }
            this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
        }

        public override void OnRspOrderInsert(CTORATstpSPInputOrderField pInputOrderField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string str;
            if (this.IsErrHappened(pRspInfo, out str))
            {
                TraceHelper.Default.Error("下单报错:" + str);
            }
        }

        /// <summary>
        /// Rows from day queries are tagged DaySource, while the OnRtn callbacks tag pushed rows
        /// TodaySource. QueryDone runs before the last row is handled, so the controller is told
        /// first.
        /// </summary>
        public override void OnRspQryCombOrder(CTORATstpSPCombOrderField pCombOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日组合委托结束");
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            if (pCombOrder != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionCombOrder);
                AppOptionCombOrderData data = new AppOptionCombOrderData(pCombOrder);
                data.ServerId = this.node.nodeId;
                data.AssignToraOrderType(ToraOrderSourceType.DaySource);
                data.StatusMsg = pCombOrder.StatusMsg;
                response.toraOptionCombOrder = data;
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            }
        }

        /// <summary>
        /// On an error nothing is sent, not even the last-row marker, although QueryDone has
        /// already run. A null row with no error still sends a response with bIsLast, so receivers
        /// learn that the list has ended.
        /// </summary>
        public override void OnRspQryCombPosDetail(CTORATstpSPCombPosDetailField pCombPosDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            if (!this.IsErrHappened(pRspInfo, out string str))
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.Position_CombDetail);
                if (pCombPosDetail != null)
                {
                    AppOptionCombPositionDetailData data = new AppOptionCombPositionDetailData(pCombPosDetail);
                    data.ServerId = this.node.nodeId;
                    response.toraOptionCombPositionDetail = data;
                }
                response.bIsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.PositionResponse, response);
            }
        }

        public override void OnRspQryCombPosition(CTORATstpSPCombPositionField pCombPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            if (!this.IsErrHappened(pRspInfo, out string str))
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.Position_Comb);
                if (pCombPosition != null)
                {
                    AppOptionCombPositionData data = new AppOptionCombPositionData(pCombPosition);
                    data.ServerId = this.node.nodeId;
                    response.toraOptionCombPosition = data;
                }
                response.bIsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.PositionResponse, response);
            }
        }

        /// <summary>
        /// Every row, including a null last one, is sent with isDataLast. The receiver can
        /// therefore finish its list even when the query returns nothing.
        /// </summary>
        public override void OnRspQryCombSecurity(CTORATstpSPCombSecurityField pCombSecurity, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询组合合约结束");
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.OptionCombSecurity);
            AppOptionCombSecurityData data = null;
            if (pCombSecurity != null)
            {
                data = new AppOptionCombSecurityData(pCombSecurity);
            }
            response.optionCombSecurityData = data;
            response.isDataLast = bIsLast;
            this.DoSendEvent(AppWorkingFlowEventType.OptionInstrumentInfo, response);
        }

        public override void OnRspQryExercise(CTORATstpSPExerciseField pExercise, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日行权结束");
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            if (pExercise != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionExercise);
                AppOptionExerciseData data = new AppOptionExerciseData(pExercise);
                data.ServerId = this.node.nodeId;
                data.AssignToraOrderType(ToraOrderSourceType.DaySource);
                data.StatusMsg = pExercise.StatusMsg;
                response.toraOptionExercise = data;
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            }
        }

        /// <summary>
        /// Status is set to Success only when a row exists. A null last row is still sent with
        /// isLast so the list can be closed.
        /// </summary>
        public override void OnRspQryFundTransferDetail(CTORATstpSPFundTransferDetailField pFundTransferDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.Fund_QryTransferDetail, "");
            AppOptionDepositeData data = null;
            if (pFundTransferDetail != null)
            {
                data = new AppOptionDepositeData(pFundTransferDetail);
                data.ServerId = this.node.nodeId;
                response.ResponseStatus = AppResponseStatus.Success;
                response.toraOptionTransfer = data;
            }
            response.isLast = bIsLast;
            this.DoSendEvent(AppWorkingFlowEventType.DepositeResponse, response);
        }

        /// <summary>
        /// An error is only traced. A valid investor row is sent as a PositionResponse without a
        /// ServerId.
        /// </summary>
        public override void OnRspQryInvestor(CTORATstpSPInvestorField pInvestor, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            if (this.IsErrHappened(pRspInfo, out string str))
            {
                TraceHelper.Default.Info("期权,查询投资者失败:" + str);
            }
            else if (pInvestor != null)
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OptionInvestor);
                response.optionInvestor = new AppOptionInvestorData(pInvestor);
                this.DoSendEvent(AppWorkingFlowEventType.PositionResponse, response);
            }
        }

        public override void OnRspQryLock(CTORATstpSPLockField pLock, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日锁定/解锁结束");
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            if (pLock != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionLock);
                AppOptionLockData data = new AppOptionLockData(pLock);
                data.ServerId = this.node.nodeId;
                data.AssignToraOrderType(ToraOrderSourceType.DaySource);
                data.StatusMsg = pLock.StatusMsg;
                response.toraOptionLock = data;
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            }
        }

        /// <summary>
        /// A null row sends a response whose optionLockPosition is unset. Only bIsLast is
        /// meaningful in that response.
        /// </summary>
        public override void OnRspQryLockPosition(CTORATstpSPLockPositionField pLockPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询锁定持仓结束");
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.OptionLockPosition);
            AppOptionLockPositionData data = null;
            if (pLockPosition != null)
            {
                data = new AppOptionLockPositionData(pLockPosition);
                data.ServerId = this.node.nodeId;
                response.optionLockPosition = data;
            }
            response.bIsLast = bIsLast;
            this.DoSendEvent(AppWorkingFlowEventType.PositionResponse, response);
        }

        /// <summary>
        /// Each row, null included, goes to WebMarketHandler before the null check. QueryDone and
        /// the one-time toast switch run before the last row is handled.
        /// </summary>
        public override void OnRspQryOrder(CTORATstpSPOrderField pOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日委托结束");
                this.optionQryController.QueryDone(AppAssetType.StockOption);
                if (this.isFirstOrderReturn)
                {
                    ToastShowTimeManage.ResposeShow = true;
                    this.isFirstOrderReturn = false;
                }
            }
            WebMarketHandler.Instance.OnRtnOptionOrder(pOrder, this.node.nodeId);
            if (pOrder != null)
            {
                // Traces the security, price and order status of every order row returned by the
                // day query.
                TraceHelper.Default.Info(string.Format("{0},{1},{2}", pOrder.SecurityID, pOrder.Price, pOrder.OrderStatus));
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionOrder);
                AppOptionOrderData data = new AppOptionOrderData(pOrder);
                data.ServerId = this.node.nodeId;
                data.AssignToraOrderType(ToraOrderSourceType.DaySource);
                data.StatusMsg = pOrder.StatusMsg;
                response.toraOptionOrder = data;
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            }
        }

        /// <summary>
        /// Routes by ExchangeID: SZSE requests go to the SZSE queue, and any other exchange goes to
        /// the SSE queue. handleOrderFlux sends the request later and overwrites its OrderRef, so
        /// the caller cannot rely on the reference it set.
        /// </summary>
        public void OptionOrderInsert(CTORATstpSPInputOrderField field, int requestID)
        {
            if (field.ExchangeID == TSTP.TORA_TSTP_SP_EXD_SZSE)
            {
                this.szseOrderInputs.Enqueue(Tuple.Create<CTORATstpSPInputOrderField, int>(field, requestID));
            }
            else
            {
                this.sseOrderInputs.Enqueue(Tuple.Create<CTORATstpSPInputOrderField, int>(field, requestID));
            }
        }

        /// <summary>
        /// Routes cancels the same way as OptionOrderInsert. Here too the sender replaces OrderRef
        /// before each attempt.
        /// </summary>
        public void OptionOrderCancel(CTORATstpSPInputOrderActionField field, int requestID)
        {
            if (field.ExchangeID == TSTP.TORA_TSTP_SP_EXD_SZSE)
            {
                this.szseOrderInputActions.Enqueue(Tuple.Create<CTORATstpSPInputOrderActionField, int>(field, requestID));
            }
            else
            {
                this.sseOrderInputActions.Enqueue(Tuple.Create<CTORATstpSPInputOrderActionField, int>(field, requestID));
            }
        }

        /// <summary>
        /// Sends no response. The exchange ID of each row, or '\0' for a null row, goes to
        /// TempDataCollection together with the last flag.
        /// </summary>
        public override void OnRspQryOrderAction(CTORATstpSPOrderActionField pOrderAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            char exchangeID = '\0';
            if (pOrderAction != null)
            {
                exchangeID = pOrderAction.ExchangeID;
            }
            TempDataCollection.OnRspOrderAction_Option(exchangeID, bIsLast);
        }

        public override void OnRspQryOrderFundDetail(CTORATstpSPOrderFundDetailField pOrderFundDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日委托资金明细结束");
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            // Rows are sent without a ServerId. A null row sends null data with bIsLast.
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.Position_OrderFundDetail);
            AppOptionOrderFundDetailData data = null;
            if (pOrderFundDetail != null)
            {
                data = new AppOptionOrderFundDetailData(pOrderFundDetail);
            }
            response.optionOrderFundDetail = data;
            response.bIsLast = bIsLast;
            this.DoSendEvent(AppWorkingFlowEventType.PositionResponse, response);
        }

        /// <summary>
        /// On an error nothing is sent. A null row with no error still sends bIsLast so the
        /// position list can close.
        /// </summary>
        public override void OnRspQryPosition(CTORATstpSPPositionField pPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            if (!this.IsErrHappened(pRspInfo, out string str))
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.PositionQry);
                if (pPosition != null)
                {
                    AppOptionPositionData data = new AppOptionPositionData(pPosition);
                    data.ServerId = this.node.nodeId;
                    response.toraOptionPosition = data;
                }
                response.bIsLast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.PositionResponse, response);
            }
        }

        public void OptionExerciseInsert(CTORATstpSPInputExerciseField field, int requestID)
        {
            this.toraTraderApi.ReqExerciseInsert(field, requestID);
        }

        public void OptionExerciseCancel(CTORATstpSPInputExerciseActionField field, int requestID)
        {
            this.toraTraderApi.ReqExerciseAction(field, requestID);
        }

        public void OptionLockInsert(CTORATstpSPInputLockField field, int requestID)
        {
            this.toraTraderApi.ReqLockInsert(field, requestID);
        }

        /// <summary>
        /// On the last row, two Success events go out first: the login progress event and the
        /// shareholder account event. Only then is the row's own error or account handled. The last
        /// shareholder is therefore registered after receivers have been told the query ended. Each
        /// non-null row without an error is stored through LoginAccountManager with its exchange
        /// and the node id.
        /// </summary>
        public override void OnRspQryShareholderAccount(CTORATstpSPShareholderAccountField pShareholderAccount, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string str;
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询股东账户结束了");
                this.optionQryController.QueryDone(AppAssetType.StockOption);
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.OptionLoginProgress);
                response.apiLoginType = ApiLoginType.StockOption;
                response.ResponseStatus = AppResponseStatus.Success;
                this.DoSendEvent(AppWorkingFlowEventType.AccountLoginResponse, response);
                ManageLoginResponse response2 = new ManageLoginResponse(AppWorkingFlowType.OptionShareholderAccount);
                response2.apiLoginType = ApiLoginType.StockOption;
                response2.ResponseStatus = AppResponseStatus.Success;
                this.DoSendEvent(AppWorkingFlowEventType.AccountLoginResponse, response2);
            }
            if (this.IsErrHappened(pRspInfo, out str))
            {
                ManageLoginResponse response3 = new ManageLoginResponse(AppWorkingFlowType.OptionLoginProgress);
                response3.apiLoginType = ApiLoginType.StockOption;
                response3.ResponseStatus = AppResponseStatus.Error;
                response3.ResponseMessage = str;
                this.DoSendEvent(AppWorkingFlowEventType.AccountLoginResponse, response3);
            }
            else if (pShareholderAccount != null)
            {
                TraceHelper.Default.Info(string.Format("期权股东账户:[{0},{1},{2},{3}]", new object[] { pShareholderAccount.InvestorID, this.node.nodeId, pShareholderAccount.ExchangeID, pShareholderAccount.ShareholderID }));
                LoginAccountManager.Default.SetStockShareholder(pShareholderAccount.InvestorID, pShareholderAccount.ExchangeID, pShareholderAccount.ShareholderID, AppAssetType.StockOption, this.node.nodeId);
            }
        }

        /// <summary>
        /// The last security row queues the seven queries that QryInitData skipped when it returned
        /// early. Every row, null included, is forwarded with isDataLast.
        /// </summary>
        public override void OnRspQrySecurity(CTORATstpSPSecurityField pSecurity, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询合约结束了");
                this.optionQryController.QueryDone(AppAssetType.StockOption);
                this.QueueQuery(AppWorkingFlowType.QryHolidayData, null);
                this.QueueQuery(AppWorkingFlowType.QryConcernData, null);
                this.QueueQuery(AppWorkingFlowType.QryCashCompData, null);
                this.QueueQuery(AppWorkingFlowType.QryTradingNoticeData, null);
                this.QueueQuery(AppWorkingFlowType.QryMarketDataTimeData, null);
                this.QueueQuery(AppWorkingFlowType.PositionQry, null);
                this.QueueQuery(AppWorkingFlowType.StockAsset, null);
            }
            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.OptionSecurity);
            AppOptionSecurityData data = null;
            if (pSecurity != null)
            {
                data = new AppOptionSecurityData(pSecurity);
            }
            response.optionSecurityData = data;
            response.isDataLast = bIsLast;
            this.DoSendEvent(AppWorkingFlowEventType.OptionInstrumentInfo, response);
        }

        /// <summary>
        /// Each trade row, null included, goes to WebMarketHandler. Non-null rows are then sent
        /// tagged DaySource.
        /// </summary>
        public override void OnRspQryTrade(CTORATstpSPTradeField pTrade, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("期权,查询当日成交结束");
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            WebMarketHandler.Instance.OnRtnOptionTrade(pTrade, this.node.nodeId);
            if (pTrade != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionTrade);
                AppOptionTradeData data = new AppOptionTradeData(pTrade);
                data.ServerId = this.node.nodeId;
                data.AssignToraTradeSource(ToraOrderSourceType.DaySource);
                response.toraOptionTrade = data;
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            }
        }

        /// <summary>
        /// Global.LoginedOptionAccountId is overwritten with the trading account's AccountID. This
        /// replaces the LogInAccount stored by OnRspUserLogin.
        /// </summary>
        public override void OnRspQryTradingAccount(CTORATstpSPTradingAccountField pTradingAccount, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.optionQryController.QueryDone(AppAssetType.StockOption);
            }
            if (!this.IsErrHappened(pRspInfo, out string str))
            {
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.StockAsset);
                if (pTradingAccount != null)
                {
                    AppOptionTradingAccountData data = new AppOptionTradingAccountData(pTradingAccount);
                    data.ServerId = this.node.nodeId;
                    response.toraOptionAsset = data;
                    Global.LoginedOptionAccountId = pTradingAccount.AccountID;
                }
                response.bIslast = bIsLast;
                this.DoSendEvent(AppWorkingFlowEventType.AssetResponse, response);
            }
        }

        /// <summary>
        /// The data object gets the error text and a success flag of !isError. The response itself
        /// always has status Error, and its message is errMsg, which is empty when no error
        /// happened.
        /// </summary>
        public override void OnRspTransferFund(CTORATstpSPInputTransferFundField pInputTransferFundField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            bool isError = this.IsErrHappened(pRspInfo, out string errMsg);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.Fund_Transfer, "");
            AppOptionDepositeData data = new AppOptionDepositeData(pInputTransferFundField, errMsg, !isError);
            data.ServerId = this.node.nodeId;
            response.ResponseStatus = AppResponseStatus.Error;
            response.ResponseMessage = errMsg;
            response.Node = this.node;
            response.toraOptionTransfer = data;
            response.isLast = true;
            this.DoSendEvent(AppWorkingFlowEventType.DepositeResponse, response);
        }

        /// <summary>
        /// A null push still sends a Fund_TransferRtn response, with no data and the status left
        /// unset.
        /// </summary>
        public override void OnRtnTransferFund(CTORATstpSPTransferFundField pTransferFund)
        {
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.Fund_TransferRtn, "");
            AppOptionDepositeData data = null;
            if (pTransferFund != null)
            {
                data = new AppOptionDepositeData(pTransferFund);
                data.ServerId = this.node.nodeId;
                response.ResponseStatus = AppResponseStatus.Success;
                response.toraOptionTransfer = data;
                response.isLast = true;
            }
            this.DoSendEvent(AppWorkingFlowEventType.DepositeResponse, response);
        }

        /// <summary>
        /// The OptionTradeLogin response is sent either way, with the node attached. On failure,
        /// the message names the node through node.ToString() and the server's reason.
        /// </summary>
        public override void OnRspUserLogin(CTORATstpSPRspUserLoginField pRspUserLoginField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.OptionTradeLogin);
            response.apiLoginType = ApiLoginType.StockOption;
            response.Node = this.node;
            if (this.IsErrHappened(pRspInfo, out string errMsg))
            {
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "快速柜台-" + this.node.ToString() + "号节点登录失败,原因:" + errMsg;
                TraceHelper.Default.Info("期权账户-" + this.node.ToString() + "号节点登录失败,原因:" + errMsg);
            }
            else
            {
                // Clears the relogin and disconnect flags and stores the four exchange limits from
                // the response. It also sets up time IDs and records the user name, the login
                // account and, when present, the trading day in Global.
                Global.OptionIsReLoggingIn = false;
                Global.IsOptionTDDisconnect = false;
                this.Option_SSE_OrderInsert_MaxFlux = pRspUserLoginField.SSEOrderInsertCommFlux;
                this.Option_SSE_OrderAction_MaxFlux = pRspUserLoginField.SSEOrderActionCommFlux;
                this.Option_SZSE_OrderInsert_MaxFlux = pRspUserLoginField.SZSEOrderInsertCommFlux;
                this.Option_SZSE_OrderAction_MaxFlux = pRspUserLoginField.SZSEOrderActionCommFlux;
                TraceHelper.Default.Info("期权账户：" + this.node.tradeAccount + ",节点：" + this.node.nodeId + "已登录");
                TimeToIDUtility.SetupTimeID();
                Global.LoginedOptionUserName = pRspUserLoginField.UserName;
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "快速柜台-期权账户登录成功";
                Global.LoginedOptionAccountId = pRspUserLoginField.LogInAccount;
                if (!string.IsNullOrEmpty(pRspUserLoginField.TradingDay))
                {
                    Global.TradingDate = pRspUserLoginField.TradingDay;
                }
            }
            this.DoSendEvent(AppWorkingFlowEventType.AccountLoginResponse, response);
        }

        /// <summary>
        /// On error it sends a failure with the reason. On success it caches the new password and
        /// sends a Success response with no message.
        /// </summary>
        public override void OnRspUserPasswordUpdate(CTORATstpSPUserPasswordUpdateField pUserPasswordUpdateField, CTORATstpSPRspInfoField pRspInfo, int nRequestID)
        {
            string str;
            if (this.IsErrHappened(pRspInfo, out str))
            {
                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.OptionPasswordModify);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "期权修改密码失败，原因 " + str;
                this.DoSendEvent(AppWorkingFlowEventType.PasswordModifyResponse, response);
            }
            else
            {
                // The cache key is UserID followed by "_1". For user U the key is "U_1".
                Global.LoginedAccountPwdDic[pUserPasswordUpdateField.UserID + "_1"] = pUserPasswordUpdateField.NewPassword;
                ManageAccountResponse response2 = new ManageAccountResponse(AppWorkingFlowType.OptionPasswordModify);
                response2.ResponseStatus = AppResponseStatus.Success;
                this.DoSendEvent(AppWorkingFlowEventType.PasswordModifyResponse, response2);
            }
        }

        public void OptionPasswordUpdate(CTORATstpSPUserPasswordUpdateField field)
        {
            this.toraTraderApi.ReqUserPasswordUpdate(field, SequenceManager.Instance.NextStockOptionRequestId);
        }

        public void OptionTransferFund(CTORATstpSPInputTransferFundField field, string nodeId = null)
        {
            this.toraTraderApi.ReqTransferFund(field, SequenceManager.Instance.NextStockOptionRequestId);
        }

        /// <summary>
        /// Any pushed comb order queues a position query before it is sent as a TodaySource row.
        /// CombOrderStatus '6' also sends an ErrorTradeLog with the status message.
        /// </summary>
        public override void OnRtnCombOrder(CTORATstpSPCombOrderField pCombOrder)
        {
            if (pCombOrder != null)
            {
                this.optionQryController.QueueQuery(AppAssetType.StockOption, AppWorkingFlowType.PositionQry, null);
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionCombOrder);
                AppOptionCombOrderData data = new AppOptionCombOrderData(pCombOrder);
                data.ServerId = this.node.nodeId;
                data.AssignToraOrderType(ToraOrderSourceType.TodaySource);
                data.StatusMsg = pCombOrder.StatusMsg;
                response.toraOptionCombOrder = data;
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
                if (pCombOrder.CombOrderStatus == '6')
                {
                    ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                    response2.ErrorTradeLog = new ErrorTradeLog(pCombOrder, this.node.nodeId, pCombOrder.StatusMsg);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponse, response2);
                }
            }
        }

        /// <summary>
        /// Each pushed exercise starts the controller's automatic asset query. ExerciseStatus '3'
        /// also sends an ErrorTradeLog.
        /// </summary>
        public override void OnRtnExercise(CTORATstpSPExerciseField pExercise)
        {
            if (pExercise != null)
            {
                this.optionQryController.ExecuteAutoQryAsset(AppAssetType.StockOption);
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionExercise);
                AppOptionExerciseData data = new AppOptionExerciseData(pExercise);
                data.ServerId = this.node.nodeId;
                data.AssignToraOrderType(ToraOrderSourceType.TodaySource);
                data.StatusMsg = pExercise.StatusMsg;
                response.toraOptionExercise = data;
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
                if (pExercise.ExerciseStatus == '3')
                {
                    ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                    response2.ErrorTradeLog = new ErrorTradeLog(pExercise, this.node.nodeId, pExercise.StatusMsg);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponse, response2);
                }
            }
        }

        public override void OnRtnLock(CTORATstpSPLockField pLock)
        {
            if (pLock != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionLock);
                AppOptionLockData data = new AppOptionLockData(pLock);
                data.ServerId = this.node.nodeId;
                data.AssignToraOrderType(ToraOrderSourceType.TodaySource);
                data.StatusMsg = pLock.StatusMsg;
                response.toraOptionLock = data;
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
                // LockStatus '3' sends an ErrorTradeLog with the lock's status message.
                if (pLock.LockStatus == '3')
                {
                    ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                    response2.ErrorTradeLog = new ErrorTradeLog(pLock, this.node.nodeId, pLock.StatusMsg);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponse, response2);
                }
            }
        }

        /// <summary>
        /// Each push, null included, goes to WebMarketHandler and starts the automatic asset query.
        /// A non-null order is sent as a TodaySource row, and ToastOrderStatus adds a status
        /// message. A CoveredHedge order queues a lock position query. OrderStatus '6', which
        /// ToastOrderStatus reports as rejected by the exchange, also sends an ErrorTradeLog.
        /// </summary>
        public override void OnRtnOrder(CTORATstpSPOrderField pOrder)
        {
            WebMarketHandler.Instance.OnRtnOptionOrder(pOrder, this.node.nodeId);
            this.optionQryController.ExecuteAutoQryAsset(AppAssetType.StockOption);
            if (pOrder != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionOrder);
                AppOptionOrderData data = new AppOptionOrderData(pOrder);
                data.ServerId = this.node.nodeId;
                data.AssignToraOrderType(ToraOrderSourceType.TodaySource);
                data.StatusMsg = pOrder.StatusMsg;
                response.toraOptionOrder = data;
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
                this.ToastOrderStatus(pOrder.OrderStatus, data);
                if (data.HedgeFlagType == TTORATstpSPHedgeFlagType.CoveredHedge)
                {
                    this.optionQryController.QueueQuery(AppAssetType.StockOption, AppWorkingFlowType.OptionLockPosition, null);
                }
                if (pOrder.OrderStatus == '6')
                {
                    ManageLogResponse response2 = new ManageLogResponse(AppWorkingFlowType.ErrorTradeLog);
                    response2.ErrorTradeLog = new ErrorTradeLog(pOrder, this.node.nodeId, pOrder.StatusMsg);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogResponse, response2);
                }
            }
        }

        /// <summary>
        /// Pushed trades go to WebMarketHandler first, and non-null ones are then sent as
        /// TodaySource rows. Unlike OnRtnOrder, no asset query is started here.
        /// </summary>
        public override void OnRtnTrade(CTORATstpSPTradeField pTrade)
        {
            WebMarketHandler.Instance.OnRtnOptionTrade(pTrade, this.node.nodeId);
            if (pTrade != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OptionTrade);
                AppOptionTradeData data = new AppOptionTradeData(pTrade);
                data.ServerId = this.node.nodeId;
                data.AssignToraTradeSource(ToraOrderSourceType.TodaySource);
                response.toraOptionTrade = data;
                this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
            }
        }

        /// <summary>
        /// Uses OrderAction_ErrRtn as the carrier for status messages, with OrderSysID as the
        /// speech key. Only statuses '1', '3', '4', '5' and '6' produce a message. Any other status
        /// sends nothing.
        /// </summary>
        private void ToastOrderStatus(char cStatus, AppOptionOrderData data)
        {
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.OrderAction_ErrRtn);
            response.OrderKeyForSpeech = data.OrderSysID;
            switch (cStatus)
            {
                case '1':
                    response.ResponseMessage = data.SecurityID + " 委托已送达";
                    response.toraOptionOrder = data;
                    this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
                    return;

                case '3':
                    // The fully-traded message reports data.Volume. The ended message for status
                    // '4' reports VolumeTraded and VolumeUnfilled instead.
                    response.ResponseMessage = string.Format("{0} 委托已全部完成，累计成交：{1}张", data.SecurityID, data.Volume);
                    response.toraOptionOrder = data;
                    this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
                    return;

                case '4':
                    response.ResponseMessage = string.Format("{0} 委托已结束，累计成交：{1}张，撤销{2}张", data.SecurityID, data.VolumeTraded, data.VolumeUnfilled);
                    response.toraOptionOrder = data;
                    this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
                    return;

                case '5':
                    response.ResponseMessage = data.SecurityID + " 委托已全部撤销";
                    response.toraOptionOrder = data;
                    this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
                    return;

                case '6':
                    response.ResponseMessage = data.SecurityID + " 委托已被交易所拒绝";
                    response.toraOptionOrder = data;
                    this.DoSendEvent(AppWorkingFlowEventType.TradeHistoryResponse, response);
                    return;
            }
        }

        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        /// <summary>
        /// Returns false, with an empty message, when the info is null or ErrorID is 0. Otherwise
        /// it returns true with the server's ErrorMsg. Callers that ignore the result therefore get
        /// an empty text when there is no error.
        /// </summary>
        private bool IsErrHappened(CTORATstpSPRspInfoField pRspInfoField, out string errMsg)
        {
            errMsg = "";
            if (pRspInfoField == null)
            {
                return false;
            }
            if (pRspInfoField.ErrorID == 0)
            {
                return false;
            }
            errMsg = pRspInfoField.ErrorMsg;
            return true;
        }
    }
}
