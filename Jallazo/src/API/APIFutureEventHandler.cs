/*
 * Receives callbacks from the native futures market-data and trading APIs. Each callback turns a
 * raw struct pointer into an application object and forwards the result as an event through
 * AppProxyHandler. StartLogin stores the account and server and starts either the market-data or
 * the trader instance. The front-connected callbacks then send the login, or for the trader an
 * authenticate request first when an auth code is set, and the login replies go on to market
 * subscription or settlement confirmation. Query replies call the ApiQueryController on their last
 * packet, so SetupQueryController has to run before any query reply arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow;
using AppProxyHandler = Jallazo.WorkingFlow.AppProxyHandler;

namespace Jallazo.API
{
    /// <summary>
    /// One instance holds the credentials, server and native trader handle for one login. The
    /// callbacks read these fields, so StartLogin must run before any connect callback fires.
    /// </summary>
    class APIFutureEventHandler
    {
        /// <summary>
        /// Native trader handle stored by StartLogin and passed to every trader request sent from
        /// this class; ExitCTP sets it back to IntPtr.Zero.
        /// </summary>
        private IntPtr ctpTrader;
        /// <summary>
        /// Kept as a field instead of a local because TRspUserLogin writes the trading day into it
        /// and then reads BrokerID, UserID and TradingDay back to build the settlement
        /// confirmation.
        /// </summary>
        private CThostFtdcReqUserLoginField userLoginFld;
        /// <summary>
        /// Authentication request built in TFrontConnected when the server carries an auth code;
        /// the login request itself follows only after TRspAuthenticate reports success.
        /// </summary>
        private CThostFtdcReqAuthenticateField userAuthenFld;

        /// <summary>
        /// Addresses, product info and auth code of the current login, read by both connect
        /// callbacks, both re-login paths and the authenticate and login requests.
        /// </summary>
        private APIServerAddressData ctpServer;
        private string ctpAcctId;
        /// <summary>
        /// Password reused by every re-login; TRspUserPasswordUpdate overwrites it after a
        /// successful change so later logins send the new one.
        /// </summary>
        private string ctpAcctPass;
        /// <summary>
        /// Every instrument ever passed to SubscribeFutureMarket. After each successful market-data
        /// login the whole set is subscribed again, so subscriptions carry over to a new session.
        /// Nothing in this class removes entries, and adding an instrument twice leaves one entry.
        /// </summary>
        private readonly HashSet<string> m_marketWhiteList = new HashSet<string>();

        /// <summary>
        /// Gates TFrontConnected: the trader login or authenticate request is sent only while this
        /// is true. StartLogin on the trader side and UserRequestReLogin set it, and
        /// TFrontDisConnected clears it, so a reconnect after a drop sends no login until a
        /// re-login sets it again.
        /// </summary>
        private bool isUserReqReLogin = false;
        /// <summary>
        /// Set on trader connect and cleared by the first disconnect, so several disconnect
        /// callbacks without a connect between them send only one notification.
        /// </summary>
        private bool isConnected = false;

        /// <summary>
        /// Told QueryDone when a query reply's last packet arrives and ExecuteAutoQryAsset on each
        /// order and trade return; it stays null until SetupQueryController is called.
        /// </summary>
        private ApiQueryController futureQueryController = null;

        public APIFutureEventHandler()
        {

        }
        public void SetupQueryController(ApiQueryController queryController)
        {
            futureQueryController = queryController;
        }

        /// <summary>
        /// Stores the login data for the later callbacks and starts one of two native sessions:
        /// isMd true initialises the market-data API, false initialises the trader instance.
        /// Neither branch sends a login here; that happens in the matching front-connected callback
        /// once the connection is up.
        /// </summary>
        public void StartLogin(IntPtr ctpTrader, APIServerAddressData ctpServer, string acctId, string acctPass, bool isMd)
        {
            this.ctpTrader = ctpTrader;
            this.ctpServer = ctpServer;
            this.ctpAcctId = acctId;
            this.ctpAcctPass = acctPass;

            if (isMd)
            {
                // The market-data flow folder is shared by all accounts, while the trader branch
                // below uses a folder per account id.
                APIFutureUtility.FutureMD_Init(this.ctpServer.ServerMDAddress, "flows\\futuremd\\");
            }
            else
            {
                // Set before the init call so the TFrontConnected that follows the connection
                // sends the login.
                isUserReqReLogin = true;
                // Each account id gets its own trader flow folder; the folder is created only when
                // it does not already exist.
                var path = "flows\\futuretd\\\\" + this.ctpAcctId + "\\";
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                // The outcome of the connection is reported later through TFrontConnected or
                // TFrontDisConnected.
                var ret = APIFutureUtility.FutureTrader_InitInstance(this.ctpTrader, this.ctpServer.ServerTdAddress, path, 0, 1, 1);
            }
        }

        /// <summary>
        /// Only forgets the stored trader handle; the account, password and server stay in place
        /// for a later StartLogin.
        /// </summary>
        public void ExitCTP()
        {
            this.ctpTrader = IntPtr.Zero;
        }

        /// <summary>
        /// Re-login routed through the working-flow layer instead of the native API. It marks the
        /// future query initialisation as not done and hands the stored account, password, trader
        /// address, product info and auth code to AppProxyHandler as a _118_ReLogin_SK request.
        /// </summary>
        public void UserRequestReLoginSK(IntPtr pTrader)
        {
            // Cleared before the request is sent, so the flag reads false for the whole re-login.
            Global.SkFutureQryInitDone = false;

            var managelogin = new ManageLoginRequest(AppWorkingFlowType._118_ReLogin_SK);
            // The values travel as an untyped array, so their order here must match the order in
            // which the _118_ReLogin_SK handler reads them.
            managelogin.reqLoginAppData = new object[] {
                this.ctpAcctId, this.ctpAcctPass, this.ctpServer.ServerTdAddress, this.ctpServer.FutuerProductInfo, this.ctpServer.FutureAuthCode
            };
            AppProxyHandler.Instance.ManageLogin(managelogin);
        }

        /// <summary>
        /// Direct re-login: reinitialises the trader with the given handle and the stored server
        /// and credentials. StartLogin sets the re-login flag again, so the next TFrontConnected
        /// sends the login or authenticate request.
        /// </summary>
        public void UserRequestReLogin(IntPtr pTrader)
        {
            isUserReqReLogin = true;
            this.StartLogin(pTrader, this.ctpServer, this.ctpAcctId, this.ctpAcctPass, false);
        }

        /// <summary>
        /// Runs when the market-data front connects. It records the address as logged in, sends the
        /// login request at once and reports whether the request went out; the real login result
        /// arrives later in FutureMD_OnRspUserLogin.
        /// </summary>
        public void MDFrontConnected()
        {
            TraceHelper.Default.Info("Contoso - 期货行情服务器已连接");
            // Set before the request and cleared again below if the request cannot be sent, and
            // also cleared by MDFrontDisConnected.
            Global.LoginedFutureMdAddress = this.ctpServer.ServerMDAddress;
            // The market-data login uses a fixed broker id, while the trader login below takes
            // Global.VelsaToBrokerId.
            var pLoginField = new CThostFtdcReqUserLoginField
            {
                BrokerID = "10001",
                UserID = this.ctpAcctId,
                UserProductInfo = this.ctpServer.FutuerProductInfo,
                Password = this.ctpAcctPass
            };

            var pLoginPtr = APIMarshalHelper.PackageAPIStruct(pLoginField);
            // The request id is passed by ref, so the call can update the shared counter that
            // every request in this class also uses.
            var ret = APIFutureUtility.FutureMD_ReqUserLogin(pLoginPtr, ref SequenceManager.Instance.LatestCTPRequestId);

            var folcRsp = new ManageLoginResponse(AppWorkingFlowType._122_MD_OnFrontConnected);
            folcRsp.ResponseStatus = AppResponseStatus.Success;
            folcRsp.apiLoginType = ApiLoginType.FutureMd;
            folcRsp.ResponseMessage = "Contoso-期货行情服务器已连接";
            // Any non-zero return counts as failure: the notification switches to Failure with the
            // cannot-connect text and the logged-in address is cleared. For example, a return of
            // -1 sends Failure instead of Success.
            if (ret != 0)
            {
                folcRsp.ResponseStatus = AppResponseStatus.Failure;
                folcRsp.ResponseMessage = "Contoso-期货行情服务器无法连接";
                Global.LoginedFutureMdAddress = null;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, folcRsp);
            TraceHelper.Default.Assert(ret == 0, "Contoso - 期货行情登陆");
        }

        /// <summary>
        /// Every market-data disconnect clears the logged-in address and sends a failure
        /// notification carrying the reason code. Unlike the trader side there is no connected
        /// flag, so repeated disconnects send repeated notifications.
        /// </summary>
        public void MDFrontDisConnected(int nReason)
        {
            TraceHelper.Default.Info(string.Format("Contoso - 期货行情服务器连接已中断:{0}", nReason));
            Global.LoginedFutureMdAddress = null;

            var folcRsp = new ManageLoginResponse(AppWorkingFlowType._122_MD_OnFrontConnected);
            folcRsp.ResponseStatus = AppResponseStatus.Failure;
            folcRsp.ResponseMessage = string.Format("Contoso - 期货行情服务器连接已中断:{0}", nReason);
            folcRsp.apiLoginType = ApiLoginType.FutureMd;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, folcRsp);
        }

        /// <summary>
        /// Market-data heartbeat warnings are ignored.
        /// </summary>
        public void MDHeartBeatWarning(int nTimeLapse)
        {
        }

        /// <summary>
        /// Market-data login result. On success every instrument in the white list is subscribed
        /// again on the new session; on failure the error text is passed on. A state notification
        /// is sent in both cases.
        /// </summary>
        public void FutureMD_OnRspUserLogin(IntPtr pRspUserLogin, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            var install = string.Empty;
            // ExplanFutureRspInfo fills the ref string with the error text; throughout this class
            // a true result is treated as success.
            var installValue = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref install);
            TraceHelper.Default.Assert(!installValue, "," + install);

            var response = new ManageLoginResponse(AppWorkingFlowType._122_MD_OnFrontConnected);
            response.apiLoginType = ApiLoginType.FutureMd;
            if (installValue)
            {
                var nullableValue = APIMarshalHelper.DePackageApiStruct<CThostFtdcRspUserLoginField>(pRspUserLogin);
                response.ResponseStatus = AppResponseStatus.Success;

                // ToArray is needed because SubscribeFutureMarket takes an array; adding each
                // entry to the set again changes nothing, since every entry is already present.
                SubscribeFutureMarket(m_marketWhiteList.ToArray());
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = install;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, response);
        }
        
        
        /// <summary>
        /// Records each instrument in the white list and subscribes it with its own one-element
        /// call, so one instrument per native request. An empty array does nothing. The instrument
        /// is recorded whatever the call returns, so an instrument requested before the market-data
        /// login is still subscribed once FutureMD_OnRspUserLogin succeeds.
        /// </summary>
        public void SubscribeFutureMarket(string[] pInstAry)
        {
            foreach (var inst in pInstAry)
            {
                m_marketWhiteList.Add(inst);
                var ret = APIFutureUtility.FutureMD_SubscribeMarketData(new string[] { inst }, 1);
            }
        }

        /// <summary>
        /// Reports the market-data logout result as a _143_MD_OnLogoutFarway state notification,
        /// with the error text attached on failure.
        /// </summary>
        public void FutureMD_OnRspUserLogout(IntPtr pUserLogout, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            var install = string.Empty;
            var installValue = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref install);

            TraceHelper.Default.Assert(!installValue, "Contoso-期货登出失败," + install);

            var response = new ManageLoginResponse(AppWorkingFlowType._143_MD_OnLogoutFarway);
            if (!installValue)
            {
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = install;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Success;
            }

            response.apiLoginType = ApiLoginType.FutureTrader;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, response);
        }

        /// <summary>
        /// Market-data error replies are only logged with their request id; no event is sent.
        /// </summary>
        public void FutureMD_OnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            var install = string.Empty;
            var installValue = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref install);

            TraceHelper.Default.Info(string.Format("收到错误应答,{0},Requested by {1}", install, nRequestID));
        }

        /// <summary>
        /// Subscription replies are only traced, so a failed subscription sends no event and the
        /// instrument stays in the white list.
        /// </summary>
        public void FutureMD_OnRspSubMarketData(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID,
            bool bIsLast)
        {
            var install = string.Empty;
            var installValue = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref install);

            TraceHelper.Default.Assert(!installValue, "Contoso-订阅行情失败," + install);
        }

        /// <summary>
        /// Unsubscribe replies are likewise only traced.
        /// </summary>
        public void FutureMD_OnRspUnSubMarketData(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID,
            bool bIsLast)
        {
            var install = string.Empty;
            var installValue = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref install);

            TraceHelper.Default.Assert(!installValue, "Contoso-取消订阅行情失败," + install);
        }

        /// <summary>
        /// Each tick goes to two consumers in turn: the raw pointer to the direct-connection
        /// utility first, then the unpacked struct to MarketDataHandler. A zero pointer is dropped
        /// before either of them sees it.
        /// </summary>
        public void FutureMD_OnRtnDepthMarketData(IntPtr pDepthMarketData)
        {
            if (pDepthMarketData == IntPtr.Zero)
                return;

            APIDirectConnUtility.DC_CTP_OnRtnDepthMarketData(pDepthMarketData);

            // DePackageApiStruct returns a nullable struct, and it is passed to RtnCtpMarket
            // unchanged.
            var nullableValue = APIMarshalHelper.DePackageApiStruct<CThostFtdcDepthMarketDataField>(pDepthMarketData);
            MarketDataHandler.Instance.RtnCtpMarket(nullableValue);
        }

        /// <summary>
        /// Runs when the trader front connects. When a login is pending, the server's auth code
        /// picks the first step: with a null or empty code the user login is sent directly; with
        /// any other code an authenticate request is sent and the login follows in
        /// TRspAuthenticate.
        /// </summary>
        public void TFrontConnected()
        {
            TraceHelper.Default.Info("Contoso - 期货交易服务器已连接");
            // Set before the login check, so a later disconnect is reported even when no login was
            // requested on this connection.
            isConnected = true;

            if (isUserReqReLogin)
            {
                if (string.IsNullOrEmpty(ctpServer.FutureAuthCode))
                {
                    this.userLoginFld = new CThostFtdcReqUserLoginField();
                    userLoginFld.BrokerID = Global.VelsaToBrokerId;
                    userLoginFld.UserID = this.ctpAcctId;
                    userLoginFld.UserProductInfo = this.ctpServer.FutuerProductInfo;
                    userLoginFld.Password = this.ctpAcctPass;
                    var pLoginPtr = APIMarshalHelper.PackageAPIStruct(userLoginFld);
                    var ret = APIFutureUtility.FutureTrader_ReqUserLogin(this.ctpTrader, pLoginPtr, ref SequenceManager.Instance.LatestCTPRequestId);
                }
                else
                {
                    this.userAuthenFld = new CThostFtdcReqAuthenticateField();
                    userAuthenFld.BrokerID = Global.VelsaToBrokerId;
                    userAuthenFld.UserID = this.ctpAcctId;
                    userAuthenFld.AuthCode = ctpServer.FutureAuthCode;
                    userAuthenFld.UserProductInfo = this.ctpServer.FutuerProductInfo;
                    // AppID is filled from the same product-info value as UserProductInfo.
                    userAuthenFld.AppID = this.ctpServer.FutuerProductInfo;
                    var pLoginPtr = APIMarshalHelper.PackageAPIStruct(this.userAuthenFld);
                    var ret = APIFutureUtility.FutureTrader_ReqAuthenticate(this.ctpTrader, pLoginPtr, ref SequenceManager.Instance.LatestCTPRequestId);
                }
            }
        }

        /// <summary>
        /// Sends a _123_TD_OnFrontDisConnected failure carrying the reason code, only for the first
        /// disconnect after a connect. Clearing the re-login flag means the next automatic connect
        /// sends no login until StartLogin or UserRequestReLogin sets it again.
        /// </summary>
        public void TFrontDisConnected(int nReason)
        {
            if (isConnected)
            {
                isConnected = false;
                isUserReqReLogin = false;
                TraceHelper.Default.Info(string.Format("期货 -- 交易服务器连接已中断,{0}", nReason));
                var folcRsp = new ManageLoginResponse(AppWorkingFlowType._123_TD_OnFrontDisConnected);
                folcRsp.ResponseStatus = AppResponseStatus.Failure;
                folcRsp.ResponseMessage = string.Format("期货 -- 交易服务器连接已中断:{0}", nReason);
                folcRsp.apiLoginType = ApiLoginType.FutureTd;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, folcRsp);
            }
        }

        /// <summary>
        /// Trader error replies are only logged with their request id.
        /// </summary>
        public void TRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            var install = string.Empty;
            var installValue = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref install);

            TraceHelper.Default.Info(string.Format("收到错误应答,{0},Requested by {1}", install, nRequestID));
        }

        /// <summary>
        /// Trader heartbeat warnings are ignored.
        /// </summary>
        public void THeartBeatWarning(int nTimeLapse)
        {
        }

        /// <summary>
        /// Second step of the authenticated login. A failure ends the chain with a failure
        /// notification; a success sends the same user login request that TFrontConnected sends
        /// when no auth code is set.
        /// </summary>
        public void TRspAuthenticate(IntPtr pRspAuthenticateField, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            var install = string.Empty;
            var installValue = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref install);

            TraceHelper.Default.Assert(!installValue, "Contoso-期货交易认证失败," + install);

            if (!installValue)
            {
                var response = new ManageLoginResponse(AppWorkingFlowType._123_TD_OnFrontDisConnected);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = install;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, response);
                return;
            }

            this.userLoginFld = new CThostFtdcReqUserLoginField();
            userLoginFld.BrokerID = Global.VelsaToBrokerId;
            userLoginFld.UserID = this.ctpAcctId;
            userLoginFld.UserProductInfo = this.ctpServer.FutuerProductInfo;
            userLoginFld.Password = this.ctpAcctPass;
            var pLoginPtr = APIMarshalHelper.PackageAPIStruct(userLoginFld);
            var ret = APIFutureUtility.FutureTrader_ReqUserLogin(this.ctpTrader, pLoginPtr, ref SequenceManager.Instance.LatestCTPRequestId);
        }

        /// <summary>
        /// Trader login result. On success it copies the trading day from the reply, stores the
        /// session id, marks the trader as not disconnected and sends a settlement confirmation
        /// dated that trading day. On failure only the failure notification goes out. In both cases
        /// the notification is sent last.
        /// </summary>
        public void TRspUserLogin(IntPtr pRspUserLogin, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            var reason = string.Empty;
            var result = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref reason);
            TraceHelper.Default.Assert(!result, "CTP-期货交易登陆失败," + reason);

            var response = new ManageLoginResponse(AppWorkingFlowType._123_TD_OnFrontDisConnected);
            response.apiLoginType = ApiLoginType.FutureTrader;
            if (!result)
            {
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = "CTP-期货交易登陆失败,原因:" + reason;
            }
            else
            {
                Global.IsCtpTDDisconnect = false;
                var nullableValue = APIMarshalHelper.DePackageApiStruct<CThostFtdcRspUserLoginField>(pRspUserLogin);
                // userLoginFld must already hold the request built in TFrontConnected or
                // TRspAuthenticate, and a success reply must carry a login struct, since .Value is
                // read directly.
                userLoginFld.TradingDay = nullableValue.Value.TradingDay;

                var settlementInfoConfirmFld = new CThostFtdcSettlementInfoConfirmField();
                settlementInfoConfirmFld.BrokerID = userLoginFld.BrokerID;
                settlementInfoConfirmFld.InvestorID = userLoginFld.UserID;
                // The confirmation date is the trading day copied just above, so this assignment
                // has to follow that copy.
                settlementInfoConfirmFld.ConfirmDate = userLoginFld.TradingDay;

                // SessionID is converted to text and kept in Global.GFuture_SessionId.
                Global.GFuture_SessionId = nullableValue.Value.SessionID.ToString();
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "CTP-期货账户登录成功";

                var qryFld = APIMarshalHelper.PackageAPIStruct(settlementInfoConfirmFld);
                APIFutureUtility.FutureTrader_ReqSettlementInfoConfirm(this.ctpTrader, qryFld, ref SequenceManager.Instance.LatestCTPRequestId);
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, response);
        }

        /// <summary>
        /// Settlement statement reply, which can arrive over several callbacks. Each successful
        /// packet goes to TempDataCollection together with bIsLast; the last packet also marks the
        /// future query done.
        /// </summary>
        public void TRspQrySettlementInfo(IntPtr pSettlementInfo, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            var errorMsg = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref errorMsg);

            // QueryDone runs on the last packet whether or not the reply succeeded, so a failed
            // query still counts as finished. The other query replies below follow the same rule.
            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.Future);
            }

            if (flag)
            {
                var settlementInfo = APIMarshalHelper.DePackageApiStruct<CThostFtdcSettlementInfoField>(pSettlementInfo);
                // data2 stays null when the pointer unpacks to nothing, and null is still passed
                // on, so the collector still receives bIsLast.
                AppFutureSettlementData data2 = null;
                if (settlementInfo != null)
                    data2 = new AppFutureSettlementData(settlementInfo.Value);
                TempDataCollection.TempCollFutureJieSuanDan(data2, bIsLast);
            }
        }

        /// <summary>
        /// Trader logout result as a _142_TD_OnLogoutFarway notification, with the error text
        /// attached on failure.
        /// </summary>
        public void TRspUserLogout(IntPtr pUserLogout, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            var errorMsg = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref errorMsg);

            TraceHelper.Default.Assert(!flag, "Contoso-期货交易登出失败," + errorMsg);

            var response = new ManageLoginResponse(AppWorkingFlowType._142_TD_OnLogoutFarway);
            if (flag)
            {
                response.ResponseStatus = AppResponseStatus.Success;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, response);
        }
        
        /// <summary>
        /// Instrument list reply. Only instruments whose product class is Futures become
        /// AppInstrumentData; any other class is passed on as null, so the collector still sees
        /// bIsLast. For example, a non-futures instrument on the final packet passes null with
        /// true. A failed reply sends a _139_TD_LoginNotify failure instead of passing any data.
        /// </summary>
        public void TRspQryInstrument(IntPtr pInstrument, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            var errorMsg = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!flag, "Contoso - 期货查询合约失败," + errorMsg);

            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.Future);
            }

            if (flag)
            {
                var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcInstrumentField>(pInstrument);
                AppInstrumentData instrumentData = null;
                if (nullable != null)
                {
                    if (nullable.Value.ProductClass == TThostFtdcProductClassType.Futures)
                    {
                        instrumentData = new AppInstrumentData(nullable.Value);
                    }
                }
                TempDataCollection.RtnCtpInstrument(instrumentData, bIsLast);
            }
            else
            {
                var response = new ManageLoginResponse(AppWorkingFlowType._139_TD_LoginNotify);
                response.apiLoginType = ApiLoginType.FutureTrader;
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, response);
            }
        }
        
        /// <summary>
        /// Position reply. Every successful packet sends one position event carrying its bIsLast,
        /// even when no struct came with it; in that case ctpPosition is left unset but the last
        /// flag still reaches the receiver.
        /// </summary>
        public void TRspQryPosition(IntPtr pInvestorPosition, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            var errorMsg = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref errorMsg);
            
            if (bIsLast )
            {
                this.futureQueryController.QueryDone(AppAssetType.Future);
            }

            if (flag)
            {
                var position = APIMarshalHelper.DePackageApiStruct<CThostFtdcInvestorPositionField>(pInvestorPosition);
                var response = new ManageQueryPositionResponse(AppWorkingFlowType._23_PositionNotify);
                if (position != null)
                {
                    var data = new AppCommonPositionData(position.Value);
                    response.ctpPosition = data;
                }
                response.bIsLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._6_RspPosition, response);
            }
        }
        
        /// <summary>
        /// 期货委托回报
        /// </summary>
        /// <param name="pOrder"></param>
        public void TRtnOrder(IntPtr pOrder)
        {
            // Each order return first goes raw to WebMarketHandler and starts an automatic asset
            // query. Both happen before the null check, so they run even if the struct cannot be
            // unpacked. An order event follows, and then a text notice for four of the statuses.
            Jallazo.Common.Utility.WebMarketHandler.Instance.OnRtnFutureOrder(pOrder);
            this.futureQueryController.ExecuteAutoQryAsset(AppAssetType.Future);

            var pOrderInfo = APIMarshalHelper.DePackageApiStruct<CThostFtdcOrderField>(pOrder);

            if (pOrderInfo == null) return;

            var response = new ManageTradeResponse(AppWorkingFlowType._155_TD_OnRtnFutureOrderEvent);

            var ctpOrder = new AppCtpOrderData(pOrderInfo.Value);
            response.ctpOrder = ctpOrder;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, response);


            // Notices by status: Canceled reports VolumeTotal plus any status message;
            // NoTradeQueueing reports the order as submitted; PartTradedQueueing reports
            // VolumeTraded so far, for example 3 when 3 of 10 lots have filled; AllTraded reports
            // VolumeTotalOriginal, so a fully filled 10-lot order shows 10. Any other status sends
            // no notice.
            var tradNotify = new ManageTradeResponse(AppWorkingFlowType._171_TradeNotifyData);
            switch (pOrderInfo.Value.OrderStatus)
            {
                case TThostFtdcOrderStatusType.Canceled:
                    var inst_cancel = string.Format("{0} 委托已撤销{1}手", ctpOrder.InstrumentID, ctpOrder.VolumeTotal);
                    // The status message is appended after a comma only when it is not empty.
                    if (!string.IsNullOrEmpty(pOrderInfo.Value.StatusMsg))
                    {
                        inst_cancel += ", " + pOrderInfo.Value.StatusMsg;
                    }
                    tradNotify.ResponseMessage = inst_cancel;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, tradNotify);
                    break;
                case TThostFtdcOrderStatusType.NoTradeQueueing:
                    tradNotify.ResponseMessage = ctpOrder.InstrumentID + " 委托已提交";
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, tradNotify);
                    break;
                case TThostFtdcOrderStatusType.PartTradedQueueing:
                    tradNotify.ResponseMessage = string.Format("{0} 委托已累计成交：{1}手", ctpOrder.InstrumentID, pOrderInfo.Value.VolumeTraded);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, tradNotify);
                    break;
                case TThostFtdcOrderStatusType.AllTraded:
                    tradNotify.ResponseMessage = string.Format("{0} 委托已累计成交：{1}手", ctpOrder.InstrumentID, pOrderInfo.Value.VolumeTotalOriginal);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, tradNotify);
                    break;
            }


        }

        /// <summary>
        /// 委托成交回报
        /// </summary>
        /// <param name="pTrade"></param>
        public void TRtnTrade(IntPtr pTrade)
        {
            // Like TRtnOrder, the raw fill goes to WebMarketHandler and an asset query is started
            // before unpacking; a fill that unpacks to nothing sends no event.
            Jallazo.Common.Utility.WebMarketHandler.Instance.OnRtnFutureTrade(pTrade);

            this.futureQueryController.ExecuteAutoQryAsset(AppAssetType.Future);
            var pTradeInfo = APIMarshalHelper.DePackageApiStruct<CThostFtdcTradeField>(pTrade);

            if (pTradeInfo == null) return;

            var response = new ManageTradeResponse(AppWorkingFlowType._158_TD_OnRtnFutureFillEvent);

            var ctpTrade = new AppCommonFillData(pTradeInfo.Value);
            response.ctpTrade = ctpTrade;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, response);
        }

        /// <summary>
        /// Rejection of an order insert. It builds an order record from the submitted input plus
        /// the error text and sends it as an order event, then a notice naming the instrument and
        /// the reason.
        /// </summary>
        public void TErrRtnOrderInsert(IntPtr pInputOrderPtr, IntPtr pRspInfoPtr)
        {
            var errorMsg = string.Empty;
            var installValue = APIMarshalHelper.ExplanFutureRspInfo(pRspInfoPtr, ref errorMsg);

            TraceHelper.Default.Assert(!installValue, "Contoso - 期货报单失败," + errorMsg);

            var trdFld = APIMarshalHelper.DePackageApiStruct<CThostFtdcInputOrderField>(pInputOrderPtr);
            var response = new ManageTradeResponse(AppWorkingFlowType._155_TD_OnRtnFutureOrderEvent);
            // .Value is read directly, so pInputOrderPtr must unpack to an input-order struct.
            var ctpOrder = new AppCtpOrderData(trdFld.Value, errorMsg);
            response.ctpOrder = ctpOrder;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, response);

            var tradNotify = new ManageTradeResponse(AppWorkingFlowType._171_TradeNotifyData);
            tradNotify.ResponseMessage = ctpOrder.InstrumentID + " 委托提交失败, " + errorMsg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, tradNotify);
        }
        
        /// <summary>
        /// Same pattern as the position reply: QueryDone on the last packet, then one asset event
        /// for each successful packet, with ctpAsset set only when a struct came with it.
        /// </summary>
        public void TRspTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            var message = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref message);

            if( bIsLast )
            {
                this.futureQueryController.QueryDone(AppAssetType.Future);
            }

            if (flag)
            {
                var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcTradingAccountField>(pTradingAccount);

                var tradingAccountResponse = new ManageQryTradingAccountResponse(AppWorkingFlowType._24_AssetNotify);
                if (nullable != null)
                {
                    var data = new AppAssetData(nullable.Value);
                    tradingAccountResponse.ctpAsset = data;
                }
                tradingAccountResponse.bIslast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._7_RspAsset, tradingAccountResponse);
            }
        }
        
        /// <summary>
        /// Only failures are handled here; a successful insert reply sends nothing, and the order's
        /// progress comes through TRtnOrder. On failure the rejected input becomes an order record
        /// with the error as its status message, followed by a failure notice.
        /// </summary>
        public void TRspOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            var errorMsg = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref errorMsg);

            TraceHelper.Default.Assert(!flag, "Contoso - 期货下单失败," + errorMsg);

            if (!flag)
            {
                var trdFld = APIMarshalHelper.DePackageApiStruct<CThostFtdcInputOrderField>(pInputOrder);
                var response = new ManageTradeResponse(AppWorkingFlowType._155_TD_OnRtnFutureOrderEvent);
                var ctpOrder = new AppCtpOrderData(trdFld.Value, errorMsg);
                ctpOrder.StatusMsg = errorMsg;
                response.ctpOrder = ctpOrder;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, response);

                var tradNotify = new ManageTradeResponse(AppWorkingFlowType._171_TradeNotifyData);
                tradNotify.ResponseMessage = "委托提交失败：" + errorMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, tradNotify);
            }
        }

        /// <summary>
        /// Cancel reply: sends a _91_CancelOrder event for every reply regardless of bIsLast,
        /// Success or Failure with the error text.
        /// </summary>
        public void TRspOrderAction(IntPtr pInputOrder, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            var errorMsg = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref errorMsg);

            var response = new ManageTradeResponse(AppWorkingFlowType._91_CancelOrder);

            if (flag)
            {
                response.ResponseStatus = AppResponseStatus.Success;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._10_OnQueryTraderData, response);
        }

        /// <summary>
        /// Bank-contract query reply: only a failure is reported, as a _139_TD_LoginNotify
        /// notification; a successful reply sends nothing.
        /// </summary>
        public void TRspQryContractBank(IntPtr pContractBank, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            var errorMsg = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref errorMsg);

            TraceHelper.Default.Assert(!flag, "Contoso - 期货查询失败," + errorMsg);

            if (!flag)
            {
                var response = new ManageLoginResponse(AppWorkingFlowType._139_TD_LoginNotify);
                response.apiLoginType = ApiLoginType.FutureTrader;
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, response);
            }
        }
        
        
        /// <summary>
        /// Password change reply, reported in both cases as a _328_UserModifiedPwdNotify account
        /// event, with the error text on failure.
        /// </summary>
        public void TRspUserPasswordUpdate(IntPtr pUserPasswordUpdate, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            var message = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref message);
            TraceHelper.Default.Assert(!flag, "Contoso - 期货修改密码失败," + message);

            if (flag)
            {
                var content = APIMarshalHelper.DePackageApiStruct<CThostFtdcUserPasswordUpdateField>(pUserPasswordUpdate);
                if (content != null)
                {
                    // ctpAcctPass takes whatever NewPassword holds; the emptiness check below
                    // guards only the dictionary entry.
                    this.ctpAcctPass = content.Value.NewPassword;
                    if (!string.IsNullOrEmpty(content.Value.UserID) && !string.IsNullOrEmpty(content.Value.NewPassword))
                    {
                        // The key is the user id followed by _2. For example, user 8001 changing
                        // the password to abc stores abc under 8001_2.
                        Global.LoginedAccountPwdDic[content.Value.UserID + "_2"] = content.Value.NewPassword;
                    }
                }
                var response = new ManageAccountResponse(AppWorkingFlowType._328_UserModifiedPwdNotify);
                response.ResponseStatus = AppResponseStatus.Success;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._21_ResponseManageAccountStatus, response);
            }
            else
            {
                var response = new ManageAccountResponse(AppWorkingFlowType._328_UserModifiedPwdNotify);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = message;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._21_ResponseManageAccountStatus, response);
            }
        }

        /// <summary>
        /// 查询签约银行请求响应
        /// </summary>
        public void TRspQryAccountregister(IntPtr pAccountregisterPtr, IntPtr pRspInfoptr, Int32 nRequestID, bool bIsLast)
        {
            // Bank registration reply. After QueryDone on the last packet, each packet sends
            // exactly one _343 transfer event: Success with the data when the reply succeeded and
            // carried a struct, or Failure otherwise.
            string errorMsg = string.Empty;
            bool flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfoptr, ref errorMsg);

            TraceHelper.Default.Assert(!flag, "CTP - 查询签约关系失败,"+errorMsg);

            if( bIsLast )
            {
                this.futureQueryController.QueryDone(AppAssetType.Future);
            }
           
            var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcAccountregisterField>(pAccountregisterPtr);

            var response = new ManageDepositeResponse(AppWorkingFlowType._343_RspQryAccountregister, "");

            if (flag && nullable != null)
            {
                response.ctpTransfer = new AppDepositeData(nullable.Value, "");
                response.ResponseStatus = AppResponseStatus.Success;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
            }
            else
            {
                // Failure text is the error message when the reply failed, or a not-found message
                // when it succeeded but carried no struct.
                if (!flag)
                {
                    response.ResponseMessage = errorMsg;
                }
                else
                {
                    response.ResponseMessage = "未查询到签约关系";
                }
                response.ResponseStatus = AppResponseStatus.Failure;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
            }
        }

        /// <summary>
        /// 期货发起查询银行余额请求响应
        /// </summary>
        public void TRspQueryBankAccountMoneyByFuture(IntPtr pReqQueryAccountPtr, IntPtr pRspInfoPtr, Int32 nRequestID, bool bIsLast)
        {
            // Bank balance query reply: only a failure sends an event here; the balance itself is
            // delivered through TRtnQueryBankBalanceByFuture.
            string errorMsg = string.Empty;
            bool flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfoPtr, ref errorMsg);

            TraceHelper.Default.Assert(!flag, "CTP - 查询银行余额失败,"+errorMsg);

            if( bIsLast )
            {
                this.futureQueryController.QueryDone(AppAssetType.Future);
            }

            if (!flag)
            {
                var response = new ManageDepositeResponse(AppWorkingFlowType._349_RspQueryBankAccountMoneyByFuture, "");
                response.ctpTransfer = new AppDepositeData(errorMsg);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
            }
        }

        /// <summary>
        /// 期货发起查询银行余额请求响应失败
        /// </summary>
        public void TErrRtnQueryBankBalanceByFuture(IntPtr pReqQueryAccountPtr, IntPtr pRspInfoPtr)
        {
            // Error return for the balance query. It has no last flag, so the failure event is
            // marked last.
            string errorMsg = string.Empty;
            bool flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfoPtr, ref errorMsg);

            TraceHelper.Default.Assert(!flag, "CTP - 查询银行余额失败,"+errorMsg);


            if (!flag)
            {
                var response = new ManageDepositeResponse(AppWorkingFlowType._350_ErrRtnQueryBankBalanceByFuture, "");
                response.ctpTransfer = new AppDepositeData(errorMsg);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
                response.isLast = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
            }
        }

        /// <summary>
        /// 期货发起查询银行余额请求结果返回
        /// </summary>
        public void TRtnQueryBankBalanceByFuture(IntPtr pNotifyQueryAccountPtr)
        {
            // The notification must carry a struct, since .Value is read directly; the event is
            // sent as Success and last.
            var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcNotifyQueryAccountField>(pNotifyQueryAccountPtr);

            var response = new ManageDepositeResponse(AppWorkingFlowType._351_RtnQueryBankBalanceByFuture, "");

            response.ctpTransfer = new AppDepositeData(nullable.Value, "");
            response.ResponseStatus = AppResponseStatus.Success;
            response.isLast = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
        }

        /// <summary>
        /// 请求查询转账流水响应
        /// </summary>
        public void TRspQryTransferSerial(IntPtr pTransferSerialPtr, IntPtr pRspInfoPtr, Int32 nRequestID, bool bIsLast)
        {
            // Transfer history reply, shaped like the registration reply. On failure the message
            // is also wrapped in an AppDepositeData, so the event carries a transfer object either
            // way.
            string errorMsg = string.Empty;
            bool flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfoPtr, ref errorMsg);

            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.Future);
            }

            var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcTransferSerialField>(pTransferSerialPtr);

            var response = new ManageDepositeResponse(AppWorkingFlowType._352_TransferDetailByQry, "");

            if (flag && nullable != null)
            {
                response.ctpTransfer = new AppDepositeData(nullable.Value);
                response.ResponseStatus = AppResponseStatus.Success;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
            }
            else
            {
                if (!flag)
                {
                    response.ResponseMessage = errorMsg;
                }
                else
                {
                    response.ResponseMessage = "未查到相关信息";
                }
                response.ctpTransfer = new AppDepositeData(response.ResponseMessage);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.isLast = bIsLast;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
            }
        }

        /// <summary>
        /// 期货发起期货转银行请求，银行处理完毕后报盘发回的通知响应
        /// </summary>
        public void TRspFromFutureToBankByFuture(IntPtr pReqTransferPtr, IntPtr pRspInfoPtr, Int32 nRequestID, bool bIsLast)
        {
            // Futures-to-bank reply: only a failure sends an event, built from the original
            // request plus the error text; the successful result comes through
            // TRtnFromFutureToBankByFuture.
            var errorMsg = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfoPtr, ref errorMsg);

            TraceHelper.Default.Assert(!flag, "CTP - 期货转银行失败," + errorMsg);

            if (!flag)
            {
                var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcReqTransferField>(pReqTransferPtr);
                var response = new ManageDepositeResponse(AppWorkingFlowType._353_RspFromFutureToBankByFuture, "期货转银行");
                response.ctpTransfer = new AppDepositeData(nullable.Value, errorMsg);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
            }
        }

        /// <summary>
        /// 期货发起期货转银行请求，银行处理完毕后报盘发回的通知失败响应
        /// </summary>
        public void TErrRtnFutureToBankByFuture(IntPtr pReqTransferPtr, IntPtr pRspInfoPtr)
        {
            // Error return for futures-to-bank, handled like the reply above; with no last flag,
            // isLast is set to true.
            var errorMsg = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfoPtr, ref errorMsg);

            TraceHelper.Default.Assert(!flag, "CTP - 期货转银行失败," + errorMsg);


            if (!flag)
            {
                var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcReqTransferField>(pReqTransferPtr);
                var response = new ManageDepositeResponse(AppWorkingFlowType._354_ErrRtnFutureToBankByFuture, "期货转银行");
                response.ctpTransfer = new AppDepositeData(nullable.Value, errorMsg);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
                response.isLast = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
            }
        }

        /// <summary>
        /// 期货发起期货转银行请求，银行处理完毕后报盘发回的通知结果返回
        /// </summary>
        public void TRtnFromFutureToBankByFuture(IntPtr pRspTransferPtr)
        {
            // Successful futures-to-bank result, sent as Success and last with the transfer
            // struct, which must be present because .Value is read directly.
            var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcRspTransferField>(pRspTransferPtr);

            var response = new ManageDepositeResponse(AppWorkingFlowType._355_RtnFromFutureToBankByFuture, "期货转银行");
            response.ctpTransfer = new AppDepositeData(nullable.Value);
            response.ResponseStatus = AppResponseStatus.Success;
            response.isLast = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
        }

        /// <summary>
        /// 期货发起银行转期货请求，银行处理完毕后报盘发回的通知响应
        /// </summary>
        public void TRspFromBankToFutureByFuture(IntPtr pReqTransferPtr, IntPtr pRspInfoPtr, Int32 nRequestID, bool bIsLast)
        {
            // Mirrors the futures-to-bank reply, except that isLast is set to true instead of
            // being taken from bIsLast.
            string errorMsg = string.Empty;
            bool flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfoPtr, ref errorMsg);

            TraceHelper.Default.Assert(!flag, "Contoso - 银行转期货失败,"+errorMsg);

            if (!flag)
            {
                var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcReqTransferField>(pReqTransferPtr);
                var response = new ManageDepositeResponse(AppWorkingFlowType._356_RspFromBankToFutureByFuture, "银行转期货");
                response.ctpTransfer = new AppDepositeData(nullable.Value, errorMsg);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
                response.isLast = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
            }
        }

        /// <summary>
        /// 期货发起银行转期货请求，银行处理完毕后报盘发回的通知失败响应
        /// </summary>
        public void TErrRtnBankToFutureByFuture(IntPtr pReqTransferPtr, IntPtr pRspInfoPtr)
        {
            // Error return for bank-to-futures, handled like TErrRtnFutureToBankByFuture.
            var errorMsg = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfoPtr, ref errorMsg);

            TraceHelper.Default.Assert(!flag, "Contoso - 银行转期货失败,"+errorMsg);
            if (!flag)
            {
                var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcReqTransferField>(pReqTransferPtr);
                var response = new ManageDepositeResponse(AppWorkingFlowType._357_ErrRtnBankToFutureByFuture, "银行转期货");
                response.ctpTransfer = new AppDepositeData(nullable.Value, errorMsg);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
                response.isLast = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
            }
        }

        /// <summary>
        /// 期货发起银行转期货请求，银行处理完毕后报盘发回的通知结果返回
        /// </summary>
        public void TRtnFromBankToFutureByFuture(IntPtr pRspTransferPtr)
        {
            // Successful bank-to-futures result, sent as Success and last.
            var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcRspTransferField>(pRspTransferPtr);

            var response = new ManageDepositeResponse(AppWorkingFlowType._358_RtnFromBankToFutureByFuture, "银行转期货");
            response.ctpTransfer = new AppDepositeData(nullable.Value);
            response.ResponseStatus = AppResponseStatus.Success;
            response.isLast = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._23_RspTransfer, response);
        }
        
        /// <summary>
        /// Trading-code reply. After QueryDone on the last packet it returns at the first failing
        /// check: error reply, zero pointer, or no struct. Only a complete row records the
        /// investor's client id for its exchange with LoginAccountManager and sends a
        /// _22_UnclassifiedFutures success notification, one for each row.
        /// </summary>
        public void TRspQryTradingCode(IntPtr pTradingCode, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            var message = string.Empty;
            var flag = APIMarshalHelper.ExplanFutureRspInfo(pRspInfo, ref message);

            if (bIsLast)
            {
                this.futureQueryController.QueryDone(AppAssetType.Future);
            }

            if (!flag)
                return;

            // A packet with a zero data pointer returns here, so it sends no notification.
            if (pTradingCode == IntPtr.Zero)
                return;

            var nullable = APIMarshalHelper.DePackageApiStruct<CThostFtdcTradingCodeField>(pTradingCode);

            if (!nullable.HasValue)
                return;

            LoginAccountManager.Default.SetFutureTradingCode(nullable.Value.InvestorID, nullable.Value.ExchangeID, nullable.Value.ClientID);

            var folcRsp = new ManageLoginResponse(AppWorkingFlowType._22_UnclassifiedFutures);
            folcRsp.apiLoginType = ApiLoginType.FutureTrader;
            folcRsp.ResponseStatus = AppResponseStatus.Success;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType._9_OnStateNotify, folcRsp);
        }
    }
}
