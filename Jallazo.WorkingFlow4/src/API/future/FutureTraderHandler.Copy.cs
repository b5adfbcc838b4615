/*
 * Runs one futures trading session against a CTP trader front and turns its callbacks into
 * application events. DoLoginQuick or UserRequestReLogin builds a fresh API instance, registers
 * this object to receive its callbacks, and blocks for up to about ten seconds waiting for the
 * connection. OnFrontConnected then logs in, either directly or after authenticating, and
 * OnRspUserLogin records session state in Global and confirms settlement. Orders go through
 * InputOrderController and queries through ApiQueryController; each query response handler tells
 * the controller the query is done once its last record arrives. Most callbacks wrap their result
 * in a response object and hand it to AppProxyHandler on a channel chosen by data type.
 * Margin-rate queries are also queued one after another, using a queue and a flag shared by
 * QueueQuery and OnRspQryInstrumentMarginRate.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using FTDC_TraderApi;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.future{
    /// <summary>
    /// Derives from CThostFtdcTraderSpi so that the CTP API calls its overridden On... methods.
    /// Those run on the API's own threads, while the public request methods run on whichever thread
    /// calls them.
    /// </summary>
    class FutureTraderHandler : CThostFtdcTraderSpi{

        /// <summary>
        /// Current API handle. InitFutureTrader replaces it and Exit or Dispose set it to null, so
        /// the request methods that use it directly need a completed InitFutureTrader first.
        /// </summary>
        private CThostFtdcTraderApi ctpTraderApi = null;
        private APIServerAddressData futureServer;
        /// <summary>
        /// Gates the login in OnFrontConnected. InitFutureTrader and UserRequestReLogin set it and
        /// OnFrontDisconnected clears it, so a connection that comes back on its own after a drop
        /// does not log in until a relogin is requested.
        /// </summary>
        private bool isUserReqReLogin = false;
        /// <summary>
        /// Set by OnFrontConnected and polled by connectTimeout. OnFrontDisconnected clears it and
        /// also checks it, so that a drop is reported only once.
        /// </summary>
        private bool isConnected = false;
        private ApiQueryController futureQueryController;
        private InputOrderController orderInputController;
        /// <summary>
        /// Kept after the login request because OnRspUserLogin reads its BrokerID and UserID and
        /// writes the trading day into it to build the settlement confirmation.
        /// </summary>
        private CThostFtdcReqUserLoginField userLoginFld;
        private CThostFtdcReqAuthenticateField userAuthenFld;
        private string accountID = "";
        private string accountPass = "";
        /// <summary>
        /// Lets OnRspQryOrder raise the toast flag only on the first completed order query of this
        /// instance.
        /// </summary>
        private bool isFirstOrderReturn = true;

		/// <summary>
		/// Holds the parameters of margin-rate queries that arrived while another was still
		/// running. OnRspQryInstrumentMarginRate takes one item off each time a query finishes.
		/// </summary>
		private ConcurrentQueue<object> qryInstMarginRateQueue = new ConcurrentQueue<object>();
        /// <summary>
        /// True when no margin-rate query is in flight. QueueQuery clears it when it sends one, and
        /// OnRspQryInstrumentMarginRate sets it again only if the queue is empty at the end of a
        /// reply.
        /// </summary>
        private bool isFinishedQryInstMarginRate = true;

        public FutureTraderHandler(){
           
        }

        /// <summary>
        /// Stores the server and credentials first because InitFutureTrader and the later connect
        /// and login callbacks read them from these fields. The call then blocks the caller while
        /// connectTimeout waits.
        /// </summary>
        public void DoLoginQuick(APIServerAddressData pServer, string pAcctId, string pAcctPass)
        {
            this.futureServer = pServer;
            this.accountID = pAcctId;
            this.accountPass = pAcctPass;

            this.InitFutureTrader();//连接服务器
        }

        public void InitFutureTrader()
        {
            this.isUserReqReLogin = true;
            // Each account gets its own folder, passed to CreateFtdcTraderApi as its flow path.
            // The folder is created here if it is missing, before the API instance is built on it.
            string flowPath = "flows\\futuretd\\\\" + this.accountID + "\\";
            if (!Directory.Exists(flowPath))
            {
                Directory.CreateDirectory(flowPath);
            }

            // A previous instance is released and disposed before the new one is made, so a
            // relogin never leaves two API instances bound to this handler.
            if (this.ctpTraderApi != null)
            {
                this.ctpTraderApi.Release();
                this.ctpTraderApi.Dispose();
                this.ctpTraderApi = null;
            }
            this.ctpTraderApi = CThostFtdcTraderApi.CreateFtdcTraderApi(flowPath);
            // This object is registered before RegisterFront and Init so that the connection and
            // login callbacks reach it.
            this.ctpTraderApi.RegisterSpi((CThostFtdcTraderSpi)this);

            // Both controllers are rebuilt or rebound to the new instance; otherwise orders and
            // queries would still target the released one.
            this.orderInputController = new InputOrderController(this.ctpTraderApi);
            this.futureQueryController = new ApiQueryController();
            this.futureQueryController.BindCtpTraderInstance(this.ctpTraderApi);

            this.ctpTraderApi.RegisterFront(this.futureServer.ServerTdAddress);

            // Topic subscriptions are set before Init, as the CTP API expects. QUICK resume asks
            // the front to send only data produced after login, without replaying the earlier part
            // of the day's stream.
            this.ctpTraderApi.SubscribePrivateTopic(THOST_TE_RESUME_TYPE.THOST_TERT_QUICK);
            this.ctpTraderApi.SubscribePublicTopic(THOST_TE_RESUME_TYPE.THOST_TERT_QUICK);

            // Init starts the connection asynchronously. OnFrontConnected later sets isConnected,
            // which the following wait polls.
            this.ctpTraderApi.Init();

            // isConnected is not cleared here, so if it is still true from an earlier live
            // connection the wait ends at once.
            this.connectTimeout();//连接超时处理
        }

        /// <summary>
        /// Polls isConnected every 10 ms for at most 1000 rounds, about 10 seconds, on the caller's
        /// thread. If the connection arrives at round 250, the loop breaks with i at 750 and
        /// nothing is sent. Only when the count runs out with no connection does a failed login
        /// response go to the hub.
        /// </summary>
        private void connectTimeout()
        {
            int i = 1000;
            while (i > 0)
            {
                if (this.isConnected)
                    break;
                i--;
                Thread.Sleep(10);
            }

            //连接服务器超时
            if (i <= 0 && !this.isConnected)
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AW_RSP_LOGIN);
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = "CTP柜台-交易服务器连接失败";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response);
            }
        }

        /// <summary>
        /// Reuses the stored server, account and password, so a password changed through
        /// OnRspUserPasswordUpdate is the one sent. InitFutureTrader sets the flag again on its
        /// own.
        /// </summary>
        public void UserRequestReLogin()
        {
            this.isUserReqReLogin = true;
            this.DoLoginQuick(this.futureServer, this.accountID, this.accountPass);
        }

        /// <summary>
        /// Tears down the current API and passes the now-null handle to both controllers so they
        /// drop the old instance, then sends an exit event. With no instance it does nothing and
        /// sends no event. Because it nulls the field, a later Dispose skips the same teardown, so
        /// the exit event is sent only once.
        /// </summary>
        public void Exit()
        {
            if (this.ctpTraderApi != null)
            {
                this.ctpTraderApi.Release();
                this.ctpTraderApi.Dispose();

                this.ctpTraderApi = null;

                this.orderInputController.UpdateCtpLoginStatus(this.ctpTraderApi);
                this.futureQueryController.BindCtpTraderInstance(this.ctpTraderApi);

                TraceHelper.Default.Info("CTP交易退出");

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AW_RSP_CTP_EXIT);
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = "CTP柜台-期货账户已退出";
                response.apiLoginType = ApiLoginType.approw_fdt;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response);
            }
        }

        /// <summary>
        /// Runs the base disposal first, then does the same teardown and sends the same exit notice
        /// as Exit, if an API instance is still held.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();

            if (this.ctpTraderApi != null)
            {
                this.ctpTraderApi.Release();
                this.ctpTraderApi.Dispose();

                this.ctpTraderApi = null;

                this.orderInputController.UpdateCtpLoginStatus(this.ctpTraderApi);
                this.futureQueryController.BindCtpTraderInstance(this.ctpTraderApi);

                TraceHelper.Default.Info("CTP交易退出");

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AW_RSP_CTP_EXIT);
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = "CTP柜台-期货账户已退出";
                response.apiLoginType = ApiLoginType.approw_fdt;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response);
            }
        }

        /// <summary>
        /// Passes every query to the controller as a future-asset query, except that margin-rate
        /// item updates are sent one at a time. Example with three quick calls A, B and C: A is
        /// sent and the flag is cleared, then B and C are queued. The last reply for A sends B, the
        /// last for B sends C, and the last for C finds the queue empty and sets the flag back to
        /// true.
        /// </summary>
        public void QueueQuery(AppWorkingFlowType wfType, object para = null)
        {
            //特殊处理，需要挨着查
            if (wfType == AppWorkingFlowType.AW_REQ_UPDATEITEMCTP)
            {
                if (this.isFinishedQryInstMarginRate)
                {
                    isFinishedQryInstMarginRate = false;
                    this.futureQueryController.QueueQuery(AppAssetType.apAST_FUTURE, wfType, para);
                    return;
                }

                // Only the parameter is queued. The workflow type is not needed because
                // OnRspQryInstrumentMarginRate always resends with AW_REQ_UPDATEITEMCTP.
                this.qryInstMarginRateQueue.Enqueue(para);
                return;
            }
            this.futureQueryController.QueueQuery(AppAssetType.apAST_FUTURE, wfType, para);
        }

        

        #region CTP指令

        /// <summary>
        /// Order insert and cancel go through InputOrderController. The other instructions below
        /// call the API handle directly with a fresh request ID from SequenceManager, so they need
        /// InitFutureTrader to have run and Exit not to have run since.
        /// </summary>
        public void CtpOrderInsert(CThostFtdcInputOrderField fld, int requestID)
        {
            this.orderInputController.InputCtpOrder(fld, requestID);
        }

        public void CtpOrderAction(CThostFtdcInputOrderActionField fld)
        {
            this.orderInputController.InputCtpOrderAction(fld);
        }

        public void PassUpdate(CThostFtdcUserPasswordUpdateField fld)
        {
            this.ctpTraderApi.ReqUserPasswordUpdate(fld, SequenceManager.Instance.NextCTPRequestId);
        }

        public void MoneyPassUpdate(CThostFtdcTradingAccountPasswordUpdateField fld)
        {
            this.ctpTraderApi.ReqTradingAccountPasswordUpdate(fld, SequenceManager.Instance.NextCTPRequestId);
        }

        /// <summary>
        /// Both transfer directions report only failures through their OnRspFrom... callbacks; the
        /// transfer outcome is taken from the matching OnRtnFrom... callback further down.
        /// </summary>
        public void FromFutureToBankByFuture(CThostFtdcReqTransferField fld)
        {
            this.ctpTraderApi.ReqFromFutureToBankByFuture(fld, SequenceManager.Instance.NextCTPRequestId);
        }

        public void FromBankToFutureByFuture(CThostFtdcReqTransferField fld)
        {
            this.ctpTraderApi.ReqFromBankToFutureByFuture(fld, SequenceManager.Instance.NextCTPRequestId);
        }

        /// <summary>
        /// The balance itself is reported by OnRtnQueryBankBalanceByFuture. The direct response,
        /// OnRspQueryBankAccountMoneyByFuture, only sends an event on error.
        /// </summary>
        public void QueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField fld)
        {
            this.ctpTraderApi.ReqQueryBankAccountMoneyByFuture(fld, SequenceManager.Instance.NextCTPRequestId);
        }
        #endregion

        #region CTP响应

        /// <summary>
        /// Called by the API on each connection to the front, reconnects included. Login is sent
        /// only while isUserReqReLogin is set. An empty FutureAuthCode means a direct login;
        /// otherwise the handler authenticates first, and OnRspAuthenticate sends the same login
        /// fields on success.
        /// </summary>
        public override void OnFrontConnected()
        {
            TraceHelper.Default.Info("CTP柜台-交易服务器已连接");
            TraceHelper.Default.Info("CTP Ver:" + CThostFtdcTraderApi.GetApiVersion());
            this.isConnected = true;

            if (this.isUserReqReLogin)
            {
                if (String.IsNullOrEmpty(this.futureServer.FutureAuthCode))
                {
                    userLoginFld = new CThostFtdcReqUserLoginField();
                    userLoginFld.BrokerID = Global.VelsaToBrokerId;
                    userLoginFld.UserID = this.accountID;
                    userLoginFld.UserProductInfo = this.futureServer.FutuerProductInfo;
                    userLoginFld.Password = accountPass;
                    this.ctpTraderApi.ReqUserLogin(userLoginFld, SequenceManager.Instance.NextCTPRequestId);
                }
                else
                {
                    this.userAuthenFld = new CThostFtdcReqAuthenticateField();
                    this.userAuthenFld.BrokerID = Global.VelsaToBrokerId;
                    this.userAuthenFld.UserID = this.accountID;
                    this.userAuthenFld.AuthCode = this.futureServer.FutureAuthCode;
                    this.userAuthenFld.UserProductInfo = this.futureServer.FutuerProductInfo;
                    this.userAuthenFld.AppID = this.futureServer.FutuerProductInfo;
                    this.ctpTraderApi.ReqAuthenticate(userAuthenFld, SequenceManager.Instance.NextCTPRequestId);
                }
            }
        }

        /// <summary>
        /// Returns early when the session is already marked disconnected, so repeated disconnect
        /// callbacks produce one failure event. Clearing isUserReqReLogin stops OnFrontConnected
        /// from logging in on an automatic reconnect. The response carries the account and nReason
        /// so the hub can tell which session dropped.
        /// </summary>
        public override void OnFrontDisconnected(int nReason)
        {
            if (!this.isConnected)
            {
                return;
            }

            this.isConnected = false;
            this.isUserReqReLogin = false;

            TraceHelper.Default.Info($"CTP柜台-交易服务器连接已中断,{nReason}");

            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AW_RSP_LOGIN);
            response.ResponseStatus = AppResponseStatus.apRS_Failed;
            response.ResponseMessage = $"CTP柜台-交易服务器连接已中断:{nReason}";
            response.apiLoginType = ApiLoginType.approw_trader;

            StandardAuthResponse_MarketItem_SelectedMarketItem node = new StandardAuthResponse_MarketItem_SelectedMarketItem();
            node.tradeAccount = this.accountID;
            node.tradeMarket = "4";
            response.Node = node;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response);
        }

        /// <summary>
        /// Always logs the error. Only errors whose message contains the query keyword mark the
        /// pending future query done, so later queued queries are not held behind it.
        /// </summary>
        public override void OnRspError(CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            TraceHelper.Default.Info(string.Format("CTP柜台-收到错误应答,{0},Requested by {1}", pRspInfo.ErrorMsg, nRequestID));

            //查询不报300错误
            if (pRspInfo.ErrorMsg.Contains("查询"))
            {
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
            }
        }

        /// <summary>
        /// On failure it sends a failed login response and stops. On success it builds the login
        /// fields and keeps them in userLoginFld, which OnRspUserLogin reads.
        /// </summary>
        public override void OnRspAuthenticate(CThostFtdcRspAuthenticateField pRspAuthenticateField, CThostFtdcRspInfoField pRspInfo, int nRequestID,  bool bIsLast)
        {
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AW_RSP_LOGIN);
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response);
                return;
            }

            this.userLoginFld = new CThostFtdcReqUserLoginField();
            this.userLoginFld.BrokerID = Global.VelsaToBrokerId;
            this.userLoginFld.UserID = this.accountID;
            this.userLoginFld.UserProductInfo = this.futureServer.FutuerProductInfo;
            this.userLoginFld.Password = this.accountPass;
            this.ctpTraderApi.ReqUserLogin(userLoginFld, SequenceManager.Instance.NextCTPRequestId);
        }

        /// <summary>
        /// Sends exactly one login response, at the end, whether the login failed or succeeded. On
        /// success it stores the session ID in Global before anything else reads it, confirms the
        /// settlement for the trading day returned by the front, and registers the account's
        /// session ID with SequenceManager.
        /// </summary>
        public override void OnRspUserLogin(CThostFtdcRspUserLoginField pRspUserLogin,
            CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AW_RSP_LOGIN);
            response.apiLoginType = ApiLoginType.approw_fdt;
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = "CTP柜台-期货交易登陆失败,原因:" + errMsg;
                response.ErrorID = pRspInfo.ErrorID;
                
                TraceHelper.Default.Info("CTP柜台-期货交易登陆失败,原因:" + errMsg);
            }
            else
            {
                Global.IsCtpTDDisconnect = false;
                TraceHelper.Default.Info("期货 ：已登录");
                // The trading day is copied into userLoginFld because the settlement confirmation
                // below takes its ConfirmDate from it.
                this.userLoginFld.TradingDay = pRspUserLogin.TradingDay;
                Global.GFuture_SessionId = pRspUserLogin.SessionID.ToString();//首先赋值会话ID

                response.ResponseStatus = AppResponseStatus.apRS_OK;
                response.ResponseMessage = "CTP柜台-期货账户登录成功";

                StandardAuthResponse_MarketItem_SelectedMarketItem node = new StandardAuthResponse_MarketItem_SelectedMarketItem();
                node.tradeAccount = this.accountID;
                node.tradeMarket = "4";
                response.Node = node;

                // An empty trading day leaves the previous Global.TradingDate in place instead of
                // blanking it.
                if (!string.IsNullOrEmpty(pRspUserLogin.TradingDay))
                {
                    Global.TradingDate = pRspUserLogin.TradingDay;
                }
                Global.LoginedFutureInvestorID = this.accountID;

                string apiv = CThostFtdcTraderApi.GetApiVersion();

                //CTP结算确认登陆后
                CThostFtdcSettlementInfoConfirmField fld = new CThostFtdcSettlementInfoConfirmField();
                fld.BrokerID = this.userLoginFld.BrokerID;
                fld.InvestorID = this.userLoginFld.UserID;

                fld.ConfirmDate = userLoginFld.TradingDay;

                this.ctpTraderApi.ReqSettlementInfoConfirm(fld, SequenceManager.Instance.NextCTPRequestId);

                // Runs after Global.GFuture_SessionId is assigned, so SequenceManager records the
                // same session ID the rest of the handler uses.
                SequenceManager.Instance.DoAppendCTPSessionId(this.accountID, Global.GFuture_SessionId);
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response);
        }

        /// <summary>
        /// Like the other query handlers, it marks the pending query done on the last record before
        /// checking for errors, so an error still frees the controller for the next query. Each
        /// record, or null when the reply has none, is passed to TempDataCollection together with
        /// bIsLast, so an empty result still delivers the end marker unless an error came first.
        /// </summary>
        public override void OnRspQrySettlementInfo(CThostFtdcSettlementInfoField pSettlementInfo, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询结算单结束了");
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                TraceHelper.Default.Error("CTP柜台-查询结算单失败:" + errMsg);
                return;
            }
            AppFutureSettlementData fld = null;
            if (pSettlementInfo != null)
            {
                fld = new AppFutureSettlementData(pSettlementInfo);
            }
            TempDataCollection.TempCollFutureJieSuanDan(fld, bIsLast);//合格后 - 缓存数据。
        }

        /// <summary>
        /// On error it sends a failed AW_RSP_CTP_ME event instead of data. Otherwise only
        /// instruments whose ProductClass is one of the four listed codes are converted. Any other
        /// record, or a null one, is passed on as null, so TempDataCollection still sees bIsLast on
        /// the final callback.
        /// </summary>
        public override void OnRspQryInstrument(CThostFtdcInstrumentField pInstrument,
            CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询合约结束了");
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AW_RSP_CTP_ME);
                response.apiLoginType = ApiLoginType.approw_fdt;
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response);
                return;
            }

            AppInstrumentData ins = null;
            if (pInstrument != null)
            {
                if (pInstrument.ProductClass == '1' || pInstrument.ProductClass == '2' || pInstrument.ProductClass == '6'
                    || pInstrument.ProductClass == '3')
                {
                    ins = new AppInstrumentData(pInstrument);
                }
            }
            TempDataCollection.RtnCtpInstrument(ins, bIsLast);//合格后 - 缓存数据。
        }

        /// <summary>
        /// Each position record becomes its own event on the position channel, tagged with bIsLast.
        /// An empty reply still sends one event with no position and bIsLast true; an error sends
        /// nothing.
        /// </summary>
        public override void OnRspQryInvestorPosition(CThostFtdcInvestorPositionField pInvestorPosition,
            CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                return;
            }
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AW_RSP_POSITIONCTP);
            if (pInvestorPosition != null)
            {
                AppCommonPositionData position = new AppCommonPositionData(pInvestorPosition);
                response.ctpPosition = position;
            }
            response.bIsLast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubPosition, response);
        }

        /// <summary>
        /// Handles every pushed order update. It forwards the raw field to WebMarketHandler,
        /// triggers the controller's automatic asset query, sends the order status to the tool
        /// channel, and then adds a user-facing message for three statuses only. Every other status
        /// gets the status event but no message.
        /// </summary>
        public override void OnRtnOrder(CThostFtdcOrderField pOrder)
        {
            if (pOrder == null)
            {
                return;
            }

            WebMarketHandler.Instance.OnRtnCtpOrder(pOrder, "");

            this.futureQueryController.ExecuteAutoQryAsset(AppAssetType.apAST_FUTURE);
            AppCtpOrderData ctpOrder;
            ManageTradeResponse responseTrd = new ManageTradeResponse(AppWorkingFlowType.AW_RSP_ORDERSTATUS_CTP);
            ctpOrder = new AppCtpOrderData(pOrder);
            responseTrd.ctpOrder = ctpOrder;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, responseTrd);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AW_RSP_OPERATESUCCESS);

            response.ResponseStatus = AppResponseStatus.apRS_OK;
            // Each message case attaches OrderSysID as the speech key, so the tool can match the
            // message to the order.
            switch ((TThostFtdcOrderStatusType)(byte)pOrder.OrderStatus)
            {
                case TThostFtdcOrderStatusType.THOST_FTDC_OST_NoTradeQueueing://未成交还在队列中
                    response.ResponseMessage = $"{ctpOrder.InstrumentID} 委托已送达";
                    response.OrderKeyForSpeech = ctpOrder.OrderSysID;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, response);
                    break;
                case TThostFtdcOrderStatusType.THOST_FTDC_OST_Canceled://已经撤单
                    //已撤销
                    string message = $"{ctpOrder.InstrumentID} 委托已结束，";
                    // Example: 5 lots ordered, 3 traded, then cancelled gives VolumeTraded 3 and
                    // VolumeTotal 2, so the message reports 3 lots traded and 2 cancelled. With
                    // nothing traded, the traded part is left out.
                    if (ctpOrder.VolumeTraded > 0)
                    {
                        message += $"累计成交{ctpOrder.VolumeTraded}手，";
                    }
                    message += $"撤销{ctpOrder.VolumeTotal}手";
                    //资金不足或其他，已撤销显示委托被拒绝
                    if (pOrder.OrderSubmitStatus == (byte)AppCtpOrderSubmitStatus.Rejected)//THOST_FTDC_OSS_InsertRejected        = '4'	//已经被拒绝
                    {
                        message = $"{ctpOrder.InstrumentID} 委托失败：委托被拒绝";
                        response.ResponseStatus = AppResponseStatus.apRS_Failed;
						//上报委托错误日志
						ManageLogResponse reponseLog = new ManageLogResponse(AppWorkingFlowType.AW_RSP_AckOrder_ErrontheDay);
                        reponseLog.ErrorTradeLog = new ErrorTradeLog(pOrder, pOrder.StatusMsg);
						AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubRZ, reponseLog);
					}                    
                    response.ResponseMessage = message;
                    response.OrderKeyForSpeech = ctpOrder.OrderSysID;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, response);
                    break;
                case TThostFtdcOrderStatusType.THOST_FTDC_OST_AllTraded:
                    //已完成
                    response.ResponseMessage = $"{ctpOrder.InstrumentID} 委托已完成，累计成交：{pOrder.VolumeTotalOriginal}手";
                    response.OrderKeyForSpeech = ctpOrder.OrderSysID;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, response);
                    break;
            }
        }

        /// <summary>
        /// Each pushed fill goes to WebMarketHandler and then to the tool channel as a fill event;
        /// null pushes are ignored.
        /// </summary>
        public override void OnRtnTrade(CThostFtdcTradeField pTrade)
        {
            if (pTrade == null)
            {
                return;
            }
            WebMarketHandler.Instance.OnRtnCtpTrade(pTrade, "");

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AW_RSP_FILLCTP);
            AppCommonFillData ctpTrade = new AppCommonFillData(pTrade);
            response.ctpTrade = ctpTrade;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, response);
        }

        /// <summary>
        /// The result of the error check is not used. errMsg is empty when pRspInfo is null or has
        /// ErrorID 0, and the three events are sent either way. InsertTime is stamped from the
        /// local clock because the input order field has no insert time.
        /// </summary>
        public override void OnErrRtnOrderInsert(CThostFtdcInputOrderField pInputOrder, CThostFtdcRspInfoField pRspInfo)
        {
            string errMsg;
            this.IsErrHappened(pRspInfo, out errMsg);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AW_RSP_ORDERSTATUS_CTP);
            AppCtpOrderData failOrder = new AppCtpOrderData(pInputOrder, errMsg);//交易所返回的，直接显示委托
            //委托提交失败
            failOrder.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            response.ctpOrder = failOrder;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, response);

            TraceHelper.Default.Info("ErrRtnOrder:" + failOrder.InstrumentID + "——" + failOrder.PrmKey);

            ManageTradeResponse responseFill = new ManageTradeResponse(AppWorkingFlowType.AW_RSP_OPERATESUCCESS);
            responseFill.ResponseMessage = failOrder.InstrumentID + " 委托提交失败, " + errMsg;
            responseFill.OrderKeyForSpeech = failOrder.OrderRef;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, responseFill);

			//上报委托错误日志
			ManageLogResponse reponseLog = new ManageLogResponse(AppWorkingFlowType.AW_RSP_AckOrder_ErrontheDay);
            reponseLog.ErrorTradeLog = new ErrorTradeLog(pInputOrder, errMsg);
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubRZ, reponseLog);
		}

        public override void OnRspQryTradingAccount(CThostFtdcTradingAccountField pTradingAccount,
            CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                return;
            }
            ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.AW_RSP_ACCOUNT_CTP);
            if (pTradingAccount != null)
            {
                AppAssetData asset = new AppAssetData(pTradingAccount);
                response.ctpAsset = asset;
            }
            response.bIslast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubAsset, response);
        }

        /// <summary>
        /// Sends nothing on success, since accepted orders are reported through OnRtnOrder. On
        /// error it builds a local failed order. The session ID is parsed from Global and becomes 0
        /// if that string is not a number, and the whole original volume is marked as remaining.
        /// </summary>
        public override void OnRspOrderInsert(CThostFtdcInputOrderField pInputOrder, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AW_RSP_ORDERSTATUS_CTP);
                AppCtpOrderData failOrder = new AppCtpOrderData(pInputOrder, errMsg);//交易所返回的，直接显示委托
                //委托提交失败
                int sessionID;
                int.TryParse(Global.GFuture_SessionId, out sessionID);
                failOrder.IsErroOrder = true;
                failOrder.SessionID = sessionID;
                failOrder.StatusMsg = errMsg;
                failOrder.VolumeTotal = failOrder.VolumeTotalOriginal;
                failOrder.InsertTime = DateTime.Now.ToString("HH:mm:ss");
                response.ctpOrder = failOrder;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, response);

                ManageTradeResponse responseFill = new ManageTradeResponse(AppWorkingFlowType.AW_RSP_OPERATESUCCESS);
                responseFill.ResponseMessage = "委托提交失败：" + errMsg;
                responseFill.OrderKeyForSpeech = failOrder.OrderRef;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, responseFill);

				//上报委托错误日志
				ManageLogResponse reponseLog = new ManageLogResponse(AppWorkingFlowType.AW_RSP_AckOrder_ErrontheDay);
                reponseLog.ErrorTradeLog = new ErrorTradeLog(pInputOrder, errMsg);
				AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubRZ, reponseLog);
			}
		}

        /// <summary>
        /// Always sends one cancel-result event; the error message is attached only on failure.
        /// </summary>
        public override void OnRspOrderAction(CThostFtdcInputOrderActionField pInputOrderAction, CThostFtdcRspInfoField pRspInfo,
            int nRequestID, bool bIsLast)
        {
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AW_RSP_ActionOrder);

            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.apRS_OK;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, response);
        }

        /// <summary>
        /// Replays the day's orders through the same WebMarketHandler and tool-channel path as
        /// pushed orders, without the status messages. No error check is made, so any non-null
        /// record is forwarded.
        /// </summary>
        public override void OnRspQryOrder(CThostFtdcOrderField pOrder, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询当日委托结束了");
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
                // Only the first completed order query of this handler sets ResposeShow; later
                // order queries leave it alone.
                if (this.isFirstOrderReturn)
                {
                    ToastShowTimeManage.ResposeShow = true;
                    this.isFirstOrderReturn = false;
                }
            }

            if (pOrder != null)
            {
                WebMarketHandler.Instance.OnRtnCtpOrder(pOrder, "");//划转逻辑
                ManageTradeResponse responseTrd = new ManageTradeResponse(AppWorkingFlowType.AW_RSP_ORDERSTATUS_CTP);
                AppCtpOrderData ctpOrder = new AppCtpOrderData(pOrder);
                responseTrd.ctpOrder = ctpOrder;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, responseTrd);
            }
        }

        /// <summary>
        /// Replays the day's fills through the same path as OnRtnTrade. The query is marked done on
        /// the last record and any non-null record is forwarded, with no error check.
        /// </summary>
        public override void OnRspQryTrade(CThostFtdcTradeField pTrade, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询当日成交结束了");
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
            }
            if (pTrade != null)
            {
                WebMarketHandler.Instance.OnRtnCtpTrade(pTrade, "");//划转逻辑
                ManageTradeResponse responseTrd = new ManageTradeResponse(AppWorkingFlowType.AW_RSP_FILLCTP);
                AppCommonFillData ctpTrade = new AppCommonFillData(pTrade);
                responseTrd.ctpTrade = ctpTrade;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Tool, responseTrd);
            }
        }

        /// <summary>
        /// On success the new password replaces accountPass, so a later UserRequestReLogin sends
        /// it, and it is also stored in Global.LoginedAccountPwdDic under the user ID with the _2
        /// suffix.
        /// </summary>
        public override void OnRspUserPasswordUpdate(CThostFtdcUserPasswordUpdateField pUserPasswordUpdate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.AW_RSP_FTD_PASS);
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubAccount, response);
                return;
            }

            this.accountPass = pUserPasswordUpdate.NewPassword;
            Global.LoginedAccountPwdDic[pUserPasswordUpdate.UserID + "_2"] = pUserPasswordUpdate.NewPassword;
            
            ManageAccountResponse response2 = new ManageAccountResponse(AppWorkingFlowType.AW_RSP_FTD_PASS);
            response2.ResponseStatus = AppResponseStatus.apRS_OK;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubAccount, response2);
        }

        /// <summary>
        /// Only reports the result; no stored password changes here.
        /// </summary>
        public override void OnRspTradingAccountPasswordUpdate(CThostFtdcTradingAccountPasswordUpdateField pTradingAccountPasswordUpdate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.AW_RSP_FTD_MONEYPASS);
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubAccount, response);
                return;
            }

            ManageAccountResponse response2 = new ManageAccountResponse(AppWorkingFlowType.AW_RSP_FTD_MONEYPASS);
            response2.ResponseStatus = AppResponseStatus.apRS_OK;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubAccount, response2);
        }

        /// <summary>
        /// Each registration record becomes its own OK event. An error reply, or a reply with no
        /// record, falls through to a single failed event that carries either the front's message
        /// or the no-registration message, along with bIsLast so the receiver knows the list has
        /// ended.
        /// </summary>
        public override void OnRspQryAccountregister(CThostFtdcAccountregisterField pAccountregister,
            CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询银期签约关系结束了");
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
            }

            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AW_RSP_TRANSFER_QUERYCGT, string.Empty);
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                response.ResponseMessage = errMsg;
            }
            else
            {
                if (pAccountregister != null)
                {
                    response.ctpTransfer = new AppDepositeData(pAccountregister, string.Empty);
                    response.ResponseStatus = AppResponseStatus.apRS_OK;
                    response.isLast = bIsLast;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
                    return;
                }
                else
                {
                    response.ResponseMessage = "未查询到签约关系";
                }
            }

            response.ResponseStatus = AppResponseStatus.apRS_Failed;
            response.isLast = bIsLast;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
        }

        /// <summary>
        /// Frees the query slot on the last record, then sends an event only on error, with the
        /// error text both in the deposit data and in the message.
        /// </summary>
        public override void OnRspQueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField pReqQueryAccount, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
            }
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AW_RSP_TRANSFER_QUERYCTP, string.Empty);
                response.ctpTransfer = new AppDepositeData(errMsg);
                
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
            }
        }

        /// <summary>
        ///  查询银行余额失败事件清单
        /// </summary>
        public override void OnErrRtnQueryBankBalanceByFuture(CThostFtdcReqQueryAccountField pReqQueryAccount, CThostFtdcRspInfoField pRspInfo)
        {
            // Sends an event only when the info has a nonzero ErrorID. It uses the end-of-query
            // type with isLast true because no further records follow.
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AW_RSP_TRANSFER_QUERYCTPEND, string.Empty);
                response.ctpTransfer = new AppDepositeData(errMsg);

                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;
                response.isLast = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
            }
        }

        /// <summary>
        /// 查询银行余额结果通知
        /// </summary>
        public override void OnRtnQueryBankBalanceByFuture(CThostFtdcNotifyQueryAccountField pNotifyQueryAccount)
        {
            // The pushed balance result is always reported as OK with isLast true. No error field
            // is checked here.
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AW_RSP_TRANSFER_QUERYCTPOK, string.Empty);
            response.ctpTransfer = new AppDepositeData(pNotifyQueryAccount, string.Empty);

            response.ResponseStatus = AppResponseStatus.apRS_OK;
            response.isLast = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
        }

        /// <summary>
        /// Each transfer record becomes its own OK event. An error, or an empty reply, produces one
        /// failed event with either the front's message or the not-found message, carrying bIsLast.
        /// </summary>
        public override void OnRspQryTransferSerial(CThostFtdcTransferSerialField pTransferSerial, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
            }

            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AW_RSP_TRANSFER_QUERYSERIAL, string.Empty);
            string errMsg;
            var bOk = !this.IsErrHappened(pRspInfo, out errMsg);
            if (bOk && pTransferSerial != null)
            {
                response.ctpTransfer = new AppDepositeData(pTransferSerial);
                response.ResponseStatus = AppResponseStatus.apRS_OK;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
                return;
            }
            if (!bOk)
            {
                response.ResponseMessage = errMsg;
            }
            else
            {
                response.ResponseMessage = "未查到相关信息";
            }
            response.ResponseStatus = AppResponseStatus.apRS_Failed;
            response.isLast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
        }

        /// <summary>
        /// 期商资金转银行
        /// </summary>
        public override void OnRspFromFutureToBankByFuture(CThostFtdcReqTransferField pReqTransfer,
            CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // Only a failure produces an event here; success is left to
            // OnRtnFromFutureToBankByFuture.
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AW_RSP_TRANSFER_FUTURETOBANK, "期货转银行");
                response.ctpTransfer = new AppDepositeData(pReqTransfer, errMsg);

                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;
                response.isLast = true;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
            }
        }

        public override void OnErrRtnFutureToBankByFuture(CThostFtdcReqTransferField pReqTransfer,
            CThostFtdcRspInfoField pRspInfo)
        {
        }

        /// <summary>
        /// Final transfer outcome: ErrorID 0 means OK and anything else means failed. ErrorMsg is
        /// forwarded as the message in both cases.
        /// </summary>
        public override void OnRtnFromFutureToBankByFuture(CThostFtdcRspTransferField pRspTransfer)
        {
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AW_RTN_TRANSFER_FUTURETOBANK, "期货转银行");
            response.ctpTransfer = new AppDepositeData(pRspTransfer);

            if (pRspTransfer.ErrorID == 0)
            {
                response.ResponseStatus = AppResponseStatus.apRS_OK;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
            }

            response.ResponseMessage = pRspTransfer.ErrorMsg;
            response.isLast = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
        }

        public override void OnRspFromBankToFutureByFuture(CThostFtdcReqTransferField pReqTransfer, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AW_RSP_TRANSFER_BANKTOFUTURE, "银行转期货");
                response.ctpTransfer = new AppDepositeData(pReqTransfer, errMsg);
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;
                response.isLast = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
            }
        }

        public override void OnErrRtnBankToFutureByFuture(CThostFtdcReqTransferField pReqTransfer, CThostFtdcRspInfoField pRspInfo)
        {
        }

        public override void OnRtnFromBankToFutureByFuture(CThostFtdcRspTransferField pRspTransfer)
        {

            // Same outcome rule as OnRtnFromFutureToBankByFuture: ErrorID 0 is OK, anything else
            // failed, with ErrorMsg passed through.
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.AW_RTN_TRANSFER_BANKTOFUTURE, "银行转期货");
            response.ctpTransfer = new AppDepositeData(pRspTransfer);

            if (pRspTransfer.ErrorID == 0)
            {
                response.ResponseStatus = AppResponseStatus.apRS_OK;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
            }

            response.ResponseMessage = pRspTransfer.ErrorMsg;
            response.isLast = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubBank, response);
        }

        /// <summary>
        /// On the last record, before any error check, it frees the query slot, asks the hub to
        /// load all positions, and reports the CTP_ME step as OK. Each non-null record that has no
        /// error stores the client ID for its investor and exchange through LoginAccountManager.
        /// </summary>
        public override void OnRspQryTradingCode(CThostFtdcTradingCodeField pTradingCode, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string errMsg;
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询交易编码结束了");
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
				//获取持仓
				ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.Query_Position_ALL);
                response.apiLoginType = ApiLoginType.approw_fdt;
                response.ResponseStatus = AppResponseStatus.apRS_OK;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response);
				ManageLoginResponse response1 = new ManageLoginResponse(AppWorkingFlowType.AW_RSP_CTP_ME);
                response1.apiLoginType = ApiLoginType.approw_fdt;
                response1.ResponseStatus = AppResponseStatus.apRS_OK;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response1);
            }
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AW_RSP_CTP_ME);
                response.apiLoginType = ApiLoginType.approw_fdt;
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response);
                return;
            }
            if (pTradingCode == null)
            {
                return;
            }

            LoginAccountManager.Default.SetFutureTradingCode(pTradingCode.InvestorID, pTradingCode.ExchangeID, pTradingCode.ClientID);
        }

        /// <summary>
        /// On the last record it marks the query done and then either clears the in-flight flag or
        /// sends the next queued margin-rate query, so queued requests go out one after another.
        /// </summary>
        public override void OnRspQryInstrumentMarginRate(CThostFtdcInstrumentMarginRateField pInstrumentMarginRate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
                if (this.qryInstMarginRateQueue.IsEmpty)
                {
                    this.isFinishedQryInstMarginRate = true;
                }
                else
                {
                    object pPara;
                    if (this.qryInstMarginRateQueue.TryDequeue(out pPara))
                    {
                        this.futureQueryController.QueueQuery(AppAssetType.apAST_FUTURE, AppWorkingFlowType.AW_REQ_UPDATEITEMCTP, pPara);
                    }
                }
            }

            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.AW_RSP_UPDATEITEMCTP);

            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;
            }
            else
            {
                // A null record gives an OK response with no data, which still carries isDataLast.
                // UpdateTime is stamped from the local clock when the record arrives.
                CtpInstrumentMarginRate tmp = null;
                if (pInstrumentMarginRate != null)
                {
                    tmp = new CtpInstrumentMarginRate(pInstrumentMarginRate);
                    tmp.UpdateTime = DateTime.Now;
                }
                response.ctpInstMarginRate = tmp;
                response.ResponseStatus = AppResponseStatus.apRS_OK;
            }
            response.isDataLast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubInstrument, response);
        }

        /// <summary>
        /// The end of the investor query is treated as the final login step, and AW_RSP_LASTLOGIN
        /// is sent there. The investor name is stored whenever a record is present; no error check
        /// is made.
        /// </summary>
        public override void OnRspQryInvestor(CThostFtdcInvestorField pInvestor, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);

                //期货登录成功延迟 - （完成登录动作）
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AW_RSP_LASTLOGIN);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4Hub, response);
            }

            if (pInvestor != null)
            {
                Global.LoginedFutureUserName = pInvestor.InvestorName;
            }
        }

        /// <summary>
        /// Follows the margin-rate handler without its queue. Each record, or null, becomes one
        /// commission-rate event stamped with the local time and tagged with bIsLast.
        /// </summary>
        public override void OnRspQryInstrumentCommissionRate(CThostFtdcInstrumentCommissionRateField pInstrumentCommissionRate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.apAST_FUTURE);
            }

            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.AW_RSP_INSTRUMENTCOMMISSIONRATE);

            string errMsg;
            if (this.IsErrHappened(pRspInfo, out errMsg))
            {
                response.ResponseStatus = AppResponseStatus.apRS_Failed;
                response.ResponseMessage = errMsg;
            }
            else
            {
                CtpInstCommissionRate tmp = null;
                if (pInstrumentCommissionRate != null)
                {
                    tmp = new CtpInstCommissionRate(pInstrumentCommissionRate);
                    tmp.UpdateTime = DateTime.Now;
                }
                response.ctpInstCommissionRate = tmp;
                response.ResponseStatus = AppResponseStatus.apRS_OK;
            }
            response.isDataLast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.App4HubInstrument, response);
        }

        #endregion

        /// <summary>
        /// Treats a null info or ErrorID 0 as success, leaving errMsg empty; any other ErrorID
        /// returns true with the front's ErrorMsg. errMsg is always assigned, so callers can read
        /// it without checking the result.
        /// </summary>
        private bool IsErrHappened(CThostFtdcRspInfoField pRspInfoField,  out string errMsg)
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
