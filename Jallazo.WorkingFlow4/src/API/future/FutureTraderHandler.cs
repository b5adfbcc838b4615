/*
 * Connects the application to the futures trader API. It creates and logs in an API instance,
 * passes order, password, bank-transfer and query requests to that instance, and turns the API's
 * asynchronous callbacks into response objects sent through AppProxyHandler.Instance.SendEvent.
 * Login runs as a chain: DoLoginQuick, then InitFutureTrader, then OnFrontConnected, then an
 * optional OnRspAuthenticate, then OnRspUserLogin, which confirms the settlement statement and
 * publishes session data to Global. Query callbacks call futureQueryController.QueryDone on the
 * packet flagged bIsLast so the controller can move on. Margin-rate queries are also run one at a
 * time through a local queue. Request methods and callbacks share the flags and fields declared
 * below.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.IO;
using System.Threading;
using System.Web;
using FTDC_MdApi;
using FTDC_TraderApi;
using System.Collections.Concurrent;
using CThostFtdcInputOrderField = FTDC_TraderApi.CThostFtdcInputOrderField;
using CThostFtdcInputOrderActionField = FTDC_TraderApi.CThostFtdcInputOrderActionField;
using CThostFtdcReqQueryAccountField = FTDC_TraderApi.CThostFtdcReqQueryAccountField;
using CThostFtdcReqTransferField = FTDC_TraderApi.CThostFtdcReqTransferField;
using CThostFtdcReqUserLoginField = FTDC_TraderApi.CThostFtdcReqUserLoginField;
using CThostFtdcReqAuthenticateField = FTDC_TraderApi.CThostFtdcReqAuthenticateField;
using CThostFtdcRspInfoField = FTDC_TraderApi.CThostFtdcRspInfoField;
using CThostFtdcRspUserLoginField = FTDC_TraderApi.CThostFtdcRspUserLoginField;

namespace Jallazo.WorkingFlow4.API.future
{
    class FutureTraderHandler : CThostFtdcTraderSpi
    {
        /// <summary>
        /// The live API instance. InitFutureTrader replaces it and Exit or Dispose set it to null.
        /// PassUpdate and the other direct request methods use it with no check, so they need a
        /// completed InitFutureTrader.
        /// </summary>
        CThostFtdcTraderApi ctpTraderApi;
        /// <summary>
        /// Server addresses and auth settings from the last DoLoginQuick. UserRequestReLogin and
        /// OnFrontConnected read them again.
        /// </summary>
        APIServerAddressData futureServer;
        /// <summary>
        /// Gate in OnFrontConnected: a connect sends an authenticate or login request only while
        /// this is true. InitFutureTrader sets it and OnFrontDisconnected clears it, so a reconnect
        /// after a drop does not log in until InitFutureTrader runs again.
        /// </summary>
        bool isUserReqReLogin;
        /// <summary>
        /// Set by OnFrontConnected and polled by connectTimeout. OnFrontDisconnected reports a drop
        /// only while this is true and then clears it, so several disconnect callbacks in a row
        /// send one event.
        /// </summary>
        bool isConnected;
        /// <summary>
        /// Credentials kept for re-login. accountPass is overwritten after a successful password
        /// change, so a later UserRequestReLogin sends the new password.
        /// </summary>
        string accountID = "";
        string accountPass = "";

        /// <summary>
        /// Built fresh by InitFutureTrader for each API instance. Callbacks call QueryDone on it
        /// when a query's last packet arrives.
        /// </summary>
        ApiQueryController futureQueryController;
        /// <summary>
        /// Order sender tied to the current API instance. Exit and Dispose hand it null through
        /// UpdateCtpLoginStatus.
        /// </summary>
        InputOrderController orderInputController;

        /// <summary>
        /// Kept after sending so OnRspUserLogin can store the trading day in it and reuse its
        /// broker and user IDs for the settlement confirmation. Both login paths set it before any
        /// login response can arrive.
        /// </summary>
        CThostFtdcReqUserLoginField userLoginFld;
        CThostFtdcReqAuthenticateField userAuthenFld;
        /// <summary>
        /// Lets OnRspQryOrder set ToastShowTimeManage.ResposeShow only at the end of the first
        /// finished order query in this object's lifetime. A re-login does not reset it.
        /// </summary>
        bool isFirstOrderReturn = true;
        /// <summary>
        /// Parameters of margin-rate queries that arrived while another margin-rate query was still
        /// running. OnRspQryInstrumentMarginRate sends them one per completed query, in arrival
        /// order.
        /// </summary>
        private ConcurrentQueue<object> qryInstMarginRateQueue = new ConcurrentQueue<object>();
        /// <summary>
        /// True while no margin-rate query is in flight. QueueQuery clears it when it submits one.
        /// OnRspQryInstrumentMarginRate sets it again when the last packet arrives and nothing is
        /// waiting.
        /// </summary>
        private bool isFinishedQryInstMarginRate = true;

        /// <summary>
        /// Does no setup. futureServer and the controllers stay null until DoLoginQuick runs, so
        /// that call must come before anything else.
        /// </summary>
        public FutureTraderHandler()
        {
        }

        

        /// <summary>
        /// Stores the server and credentials, then builds and connects a new API instance. The call
        /// blocks for up to about ten seconds in connectTimeout. The login result comes later as a
        /// ResponseLogin event from the callbacks.
        /// </summary>
        public void DoLoginQuick(APIServerAddressData pServer, string pAcctId, string pAcctPass)
        {
           
            futureServer = pServer;
            accountID = pAcctId;
            accountPass = pAcctPass;

            InitFutureTrader();
           
        }

        /// <summary>
        /// Builds the API in a fixed order. The handler, front address and topic subscriptions are
        /// all registered before Init, because Init starts the connection and the callbacks then
        /// need this object registered.
        /// </summary>
        public void InitFutureTrader()
        {
            // Set before connecting so the coming OnFrontConnected sends the login.
            isUserReqReLogin = true;
            // Per-account folder handed to the API, for example "flows/futuretd//123/" for account
            // 123, relative to the working directory. CreateDirectory also creates any missing
            // parent folders.
            string path = "flows/futuretd//" + accountID + "/";

            // The API keeps its flow files in this folder, so it has to exist before
            // CreateFtdcTraderApi is given the path.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // A new API instance is built on every login. The previous one stored in ctpTraderApi
            // is released here before it is overwritten.
            if (ctpTraderApi != null)
            {
                ctpTraderApi.Release();
                ctpTraderApi.Dispose();
            }
            ctpTraderApi = CThostFtdcTraderApi.CreateFtdcTraderApi(path);
            ctpTraderApi.RegisterSpi(this);

            // Both controllers are rebuilt around the new instance so neither keeps a reference to
            // the one just released.
            orderInputController = new InputOrderController(ctpTraderApi);

            futureQueryController = new ApiQueryController();
            futureQueryController.BindCtpTraderInstance(ctpTraderApi);

            // The trade front address comes from the server data set in DoLoginQuick.
            ctpTraderApi.RegisterFront(futureServer.ServerTdAddress);

            // THOST_TERT_QUICK asks the API to send, for both the private and the public topic,
            // only data produced after this login rather than replaying earlier data.
            ctpTraderApi.SubscribePrivateTopic(THOST_TE_RESUME_TYPE.THOST_TERT_QUICK);
            ctpTraderApi.SubscribePublicTopic(THOST_TE_RESUME_TYPE.THOST_TERT_QUICK);
            // Init returns before the connection is made. OnFrontConnected runs later, and
            // connectTimeout only sees its flag if it runs on another thread.
            ctpTraderApi.Init();

            // Blocks the caller until the connection is up or the wait runs out.
            connectTimeout();
        }


        /// <summary>
        /// Polls isConnected every 10 ms, up to 1000 times, so about ten seconds plus sleep
        /// overshoot. For example, a connect after 2.5 s breaks the loop after about 250 passes
        /// with interval near 750, and no event is sent. If the wait runs out, a login_TdConnected
        /// error event is sent. A later connect still logs in, because isUserReqReLogin stays true.
        /// </summary>
        private void connectTimeout()
        {
            int interval = 1000;
            while (interval > 0)
            {
                if (isConnected) break;
                interval--;
                Thread.Sleep(10);

            }
            // interval reaches 0 only when the loop ran out. The isConnected test keeps a connect
            // that landed during the last sleep from being reported as a failure.
            if (interval <= 0 && !isConnected)
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.login_TdConnected);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "CTP柜台-交易服务器连接失败";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response);
            }
        }
        /// <summary>
        /// Logs in again with the stored server and credentials by building a whole new API
        /// instance. InitFutureTrader sets the flag again as well.
        /// </summary>
        public void UserRequestReLogin()
        {
            isUserReqReLogin = true;
            DoLoginQuick(futureServer, accountID, accountPass);
        }

        /// <summary>
        /// Releases and drops the API instance, hands null to both controllers so they stop using
        /// it, and sends a logout_CTP event with Future as login type. When the instance is already
        /// null nothing happens, so a second call sends no second event.
        /// </summary>
        public void Exit()
        {
            if (this.ctpTraderApi != null)
            {
                // Release api
                this.ctpTraderApi.Release();
                this.ctpTraderApi.Dispose();
                ctpTraderApi = null;
                orderInputController.UpdateCtpLoginStatus(ctpTraderApi);
                futureQueryController.BindCtpTraderInstance(ctpTraderApi);

                TraceHelper.Default.Info("CTP交易退出");

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.logout_CTP);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "CTP柜台-期货账户已退出";
                response.apiLoginType = ApiLoginType.Future;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response);

            }
        }

        /// <summary>
        /// Calls base.Dispose first, then does the same teardown and logout event as Exit. When
        /// Exit already ran, only base.Dispose does anything here.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            if (this.ctpTraderApi != null)
            {
                // Release api
                this.ctpTraderApi.Release();
                this.ctpTraderApi.Dispose();
                ctpTraderApi = null;
                orderInputController.UpdateCtpLoginStatus(ctpTraderApi);
                futureQueryController.BindCtpTraderInstance(ctpTraderApi);

                TraceHelper.Default.Info("CTP交易退出");

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.logout_CTP);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "CTP柜台-期货账户已退出";
                response.apiLoginType = ApiLoginType.Future;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response);
            }
        }
        /// <summary>
        /// Queries other than margin rate go straight to the controller. Margin-rate queries run
        /// one at a time. With requests A, B and C in quick succession, A is submitted and the flag
        /// cleared while B and C are queued. A's last packet submits B, B's last submits C, and C's
        /// last finds the queue empty and sets the flag back.
        /// </summary>
        public void QueueQuery(AppWorkingFlowType wfType, object para = null)
        {
            if(wfType == AppWorkingFlowType.query_CtpInstrumentMarginRate)
            {
                if (isFinishedQryInstMarginRate)
                {
                    isFinishedQryInstMarginRate = false;
                    futureQueryController.QueueQuery(AppAssetType.Future, wfType, para);
                }
                else
                {
                    qryInstMarginRateQueue.Enqueue(para);
                }

                // Returns so a margin-rate request is never also passed to the controller by the
                // general path below.
                return;
            }

            futureQueryController.QueueQuery(AppAssetType.Future, wfType, para);
            
        }

        /// <summary>
        /// Delegates to the order controller built for the current API instance. The caller
        /// supplies the request ID, and results come back through OnRspOrderInsert,
        /// OnErrRtnOrderInsert and OnRtnOrder.
        /// </summary>
        public void CtpOrderInsert(CThostFtdcInputOrderField fld,int requestID)
        {
            orderInputController.InputCtpOrder(fld, requestID);
            
        }

        /// <summary>
        /// Cancel or modify requests go through the same controller. Their response arrives in
        /// OnRspOrderAction.
        /// </summary>
        public void CtpOrderAction(CThostFtdcInputOrderActionField fld)
        {
            orderInputController.InputCtpOrderAction(fld);
        }

        /// <summary>
        /// Sent straight to the API with a new request ID from SequenceManager. The result comes
        /// back in OnRspUserPasswordUpdate.
        /// </summary>
        public void PassUpdate(CThostFtdcUserPasswordUpdateField fld)
        {
            ctpTraderApi.ReqUserPasswordUpdate(fld, SequenceManager.Instance.NextCTPRequestId);

        }
        /// <summary>
        /// The result of this fund-password change comes back in OnRspTradingAccountPasswordUpdate.
        /// </summary>
        public void MoneyPassUpdate(CThostFtdcTradingAccountPasswordUpdateField fld)
        {
            ctpTraderApi.ReqTradingAccountPasswordUpdate(fld, SequenceManager.Instance.NextCTPRequestId);
        }
        /// <summary>
        /// Futures-to-bank transfer. A rejected request is reported in
        /// OnRspFromFutureToBankByFuture and the final outcome in OnRtnFromFutureToBankByFuture.
        /// </summary>
        public void FromFutureToBankByFuture(CThostFtdcReqTransferField fld)
        {
            ctpTraderApi.ReqFromFutureToBankByFuture(fld, SequenceManager.Instance.NextCTPRequestId);
        }
        /// <summary>
        /// Bank-to-futures transfer. It is reported the same way through
        /// OnRspFromBankToFutureByFuture and OnRtnFromBankToFutureByFuture.
        /// </summary>
        public void FromBankToFutureByFuture(CThostFtdcReqTransferField fld)
        {
            ctpTraderApi.ReqFromBankToFutureByFuture(fld, SequenceManager.Instance.NextCTPRequestId);
        }
        /// <summary>
        /// A failure comes back in OnRspQueryBankAccountMoneyByFuture or
        /// OnErrRtnQueryBankBalanceByFuture. The balance itself arrives in
        /// OnRtnQueryBankBalanceByFuture.
        /// </summary>
        public void QueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField fld)
        {
            ctpTraderApi.ReqQueryBankAccountMoneyByFuture(fld, SequenceManager.Instance.NextCTPRequestId);
        }
      
        #region HandlesSPI
        /// <summary>
        /// Runs on the first connect and again on every reconnect. It always marks the connection
        /// up, which ends connectTimeout's wait, but sends credentials only while isUserReqReLogin
        /// is true.
        /// </summary>
        public override void OnFrontConnected()
        {
            TraceHelper.Default.Info("CTP柜台-交易服务器已连接");

            TraceHelper.Default.Info("CTP Ver:" + CThostFtdcTraderApi.GetApiVersion());

            isConnected = true;
           
            if (isUserReqReLogin)
            {
                // An empty auth code means a direct login. Any other value means authenticate
                // first, and OnRspAuthenticate then sends the login.
                if (string.IsNullOrEmpty(futureServer.FutureAuthCode))//无需授权信息
                {
                    userLoginFld = new CThostFtdcReqUserLoginField();
                    userLoginFld.BrokerID = Global.VelsaToBrokerId;
                    userLoginFld.UserID = accountID;
                    userLoginFld.UserProductInfo = futureServer.FutuerProductInfo;
                    userLoginFld.Password = accountPass;
                    ctpTraderApi.ReqUserLogin(userLoginFld, SequenceManager.Instance.NextCTPRequestId);
                }
                else
                {
                    userAuthenFld = new CThostFtdcReqAuthenticateField();
                    userAuthenFld.BrokerID = Global.VelsaToBrokerId;
                    userAuthenFld.UserID = accountID;
                    userAuthenFld.AuthCode = futureServer.FutureAuthCode;
                    userAuthenFld.UserProductInfo = futureServer.FutuerProductInfo;
                    // AppID and UserProductInfo are both filled from the same server field.
                    userAuthenFld.AppID = futureServer.FutuerProductInfo;
                    ctpTraderApi.ReqAuthenticate(userAuthenFld, SequenceManager.Instance.NextCTPRequestId);
                }

            }
        }

        /// <summary>
        /// Reports only the first drop after a connect. It clears isUserReqReLogin so reconnects
        /// stay silent until InitFutureTrader runs again.
        /// </summary>
        public override void OnFrontDisconnected(int nReason)
        {
            if (isConnected)
            {
                isConnected = false;

                isUserReqReLogin = false;//当网络断开时，只能手动登录

                TraceHelper.Default.Info(string.Format("CTP柜台-交易服务器连接已中断,{0}", nReason));

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.login_TdConnected);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = string.Format("CTP柜台-交易服务器连接已中断:{0}", nReason);
                response.apiLoginType = ApiLoginType.FutureTd;
                // Tags the event with the account and the same market code that OnRspUserLogin
                // uses, so receivers can tell which login dropped.
                StandardAuthResponse_MarketItem_SelectedMarketItem item = new StandardAuthResponse_MarketItem_SelectedMarketItem();
                item.tradeAccount = accountID;
                item.tradeMarket = "4";
                response.Node = item;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response);
            }
        }

        /// <summary>
        /// Logs every error. When the error message contains the text tested below, it also
        /// releases the query controller so a failed query does not stall the ones queued after it.
        /// </summary>
        public override void OnRspError(CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            TraceHelper.Default.Info(string.Format("CTP柜台-收到错误应答,{0},Requested by {1}", pRspInfo.ErrorMsg, nRequestID));

            if (pRspInfo.ErrorMsg.Contains("查询"))
            {
                futureQueryController.QueryDone(AppAssetType.Future);
            }
        }

        /// <summary>
        /// On failure, sends a login_TdConnected error event and stops. On success, sends the login
        /// request with the same broker and user as the authenticate request.
        /// </summary>
        public override void OnRspAuthenticate(CThostFtdcRspAuthenticateField pRspAuthenticateField, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.login_TdConnected);
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = err;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response);
            }
            else
            {
                //发送主柜台授权信息
                userLoginFld = new CThostFtdcReqUserLoginField();
                userLoginFld.BrokerID = Global.VelsaToBrokerId;
                userLoginFld.UserID = accountID;
                userLoginFld.UserProductInfo = futureServer.FutuerProductInfo;
                userLoginFld.Password = accountPass;
                ctpTraderApi.ReqUserLogin(userLoginFld, SequenceManager.Instance.NextCTPRequestId);
            }
        }

        /// <summary>
        /// Sends exactly one ResponseLogin event whether the login failed or succeeded. It is built
        /// with apiLoginType Future up front so both outcomes carry it.
        /// </summary>
        public override void OnRspUserLogin(CThostFtdcRspUserLoginField pRspUserLogin, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.login_TdConnected);
            response.apiLoginType = ApiLoginType.Future;

            string errText;
            if (IsErrHappened(pRspInfo, out errText))
            {
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "CTP柜台-期货交易登陆失败,原因:" + errText;
                // The counter's ErrorID is forwarded so receivers can tell kinds of failure apart.
                response.ErrorID = pRspInfo.ErrorID;
                TraceHelper.Default.Info("CTP柜台-期货交易登陆失败,原因:" + errText);
            }
            else//成功后投资者结算单确认
            {
                // On success, global state is updated before the event goes out, so handlers of
                // the event see the new session and trading day.
                Global.IsCtpTDDisconnect = false;
                TraceHelper.Default.Info("期货 ：已登录");

                // Stores the trading day in the kept login request. The settlement confirmation
                // below uses it as ConfirmDate.
                userLoginFld.TradingDay = pRspUserLogin.TradingDay;

                // Kept as a string. OnRspOrderInsert parses it back into the session ID of failed
                // orders.
                Global.GFuture_SessionId = pRspUserLogin.SessionID.ToString();

                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "CTP柜台-期货账户登录成功";

                //登陆成功应答数据中
                StandardAuthResponse_MarketItem_SelectedMarketItem item = new StandardAuthResponse_MarketItem_SelectedMarketItem();
                item.tradeAccount = accountID;
                item.tradeMarket = "4";
                response.Node = item;

                // Global.TradingDate keeps its earlier value when the response carries no trading
                // day.
                if (!string.IsNullOrEmpty(pRspUserLogin.TradingDay))
                {
                    Global.TradingDate = pRspUserLogin.TradingDay;
                }

                Global.LoginedFutureInvestorID = accountID;
                Global.LoginedFutureUserId = accountID;

                string tAPIVersion = CThostFtdcTraderApi.GetApiVersion();

                // Confirms the settlement statement for the logged-in investor, using the broker
                // and user IDs from the login request.
                CThostFtdcSettlementInfoConfirmField fld = new CThostFtdcSettlementInfoConfirmField();
                fld.BrokerID = userLoginFld.BrokerID;
                fld.InvestorID = userLoginFld.UserID;
                fld.ConfirmDate = userLoginFld.TradingDay;
                ctpTraderApi.ReqSettlementInfoConfirm(fld, SequenceManager.Instance.NextCTPRequestId);

                // Records this account's session ID with SequenceManager once the session is
                // known.
                SequenceManager.Instance.DoAppendCTPSessionId(accountID, Global.GFuture_SessionId);
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response);
        }

        /// <summary>
        /// The statement arrives over several packets. Each packet, or null when a packet carries
        /// none, goes to TempDataCollection with bIsLast so the collector can join them and knows
        /// when to stop. QueryDone runs on the last packet before the packet is handled, even when
        /// that packet reports an error.
        /// </summary>
        public override void OnRspQrySettlementInfo(CThostFtdcSettlementInfoField pSettlementInfo, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询结算单结束了");
                futureQueryController.QueryDone(AppAssetType.Future);
            }

            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                TraceHelper.Default.Error("CTP柜台-查询结算单失败:"+err);
            }
            else
            {

                AppFutureSettlementData FutureJieSuanDanData = null;
                // A null packet still reaches the collector as null data, so an empty result still
                // delivers the end marker.
                if (pSettlementInfo != null)
                {
                    FutureJieSuanDanData = new AppFutureSettlementData(pSettlementInfo);
                }
                //投资者数据处理
                TempDataCollection.TempCollFutureJieSuanDan(FutureJieSuanDanData, bIsLast);
            }

            
            
            
        }

        /// <summary>
        /// Converts only the product classes tested below. Instruments of any other class and null
        /// packets are passed on as null with bIsLast, so TempDataCollection still sees the end of
        /// the list. An error sends a login_CtpTdInstrumentByInitStart error event instead.
        /// </summary>
        public override void OnRspQryInstrument(CThostFtdcInstrumentField pInstrument, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询合约结束了");
                futureQueryController.QueryDone(AppAssetType.Future);
            }

            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.login_CtpTdInstrumentByInitStart);
                response.apiLoginType = ApiLoginType.Future;
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = err;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response);
            }
            else
            {
                AppInstrumentData instr = null;
                if (pInstrument != null)
                {
                    //1:期货,2.期权，3.延期 有效数据
                    if (pInstrument.ProductClass == (byte)'1' || pInstrument.ProductClass == (byte)'2' 
                        || pInstrument.ProductClass == (byte)'6' || pInstrument.ProductClass == (byte)'3')
                    {
                        instr = new AppInstrumentData(pInstrument);
                    }
                  
                }

                TempDataCollection.RtnCtpInstrument(instr,bIsLast);
            }
        }

        /// <summary>
        /// Each position packet becomes its own event carrying bIsLast, so receivers know when the
        /// list ends. On error no event is sent, but QueryDone still runs on the last packet.
        /// </summary>
        public override void OnRspQryInvestorPosition(CThostFtdcInvestorPositionField pInvestorPosition, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                futureQueryController.QueryDone(AppAssetType.Future);
            }

            string err;
            if (!IsErrHappened(pRspInfo, out err))
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.query_CtpPosition);

                // An empty position list arrives as one null packet. It still produces an event
                // with no position and bIsLast set.
                if (pInvestorPosition != null)
                {
                    AppCommonPositionData pos = new AppCommonPositionData(pInvestorPosition);
                    response.ctpPosition = pos;
                }

                response.bIsLast = bIsLast;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnFutureDataQry, response);
            }
        }
     
        /// <summary>
        /// Handles each order status change the API pushes. It forwards the order to
        /// WebMarketHandler, starts an automatic asset query, and sends the order update. For three
        /// statuses it then sends a readable result message; any other status sends no second
        /// message.
        /// </summary>
        public override void OnRtnOrder(CThostFtdcOrderField pOrder)
        {

            if (pOrder == null)
            {
               
                return;
            }


            WebMarketHandler.Instance.OnRtnCtpOrder(pOrder, "");

            futureQueryController.ExecuteAutoQryAsset(AppAssetType.Future);

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.query_CtpOrder);
            AppCtpOrderData data = new AppCtpOrderData(pOrder);
            response.ctpOrder = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, response);

            ManageTradeResponse res2 = new ManageTradeResponse(AppWorkingFlowType.NestAction_Result);
            res2.ResponseStatus = AppResponseStatus.Success;
            // OrderStatus is a character code, so it is cast through byte to match the enum
            // values.
            switch ((TThostFtdcOrderStatusType)(byte)pOrder.OrderStatus)
            {
                case TThostFtdcOrderStatusType.NoTradeQueueing:
                    {
                        res2.ResponseMessage = data.InstrumentID + " 委托已送达";
                        // OrderSysID ties the message to the order for OrderKeyForSpeech.
                        res2.OrderKeyForSpeech = data.OrderSysID;
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, res2);
                        break;
                    }
                case TThostFtdcOrderStatusType.AllTraded:
                    {
                        // The message quotes VolumeTotalOriginal, the whole order size, since a
                        // fully traded order traded all of it.
                        res2.ResponseMessage = string.Format("{0} 委托已完成，累计成交：{1}手", data.InstrumentID, pOrder.VolumeTotalOriginal);
                        res2.OrderKeyForSpeech = data.OrderSysID;
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, res2);
                        break;
                    }
                case TThostFtdcOrderStatusType.Canceled:
                    {
                        string info = data.InstrumentID + " 委托已结束，";
                        // For a 5-lot order with 2 traded and then cancelled, VolumeTraded is 2
                        // and VolumeTotal is 3, so the message names 2 lots traded and 3
                        // cancelled. With nothing traded, the traded part is left out.
                        if (data.VolumeTraded > 0)
                        {
                            info += string.Format("累计成交{0}手，", data.VolumeTraded);
                        }
                        info += string.Format("撤销{0}手", data.VolumeTotal);

                        // A cancel whose submission was rejected replaces the message, marks the
                        // result as an error and also writes an error trade log with the counter's
                        // StatusMsg.
                        if (pOrder.OrderSubmitStatus == (byte)TThostFtdcOrderSubmitStatusType.Rejected)
                        {
                            info = data.InstrumentID + " 委托失败：委托被拒绝";

                            res2.ResponseStatus = AppResponseStatus.Error;


                            ManageLogResponse logRes = new ManageLogResponse(AppWorkingFlowType.NestAction_Algo_Status);
                            logRes.ErrorTradeLog = new ErrorTradeLog(pOrder, pOrder.StatusMsg);

                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowLogExcution, logRes);
                        }
                        res2.ResponseMessage = info;
                        res2.OrderKeyForSpeech = data.OrderSysID;
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, res2);
                        break;
                    }
            }

        }

        /// <summary>
        /// Each fill is sent to WebMarketHandler and also published as a query_CtpTrade event. A
        /// null fill is ignored.
        /// </summary>
        public override void OnRtnTrade(CThostFtdcTradeField pTrade)
        {

            if (pTrade == null)
            {
                return;
            }

            WebMarketHandler.Instance.OnRtnCtpTrade(pTrade, "");

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.query_CtpTrade);

            AppCommonFillData ctpTradeData = new AppCommonFillData(pTrade);
            response.ctpTrade = ctpTradeData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, response);

           

        }

        /// <summary>
        /// Handles an order rejected after submission. The return value of IsErrHappened is
        /// ignored, so errTxt is empty when no error info came with the callback. It sends three
        /// events: an order row stamped with local time, a result message keyed by OrderRef, and an
        /// error trade log.
        /// </summary>
        public override void OnErrRtnOrderInsert(CThostFtdcInputOrderField pInputOrder, CThostFtdcRspInfoField pRspInfo)
        {
            string errTxt;
            IsErrHappened(pRspInfo, out errTxt);

            //柜台信息
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.query_CtpOrder);

            AppCtpOrderData data = new AppCtpOrderData(pInputOrder, errTxt);
            data.InsertTime = DateTime.Now.ToString("HH:mm:ss");
            response.ctpOrder = data;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, response);


            TraceHelper.Default.Info("ErrRtnOrder:" + data.InstrumentID + "——" + data.PrmKey);
            //通知明细
            ManageTradeResponse res2 = new ManageTradeResponse(AppWorkingFlowType.NestAction_Result);
            res2.ResponseMessage = data.InstrumentID + " 委托提交失败, " + errTxt;
            res2.OrderKeyForSpeech = data.OrderRef;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, res2);


            ManageLogResponse logRes = new ManageLogResponse(AppWorkingFlowType.NestAction_Algo_Status);
            logRes.ErrorTradeLog = new ErrorTradeLog(pInputOrder, errTxt);

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowLogExcution, logRes);
        }

        /// <summary>
        /// Each account packet becomes an event carrying bIslast. On error no event is sent, but
        /// QueryDone still runs on the last packet.
        /// </summary>
        public override void OnRspQryTradingAccount(CThostFtdcTradingAccountField pTradingAccount, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {

            if (bIsLast)
            {
                futureQueryController.QueryDone(AppAssetType.Future);
            }

            string err;
            if (!IsErrHappened(pRspInfo, out err))
            {
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.query_CtpAsset);


                if (pTradingAccount != null)
                {
                    AppAssetData asset = new AppAssetData(pTradingAccount);
                    response.ctpAsset = asset;
                }

                response.bIslast = bIsLast;



                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnFutureAssetQry, response);
            }
        }

        /// <summary>
        /// Only failures produce events here: an error order row, a result message and an error
        /// trade log. A successful insert sends nothing from this method, and the order's progress
        /// is reported through OnRtnOrder.
        /// </summary>
        public override void OnRspOrderInsert(CThostFtdcInputOrderField pInputOrder, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                //柜台信息
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.query_CtpOrder);

                AppCtpOrderData data = new AppCtpOrderData(pInputOrder, err);

                int session;
                // The session ID is stored as a string at login. When it is missing or not a
                // number, TryParse leaves session at 0.
                int.TryParse(Global.GFuture_SessionId, out session);

                data.IsErroOrder = true;
                data.SessionID = session;
                data.StatusMsg = err;
                // Nothing of a failed order was traded, so the whole original volume is shown as
                // remaining.
                data.VolumeTotal = data.VolumeTotalOriginal;
                data.InsertTime = DateTime.Now.ToString("HH:mm:ss");
                response.ctpOrder = data;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, response);


                //通知明细
                ManageTradeResponse res2 = new ManageTradeResponse(AppWorkingFlowType.NestAction_Result);
                res2.ResponseMessage = "委托提交失败：" + err;
                res2.OrderKeyForSpeech = data.OrderRef;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, res2);


                ManageLogResponse logRes = new ManageLogResponse(AppWorkingFlowType.NestAction_Algo_Status);
                logRes.ErrorTradeLog = new ErrorTradeLog(pInputOrder, err);

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowLogExcution, logRes);
              
            }
        }

        /// <summary>
        /// Sends one NestAction_CancelRep event per response, with the error text on failure and
        /// Success otherwise.
        /// </summary>
        public override void OnRspOrderAction(CThostFtdcInputOrderActionField pInputOrderAction, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.NestAction_CancelRep);

            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = err;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Success;
            } 

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, response);
        }

        /// <summary>
        /// Replays the day's orders one packet at a time. No error check is made here, and a null
        /// packet, which is how an empty result arrives, sends no order event.
        /// </summary>
        public override void OnRspQryOrder(CThostFtdcOrderField pOrder, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询当日委托结束了");
                futureQueryController.QueryDone(AppAssetType.Future);

                // Runs only once, on the last packet of the first order query.
                if (isFirstOrderReturn)
                {
                    ToastShowTimeManage.ResposeShow = true;
                    isFirstOrderReturn = false;
                }
            }

            if (pOrder != null)
            {
                WebMarketHandler.Instance.OnRtnCtpOrder(pOrder, "");

                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.query_CtpOrder);
                AppCtpOrderData ctpOrderData = new AppCtpOrderData(pOrder);
                response.ctpOrder = ctpOrderData;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, response);
            }
        }

        /// <summary>
        /// Replays the day's fills. Each non-null fill goes to WebMarketHandler and is published
        /// the same way OnRtnTrade publishes live fills.
        /// </summary>
        public override void OnRspQryTrade(CThostFtdcTradeField pTrade, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询当日成交结束了");
                futureQueryController.QueryDone(AppAssetType.Future);
            }

            if (pTrade != null)
            {
                WebMarketHandler.Instance.OnRtnCtpTrade(pTrade, "");

                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.query_CtpTrade);
                AppCommonFillData ctpTradeData = new AppCommonFillData(pTrade);
                response.ctpTrade = ctpTradeData;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnTradeFlowExcution, response);
            }
        }

        /// <summary>
        /// On success, the new password is saved in accountPass and in Global.LoginedAccountPwdDic
        /// under the user ID plus "_2", so later logins use it. Either outcome sends a
        /// response_Futuer_ModifyPassword event.
        /// </summary>
        public override void OnRspUserPasswordUpdate(CThostFtdcUserPasswordUpdateField pUserPasswordUpdate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string err;

            if (IsErrHappened(pRspInfo, out err))
            {
                ManageAccountResponse res = new ManageAccountResponse(AppWorkingFlowType.response_Futuer_ModifyPassword);

                res.ResponseStatus = AppResponseStatus.Error;
                res.ResponseMessage = err;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnBusinessHandle, res);
            }
            else
            {
                accountPass = pUserPasswordUpdate.NewPassword;//记录新密码，防止断线重连


                Global.LoginedAccountPwdDic[pUserPasswordUpdate.UserID + "_2"] = pUserPasswordUpdate.NewPassword;
                ManageAccountResponse res = new ManageAccountResponse(AppWorkingFlowType.response_Futuer_ModifyPassword);

                res.ResponseStatus = AppResponseStatus.Success;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnBusinessHandle, res);
            }

        }

        /// <summary>
        /// Only reports the outcome. No stored credential changes after a fund-password update.
        /// </summary>
        public override void OnRspTradingAccountPasswordUpdate(CThostFtdcTradingAccountPasswordUpdateField pTradingAccountPasswordUpdate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                ManageAccountResponse res = new ManageAccountResponse(AppWorkingFlowType.response_Futuer_ModifySitePassword);

                res.ResponseStatus = AppResponseStatus.Error;
                res.ResponseMessage = err;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnBusinessHandle, res);
            }
            else
            {
                ManageAccountResponse res = new ManageAccountResponse(AppWorkingFlowType.response_Futuer_ModifySitePassword);

                res.ResponseStatus = AppResponseStatus.Success;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnBusinessHandle, res);
            }
        }

        /// <summary>
        /// Each packet sends one RtnDeposite event. A non-null record gives Success. An error, or a
        /// null packet that means no bank account is linked, gives Error with a message. isLast is
        /// copied in both cases.
        /// </summary>
        public override void OnRspQryAccountregister(CThostFtdcAccountregisterField pAccountregister, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询银期签约关系结束了");
                futureQueryController.QueryDone(AppAssetType.Future);
            }

            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.query_Futuer_Deposit, "");

            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                response.ResponseMessage = err;
            }
            else
            {
                if (pAccountregister != null)
                {
                    response.ctpTransfer = new AppDepositeData(pAccountregister,"");
                    response.ResponseStatus = AppResponseStatus.Success;

                    response.isLast = bIsLast;

                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);
                    return;
                }
                else
                {
                    response.ResponseMessage = "未查询到签约关系";
                }
            }

            response.ResponseStatus = AppResponseStatus.Error;
            response.isLast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);

        }

        /// <summary>
        /// Only a failed request produces an event here. A successful balance query reports its
        /// result through OnRtnQueryBankBalanceByFuture.
        /// </summary>
        public override void OnRspQueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField pReqQueryAccount, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                futureQueryController.QueryDone(AppAssetType.Future);
            }

            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.response_Futuer_DepositQuery, "");
                response.ctpTransfer = new AppDepositeData(err);

                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = err;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);
            }
        }

        /// <summary>
        /// A balance query that failed after being accepted. It is reported with isLast true
        /// because nothing more follows.
        /// </summary>
        public override void OnErrRtnQueryBankBalanceByFuture(CThostFtdcReqQueryAccountField pReqQueryAccount, CThostFtdcRspInfoField pRspInfo)
        {
            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.response_Futuer_DepositQuery_Failed, "");
                response.ctpTransfer = new AppDepositeData(err);

                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = err;
                response.isLast = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);
            }
        }

        /// <summary>
        /// Carries the balance notice and is always reported as Success with isLast true.
        /// </summary>
        public override void OnRtnQueryBankBalanceByFuture(CThostFtdcNotifyQueryAccountField pNotifyQueryAccount)
        {
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.response_Futuer_DepositQuery_OK, "");
            response.ctpTransfer = new AppDepositeData(pNotifyQueryAccount,"");
            
            response.ResponseStatus = AppResponseStatus.Success;
            response.isLast = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);
        }

        /// <summary>
        /// A non-null record without error returns early with Success. Otherwise one Error event is
        /// sent with the error text, or with a not-found message when the packet was empty.
        /// </summary>
        public override void OnRspQryTransferSerial(CThostFtdcTransferSerialField pTransferSerial, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                futureQueryController.QueryDone(AppAssetType.Future);
            }

            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.response_Futuer_DepositQueryDetail, "");

            string err;
            if (!IsErrHappened(pRspInfo, out err) && pTransferSerial != null)
            {
                    response.ctpTransfer = new AppDepositeData(pTransferSerial);
                    response.ResponseStatus = AppResponseStatus.Success;
                    response.isLast = bIsLast;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);
                     return;              
            }

            if (IsErrHappened(pRspInfo, out err))
            {
                response.ResponseMessage = err;
            }
            else
            {
                response.ResponseMessage = "未查到相关信息";
            }

            response.ResponseStatus = AppResponseStatus.Error;
            response.isLast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);
        }

        /// <summary>
        /// Only a rejected request produces an event here. The accepted transfer's outcome arrives
        /// in OnRtnFromFutureToBankByFuture.
        /// </summary>
        public override void OnRspFromFutureToBankByFuture(CThostFtdcReqTransferField pReqTransfer, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.response_Futuer_DepositWithDraw, "期货转银行");
                response.ctpTransfer = new AppDepositeData(pReqTransfer, err);


                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = err;
                response.isLast = true;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);
            }
        }

        /// <summary>
        /// Error returns for this transfer produce no event and no log.
        /// </summary>
        public override void OnErrRtnFutureToBankByFuture(CThostFtdcReqTransferField pReqTransfer, CThostFtdcRspInfoField pRspInfo)
        {

        }

        /// <summary>
        /// The notice carries its own ErrorID: 0 gives Success and anything else gives Error.
        /// ErrorMsg is copied as the message in both cases.
        /// </summary>
        public override void OnRtnFromFutureToBankByFuture(CThostFtdcRspTransferField pRspTransfer)
        {
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.response_Futuer_DepositWithDraw_OK, "期货转银行");
            response.ctpTransfer = new AppDepositeData(pRspTransfer);

            if (pRspTransfer.ErrorID == 0)
            {
                response.ResponseStatus = AppResponseStatus.Success;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Error;
            }
            response.ResponseMessage = pRspTransfer.ErrorMsg;
            response.isLast = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);
        }

        /// <summary>
        /// Mirrors OnRspFromFutureToBankByFuture for the bank-to-futures direction.
        /// </summary>
        public override void OnRspFromBankToFutureByFuture(CThostFtdcReqTransferField pReqTransfer, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.response_Futuer_DepositStore, "银行转期货");
                response.ctpTransfer = new AppDepositeData(pReqTransfer, err);


                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = err;
                response.isLast = true;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);
            }
        }

        /// <summary>
        /// Error returns for this transfer direction are ignored too.
        /// </summary>
        public override void OnErrRtnBankToFutureByFuture(CThostFtdcReqTransferField pReqTransfer, CThostFtdcRspInfoField pRspInfo)
        {

        }

        /// <summary>
        /// Mirrors OnRtnFromFutureToBankByFuture: the notice's ErrorID alone decides the status.
        /// </summary>
        public override void OnRtnFromBankToFutureByFuture(CThostFtdcRspTransferField pRspTransfer)
        {
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.response_Futuer_DepositStore_OK, "银行转期货");
            response.ctpTransfer = new AppDepositeData(pRspTransfer);
            if (pRspTransfer.ErrorID == 0)
            {
                response.ResponseStatus = AppResponseStatus.Success;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Error;
            }
            response.ResponseMessage = pRspTransfer.ErrorMsg;
            response.isLast = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDeposite, response);
        }

        /// <summary>
        /// The last packet ends this query and sends login_Success, then
        /// login_CtpTdInstrumentByInitStart. Both are sent before that packet's own data or error
        /// is handled. Each non-null code is stored per investor and exchange in
        /// LoginAccountManager.
        /// </summary>
        public override void OnRspQryTradingCode(CThostFtdcTradingCodeField pTradingCode, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("CTP柜台-查询交易编码结束了");
                futureQueryController.QueryDone(AppAssetType.Future);

                ManageLoginResponse response_2 = new ManageLoginResponse(AppWorkingFlowType.login_Success);
                response_2.apiLoginType = ApiLoginType.Future;
                response_2.ResponseStatus = AppResponseStatus.Success;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response_2);

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.login_CtpTdInstrumentByInitStart);
                response.apiLoginType = ApiLoginType.Future;
                response.ResponseStatus = AppResponseStatus.Success;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response);
            }

            string err;
            // An error sends a separate login_CtpTdInstrumentByInitStart error event, even after
            // the success events above were already sent for the same last packet.
            if (IsErrHappened(pRspInfo, out err))
            {
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.login_CtpTdInstrumentByInitStart);
                response.apiLoginType = ApiLoginType.Future;
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = err;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response);
            }
            else
            {
                if (pTradingCode == null)
                {
                    return;
                }

                LoginAccountManager.Default.SetFutureTradingCode(pTradingCode.InvestorID, pTradingCode.ExchangeID, pTradingCode.ClientID);
            }
        }

        /// <summary>
        /// On the last packet, the controller is released first and then the next waiting
        /// margin-rate request, if any, is submitted. This keeps the one-at-a-time order that
        /// QueueQuery sets up. Every packet also sends an event with isDataLast, and a null rate
        /// marks an empty result.
        /// </summary>
        public override void OnRspQryInstrumentMarginRate(CThostFtdcInstrumentMarginRateField pInstrumentMarginRate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                futureQueryController.QueryDone(AppAssetType.Future);
                if (qryInstMarginRateQueue.IsEmpty)
                {
                    isFinishedQryInstMarginRate = true;
                }
                else
                {
                    object data;
                    if(qryInstMarginRateQueue.TryDequeue(out data))
                    {
                        futureQueryController.QueueQuery(AppAssetType.Future, AppWorkingFlowType.query_CtpInstrumentMarginRate, data);
                    }
                }
            }

            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.query_CtpInstMarginRate);

            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = err;
            }
            else
            {
                CtpInstrumentMarginRate rate = null;

                if (pInstrumentMarginRate != null)
                {
                    rate = new CtpInstrumentMarginRate(pInstrumentMarginRate);
                    // Stamped with local time when received, which records when this rate was
                    // fetched.
                    rate.UpdateTime = DateTime.Now;
                }
                response.ctpInstMarginRate = rate;
                response.ResponseStatus = AppResponseStatus.Success;

            }
            response.isDataLast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDataBaseQry, response);
        }

        /// <summary>
        /// The last packet sends login_Success_Part. Any non-null investor record stores its name
        /// in Global.LoginedFutureUserName, and errors are not checked.
        /// </summary>
        public override void OnRspQryInvestor(CThostFtdcInvestorField pInvestor, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                futureQueryController.QueryDone(AppAssetType.Future);

                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.login_Success_Part);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseLogin, response);
                
            }

            if (pInvestor != null)
            {
                Global.LoginedFutureUserName = pInvestor.InvestorName;
            }

            
        }

        /// <summary>
        /// Works like the margin-rate callback, except that no local queue is kept: each packet
        /// sends one event with isDataLast, and QueryDone runs on the last.
        /// </summary>
        public override void OnRspQryInstrumentCommissionRate(CThostFtdcInstrumentCommissionRateField pInstrumentCommissionRate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                futureQueryController.QueryDone(AppAssetType.Future);
            }

            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.query_CtpInstCommissionRate);

            string err;
            if (IsErrHappened(pRspInfo, out err))
            {
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = err;
            }
            else
            {
                CtpInstCommissionRate com = null;

                if (pInstrumentCommissionRate != null)
                {
                    com = new CtpInstCommissionRate(pInstrumentCommissionRate);
                    com.UpdateTime = DateTime.Now;
                }

                response.ctpInstCommissionRate = com;
                response.ResponseStatus = AppResponseStatus.Success;
            }
            response.isDataLast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RtnDataBaseQry, response);
        }
        #endregion

        #region
        /// <summary>
        /// Returns true with the counter's message only when info is present and ErrorID is
        /// nonzero, for example ErrorID 3. A null info or ErrorID 0 returns false with errMsg
        /// empty, so callers may always read errMsg.
        /// </summary>
        private bool IsErrHappened(CThostFtdcRspInfoField pRspInfoField, out string errMsg)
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
        #endregion
    }
}
