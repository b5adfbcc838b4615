/*
 * Receives callbacks from a native stock trading API and a native market-data API, and turns each
 * one into an application response object sent through AppProxyHandler.Instance. StartLogin stores
 * the account details and starts either the market-data side or the trading side. The connect
 * callbacks then send a login request, and the login responses publish success or failure. Query
 * responses arrive as repeated callbacks, each wrapping one native record, and most handlers call
 * stockQueryController.QueryDone when the record flagged last arrives. SetupQueryController must
 * run before trading traffic begins, because the return and query handlers dereference that
 * controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.WorkingFlow;
using Jallazo.Common.structs;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using System.Diagnostics;
using System.Text;
using AppProxyHandler = Jallazo.WorkingFlow.AppProxyHandler;

namespace Jallazo.API
{
    /// <summary>
    /// Holds connection state for one stock account: the native trader handle, server addresses and
    /// credentials captured at login, and flags tracking the connection and login stage. The
    /// market-data and trading callbacks share one instance, so fields set by StartLogin for one
    /// side are also read by the other side's connect handlers.
    /// </summary>
    class ApiDcStockEventHandler
    {
        #region 内部信息
        /// <summary>
        /// Native trader handle stored by StartLogin and passed to the init and login-request
        /// calls. ExitTora resets it to IntPtr.Zero without touching the other fields.
        /// </summary>
        IntPtr toraTrader;
        APIServerAddressData toraServer;
        string toraAcctId;
        /// <summary>
        /// Kept so that a reconnect can rebuild the login request.
        /// StockTrader_OnRspUserPasswordUpdate replaces it after a successful change, so a later
        /// UserRequestReLogin sends the new password.
        /// </summary>
        string toraAcctPass;
        /// <summary>
        /// When non-empty, the trading login puts this value into CertSerial and sets AuthMode
        /// instead of sending the password. The market-data login always uses the password.
        /// </summary>
        String toraStdAuthToken;
        /// <summary>
        /// Codes subscribed per exchange ID, with the HashSet dropping duplicate codes.
        /// SubscribeStockMarket fills it only while the market connection is stable.
        /// StockMD_OnRspUserLogin resubscribes every stored set after each successful market login,
        /// so these subscriptions are replayed after a reconnect.
        /// </summary>
        readonly Dictionary<Char, HashSet<string>> m_marketWhiteList = new Dictionary<char, HashSet<string>>();

        /// <summary>
        /// Arms StockTrader_OnFrontConnected to send a login. StartLogin and UserRequestReLogin set
        /// it, and a trading disconnect clears it. A connection the native API re-establishes on
        /// its own therefore sends no login until one of those two runs again.
        /// </summary>
        bool isUserReqReLogin = false;//当前是否是主动触发的重登录
        #endregion

        /// <summary>
        /// Set on trading front connect and cleared by the first disconnect callback. Later
        /// disconnect callbacks see false and publish nothing, so each connection produces at most
        /// one failure event.
        /// </summary>
        private bool isConnected = false;
        /// <summary>
        /// Supplied through SetupQueryController. Query callbacks report completion through it, and
        /// order and trade returns ask it for an asset refresh. Until it is set, those paths
        /// dereference null.
        /// </summary>
        private ApiQueryController stockQueryController = null;

        public ApiDcStockEventHandler()
        {
        }

        public void SetupQueryController(ApiQueryController queryController)
        {
            stockQueryController = queryController;
        }

        #region 代码名的接口
        /// <summary>
        /// Instrument lookup used only to turn a code and exchange into the display name shown in
        /// order and conditional-order messages.
        /// </summary>
        MvpInstrumentModel securityModel = new MvpInstrumentModel();
        /// <summary>
        /// Builds the lookup key as code, dot, exchange: for example code "600000" with exchange
        /// "1" gives "600000.1". When no instrument matches, it returns the raw code, so a message
        /// always names something.
        /// </summary>
        private string GetSecurityName(string code, string exg)
        {
            AppInstrumentData findStock = securityModel.FindSecurity(code + "." + exg);
            if (findStock != null)
                return findStock.SecurityName;
            return code;
        }
        #endregion

        /// <summary>
        /// Obsolete entry that forwards with topic type 0. StartLoginQuick forwards the same
        /// arguments with 2. The topic type reaches only the native trading init call and is
        /// ignored on the market-data path.
        /// </summary>
        [Obsolete]
        public void StartLogin(IntPtr pTrader, APIServerAddressData pServer, string pAcctId, string pAcctPass,bool isMd,string stdAuthToken)
        {
             StartLogin(pTrader, pServer, pAcctId, pAcctPass, isMd, stdAuthToken, 0);
        }

        /// <summary>
        /// Same as the obsolete overload but with topic type 2. UserRequestReLogin reconnects the
        /// trading side through this entry.
        /// </summary>
        public void StartLoginQuick(IntPtr pTrader, APIServerAddressData pServer, string pAcctId, string pAcctPass, bool isMd, string stdAuthToken)
        {
            StartLogin(pTrader, pServer, pAcctId, pAcctPass, isMd, stdAuthToken, 2);
        }

        /// <summary>
        /// Copies every argument into fields first, because the connect callbacks fire later and
        /// read them to build the login request. With isMd set, only the market-data API is
        /// initialised, against ServerMDAddress. Otherwise the trading API is initialised against
        /// the trading and derived trading addresses.
        /// </summary>
        private void StartLogin(IntPtr pTrader, APIServerAddressData pServer, string pAcctId, string pAcctPass,bool isMd,string stdAuthToken,int topicType)
        {
            toraTrader = pTrader;
            toraServer = pServer;
            toraAcctId = pAcctId;
            toraAcctPass = pAcctPass;
            toraStdAuthToken = stdAuthToken;
            if (isMd)
            {
                // The market-data path does not touch isUserReqReLogin. Its login is sent
                // unconditionally from StockMD_OnFrontConnected.
                ApiDcStockUtility.StockMD_Init(toraServer.ServerMDAddress);
            }
            else
            {
                // Must be set before the init call below, because the native API may call back
                // StockTrader_OnFrontConnected once the connection is up, and that handler logs in
                // only when this flag is true.
                isUserReqReLogin = true;
                // Per-account directory, relative to the working directory, that is handed to the
                // trading init call. It is created when missing, so the native side always
                // receives an existing folder.
                String pubFilePath = "flows\\stocktd\\" + "\\" + toraAcctId + "\\";
                if (!System.IO.Directory.Exists(pubFilePath))
                {
                    System.IO.Directory.CreateDirectory(pubFilePath);
                }
                ApiDcStockUtility.StockTrader_InitInstance(toraTrader, toraServer.ServerTdAddress, toraServer.ServerDeriveTdAddress, pubFilePath, topicType, 1, 1);
                TraceHelper.Default.Info("登录股票交易：" + toraServer.ServerTdAddress);
            }
        }

        /// <summary>
        /// Only clears the stored handle. It does not close the native connection or reset
        /// isConnected or isUserReqReLogin.
        /// </summary>
        public void ExitTora()
        {
            toraTrader = IntPtr.Zero;
        }
        /// <summary>
        /// Runs the trading connect handler directly, which sets isConnected and sends a login with
        /// the stored details, but only if isUserReqReLogin is currently true.
        /// </summary>
        public void ConnectLogin()
        {
            StockTrader_OnFrontConnected();
        }
        #region 断线重连
        public void UserRequestReLoginSK(IntPtr pTrader)
        {
            // Clears the global flag for the initial stock queries, so those queries count as not
            // done until the workflow runs them again after this login.
            Global.SkStockQryInitDone = false;
            // Routes the re-login through the application workflow instead of the native API. The
            // account, password and trading address are passed as an object array. The pTrader
            // argument is not used.
            ManageLoginRequest toraRequest = new ManageLoginRequest(AppWorkingFlowType.AppAcctLogin_Start);
            toraRequest.reqLoginAppData = new object[] { toraAcctId, toraAcctPass, toraServer.ServerTdAddress };
            AppProxyHandler.Instance.ManageLogin(toraRequest);
        }
        public void UserRequestReLogin(IntPtr pTrader)
        {
            // Re-arms the login, then re-initialises the trading API with the stored server and
            // credentials. The actual login request goes out later from
            // StockTrader_OnFrontConnected.
            isUserReqReLogin = true;
            StartLoginQuick(pTrader, toraServer, toraAcctId, toraAcctPass, false,toraStdAuthToken);
        }
        #endregion

        #region 股票交易区

        #region 股票行情处理

        /// <summary>
        /// True only between a successful market login and the next market disconnect. It decides
        /// whether SubscribeStockMarket records a subscription and sends it through this market
        /// API, or hands each code to another market source.
        /// </summary>
        bool isMarketConnStable = false;
        public void StockMD_OnFrontConnected()
        {
            // Sends the market login as soon as the front connects, then immediately reports
            // success to the workflow. The login outcome arrives separately in
            // StockMD_OnRspUserLogin, which sends a second event of the same flow type.
            TraceHelper.Default.Info("奇点 - 行情服务器已连接");
            // Records which market address is connected. StockMD_OnFrontDisconnected sets it back
            // to null.
            Global.LoginedStockMdAddress = toraServer.ServerMDAddress;
            CTORATstpReqUserLoginField rqLogin = new CTORATstpReqUserLoginField();
            rqLogin.LogInAccount = toraAcctId;
            rqLogin.LogInAccountType = '0';
            rqLogin.Password = toraAcctPass;
            rqLogin.Lang = "CFSC";
            rqLogin.UserProductInfo = "jallazo";
            rqLogin.InterfaceProductInfo = "jallazo";
            rqLogin.HDSerial = "abc";
            // Packs the managed struct into unmanaged memory for the native call. The request ID
            // counter in SequenceManager is passed by ref, so the call can update that shared
            // counter.
            IntPtr pRqLogin = APIMarshalHelper.PackageAPIStruct(rqLogin);
            ApiDcStockUtility.StockMD_ReqUserLogin(pRqLogin, ref SequenceManager.Instance.LatestToraRequestId);
            // Published right after the login request is sent, before any login answer arrives, so
            // this success means only that the connection is up.
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_StockMarketConnOK);
            response.ResponseStatus = AppResponseStatus.AppSuccess;
            response.ResponseMessage = "奇点-股票行情服务器已连接";
            response.apiLoginType = Common.ApiLoginType.StockTora;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, response);
        }

        public void StockMD_OnFrontDisconnected(int nReason)
        {
            TraceHelper.Default.Info(String.Format("奇点-股票行情服务器连接已中断:{0}", nReason));
            // Clearing the flag makes new subscriptions bypass this API until the next successful
            // market login. Codes already in m_marketWhiteList are kept for that login to replay.
            isMarketConnStable = false;
            Global.LoginedStockMdAddress = null;
            // Uses the same flow type as the connect event but with failure status, and puts the
            // native reason code into the message.
            ManageLoginResponse toraResponse = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_StockMarketConnOK);
            toraResponse.ResponseStatus = AppResponseStatus.AppFail;
            toraResponse.ResponseMessage = String.Format("奇点-股票行情服务器连接已中断:{0}", nReason);
            toraResponse.apiLoginType = Common.ApiLoginType.StockTora;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResponse);
        }

        /// <summary>
        /// Only writes the error description and request ID to the trace. No event is sent.
        /// </summary>
        public void StockMD_OnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Info(String.Format("奇点 - 收到错误应答,{0},Requested by {1}", strDescription, nRequestID)); 
        }

        public void StockMD_OnRspUserLogin(IntPtr pRspUserLogin, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            // ExplanStockRspInfo fills strDescription and returns whether the response reports
            // success. Every handler below branches on this result.
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 行情登陆失败," + strDescription);

            // Exactly one login event is sent per callback, with success or failure, after any
            // resubscription has been issued.
            ManageLoginResponse toraResponse = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_StockMarketConnOK);
            if (!isOK)
            {
                CTORATstpRspUserLoginField? loginField = APIMarshalHelper.DePackageApiStruct<CTORATstpRspUserLoginField>(pRspUserLogin);

                toraResponse.ResponseStatus = AppResponseStatus.AppFail;
                toraResponse.ResponseMessage = strDescription;
            }
            else
            {
                // Set before the replay loop, so subscriptions made from here on take the recorded
                // path.
                isMarketConnStable = true;
                toraResponse.ResponseStatus = AppResponseStatus.AppSuccess;

                //登陆成后，开始订阅之前搜集行情消息
                foreach (KeyValuePair<Char, HashSet<string>> pair in m_marketWhiteList.ToArray())
                {
                    // Iterates over ToArray snapshots of the dictionary and of each set, because
                    // SubscribeStockMarket adds into those same sets while this loop runs.
                    // Re-adding existing codes leaves each set unchanged, and every stored code is
                    // sent to the native API again, grouped by exchange.
                    SubscribeStockMarket(pair.Value.ToArray(), pair.Key);
                }
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResponse);
        }

        /// <summary>
        /// Two routes. While the market connection is stable, the codes are merged into the
        /// exchange's set under a lock and sent in one native call. Otherwise each code goes to
        /// APISKStockMarketEventHandler.MarketAPI one by one and nothing is recorded, so a later
        /// market login does not replay those codes.
        /// </summary>
        public void SubscribeStockMarket(string[] pSecurityAry, Char pExchangeID)
        {
            if (isMarketConnStable)
            {
                HashSet<String> list = null;
                lock (m_marketWhiteList)
                {
                    // The first subscription for an exchange creates its set from the array, and
                    // later ones add into it. For example, subscribing {A,B} and then {B,C} leaves
                    // {A,B,C} stored, while the second native call receives only {B,C}.
                    if (!m_marketWhiteList.TryGetValue(pExchangeID, out list))
                    {
                        list = new HashSet<String>(pSecurityAry);
                        m_marketWhiteList[pExchangeID] = list;
                    }
                    else
                    {
                        foreach (String ss in pSecurityAry)
                            list.Add(ss);
                    }
                }

                // Sends only this call's codes, not the merged set, outside the lock.
                int orderRef = ApiDcStockUtility.StockMD_SubscribeMarketData(pSecurityAry, pSecurityAry.Length, pExchangeID);
            }
            else
            {
                foreach (String code in pSecurityAry)
                {
                    APISKStockMarketEventHandler.MarketAPI.SubMarket(code,pExchangeID);
                }
            }
        }

        /// <summary>
        /// Logout outcome is only traced. No workflow event is sent and no state changes.
        /// </summary>
        public void StockMD_OnRspUserLogout(IntPtr pUserLogout, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 行情登出失败," + strDescription);
        }

        /// <summary>
        /// Subscription results are only traced. The stored set is not rolled back when a
        /// subscription fails.
        /// </summary>
        public void StockMD_OnRspSubMarketData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 订阅行情失败," + strDescription);
        }

        //行情回报
        public void StockMD_OnRtnDepthMarketData(IntPtr pDepthMarketData)
        {
            // A zero pointer is dropped before either consumer sees it.
            if (pDepthMarketData == IntPtr.Zero)
                return;
            // The raw native record goes to APIDirectConnUtility first, and only then is it
            // unpacked into a managed struct for MarketDataHandler, so both receive every tick.
            APIDirectConnUtility.DC_STOCK_OnRtnDepthMarketData(pDepthMarketData);
            CTORATstpMarketDataField? data = APIMarshalHelper.DePackageApiStruct<CTORATstpMarketDataField>(pDepthMarketData);
            MarketDataHandler.Instance.RtnToraMarket(data);
        }
        #endregion

        #region 股票交易处理
        // 当创建会话和客户端的通信连接后该方法被调用。
        public void StockTrader_OnFrontConnected()
        {
            // Marks the trading connection live, so the next disconnect callback publishes a
            // failure event.
            TraceHelper.Default.Info("奇点 - 交易服务器已连接");
            isConnected = true;
            // Sends a login only when one was armed by StartLogin or UserRequestReLogin. After a
            // disconnect the flag is false, so a reconnect by the native API alone stays logged
            // out.
            if (isUserReqReLogin)
            {
                CTORATstpReqUserLoginField rqLogin;
                rqLogin = new CTORATstpReqUserLoginField();
                rqLogin.LogInAccount = toraAcctId;
                rqLogin.LogInAccountType = '0';
                // A null or empty token selects password login. Otherwise the token is sent as
                // CertSerial with AuthMode set, and no password is included.
                if (String.IsNullOrEmpty(toraStdAuthToken))
                {
                    rqLogin.Password = toraAcctPass;
                }
                else
                {
                    rqLogin.CertSerial = toraStdAuthToken;
                    rqLogin.AuthMode = '2';
                }
                rqLogin.Lang = "CFSC";
                rqLogin.UserProductInfo = "极星";
                rqLogin.InterfaceProductInfo = "极星";
                // Device information for the stock asset type is collected at each login, not
                // cached here.
                rqLogin.TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.AppStockAsset);

                IntPtr pRqLogin = APIMarshalHelper.PackageAPIStruct(rqLogin);
                // The returned value is not read. The outcome arrives in
                // StockTrader_OnRspUserLogin.
                int orderRef = ApiDcStockUtility.StockTrader_ReqUserLogin(toraTrader, pRqLogin, ref SequenceManager.Instance.LatestToraRequestId);
            }
        }

        // 当客户端与交易后台通信连接断开时，该方法被调用。
        public void StockTrader_OnFrontDisconnected(int nReason)
        {
            // Only the first disconnect after a connect is handled. Repeated callbacks while
            // already disconnected are ignored.
            if (isConnected)
            {
                isConnected = false;
                // Disarms login, so a connection the native API restores on its own does not log
                // in again.
                isUserReqReLogin = false;
                TraceHelper.Default.Info(String.Format("奇点 - 交易服务器连接已中断,{0}", nReason));
                // The failure uses the SK login flow type with apiLoginType StockDc. The login
                // success handler uses StockSk.
                ManageLoginResponse toraResponse = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_SKLoginOK);
                toraResponse.ResponseStatus = AppResponseStatus.AppFail;
                toraResponse.ResponseMessage = String.Format("股票 - 交易服务器连接已中断:{0}", nReason);
                toraResponse.apiLoginType = Common.ApiLoginType.StockDc;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResponse);
            }
        }

        // 错误应答
        public void StockTrader_OnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Info(String.Format("奇点 - 收到错误应答,{0},Requested by {1}", strDescription, nRequestID)); 
        }

        // 用户登录请求
        public void StockTrader_OnRspUserLogin(IntPtr pRspUserLoginField, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            // Builds one login-result event for both outcomes. On failure the native description
            // is appended to the message. On success several globals are set before the event goes
            // out, so listeners reacting to it can already read them.
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);

            ManageLoginResponse toraResult = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_SKLoginOK);
            toraResult.apiLoginType = Common.ApiLoginType.StockSk;
           
            if (!isOK)
            {
                toraResult.ResponseStatus = AppResponseStatus.AppFail;
                toraResult.ResponseMessage = "奇点-股票账户登录失败,原因:" + strDescription;
            }
            else
            {
                // Resets the global trading-disconnect flag on each successful login.
                Global.IsToraTDDisConnect = false;
                TraceHelper.Default.Info("股票 ：已登录");
                // TimeToIDUtility.SetupTimeID runs on every successful login, before the session
                // values are stored.
                TimeToIDUtility.SetupTimeID();

                CTORATstpRspUserLoginField? loginField = APIMarshalHelper.DePackageApiStruct<CTORATstpRspUserLoginField>(pRspUserLoginField);
                CTORATstpRspUserLoginField logResult = loginField.Value;
                // The numeric SessionID is stored as a string in Global.GStock_SessionId, next to
                // the user name below.
                Global.GStock_SessionId = logResult.SessionID.ToString();
                Global.LoginedStockUserName = loginField.Value.UserName;
                toraResult.ResponseStatus = AppResponseStatus.AppSuccess;
                toraResult.ResponseMessage = "奇点-股票账户登录成功";
                TraceHelper.Default.Info("登陆成功 " + loginField.Value.LogInAccount);
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResult);
        }

        // 用户登出请求
        public void StockTrader_OnRspUserLogout(IntPtr pUserLogoutField, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            // Publishes a logout event with the SKLogout flow type but the AppAcctLogin event
            // type, with the description as its message on failure.
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 交易登出失败," + strDescription);
            
            ManageLoginResponse toraResult = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogout_SKLogout);
            if (!isOK)
            {
                toraResult.ResponseStatus = AppResponseStatus.AppFail;
                toraResult.ResponseMessage = strDescription;
            }
            else
            {
                toraResult.ResponseStatus = AppResponseStatus.AppSuccess;
            }

            toraResult.apiLoginType = Common.ApiLoginType.StockSk;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResult);
        }

        // 请求查询股票响应
        public void StockTrader_OnRspQrySecurity(IntPtr pSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            // QueryDone runs on the last callback before the status is checked, so completion is
            // signalled even when that final callback reports an error.
            if (bIsLast)
            {
                TraceHelper.Default.Info("股票 - 查询合约结束了");
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (!isOK)
            {
                // A failed security query is reported as a failed login-stage event, not as an
                // instrument event.
                ManageLoginResponse toraResponse = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_StockSecurityQueryDone);
                toraResponse.apiLoginType = Common.ApiLoginType.StockSk;
                toraResponse.ResponseStatus = AppResponseStatus.AppFail;
                toraResponse.ResponseMessage = strDescription;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResponse);
            }
            else
            {
                // Each record is wrapped into AppInstrumentData. When the unpack yields null, a
                // response is still sent with toraInst null, so the receiver still sees
                // isDataLast.
                CTORATstpSecurityField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpSecurityField>(pSecurity);
                ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.AppInstrumentManage_StockQuery);
                AppInstrumentData insData = null;
                if (field != null)
                {
                    insData = new AppInstrumentData(field.Value);
                }
                response.toraInst = insData;
                response.isDataLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppInstrumentResult_Returned, response);
            }
        }

        // 报单录入回报  
        public void StockTrader_OnErrRtnOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo)
        {
            // The same AppToraOrderData is published twice. First it goes out as an order-arrival
            // event, so it joins the order list. Then it goes out as a failure message that starts
            // with the security name and ends with the native description.
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 下单失败，" + strDescription);
            // Unpacks the rejected order so that its SecurityID and OrderRef can be traced and
            // copied into the order data.
            CTORATstpInputOrderField? serverRef = APIMarshalHelper.DePackageApiStruct<CTORATstpInputOrderField>(pInputOrder);
            TraceHelper.Default.Info("委托错误回报：" + serverRef.Value.SecurityID + ", " + serverRef.Value.OrderRef);

            AppWorkingFlowType opType;

            opType = AppWorkingFlowType.AppKeyRtn_StockTradeArrived;

            ManageTradeResponse response = new ManageTradeResponse(opType);

            AppToraOrderData service = new AppToraOrderData(serverRef.Value, strDescription, true);
            response.toraOrder = service;

            // When the rejected order carries no OrderRef, the next value from
            // SequenceManager.NextToraOrderRef fills it. Both events below therefore carry a
            // non-empty reference.
            if (String.IsNullOrEmpty(service.OrderRef))
                service.OrderRef = SequenceManager.Instance.NextToraOrderRef.ToString();

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);

            ManageTradeResponse response1 = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockTradeCanceled);
            string securityName = GetSecurityName(service.SecurityID, service.ExchangeIDStr);
            response1.ResponseMessage = securityName + " 委托提交失败, " + strDescription;
            response1.ResponseStatus = AppResponseStatus.AppFail;
            response1.toraOrder = service;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response1);
        }


        /// <summary>
        /// Starts true and is cleared by the first order response or return, so the
        /// ToastShowTimeManage setup below runs once per instance. The insert-response path sets
        /// ResposeShow directly, while the order-return path calls SetResponseShow.
        /// </summary>
        bool isFirstOrderReturn = true;


        /// <summary>
        /// Order-insert response. The unpacked order is traced whatever the status. On success
        /// nothing is sent, because order state reaches listeners through StockTrader_OnRtnOrder.
        /// </summary>
        public void StockTrader_OnRspOrderInsert(IntPtr pInputOrderField, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (isFirstOrderReturn)
            {
                ToastShowTimeManage.ResposeShow = true;
                isFirstOrderReturn = false;
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 下单失败，"+strDescription);

            CTORATstpInputOrderField? serverRef = APIMarshalHelper.DePackageApiStruct<CTORATstpInputOrderField>(pInputOrderField);
            TraceHelper.Default.Info("委托错误：" + serverRef.Value.SecurityID + ", " + serverRef.Value.OrderRef);

            // Failure follows the same two-event sequence as StockTrader_OnErrRtnOrderInsert, but
            // StatusMsg is set to the description here and the message wording differs.
            if (!isOK)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockTradeArrived);
                AppToraOrderData data = new AppToraOrderData(serverRef.Value, strDescription, true);
                response.toraOrder = data;
                data.StatusMsg = strDescription;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);

                ManageTradeResponse response1 = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockTradeCanceled);
                String securityName = GetSecurityName(data.SecurityID, data.ExchangeIDStr);
                response1.ResponseMessage = securityName + " 委托被撤销，" + strDescription;
                response1.toraOrder = data;
                response1.ResponseStatus = AppResponseStatus.AppFail;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response1);
            }
        }

        // 报单通知

        public void StockTrader_OnRtnOrder(IntPtr pOrder)
        {
            // Live order return. The raw pointer goes to WebMarketHandler, and an asset refresh is
            // requested before unpacking. If the unpack fails, processing stops after those two
            // steps. Otherwise the full record is traced, an order-arrival event is sent, and then
            // a status message.
            if (isFirstOrderReturn)
            {
                ToastShowTimeManage.SetResponseShow();
                isFirstOrderReturn = false;
            }

            WebMarketHandler.Instance.OnRtnStockOrder(pOrder); 


            // Requested on every order return, before unpacking, so even a record that cannot be
            // unpacked still triggers a refresh.
            stockQueryController.ExecuteAutoQryAsset(AppAssetType.AppStockAsset);
            CTORATstpOrderField? data = APIMarshalHelper.DePackageApiStruct<CTORATstpOrderField>(pOrder);
            if (!data.HasValue)
                return;
            WriteOrder(data.Value);

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockTradeArrived);
            AppToraOrderData service = new AppToraOrderData(data.Value);
            // Tagged NewCreated. Orders loaded by OnRspQryOrder are tagged DanRiLiShi instead,
            // which lets receivers tell live returns from queried ones.
            service.AssignToraOrderType(ToraOrderSourceType.NewCreated);
            service.StatusMsg = data.Value.StatusMsg;
            response.toraOrder = service;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);

            // Sent after the arrival event, so listeners already hold the updated order when the
            // message arrives.
            ToastOrderStatus(data.Value.OrderStatus, service);
        }

        /// <summary>
        /// Writes one multi-line block containing every field of the order return to the info
        /// trace. String fields are concatenated, while char and numeric fields go through
        /// String.Format. It changes no state.
        /// </summary>
        private void WriteOrder(CTORATstpOrderField serverRtn)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine();
            builder.AppendLine("----------------OrderRtn-------------------------------------");
            builder.AppendLine("InvestorID               : " + serverRtn.InvestorID);
            builder.AppendLine("SecurityID               : " + serverRtn.SecurityID);
            builder.AppendLine("OrderRef                 : " + serverRtn.OrderRef);
            builder.AppendLine("UserID                   : " + serverRtn.UserID);
            builder.AppendLine(String.Format("OrderPriceType           : {0}", serverRtn.OrderPriceType));
            builder.AppendLine(String.Format("Direction                : {0}", serverRtn.Direction));
            builder.AppendLine("CombOffsetFlag           : " + serverRtn.CombOffsetFlag);
            builder.AppendLine("CombHedgeFlag            : " + serverRtn.CombHedgeFlag);
            builder.AppendLine(String.Format("LimitPrice               : {0}", serverRtn.LimitPrice));
            builder.AppendLine(String.Format("VolumeTotalOriginal      : {0}", serverRtn.VolumeTotalOriginal));
            builder.AppendLine(String.Format("TimeCondition            : {0}", serverRtn.TimeCondition));
            builder.AppendLine(String.Format("VolumeCondition          : {0}", serverRtn.VolumeCondition));
            builder.AppendLine(String.Format("MinVolume                : {0}", serverRtn.MinVolume));
            builder.AppendLine(String.Format("ForceCloseReason         : {0}", serverRtn.ForceCloseReason));
            builder.AppendLine(String.Format("RequestID                : {0}", serverRtn.RequestID));
            builder.AppendLine("OrderLocalID             : " + serverRtn.OrderLocalID);
            builder.AppendLine(String.Format("ExchangeID               : {0}", serverRtn.ExchangeID));
            builder.AppendLine(String.Format("MarketID                 : {0}", serverRtn.MarketID));
            builder.AppendLine("ShareholderID            : " + serverRtn.ShareholderID);
            builder.AppendLine("ExchangeInstID           : " + serverRtn.ExchangeInstID);
            builder.AppendLine("TraderID                 : " + serverRtn.TraderID);
            builder.AppendLine(String.Format("OrderSubmitStatus        : {0}", serverRtn.OrderSubmitStatus));
            builder.AppendLine("TradingDay               : " + serverRtn.TradingDay);
            builder.AppendLine("OrderSysID               : " + serverRtn.OrderSysID);
            builder.AppendLine(String.Format("OrderStatus              : {0}", serverRtn.OrderStatus));
            builder.AppendLine(String.Format("OrderType                : {0}", serverRtn.OrderType));
            builder.AppendLine(String.Format("VolumeTraded             : {0}", serverRtn.VolumeTraded));
            builder.AppendLine(String.Format("VolumeTotal              : {0}", serverRtn.VolumeTotal));
            builder.AppendLine("InsertDate               : " + serverRtn.InsertDate);
            builder.AppendLine("InsertTime               : " + serverRtn.InsertTime);
            builder.AppendLine("CancelTime               : " + serverRtn.CancelTime);
            builder.AppendLine("ActiveTraderID           : " + serverRtn.ActiveTraderID);
            builder.AppendLine(String.Format("FrontID                  : {0}", serverRtn.FrontID));
            builder.AppendLine(String.Format("SessionID                : {0}", serverRtn.SessionID));
            builder.AppendLine("UserProductInfo          : " + serverRtn.UserProductInfo);
            builder.AppendLine("StatusMsg                : " + serverRtn.StatusMsg);
            builder.AppendLine(String.Format("UserForceClose           : {0}", serverRtn.UserForceClose));
            builder.AppendLine("ActiveUserID             : " + serverRtn.ActiveUserID);
            builder.AppendLine("BusinessUnitID           : " + serverRtn.BusinessUnitID);
            builder.AppendLine("AccountID                : " + serverRtn.AccountID);
            builder.AppendLine("IPAddress                : " + serverRtn.IPAddress);
            builder.AppendLine("MacAddress               : " + serverRtn.MacAddress);
            builder.AppendLine(String.Format("LotType                  : {0}", serverRtn.LotType));
            builder.AppendLine("BInfo                    : " + serverRtn.BInfo);
            builder.AppendLine("SInfo                    : " + serverRtn.SInfo);
            builder.AppendLine(String.Format("IInfo                    : {0}", serverRtn.IInfo));
            builder.AppendLine("TransfereePbuID          : " + serverRtn.TransfereePbuID);
            builder.AppendLine(String.Format("Operway                  : {0}", serverRtn.Operway));
            builder.AppendLine("DepartmentID             : " + serverRtn.DepartmentID);
            builder.AppendLine(String.Format("ProperCtrlBusinessType   : {0}", serverRtn.ProperCtrlBusinessType));
            builder.AppendLine(String.Format("ProperCtrlPassFlag       : {0}", serverRtn.ProperCtrlPassFlag));
            builder.AppendLine(String.Format("CondCheck                : {0}", serverRtn.CondCheck));
            builder.AppendLine(String.Format("IsCacheOrder             : {0}", serverRtn.IsCacheOrder));
            builder.AppendLine(String.Format("Turnover                 : {0}", serverRtn.Turnover));
            builder.AppendLine(String.Format("RtnFloatInfo             : {0}", serverRtn.RtnFloatInfo));
            builder.AppendLine(String.Format("RtnIntInfo               : {0}", serverRtn.RtnIntInfo));
            builder.AppendLine("HDSerial                 : " + serverRtn.HDSerial);
            builder.AppendLine("Mobile                   : " + serverRtn.Mobile);
            builder.AppendLine("GTDate                   : " + serverRtn.GTDate);
            TraceHelper.Default.Info(builder.ToString());
        }

        /// <summary>
        /// Maps the order status character to a message and sends it with the
        /// AppKeyRtn_StockTradeCanceled flow type, whatever the status. Statuses not listed send
        /// nothing. The name lookup and response object are created before the switch, even for
        /// unlisted statuses.
        /// </summary>
        private void ToastOrderStatus(Char cStatus, AppToraOrderData data)
        {

            string securityName = GetSecurityName(data.SecurityID, data.ExchangeIDStr);
            ManageTradeResponse toastResponse = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockTradeCanceled);
            switch (cStatus)
            {
                // The message reports VolumeTotal as the withdrawn share count and appends
                // StatusMsg when present. For example, name N, VolumeTotal 300 and StatusMsg "m"
                // give "N委托已撤销300股, m".
                case '5':
                    string des = String.Format("{0}委托已撤销{1}股", securityName, data.VolumeTotal);
                    if (!String.IsNullOrEmpty(data.StatusMsg))
                    {
                        des += ", " + data.StatusMsg;
                    }
                    toastResponse.ResponseMessage = des;
                    toastResponse.toraOrder = data;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, toastResponse);
                    break;
                case '3':
                    toastResponse.ResponseMessage = securityName + " 委托已提交";
                    toastResponse.toraOrder = data;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, toastResponse);
                    break;
                // '1' reports VolumeTraded as the filled amount. '0' below uses the same wording
                // with VolumeTotalOriginal, so an order of 1000 shows 1000 in that case whatever
                // VolumeTraded holds.
                case '1':
                    toastResponse.ResponseMessage = String.Format("{0} 委托已累计成交：{1}股", securityName, data.VolumeTraded);
                    toastResponse.toraOrder = data;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, toastResponse);
                    break;
                case '0':
                    toastResponse.ResponseMessage = String.Format("{0} 委托已累计成交：{1}股", securityName, data.VolumeTotalOriginal);
                    toastResponse.toraOrder = data;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, toastResponse);
                    break;
                // '2' and '4' share one message saying the order left the queue.
                case '2':
                case '4':
                    toastResponse.ResponseMessage = securityName + " 委托移出队列";
                    toastResponse.toraOrder = data;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, toastResponse);
                    break;
                // 'a' sends the same submitted text as '3'.
                case 'a':
                    toastResponse.ResponseMessage = securityName + " 委托已提交";
                    toastResponse.toraOrder = data;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, toastResponse);
                    break;
                // 'b', 'c' and 'd' produce messages about a pre-placed order not yet triggered,
                // triggered, and accepted as pre-placed.
                case 'b':
                    toastResponse.ResponseMessage = securityName + " 预埋单委托未触发";
                    toastResponse.toraOrder = data;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, toastResponse);
                    break;
                case 'c':
                    toastResponse.ResponseMessage = securityName + " 预埋单委托已触发";
                    toastResponse.toraOrder = data;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, toastResponse);
                    break;
                case 'd':
                    toastResponse.ResponseMessage = securityName + " 委托已提交为预埋单";
                    toastResponse.toraOrder = data;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, toastResponse);
                    break;
            }
        }


        // 成交通知
        public void StockTrader_OnRtnTrade(IntPtr pTrade)
        {
            // Live trade return, handled in the same order as an order return: the raw pointer
            // goes to WebMarketHandler, an asset refresh is requested, and then the record is
            // unpacked. Only a successful unpack sends a trade-done event, carrying fill data
            // tagged NewCreated. No status message is sent for trades.
            WebMarketHandler.Instance.OnRtnStockTrade(pTrade); 

            stockQueryController.ExecuteAutoQryAsset(AppAssetType.AppStockAsset);
            CTORATstpTradeField? data = APIMarshalHelper.DePackageApiStruct<CTORATstpTradeField>(pTrade);
            if (!data.HasValue)
                return;

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockTradeDone);
            AppCommonFillData service = new AppCommonFillData(data.Value);
            service.AssignToraTradeSource(ToraOrderSourceType.NewCreated);

            response.toraTrade = service;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);
        }

        #region 该方法在查询持仓并且有结果之后被调用
        // 请求查询投资者持仓响应
        public void StockTrader_OnRspQryPosition(IntPtr pPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            // QueryDone runs on the last callback whatever the status. Failed callbacks send
            // nothing.
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);

            if (isOK)
            {
                // Each successful callback sends one PositionAccepted event. toraPosition stays
                // unset when the unpack yields null, and bIsLast is always copied, so the receiver
                // can close the list.
                CTORATstpPositionField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpPositionField>(pPosition);
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppKeyRtn_StockPositionRtn);
                if (field != null)
                {
                    AppCommonPositionData data = new AppCommonPositionData(field.Value);
                    response.toraPosition = data;
                }
                response.bIsLast = bIsLast;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.PositionAccepted, response);
            }
        }
        #endregion

        #region 该方法在查询资金账户且有结果的时候被调用
        public void StockTrader_OnRspQryTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            // Completion is signalled before the status check, as in the other query handlers.
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }

            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 查询资金账户失败," + strDescription);

            if (isOK)
            {
                CTORATstpTradingAccountField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpTradingAccountField>(pTradingAccount);
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.AppKeyRtn_StockAccountRtn);
                if (field != null)
                {
                    AppAssetData appAsset = new AppAssetData(field.Value);
                    response.toraAsset = appAsset;

                    // Besides the asset event, stores the account ID in Global. With several
                    // records, the last one stored wins.
                    Global.LoginedStockAccountId = field.Value.AccountID;
                }
                response.bIslast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AssetAccepted, response);
            }
        }
        #endregion


        // 请求查询股东账户响应
        public void StockTrader_OnRspQryShareholderAccount(IntPtr pShareholderAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            // The last record is handled first. QueryDone runs, then two success events go out:
            // the security-query-done login event and the shareholder-return event. After that the
            // status decides whether a failure event is sent or the record's IDs are registered.
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 查询股东账户失败," + strDescription);

            if (bIsLast)
            {
                TraceHelper.Default.Info("股票 - 查询股东账户结束了");
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
                ManageLoginResponse toraResponse = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_StockSecurityQueryDone);
                toraResponse.apiLoginType = Common.ApiLoginType.StockSk;
                toraResponse.ResponseStatus = AppResponseStatus.AppSuccess;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResponse);

                ManageLoginResponse toraMFResponse = new ManageLoginResponse(AppWorkingFlowType.AppKeyRtn_StockShareHolderRtn);
                toraMFResponse.apiLoginType = Common.ApiLoginType.StockSk;
                toraMFResponse.ResponseStatus = AppResponseStatus.AppSuccess;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraMFResponse);
            }
            if (!isOK)
            {
                ManageLoginResponse toraResponse = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_StockSecurityQueryDone);
                toraResponse.apiLoginType = Common.ApiLoginType.StockSk;
                toraResponse.ResponseStatus = AppResponseStatus.AppFail;
                toraResponse.ResponseMessage = strDescription;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResponse);
            }
            else
            {
                // Registers investor, exchange and shareholder IDs with LoginAccountManager for
                // the stock asset type. A null unpack returns without registering.
                CTORATstpShareholderAccountField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpShareholderAccountField>(pShareholderAccount);
                if (field == null)
                    return;
                LoginAccountManager.Default.SetStockShareholder(field.Value.InvestorID, field.Value.ExchangeID, field.Value.ShareholderID, AppAssetType.AppStockAsset);
            }
        }

        #region 废单撤单回调
        /// <summary>
        /// The cancel response is published as an order-canceled event with success or failure and
        /// the description. No order data is attached, so receivers cannot tell from this event
        /// which order it refers to.
        /// </summary>
        public void StockTrader_OnRspOrderAction(IntPtr pInputOrderActionField, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockOrderCanceled);
            if (isOK)
            {
                response.ResponseStatus = AppResponseStatus.AppSuccess;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.AppFail;
                response.ResponseMessage = strDescription;
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);
        }
        #endregion



        /// <summary>
        /// ETF file query. Failures use the same failed login-stage event as the security query.
        /// Records, or null when the unpack fails, go to TempDataCollection.RtnEtfFile together
        /// with bIsLast, which lets the collector finish the list.
        /// </summary>
        public void StockTrader_OnRspQryETFFile(IntPtr pETFFile, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (!isOK)
            {
                ManageLoginResponse toraResponse = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_StockSecurityQueryDone);
                toraResponse.apiLoginType = Common.ApiLoginType.StockSk;
                toraResponse.ResponseStatus = AppResponseStatus.AppFail;
                toraResponse.ResponseMessage = strDescription;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResponse);
            }
            else
            {
                CTORATstpETFFileField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpETFFileField>(pETFFile);
                AppEtfInstrumentData response = null;
                if (field != null)
                {
                    response = new AppEtfInstrumentData(field.Value);
                }
                TempDataCollection.RtnEtfFile(response, bIsLast);
            }
        }
        /// <summary>
        /// Stores the maximum and current conditional-order counts from the record in Global. It
        /// does not call QueryDone and sends no event. Failures leave the globals unchanged and
        /// only the last callback is traced.
        /// </summary>
        public void StockTrader_OnRspQryInvestorCondOrderLimitParam(IntPtr pStockCondOrderLimit, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("查询投资者条件单限制结束");
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (isOK)
            {
                CTORATstpInvestorCondOrderLimitParamField? StockCondOrderLimit = APIMarshalHelper.DePackageApiStruct<CTORATstpInvestorCondOrderLimitParamField>(pStockCondOrderLimit);
                if(StockCondOrderLimit!=null)
                {
                    Global.maxConderLimitTime = StockCondOrderLimit.Value.MaxCondOrderLimitCnt;
                    Global.currnetConderLimitTime = StockCondOrderLimit.Value.CurrCondOrderCnt;
                }
            }
        }
        /// <summary>
        /// ETF basket query, following the ETF file pattern: failure goes out as a login-stage
        /// event, and records go to TempDataCollection.RtnEtfBasket with bIsLast.
        /// </summary>
        public void StockTrader_OnRspQryETFBasket(IntPtr pETFBasket, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (!isOK)
            {
                ManageLoginResponse toraResponse = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_StockSecurityQueryDone);
                toraResponse.apiLoginType = Common.ApiLoginType.StockSk;
                toraResponse.ResponseStatus = AppResponseStatus.AppFail;
                toraResponse.ResponseMessage = strDescription;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResponse);
            }
            else
            {
                CTORATstpETFBasketField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpETFBasketField>(pETFBasket);
                AppEtfBasketData response = null;
                if (field != null)
                {
                    response = new AppEtfBasketData(field.Value);
                }
                TempDataCollection.RtnEtfBasket(response, bIsLast);
            }
        }

        #region 修改密码应答
        /// <summary>
        /// On success the stored password is replaced, so later reconnects use the new one. The
        /// success event is sent even when the unpack returns null. On failure the event carries
        /// the native description.
        /// </summary>
        public void StockTrader_OnRspUserPasswordUpdate(IntPtr pUserPasswordUpdateField, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (isOK)
            {
                CTORATstpUserPasswordUpdateField? Data = APIMarshalHelper.DePackageApiStruct<CTORATstpUserPasswordUpdateField>(pUserPasswordUpdateField);
                if (Data != null)
                {
                    toraAcctPass = Data.Value.NewPassword;
                    if (!String.IsNullOrEmpty(Data.Value.UserID)
                        && !String.IsNullOrEmpty(Data.Value.NewPassword))
                    {
                        // Written to Global.LoginedAccountPwdDic only when both user ID and new
                        // password are non-empty, under the key user ID plus "_4". For example,
                        // user "U1" gives the key "U1_4".
                        Global.LoginedAccountPwdDic[Data.Value.UserID + "_4"] = Data.Value.NewPassword;
                    }
                }
                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.AccountChangePassword_Response);
                response.ResponseStatus = AppResponseStatus.AppSuccess;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountChangePassword_Return, response);
            }
            else
            {
                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.AccountChangePassword_Response);
                response.ResponseStatus = AppResponseStatus.AppFail;
                response.ResponseMessage = "现货修改密码失败，原因" + strDescription;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountChangePassword_Return, response);
            }
        }
        #endregion

        #region 银证转账请求查询证券公司银行账户资金响应
        /// <summary>
        /// Bank balance query. Success needs both an OK status and an unpacked record. Otherwise
        /// the message is the native description, or a fixed not-found text when the status is OK
        /// but no record exists. isLast is copied in both branches.
        /// </summary>
        public void StockTrader_RspInquiryBankAccountFund(IntPtr pRspInquiryBankAccountFundPtr, IntPtr pRspInfoPtr, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfoPtr, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "远航 - 查询银行余额失败," + strDescription);
            CTORATstpRspInquiryBankAccountFundField? RspInquiryBankAccountFund = APIMarshalHelper.DePackageApiStruct<CTORATstpRspInquiryBankAccountFundField>(pRspInquiryBankAccountFundPtr);

            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.BankAccountFund);
            if (isOK && RspInquiryBankAccountFund!=null)
            {
                // The empty second argument gives the deposit data no description, because this
                // branch runs only on success.
                AppDepositeData depositeData = new AppDepositeData(RspInquiryBankAccountFund.Value,"");
                response.ResponseStatus = AppResponseStatus.AppSuccess;
                response.toraTransfer = depositeData;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BankAccountFundReturn, response);
            }
            else
            {
                if (!isOK)
                {
                    response.ResponseMessage = strDescription;
                }
                else 
                {
                    response.ResponseMessage = "未查到相关信息";
                }
                response.ResponseStatus = AppResponseStatus.AppFail;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BankAccountFundReturn, response);
            }
        }
        #endregion

        #region 银证转账请求转账流水响应
        /// <summary>
        /// Transfer detail query with the same structure as the balance query. The record is
        /// unpacked as CThostFtdcTransferSerialField and stored in ctpTransfer rather than
        /// toraTransfer.
        /// </summary>
        public void StockTrader_RspQryFundTransferDetail(IntPtr pFundTransferDetailPtr, IntPtr pRspInfoPtr, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfoPtr, ref strDescription);
            CThostFtdcTransferSerialField? FundTransferDetail = APIMarshalHelper.DePackageApiStruct<CThostFtdcTransferSerialField>(pFundTransferDetailPtr);

            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.BankAccountFundDetail);
            if (isOK && FundTransferDetail != null)
            {
                AppDepositeData depositeData = new AppDepositeData(FundTransferDetail.Value);
                response.ResponseStatus = AppResponseStatus.AppSuccess;
                response.ctpTransfer = depositeData;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BankAccountFundReturn, response);
            }
            else
            {
                if (!isOK)
                {
                    response.ResponseMessage = strDescription;
                }
                else
                {
                    response.ResponseMessage = "未查到相关信息";
                }
                response.ResponseStatus = AppResponseStatus.AppFail;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BankAccountFundReturn, response);
            }
        }
        #endregion

        #region 银证转账--快期转账股转银
        /// <summary>
        /// Empty. Transfer outcomes reach listeners only through StockTrader_ErrRtnTransferFund and
        /// StockTrader_RtnTransferFund.
        /// </summary>
        public void StockTrader_RspTransferFund(IntPtr pInputTransferFundPtr, IntPtr pRspInfoPtr, int nRequestID, bool bIsLast)
        {
        }
        #endregion

        #region 银证转账--收到转账出错响应
        /// <summary>
        /// Sends an event only when the status is a failure. The event carries the rejected
        /// transfer, the description as its message, and isLast true, because one error notice is
        /// complete on its own.
        /// </summary>
        public void StockTrader_ErrRtnTransferFund(IntPtr pInputTransferFundPtr, IntPtr pRspInfoPtr)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfoPtr, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 转账失败," + strDescription);

            if (!isOK)
            {
                CTORATstpInputTransferFundField? tData = APIMarshalHelper.DePackageApiStruct<CTORATstpInputTransferFundField>(pInputTransferFundPtr);
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.BankAccountFundDetailError);
                AppDepositeData data = new AppDepositeData(tData.Value, strDescription);
                response.ResponseStatus = AppResponseStatus.AppFail;
                response.ResponseMessage = strDescription;
                response.toraTransfer = data;
                response.isLast = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BankAccountFundReturn, response);
            }
        }
        #endregion

        #region 银证转账--资金转账检验收到返回快速转账请求
        /// <summary>
        /// Every transfer return is published as success with isLast true, and its message is taken
        /// from the TransferStatus text of the built data. The status itself is not checked here.
        /// </summary>
        public void StockTrader_RtnTransferFund(IntPtr pTransferFundPtr)
        {
            CTORATstpTransferFundField? tData = APIMarshalHelper.DePackageApiStruct<CTORATstpTransferFundField>(pTransferFundPtr);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.BankAccountFundDetailReceived);
            AppDepositeData data = new AppDepositeData(tData.Value);
            response.ResponseStatus = AppResponseStatus.AppSuccess;
            response.toraTransfer = data;
            response.isLast = true;
            response.ResponseMessage = data.TransferStatus;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BankAccountFundReturn, response);
        }
        #endregion

        #region IPO配售额度查询响应
        /// <summary>
        /// IPO配售额度查询响应
        /// </summary>
        /// <param name="pIPOQuota">配售额度数据业务</param>
        public void StockTrader_OnRspQryIPOQuota(IntPtr pIPOQuota, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            // IPO quota query. Failure sends the failed login-stage event. Each successful record
            // goes out as an asset event, with ipoQuota null when the unpack fails.
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (!isOK)
            {
                ManageLoginResponse toraResponse = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_StockSecurityQueryDone);
                toraResponse.apiLoginType = Common.ApiLoginType.StockSk;
                toraResponse.ResponseStatus = AppResponseStatus.AppFail;
                toraResponse.ResponseMessage = strDescription;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResponse);
            }
            else
            {
                CTORATstpIPOQuotaField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpIPOQuotaField>(pIPOQuota);
                AppIpoQuotaData data = null;
                if (field != null)
                {
                    data = new AppIpoQuotaData(field.Value);
                }
                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.AppKeyRtn_StockIPOQuotaRtn);
                response.ipoQuota = data;
                response.bIslast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AssetAccepted, response);
            }
        }
        #endregion

        #region IPO申购额度信息查询响应
        /// <summary>
        /// IPO申购额度信息查询响应
        /// </summary>
        /// <param name="pIPONumberResult">申购额度数据业务</param>
        public void StockTrader_OnRspQryIPONumberResult(IntPtr pIPONumberResult, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            // A failed callback returns after the completion check, so no event is sent for it.
            if (!isOK) return;
            CTORATstpIPONumberResultField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpIPONumberResultField>(pIPONumberResult);
            AppIPONumberResult data = null;
            if (field != null)
            {
                data = new AppIPONumberResult(field.Value);
            }
            ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.AppKeyRtn_StockIPONumberResultRtn);
            response.IPONumberResult = data;
            response.bIslast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AssetAccepted, response);
        }
        #endregion

        #region IPO中签信息查询响应
        /// <summary>
        /// IPO中签信息查询响应
        /// </summary>
        /// <param name="pIPOMatchNumberResult">中签信息数据业务</param>
        public void StockTrader_OnRspQryIPOMatchNumberResult(IntPtr pIPOMatchNumberResult, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            // Same early return on failure as the IPO number query. Each successful record, or
            // null, is sent as a match-number asset event with bIsLast.
            if (!isOK) return;
            CTORATstpIPOMatchNumberResultField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpIPOMatchNumberResultField>(pIPOMatchNumberResult);
            AppIPOMatchNumberResult data = null;
            if (field != null)
            {
                data = new AppIPOMatchNumberResult(field.Value);
            }
            ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.AppKeyRtn_StockIPOMatchNumberResultRtn);
            response.IPOMatchNumberResult = data;
            response.bIslast = bIsLast;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AssetAccepted, response);
        }
        #endregion




        //条件单
        #region 条件策略报单录入响应
        /// <summary>
        /// 条件策略报单录入响应
        /// </summary>
        /// <param name="pInputCondOrderField">条件策略报单数据</param>
        /// <param name="pRspInfo">提示信息</param>
        public void StockTrader_OnRspCondOrderInsert(IntPtr pInputCondOrderField, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 条件下单失败，" + strDescription);
            // Only failures publish here. The rejected conditional order is sent with the
            // description as StatusMsg and a display name. Successful orders arrive through
            // StockTrader_OnRtnCondOrder.
            if (!isOK)
            {
                CTORATstpInputCondOrderField? data = APIMarshalHelper.DePackageApiStruct<CTORATstpInputCondOrderField>(pInputCondOrderField);
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockCondOrderCreated);
                AppToraCondOrderData dataSevice = new AppToraCondOrderData(data.Value, strDescription);
                dataSevice.SecurityName = GetSecurityName(dataSevice.SecurityID, dataSevice.ExchangeID);
                response.toraCondOrder = dataSevice;
                dataSevice.StatusMsg = strDescription;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);
            }
        }
        /// <summary>
        /// Unlike the insert response, this sends an event whatever the status. It also attaches
        /// the numeric error code from ExplanStockRspCodeID to the order data.
        /// </summary>
        public void StockTrader_OnErrRtnCondOrderInsert(IntPtr pInputCondOrder, IntPtr pRspInfo)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 条件下单失败，" + strDescription);

            CTORATstpInputCondOrderField? data = APIMarshalHelper.DePackageApiStruct<CTORATstpInputCondOrderField>(pInputCondOrder);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockCondOrderCreated);
            AppToraCondOrderData dataSevice = new AppToraCondOrderData(data.Value, strDescription);
            dataSevice.SecurityName = GetSecurityName(dataSevice.SecurityID, dataSevice.ExchangeID);
            response.toraCondOrder = dataSevice;
            dataSevice.ErroId = APIMarshalHelper.ExplanStockRspCodeID(pRspInfo);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);
        }
        #endregion

        #region 条件策略报单通知
        /// <summary>
        /// A zero pointer is ignored. Otherwise the record's ID, message, time and status are
        /// traced, and a conditional-order event is sent. When the unpack yields null, that event
        /// carries toraCondOrder null.
        /// </summary>
        public void StockTrader_OnRtnCondOrder(IntPtr pConditionOrder)
        {
            if (pConditionOrder == IntPtr.Zero)
                return;
            CTORATstpConditionOrderField? cQryCond = APIMarshalHelper.DePackageApiStruct<CTORATstpConditionOrderField>(pConditionOrder);
            TraceHelper.Default.Info(String.Format("{0}, {1}, {2}, {3}", cQryCond.Value.SecurityID, cQryCond.Value.StatusMsg, cQryCond.Value.InsertTime, cQryCond.Value.CondOrderStatus));
            AppToraCondOrderData condOrder = null;
            if (cQryCond != null)
            {
                condOrder = new AppToraCondOrderData(cQryCond.Value);
                // The name is resolved from the instrument model, so an unknown code falls back to
                // the code itself.
                condOrder.SecurityName = GetSecurityName(condOrder.SecurityID, condOrder.ExchangeID);
            }

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockCondOrderCreated);
            response.toraCondOrder = condOrder;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);
        }
        #endregion

        #region 条件策略报单操作响应
        /// <summary>
        /// 条件策略报单操作响应
        /// </summary>
        public void StockTrader_OnRspCondOrderAction(IntPtr pInputCondOrderActionField, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            // The result of a conditional-order action is only traced. No event is sent.
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 撤单失败,"+strDescription);
        }
        #endregion

        #region 请求查询条件策略响应
        /// <summary>
        /// 请求查询条件策略响应
        /// </summary>
        public void StockTrader_OnRspQryCondOrder(IntPtr pCondOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            // Each successful record is routed through StockTrader_OnRtnCondOrder, so queried and
            // pushed conditional orders reach listeners as the same event type.
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 查询条件单失败，" + strDescription);
            if (isOK)
            {
                StockTrader_OnRtnCondOrder(pCondOrder);
            }
        }
        #endregion

        /// <summary>
        /// Empty. Conditional-order action error returns publish nothing.
        /// </summary>
        public void StockTrader_OnErrRtnCondOrderAction(IntPtr pInputCondOrderAction, IntPtr pRspInfo)
        {
        }

        #region 查询集中交易系统资金响应
        /// <summary>
        /// 查询集中交易系统资金响应
        /// </summary>
        public void StockTrader_OnRspInquiryJZFund(IntPtr pRspInquiryJZFundField, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            TraceHelper.Default.Assert(!isOK, "奇点 - 查询集中交易系统资金响应失败，" + strDescription);
            // Unpacked before any status check. AppZJDepositeData receives the nullable record and
            // the description directly, and the event is sent whether the status is OK or not.
            CTORATstpRspInquiryJZFundField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpRspInquiryJZFundField>(pRspInquiryJZFundField);
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.BankAccountFundZJ);
            AppZJDepositeData data = new AppZJDepositeData(field, strDescription);
            response.toraZJDepositeData = data;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BankAccountFundReturn, response);
        }
        #endregion


        #region 股票历史委托查询回调
        /// <summary>
        /// History order query, paged by bIsPageEnd. QueryDone runs at every page end, even on
        /// failure. Failures send a failed history event.
        /// </summary>
        public void StockTrader_OnRspInquiryHistoryOrder(IntPtr pHistoryOrderField, IntPtr pRspInfo, int nRequestID, bool bIsPageEnd, bool bIsTotalEnd)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (bIsPageEnd)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            if (!isOK)
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppKeyRtn_StockHistoryOrderRtn);
                response.ResponseStatus = AppResponseStatus.AppFail;
                response.ResponseMessage = strDescription;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.PositionAccepted, response);
            }
            else
            {
                CTORATstpHistoryOrderField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpHistoryOrderField>(pHistoryOrderField);
                AppLiShiOrderData data = null;
                // When no record unpacks, the page tag stays 0. Otherwise PageLocate from the
                // record is passed with the page and total-end flags to TempDataCollection, which
                // assembles the pages.
                int pageTag = 0;
                if (field != null)
                {
                    data = new AppLiShiOrderData(field.Value);
                    pageTag = field.Value.PageLocate;
                }
                TempDataCollection.TempCollectStockLishiOrder(data, bIsPageEnd, bIsTotalEnd, pageTag);
            }
        }
        #endregion

        #region 股票历史成交查询回调
        /// <summary>
        /// History trade query. Unlike the order version, QueryDone runs at page end only on
        /// success, so a failing final page does not signal completion.
        /// </summary>
        public void StockTrader_OnRspInquiryHistoryTrade(IntPtr pHistoryTradeField, IntPtr pRspInfo, int nRequestID, bool bIsPageEnd, bool bIsTotalEnd)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (!isOK)
            {
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppKeyRtn_StockHistoryTradeRtn);
                response.ResponseStatus = AppResponseStatus.AppFail;
                response.ResponseMessage = strDescription;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.PositionAccepted, response);
            }
            else
            {
                if (bIsPageEnd)
                {
                    stockQueryController.QueryDone(AppAssetType.AppStockAsset);
                }
                CTORATstpHistoryTradeField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpHistoryTradeField>(pHistoryTradeField);
                AppLiShiTradeData data = null;
                int pageTag = 0;
                if (field != null)
                {
                    data = new AppLiShiTradeData(field.Value);
                    // PageLocate is forwarded as the page tag. It stays 0 when the record did not
                    // unpack.
                    pageTag = field.Value.PageLocate;
                }
                TempDataCollection.TempCollectStockLishiTrade(data, bIsPageEnd, bIsTotalEnd, pageTag);
            }
        }
        #endregion


        #region 股票请求查询交易用户响应
        /// <summary>
        /// Investor query. Failure returns before the completion step, so QueryDone runs only when
        /// the last callback succeeds. Each unpacked record is traced and sent as an investor
        /// event.
        /// </summary>
        public void StockTrader_OnRspQryInvestor(IntPtr pInvestor, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (!isOK)
                return;
            
            if (bIsLast)
            {
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            CTORATstpInvestorField? field = APIMarshalHelper.DePackageApiStruct<CTORATstpInvestorField>(pInvestor);
            if (field != null)
            {
                TraceHelper.Default.Info("投资者: " + field.Value.InvestorID + ", " + field.Value.InvestorName);
                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.AppKeyRtn_StockInvestorRtn);
                response.mStockInvestor = new AppStockInvestorData(field.Value);

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.PositionAccepted, response);
            }
        }
        #endregion

        #region  返回企业客户信息查询响应
        /// <summary>
        /// Rational info query, handled like the security query: completion comes first, failure is
        /// sent as a login-stage event, and records become instrument events with isDataLast.
        /// </summary>
        public void StockTrader_OnRspQryRationalInfo(IntPtr pRationalInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("股票 - 查询合约结束了");
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (!isOK)
            {
                ManageLoginResponse toraResponse = new ManageLoginResponse(AppWorkingFlowType.AppAcctLogin_StockSecurityQueryDone);
                toraResponse.apiLoginType = Common.ApiLoginType.StockSk;
                toraResponse.ResponseStatus = AppResponseStatus.AppFail;
                toraResponse.ResponseMessage = strDescription;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppAcctLogin, toraResponse);
            }
            else
            {
                CTORATstpRationalInfoField? pRationalInfo1 = APIMarshalHelper.DePackageApiStruct<CTORATstpRationalInfoField>(pRationalInfo);
                ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.AppInstrumentManage_QueryStockInstRationalInfo);
                AppToraRationalInfoData insationalInofData = null;
                if (pRationalInfo1 != null)
                {
                    insationalInofData = new AppToraRationalInfoData(pRationalInfo1.Value);
                }
                response.toraRationalInfo = insationalInofData;
                response.isDataLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppInstrumentResult_Returned, response);
            }
        }
        #endregion



        /// <summary>
        /// Cancel error return. Only failure publishes, with the description in the message. When
        /// the action unpacks, a bare AppToraOrderData carrying just its OrderSysID tells receivers
        /// which order failed to cancel.
        /// </summary>
        public void StockTrader_OnErrRtnOrderAction(IntPtr pOrderAction, IntPtr pRspInfo)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            CTORATstpOrderActionField? rOtAction = APIMarshalHelper.DePackageApiStruct<CTORATstpOrderActionField>(pOrderAction);
            if (!isOK)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockTradeCanceled);
                response.ResponseMessage = "撤单失败：" + strDescription;
                response.ResponseStatus = AppResponseStatus.AppFail;
                if (rOtAction != null)
                {
                    response.toraOrderAction = new AppToraOrderData();
                    response.toraOrderAction.OrderSysID = rOtAction.Value.OrderSysID;
                }
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);
            }
        }

        /// <summary>
        /// Maximum order volume. Failure is only traced. Success unpacks the pointer as the request
        /// field type and sends it as a max-volume return.
        /// </summary>
        public void StockTrade_OnRspInquiryMaxOrderVolume(IntPtr pmaxOrderVolume, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            bool isOk = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (!isOk)
            {
                TraceHelper.Default.Info("奇点-股票-查询股票最大委托量失败:" + strDescription);
            }
            else
            {
                CTORATstpReqInquiryMaxOrderVolumeField? maxOrderVolume = APIMarshalHelper.DePackageApiStruct<CTORATstpReqInquiryMaxOrderVolumeField>(pmaxOrderVolume);
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ManageTrade_ReqMarketMaxOrderVolume_Return);
                APPToraMaxOrderFiledData data = new APPToraMaxOrderFiledData(maxOrderVolume.Value);
                response.maxOrderFiledData = data;
                response.ResponseStatus = AppResponseStatus.AppSuccess;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);
            }
        }

        /// <summary>
        /// Conversion bond info. Failures are written with System.Diagnostics.Trace instead of
        /// TraceHelper. Events are sent only for records that unpack, so a final record that fails
        /// to unpack produces no event with isDataLast set.
        /// </summary>
        public void OnRspQryConversionBondInfo(IntPtr pConversionBondInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (!isOK)
            {
                Trace.WriteLine("奇点-股票-查询债转信息失败:" + strDescription);
            }
            if (isOK)
            {
                CTORATstpConversionBondInfoField? conversionBondInfo = APIMarshalHelper.DePackageApiStruct<CTORATstpConversionBondInfoField>(pConversionBondInfo);
                if (conversionBondInfo != null)
                {
                    AppConversionBondInfoField data = new AppConversionBondInfoField(conversionBondInfo.Value);
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.AppKeyRtn_StockConversionBondInfoRtn);
                    response.conbersionBondInfo = data;
                    response.isDataLast = bIsLast;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppInstrumentResult_Returned, response);
                }
            }
        }

        /// <summary>
        /// Today's order query. The response status is not checked. Each non-zero record goes to
        /// WebMarketHandler and out as an order-arrival event tagged DanRiLiShi, with no status
        /// message and no asset refresh. QueryDone runs on the last callback, even when it carries
        /// no record.
        /// </summary>
        public void OnRspQryOrder(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pOrder != IntPtr.Zero)
            {
                WebMarketHandler.Instance.OnRtnStockOrder(pOrder); 

                CTORATstpOrderField? data = APIMarshalHelper.DePackageApiStruct<CTORATstpOrderField>(pOrder);
                if (data.HasValue)
                {
                    ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockTradeArrived);
                    AppToraOrderData service = new AppToraOrderData(data.Value);
                    service.AssignToraOrderType(ToraOrderSourceType.DanRiLiShi);
                    service.StatusMsg = data.Value.StatusMsg;
                    response.toraOrder = service;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);
                }
            }
            if (bIsLast)
            {
                TraceHelper.Default.Info("查询当日委托结束啦");
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
        }

        /// <summary>
        /// Today's trade query, handled like the order query. Non-zero records go to
        /// WebMarketHandler and out as trade-done events tagged DanRiLiShi, and QueryDone runs on
        /// the last callback.
        /// </summary>
        public void OnRspQryTrade(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (pTrade != IntPtr.Zero)
            {
                WebMarketHandler.Instance.OnRtnStockTrade(pTrade); 

                CTORATstpTradeField? data = APIMarshalHelper.DePackageApiStruct<CTORATstpTradeField>(pTrade);
                if (data.HasValue)
                {
                    ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.AppKeyRtn_StockTradeDone);
                    AppCommonFillData service = new AppCommonFillData(data.Value);
                    service.AssignToraTradeSource(ToraOrderSourceType.DanRiLiShi);
                    response.toraTrade = service;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppKeyRtn_TradeOrderReceived, response);
                }
            }
            if (bIsLast)
            {
                TraceHelper.Default.Info("查询当日成交结束啦");
                stockQueryController.QueryDone(AppAssetType.AppStockAsset);
            }
        }

        #region 债券投资者持仓明细回调
        /// <summary>
        /// Bond putback query. Successful records that unpack are sent as instrument events with
        /// isDataLast. Failures are only written to System.Diagnostics.Trace, and QueryDone is
        /// never called here.
        /// </summary>
        public void StockTrader_OnRspQryBondPutbackInfo(IntPtr pBondPutbackInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string strDescription = string.Empty;
            bool isOK = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref strDescription);
            if (isOK)
            {
                CTORATstpBondPutbackInfoField? bondPutBackInfo = APIMarshalHelper.DePackageApiStruct<CTORATstpBondPutbackInfoField>(pBondPutbackInfo);
                if (bondPutBackInfo != null)
                {
                    AppBondPutbackInfo data = new AppBondPutbackInfo(bondPutBackInfo.Value);
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.AppKeyRtn_StockQryBondPutBackRtn);
                    response.bondPutbackInfo = data;
                    response.isDataLast = bIsLast;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppInstrumentResult_Returned, response);
                }
            }
            else
            {
                Trace.WriteLine("奇点-股票-查询债券回售信息失败:" + strDescription);
            }
        }
        #endregion

        /// <summary>
        /// Empty. Calling it has no effect.
        /// </summary>
        public void SetConnectTime()
        {
        }

        #endregion

        #endregion

    }
}
