/*
 * Receives callbacks from a native margin-trading client, identified by an IntPtr handle, and
 * turns each reply into application events. StartLogin stores the account, password, token and
 * server, creates a per-account flow directory and initialises the native instance. A login
 * request is sent from OnFrontConnected only while a relogin has been requested, and a disconnect
 * clears that request and reports a login failure. Nearly every callback unpacks its pointer with
 * APIMarshalHelper, wraps the struct in an App*Data object and sends it through
 * AppProxyHandler.Instance under a login, trade, query, account, deposit or instrument event type.
 * Query replies call the shared ApiQueryController's QueryDone on their final record, so
 * SetupQueryController must run before any query reply, order return or transfer return arrives.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using AppProxyHandler = Jallazo.WorkingFlow.AppProxyHandler;

namespace Jallazo.API
{
    /// <summary>
    /// The flag returned by ExplanCreditRspInfo or ExplanStockRspInfo is read as true when the
    /// reply carries no error: in every handler that branches on it, true leads to the data or
    /// success path and false to the failure path. The login, disconnect, password and status state
    /// lives in the instance fields below, while results meant for other parts of the program are
    /// written into Global or sent as events.
    /// </summary>
    class ApiCreditEventHandler
    {
        /// <summary>
        /// Native client handle passed to ApiCreditUtility; StartLogin replaces it and ExitCredit
        /// resets it to IntPtr.Zero.
        /// </summary>
        private IntPtr mCreditTrader = IntPtr.Zero;

        /// <summary>
        /// Server and credentials from the last StartLogin; both relogin methods reuse them, and a
        /// successful password change overwrites mCreditAcctPass so later relogins use the new
        /// password.
        /// </summary>
        private APIServerAddressData mCreditServer = null;
        private String mCreditAcctId = String.Empty;
        private String mCreditAcctPass = String.Empty;
        private String mCreditStdAuthToken = String.Empty;

        /// <summary>
        /// Gate for OnFrontConnected: a login request is built only while this is true. StartLogin
        /// with isMarket false and UserRequestReLogin set it, and the first disconnect clears it.
        /// </summary>
        private bool isUserReqReLogin = false;
        private ApiQueryController creditQueryController = null;
        /// <summary>
        /// Set on every connect callback and cleared on the first disconnect after it, so a burst
        /// of disconnect callbacks produces one failure event.
        /// </summary>
        private bool isConnected = false;
        /// <summary>
        /// Cleared by the first OnRspOrderInsert, so the toast flag is raised once per handler
        /// instance.
        /// </summary>
        bool isFirstOrderReturn = true;

        /// <summary>
        /// Used only by GetSecurityName to turn a code and exchange into a display name.
        /// </summary>
        MvpInstrumentModel securityModel = new MvpInstrumentModel();

        public ApiCreditEventHandler()
        {
        }

        /// <summary>
        /// Must be called before order returns, transfer returns or query replies arrive, since
        /// those handlers call the controller without a null check.
        /// </summary>
        public void SetupQueryController(ApiQueryController queryController)
        {
            this.creditQueryController = queryController;
        }

        /// <summary>
        /// Builds the lookup key as code, a dot and the exchange string: code 600000 with exchange
        /// string X looks up 600000.X. When no credit security matches, the raw code is returned,
        /// so messages still name the instrument.
        /// </summary>
        private string GetSecurityName(string code, string exg)
        {
            AppCreditSecurityData security = securityModel.FindCreditSecurity(code + "." + exg);
            if (security != null)
            {
                return security.SecurityName;
            }
            else
            {
                return code;
            }
        }

        /// <summary>
        /// All arguments are stored first so a later relogin can reuse them. With isMarket true
        /// nothing else happens: no directory is created, the native instance is not initialised
        /// and the login gate keeps its current value.
        /// </summary>
        public void StartLogin(IntPtr pTrader, APIServerAddressData pServer, String pId, String pPass, bool isMarket, string stdAuthToken)
        {
            mCreditTrader = pTrader;
            mCreditServer = pServer;
            mCreditAcctId = pId;
            mCreditAcctPass = pPass;
            mCreditStdAuthToken = stdAuthToken;

            if (!isMarket)
            {
                isUserReqReLogin = true;

                // Relative to the current directory; for account 1001 the string is
                // flows\credit\\1001\, giving one flow directory per account.
                String tmpPath = "flows\\credit\\" + "\\" + mCreditAcctId + "\\";

                // Directory.CreateDirectory would also accept an existing path; the check only
                // avoids the call.
                if (!Directory.Exists(tmpPath))
                {
                    Directory.CreateDirectory(tmpPath);
                }

                // Initialises the native client with the trading address and flow directory. No
                // login is sent here; OnFrontConnected builds the request once the gate is set.
                ApiCreditUtility.CreditTrader_InitInstance(mCreditTrader, mCreditServer.ServerTdAddress, tmpPath, 0, 1, 1);
            }
        }

        /// <summary>
        /// Only drops the handle; no native call is made here, so a later OnFrontConnected would
        /// pass IntPtr.Zero to the login call.
        /// </summary>
        public void ExitCredit()
        {
            this.mCreditTrader = IntPtr.Zero;
        }

        /// <summary>
        /// Re-runs StartLogin on the new handle with the stored server and credentials and isMarket
        /// false, so the flow directory and native instance are set up again; StartLogin also sets
        /// the gate, which this line already did.
        /// </summary>
        public void UserRequestReLogin(IntPtr pTrader)
        {
            this.isUserReqReLogin = true;
            this.StartLogin(pTrader, mCreditServer, mCreditAcctId, mCreditAcctPass, false, mCreditStdAuthToken);
        }

        /// <summary>
        /// Leaves the native handle alone: it clears Global.SkCreditQryBaseDone and hands the
        /// stored credentials and trading address to AppProxyHandler as a CreditReqSKCreditReLogin
        /// request.
        /// </summary>
        public void UserRequestReLoginSKCredit(IntPtr pTrader)
        {
            Global.SkCreditQryBaseDone = false;
            ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.CreditReqSKCreditReLogin);
            // Packed positionally as account, password, trading address; mCreditServer must
            // already be set by StartLogin or this line throws.
            request.reqLoginAppData = new object[] { mCreditAcctId, mCreditAcctPass, mCreditServer.ServerTdAddress };
            AppProxyHandler.Instance.ManageLogin(request);
        }

        /// <summary>
        /// Calls the connected handler directly, so a login is sent at once if the gate is set,
        /// without waiting for the native connect callback.
        /// </summary>
        public void ConnectLogin()
        {
            CreditTrader_OnFrontConnected();
        }

        public void CreditTrader_OnFrontConnected()
        {
            TraceHelper.Default.Info("两融 - 交易服务器已连接");

            // Set before the gate check so a later disconnect is still reported even when no login
            // request was built.
            isConnected = true;
           
            if (this.isUserReqReLogin)
            {
                // The login request is built only when a login was asked for; a plain reconnect
                // after a drop sends nothing.
                CTORATstpCreditReqUserLoginField loginField = new CTORATstpCreditReqUserLoginField();
                loginField.LogInAccount = this.mCreditAcctId;
                loginField.LogInAccountType = '0';

                // Password login when no certificate token was supplied; otherwise the token goes
                // into CertSerial with AuthMode '2' and the password field stays unset.
                if (string.IsNullOrEmpty(mCreditStdAuthToken))
                {
                    loginField.Password = this.mCreditAcctPass;
                }
                else
                {
                    loginField.CertSerial = mCreditStdAuthToken;
                    loginField.AuthMode = '2';
                }

                loginField.Lang = "CFSC";
                loginField.UserProductInfo = "极星";
                // Device information for the credit asset type is attached to every login request
                // built here.
                loginField.TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.Credit);

                // The managed struct is packed into unmanaged memory so the native call can read
                // it.
                IntPtr pLogin = APIMarshalHelper.PackageAPIStruct(loginField);
                // The shared sequence counter is passed by ref, so the native call can write the
                // id it used back into SequenceManager.
                int error = ApiCreditUtility.CreditTrader_ReqUserLogin(this.mCreditTrader, pLogin, ref SequenceManager.Instance.LatestCreditRequestId);
            }
        }

        /// <summary>
        /// Acts only on the transition from connected to disconnected. Clearing the gate means the
        /// next connect callback sends no login until StartLogin or UserRequestReLogin sets it
        /// again.
        /// </summary>
        public void CreditTrader_OnFrontDisconnected(int nReason)
        {
            if (isConnected)
            {
                isConnected = false;
                isUserReqReLogin = false;
                TraceHelper.Default.Info(string.Format("两融 - 交易服务器连接已中断,{0}", nReason));

                //Connection broken , try to refresh status
                ManageLoginResponse loginResponse = new ManageLoginResponse(AppWorkingFlowType.CreditRspLoginError);
                // Reuses the CreditRspLoginError flow type with Failure status; apiLoginType
                // CreditDisconnect is what separates a dropped connection from a rejected login,
                // which uses ApiLoginType.Credit.
                loginResponse.ResponseStatus = AppResponseStatus.Failure;
                loginResponse.ResponseMessage = string.Format("两融-交易服务器连接已中断:{0}", nReason);
                loginResponse.apiLoginType = ApiLoginType.CreditDisconnect;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_LOGIN, loginResponse);
            }
        }

        /// <summary>
        /// Only logs the decoded message with the request id; this callback sends no event.
        /// </summary>
        public void CreditTrader_OnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string errorMsg = string.Empty;
            
            APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Info(string.Format("两融 - 收到错误应答,{0},Requested by {1}", errorMsg, nRequestID));
        }

        /// <summary>
        /// Both outcomes use the CreditRspLoginError flow type and apiLoginType Credit;
        /// ResponseStatus alone separates them. On success Global gets the disconnect flag cleared
        /// and the session id and user name stored before the event is sent, so receivers of the
        /// event can read them.
        /// </summary>
        public void CreditTrader_OnRspUserLogin(IntPtr pRspUserLoginField, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 交易登陆失败," + errorMsg);

            ManageLoginResponse loginResponse = new ManageLoginResponse(AppWorkingFlowType.CreditRspLoginError);
            loginResponse.apiLoginType = ApiLoginType.Credit;
            if (!bError)
            {
                loginResponse.ResponseStatus = AppResponseStatus.Failure;
                loginResponse.ResponseMessage = "两融-两融账户登录失败,原因:" + errorMsg;
            }
            else
            {
                Global.IsCreditTDDisConnect = false;
                // The success branch reads Value without a HasValue check, so it relies on the
                // native side supplying the login struct whenever the reply has no error.
                CTORATstpCreditRspUserLoginField? rspUserLoginField = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditRspUserLoginField>(pRspUserLoginField);
                CTORATstpCreditRspUserLoginField field_CreditRspUserLoginField = rspUserLoginField.Value;
                // The session id is kept as a string in Global.
                Global.GCredit_SessionId = field_CreditRspUserLoginField.SessionID.ToString();

                Global.LoginedCreditUserName = rspUserLoginField.Value.UserName;
                loginResponse.ResponseMessage = "两融-两融账户登录成功";
                loginResponse.ResponseStatus = AppResponseStatus.Success;
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_LOGIN, loginResponse);
        }

        /// <summary>
        /// Same event shape for both outcomes under CreditRspLogout; only a failure carries the
        /// decoded text as ResponseMessage.
        /// </summary>
        public void CreditTrader_OnRspUserLogout(IntPtr pUserLogoutField, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 交易登出失败," + errorMsg);

            ManageLoginResponse loginResponse = new ManageLoginResponse(AppWorkingFlowType.CreditRspLogout);
            if (!bError)
            {
                loginResponse.ResponseStatus = AppResponseStatus.Failure;
                loginResponse.ResponseMessage = errorMsg;
            }
            else
            {
                loginResponse.ResponseStatus = AppResponseStatus.Success;
            }
            loginResponse.apiLoginType = ApiLoginType.Credit;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_LOGIN, loginResponse);
        }

        /// <summary>
        /// Reports a failure whatever the flag says: the rejected order is rebuilt from the echoed
        /// input with the error text, then two events follow, the order update and a user log line
        /// naming the security.
        /// </summary>
        public void CreditTrader_OnErrRtnOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 下单失败，" + errorMsg);

            // Value is read below without a check, so an echoed input struct is required here.
            CTORATstpCreditInputOrderField? inputOrder = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputOrderField>(pInputOrder);

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditOrUpdateSingleCreditOrder);
            AppCreditOrderData rootOrder = new AppCreditOrderData(inputOrder.Value, errorMsg);
            // An echoed order with reference 0 is given the next reference from SequenceManager,
            // so the update does not go out with reference 0.
            if (rootOrder.OrderRef == 0)
                rootOrder.OrderRef = SequenceManager.Instance.NextCreditOrderRef;
            response.mCreditOrder = rootOrder;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);

            // The log line uses the display name when the security is known and the raw code
            // otherwise, followed by the decoded error.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, new ManageTradeResponse(AppWorkingFlowType.CreditOrGt30sgLog)
            {
                ResponseMessage = string.Format("{0} 委托提交失败, {1}", GetSecurityName(rootOrder.SecurityID, rootOrder.ExchangeIDStr), errorMsg),
                ResponseStatus = AppResponseStatus.Failure
            });
        }

        /// <summary>
        /// Only a failed insert produces events here; a successful response only affects the
        /// first-response toast flag, and order state is left to OnRtnOrder.
        /// </summary>
        public void CreditTrader_OnRspOrderInsert(IntPtr pInputOrderField, IntPtr pRspInfo, int nRequestID)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 下单失败，" + errorMsg);

            // Runs on the first response whether it succeeded or failed.
            if (isFirstOrderReturn)
            {
                ToastShowTimeManage.ResposeShow = true;
                isFirstOrderReturn = false;
            }

            // Failure path: the same order update and log line as OnErrRtnOrderInsert, with
            // StatusMsg also set to the error text.
            if (!bError)
            {
                CTORATstpCreditInputOrderField? inputOrder = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputOrderField>(pInputOrderField);

                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditOrUpdateSingleCreditOrder);
                AppCreditOrderData rootOrder = new AppCreditOrderData(inputOrder.Value, errorMsg);
                // Same zero-reference rule as in OnErrRtnOrderInsert.
                if (rootOrder.OrderRef == 0)
                    rootOrder.OrderRef = SequenceManager.Instance.NextCreditOrderRef;
                response.mCreditOrder = rootOrder;
                rootOrder.StatusMsg = errorMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, new ManageTradeResponse(AppWorkingFlowType.CreditOrGt30sgLog)
                {
                    ResponseMessage = string.Format("{0} 委托提交失败, {1}", GetSecurityName(rootOrder.SecurityID, rootOrder.ExchangeIDStr), errorMsg),
                    ResponseStatus = AppResponseStatus.Failure
                });
            }
        }

        /// <summary>
        /// The raw pointer goes to WebMarketHandler and an asset refresh is triggered before
        /// unpacking, so both happen even when no order struct can be read.
        /// </summary>
        public void CreditTrader_OnRtnOrder(IntPtr pOrder)
        {
            WebMarketHandler.Instance.OnRtnCreditOrder(pOrder);

            //Query asset after place order
            creditQueryController.ExecuteAutoQryAsset(AppAssetType.Credit);

            CTORATstpCreditOrderField? order = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditOrderField>(pOrder);
            // A missing struct stops here, after the forward and the refresh but before any event.
            if (!order.HasValue)
                return;

            //Trim the order return flow
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditOrUpdateSingleCreditOrder);
            // Each order return is written to the trace in full, then sent with Success status and
            // the native status text before the user message is built.
            AppCreditOrderData orderData = new AppCreditOrderData(order.Value);
            logOrder(orderData);
            orderData.StatusMsg = order.Value.StatusMsg;
            response.mCreditOrder = orderData;
            response.ResponseStatus = AppResponseStatus.Success;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);

            // Looked up once and shared by every case below.
            string securityName = GetSecurityName(orderData.SecurityID, orderData.ExchangeIDStr);

            ManageTradeResponse resp = new ManageTradeResponse(AppWorkingFlowType.CreditOrGt30sgLog);

            // Status codes map to user log lines: '0', '1' and '#' all say submitted; '2' reports
            // VolumeTraded as the cumulative fill while '3' reports VolumeTotalOriginal; '4' and
            // '5' both report VolumeCanceled; '6' and '7' send fixed texts. Any other code still
            // sends the order update above but no log line.
            switch (order.Value.OrderStatus)
            {
                case '1':
                    resp.ResponseMessage = securityName + " 委托已提交";
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, resp);
                    break;
                case '2':
                    resp.ResponseMessage = string.Format("{0} 委托已累计成交：{1}股", securityName, order.Value.VolumeTraded);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, resp);
                    break;
                case '3':
                    resp.ResponseMessage = string.Format("{0} 委托已累计成交：{1}股", securityName, order.Value.VolumeTotalOriginal);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, resp);
                    break;
                case '4':
                    resp.ResponseMessage = string.Format("{0} 委托已撤销{1}股", securityName, order.Value.VolumeCanceled);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, resp);
                    break;
                case '5':
                    resp.ResponseMessage = string.Format("{0} 委托已撤销{1}股", securityName, order.Value.VolumeCanceled);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, resp);
                    break;
                case '6':
                    resp.ResponseMessage = securityName + " 为废单";
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, resp);
                    break;
                case '7':
                    resp.ResponseMessage = securityName + " 委托已提交为预埋单";
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, resp);
                    break;
                case '0':
                    resp.ResponseMessage = securityName + " 委托已提交";
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, resp);
                    break;
                case '#':
                    resp.ResponseMessage = securityName + " 委托已提交";
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, resp);
                    break;
            }
        }

        /// <summary>
        /// Formats one fixed-width block per order return and writes it as a single info trace
        /// entry, using string fields such as DirectionStr and OrderStatusStr rather than raw
        /// codes.
        /// </summary>
        private void logOrder(AppCreditOrderData orderData)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("---------------------Credit Order--------------------------------");
            sb.AppendLine("Investor:                                " + orderData.InvestorID);
            sb.AppendLine("Shareholder:                             " + orderData.ShareholderID);
            sb.AppendLine("SecurityID:                              " + orderData.SecurityID);
            sb.AppendLine("SecurityName:                            " + orderData.SecurityName);
            sb.AppendLine("ExchangeID:                              " + orderData.ExchangeChn);
            sb.AppendLine("Direction:                               " + orderData.DirectionStr);
            sb.AppendLine(string.Format("Volume:                                  {0}", orderData.VolumeTotalOriginal));
            sb.AppendLine(string.Format("Price:                                   {0}", orderData.Price));
            sb.AppendLine(string.Format("VolumeTraded:                            {0}", orderData.VolumeTraded));
            sb.AppendLine("OrderStatus:                             " + orderData.OrderStatusStr);
            sb.AppendLine("SInfo:                                   " + orderData.SInfo);

            TraceHelper.Default.Info(sb.ToString());
        }

        /// <summary>
        /// Forwards the raw pointer first, then sends the unpacked trade under
        /// CreditOrUpdateSingleCreditTrade; unlike OnRtnOrder it triggers no asset refresh and no
        /// log line.
        /// </summary>
        public void CreditTrader_OnRtnTrade(IntPtr pTrade)
        {
            WebMarketHandler.Instance.OnRtnCreditTrade(pTrade);

            CTORATstpCreditTradeField? trade = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditTradeField>(pTrade);
            // A missing struct ends the call after the forward, with no event.
            if (!trade.HasValue)
                return;

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditOrUpdateSingleCreditTrade);
            AppCreditTradeData tradeData = new AppCreditTradeData(trade.Value);
            response.mCreditTrade = tradeData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);
        }

        /// <summary>
        /// Reported under StockOrCreditWithdrawError in both outcomes; success carries no message
        /// and failure carries the decoded text.
        /// </summary>
        public void CreditTrader_OnRspOrderAction(IntPtr pInputOrderActionField, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.StockOrCreditWithdrawError);
            if (bError)
            {
                response.ResponseStatus = AppResponseStatus.Success;
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);
        }

        /// <summary>
        /// A failure sends two events: a CreditTransferError message and a
        /// SCAPITransferErrorForWind event carrying the echoed transfer data. A success only sends
        /// a submitted notice; the transfer's result comes through OnRtnCreditTransfer.
        /// </summary>
        public void CreditTrader_OnRspCreditTransfer(IntPtr pInputCreditTransferField, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            if (!bError)
            {
                CTORATstpCreditInputCreditTransferField? inputCreditTransfer = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputCreditTransferField>(pInputCreditTransferField);
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditTransferError);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = "信用划转失败，" + errorMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);

                ManageTradeResponse resWind = new ManageTradeResponse(AppWorkingFlowType.SCAPITransferErrorForWind);
                // Value is read without a check, so the failure path expects the echoed input
                // struct.
                AppCreditTransferData transferData = new AppCreditTransferData(inputCreditTransfer.Value);
                resWind.mCreditTransfer = transferData;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, resWind);
            }
            else
            {
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, new ManageTradeResponse(AppWorkingFlowType.CreditOrGt30sgLog)
                {
                    ResponseMessage = "信用划转已提交"
                });
            }
        }

        /// <summary>
        /// The asset refresh and a debt query are both queued before unpacking, so they run even if
        /// the struct is missing.
        /// </summary>
        public void CreditTrader_OnRtnCreditTransfer(IntPtr pCreditTransfer)
        {
            //Query asset after place order
            creditQueryController.ExecuteAutoQryAsset(AppAssetType.Credit);
            // The debt query is queued with a null argument.
            creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.CreditQryDebtResponse, null);

            CTORATstpCreditCreditTransferField? creditTransfer = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditCreditTransferField>(pCreditTransfer);
            if (!creditTransfer.HasValue)
                return;

            //Trim the order return flow
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.SCAPITransferErrorForWind);
            // The transfer result is sent under the same SCAPITransferErrorForWind flow type that
            // OnRspCreditTransfer uses for failed requests, then the native status text goes out
            // as a log line.
            AppCreditTransferData creditTransferData = new AppCreditTransferData(creditTransfer.Value);
            response.mCreditTransfer = creditTransferData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, new ManageTradeResponse(AppWorkingFlowType.CreditOrGt30sgLog)
            {
                ResponseMessage = creditTransfer.Value.StatusMsg
            });
        }

        /// <summary>
        /// Reads the status with ExplanStockRspInfo rather than the credit helper. On success it
        /// copies the maximum and current conditional order counts into Global; bIsLast only writes
        /// a trace line and QueryDone is not called here.
        /// </summary>
        public void CreditTrader_OnRspQryInvestorCondOrderLimitParam(IntPtr pStockCondOrderLimit, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                TraceHelper.Default.Info("查询投资者条件单限制结束");
            }
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref errorMsg);
            if (bError)
            {
                CTORATstpCreditInvestorCondOrderLimitParamField? condOrderLimitInfo = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInvestorCondOrderLimitParamField>(pStockCondOrderLimit);
                // For a nullable struct, != null is the same test as HasValue.
                if (condOrderLimitInfo != null)
                {
                    Global.maxCreditConderLimitTime = condOrderLimitInfo.Value.MaxCondOrderLimitCnt;
                    Global.currnetCreditConderLimitTime = condOrderLimitInfo.Value.CurrCondOrderCnt;
                }
            }
        }

        /// <summary>
        /// Decodes the error but neither logs nor sends anything.
        /// </summary>
        public void CreditTrader_OnErrRtnCreditTransfer(IntPtr pInputCreditTransfer, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
        }

        /// <summary>
        /// Decodes the reply and unpacks the echoed input, but nothing is logged or sent.
        /// </summary>
        public void CreditTrader_OnRspCancelCreditTransfer(IntPtr pInputCancelCreditTransferField, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            CTORATstpCreditInputCancelCreditTransferField? inputCancelCreditTransfer = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputCancelCreditTransferField>(pInputCancelCreditTransferField);
        }

        /// <summary>
        /// Same as the cancel response: decode and unpack only, no event.
        /// </summary>
        public void CreditTrader_OnErrRtnCancelCreditTransfer(IntPtr pInputCancelCreditTransfer, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            CTORATstpCreditInputCancelCreditTransferField? inputCancelCreditTransfer = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputCancelCreditTransferField>(pInputCancelCreditTransfer);
        }

        /// <summary>
        /// QueryDone runs on the last record before the error branch, so a failed last page still
        /// marks the credit query done. On success each record is sent on its own, and a record
        /// without data is still sent so the receiver sees bIsLast.
        /// </summary>
        public void CreditTrader_OnRspQryPosition(IntPtr pPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 查询持仓失败," + errorMsg);

            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            if (bError)
            {
                CTORATstpCreditPositionField? position = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditPositionField>(pPosition);

                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CreditQryPositionResponse);
                if (position.HasValue)
                {
                    AppCreditPositionData creditPosition = new AppCreditPositionData(position.Value);
                    response.mCreditPosition = creditPosition;
                }

                response.bIsLast = bIsLast;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY, response);
            }
        }

        /// <summary>
        /// Unlike the other queries, the reply is sent whatever the flag says, with null data when
        /// nothing was unpacked and isDataLast copied from bIsLast.
        /// </summary>
        public void CreditTrader_OnRspQrySecurity(IntPtr pSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 查询合约失败," + errorMsg);

            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }
            CTORATstpCreditSecurityField? security = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditSecurityField>(pSecurity);
            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.MANAGE_GET_CRETID_CONTRACT);
            AppCreditSecurityData data = null;
            if (security.HasValue)
            {
                data = new AppCreditSecurityData(security.Value);
            }
            response.mCreditSecurity = data;
            response.isDataLast = bIsLast;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_INSTRUMENT, response);
        }

        /// <summary>
        /// Same paging rule as the position query: QueryDone on the last record, one event per
        /// record on success.
        /// </summary>
        public void CreditTrader_OnRspQryTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 查询资金账户失败," + errorMsg);
            
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            if (bError)
            {
                CTORATstpCreditTradingAccountField? tradingAccount = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditTradingAccountField>(pTradingAccount);

                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQryAccountAsset);

                if (tradingAccount != null)
                {
                    AppCreditTradingAccountData creditAsset = new AppCreditTradingAccountData(tradingAccount.Value);
                    response.mCreditAsset = creditAsset;
                    // Each account record overwrites Global.LoginedCreditAccountId, so with
                    // several records the last one wins.
                    Global.LoginedCreditAccountId = tradingAccount.Value.AccountID;
                }
                response.bIslast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY_ACCOUNT, response);
            }
        }

        /// <summary>
        /// The shareholder query finishes the login: on its last record it marks the query done and
        /// sends two success login events, CreditRspLoginSuccess and XTReqLoginSuccess, both tagged
        /// Credit. These go out before the record is checked, so a failed last record yields the
        /// success events followed by a failure event.
        /// </summary>
        public void CreditTrader_OnRspQryShareholderAccount(IntPtr pShareholderAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 查询股东账户失败," + errorMsg);

            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);

                ManageLoginResponse loginResponse = new ManageLoginResponse(AppWorkingFlowType.CreditRspLoginSuccess);
                loginResponse.apiLoginType = ApiLoginType.Credit;
                loginResponse.ResponseStatus = AppResponseStatus.Success;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_LOGIN, loginResponse);

                //Reset xtCredit login switch
                ManageLoginResponse loginResponse2 = new ManageLoginResponse(AppWorkingFlowType.XTReqLoginSuccess);
                loginResponse2.apiLoginType = ApiLoginType.Credit;
                loginResponse2.ResponseStatus = AppResponseStatus.Success;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_LOGIN, loginResponse2);
            }

            // A failure is reported with the CreditRspLoginSuccess flow type but Failure status
            // and the decoded message.
            if (!bError)
            {
                ManageLoginResponse loginResponse = new ManageLoginResponse(AppWorkingFlowType.CreditRspLoginSuccess);
                loginResponse.apiLoginType = ApiLoginType.Credit;
                loginResponse.ResponseStatus = AppResponseStatus.Failure;
                loginResponse.ResponseMessage = errorMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_LOGIN, loginResponse);
            }
            else
            {
                CTORATstpShareholderAccountField? shareAccount = APIMarshalHelper.DePackageApiStruct<CTORATstpShareholderAccountField>(pShareholderAccount);
                if (!shareAccount.HasValue)
                    return;

                // The shared map from exchange to shareholder ID is created on first use; a second
                // record for the same exchange replaces the earlier ID.
                if (Global.LoginedCreditShareHolder == null)
                {
                    Global.LoginedCreditShareHolder = new Dictionary<char, string>();
                }
                Global.LoginedCreditInvestorID = shareAccount.Value.InvestorID;
                // ExchangeID is cast to char for the key; the same investor, exchange and
                // shareholder ID are also registered with LoginAccountManager under the credit
                // asset type.
                Global.LoginedCreditShareHolder[(char)shareAccount.Value.ExchangeID] = shareAccount.Value.ShareholderID;

                LoginAccountManager.Default.SetStockShareholder(
                    shareAccount.Value.InvestorID,          
                    (char)shareAccount.Value.ExchangeID,
                    shareAccount.Value.ShareholderID,
                    AppAssetType.Credit); 
            }
        }

        /// <summary>
        /// QueryDone on the last record, then on success one MANAGE_QUERY_ACCOUNT event per record,
        /// sent even without data so the last flag arrives.
        /// </summary>
        public void CreditTrader_OnRspInquiryInvestorRealTimeCreditInfo(IntPtr pInvestorRealTimeCreditInfoField, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 查询两融实时信息失败," + errorMsg);

            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            if (bError)
            {
                CTORATstpCreditInvestorRealTimeCreditInfoField? tradingAccount = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInvestorRealTimeCreditInfoField>(pInvestorRealTimeCreditInfoField);

                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQryAccountRealTimeCreditInfo);

                if (tradingAccount.HasValue)
                {
                    AppCreditRealTimeCreditInfoData tradingAccountData = new AppCreditRealTimeCreditInfoData(tradingAccount.Value);
                    response.mCreditRealTimeInfo = tradingAccountData;
                }
                response.bIslast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY_ACCOUNT, response);
            }
        }

        /// <summary>
        /// Same pattern as the real-time credit query; the four quota IDs are traced before the
        /// record is wrapped.
        /// </summary>
        public void CreditTrader_OnRspQryInvestorCreditInfo(IntPtr pInvestorCreditInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 查询两融信息失败," + errorMsg);

            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            if (bError)
            {
                CTORATstpCreditInvestorCreditInfoField? investorCreditInfo = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInvestorCreditInfoField>(pInvestorCreditInfo);

                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQryInvestorCreditInfo);
                if (investorCreditInfo.HasValue)
                {
                    TraceHelper.Default.Info(string.Format("两融信息： {0}，{1},{2}, {3}", investorCreditInfo.Value.NormalPositionQuotaID, investorCreditInfo.Value.SpecialPositionQuotaID, investorCreditInfo.Value.NormalFundQuotaID, investorCreditInfo.Value.SpecialFundQuotaID));
                    AppCreditInvestorCreditInfoData tradingAccountData = new AppCreditInvestorCreditInfoData(investorCreditInfo.Value);
                    response.mCreditInvestorCreditInfo = tradingAccountData;
                }
                response.bIslast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY_ACCOUNT, response);
            }
        }

        /// <summary>
        /// Same flow for interest-rate records under CreditQryInvestorCreditInterestRate.
        /// </summary>
        public void CreditTrader_OnRspQryInvestorCreditInterestRate(IntPtr pInvestorCreditInterestRate, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "两融 - 查询两融利率失败," + errorMsg);

            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }
            if (bError)
            {
                CTORATstpCreditInvestorCreditInterestRateField? investorCreditInfo = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInvestorCreditInterestRateField>(pInvestorCreditInterestRate);

                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQryInvestorCreditInterestRate);

                if (investorCreditInfo.HasValue)
                {
                    AppCreditInvestorCreditInterestRateData tradingAccountData = new AppCreditInvestorCreditInterestRateData(investorCreditInfo.Value);
                    response.mCreditInterestRate = tradingAccountData;
                }
                response.bIslast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY_ACCOUNT, response);
            }
        }

        /// <summary>
        /// On the last record the query is marked done first. A failure is reported as a login
        /// event with Failure status rather than as a query reply, so the account flow receives no
        /// last flag from a failed page.
        /// </summary>
        public void CreditTrader_OnRspQryIPOQuota(IntPtr pIPOQuota, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            if (!bError)
            {
                ManageLoginResponse loginResponse = new ManageLoginResponse(AppWorkingFlowType.CreditRspLoginSuccess);
                loginResponse.apiLoginType = ApiLoginType.Credit;
                loginResponse.ResponseStatus = AppResponseStatus.Failure;
                loginResponse.ResponseMessage = errorMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_LOGIN, loginResponse);
            }
            else
            {
                CTORATstpCreditIPOQuotaField? ipoQuota = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditIPOQuotaField>(pIPOQuota);

                AppIpoQuotaData quotaData = null;
                if (ipoQuota.HasValue)
                {
                    quotaData = new AppIpoQuotaData(ipoQuota.Value);
                }

                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQryIPOQuota);
                response.ipoQuota = quotaData;
                response.bIslast = bIsLast;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY_ACCOUNT, response);
            }
        }

        /// <summary>
        /// QueryDone runs before the flag is read. A failure returns silently, so no event carrying
        /// bIsLast reaches the receiver; success sends one event per record, null data included.
        /// </summary>
        public void CreditTrader_OnRspQryIPONumberResult(IntPtr pIPONumberResult, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            if (!bError)
            {
                 return;
            }
            else
            {
                CTORATstpCreditIPONumberResultField? ipoQuota = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditIPONumberResultField>(pIPONumberResult);

                AppIPONumberResult quotaData = null;
                if (ipoQuota.HasValue)
                {
                    quotaData = new AppIPONumberResult(ipoQuota.Value);
                }

                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQryIPONumberResult);
                response.IPONumberResult = quotaData;
                response.bIslast = bIsLast;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY_ACCOUNT, response);
            }
        }

        /// <summary>
        /// Same flow as the IPO number query, for match-number records.
        /// </summary>
        public void CreditTrader_OnRspQryIPOMatchNumberResult(IntPtr pIPOMatchNumberResult, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            if (!bError)
            {
                return;
            }
            else
            {
                CTORATstpCreditIPOMatchNumberResultField? ipoQuota = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditIPOMatchNumberResultField>(pIPOMatchNumberResult);

                AppIPOMatchNumberResult quotaData = null;
                if (ipoQuota.HasValue)
                {
                    quotaData = new AppIPOMatchNumberResult(ipoQuota.Value);
                }

                ManageQryTradingAccountResponse response = new ManageQryTradingAccountResponse(AppWorkingFlowType.CreditQryIPOMatchNumberResult);
                response.IPOMatchNumberResult = quotaData;
                response.bIslast = bIsLast;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY_ACCOUNT, response);
            }
        }

        /// <summary>
        /// Debt records follow the same pattern: QueryDone on the last record, silent on failure,
        /// one MANAGE_QUERY event per record otherwise.
        /// </summary>
        public void CreditTrader_OnRspQryCreditDebt (IntPtr pCreditDebt, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            if (!bError)
            {
                return;
            }
            else
            {
                CTORATstpCreditCreditDebtField? debtData = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditCreditDebtField>(pCreditDebt);

                AppCreditCreditDebtData creditDebt = null;
                if (debtData.HasValue)
                {
                    creditDebt = new AppCreditCreditDebtData(debtData.Value);
                }

                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CreditQryDebtResponse);
                response.mCreditDebt = creditDebt;
                response.bIsLast = bIsLast;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY, response);
            }
        }

        /// <summary>
        /// Same pattern for broker credit securities under CreditQryBrokerCreditSecurityResponse.
        /// </summary>
        public void CreditTrader_OnRspQryBrokerCreditSecurity(IntPtr pBrokerCreditSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }

            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            if (!bError)
            {
                return;
            }
            else
            {
                CTORATstpCreditBrokerCreditSecurityField? brokerCreditSecurity = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditBrokerCreditSecurityField>(pBrokerCreditSecurity);

                AppCreditBrokerCreditSecurity creditSecurity = null;
                if (brokerCreditSecurity.HasValue)
                {
                    creditSecurity = new AppCreditBrokerCreditSecurity(brokerCreditSecurity.Value);
                }

                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CreditQryBrokerCreditSecurityResponse);
                response.mCreditBrokerSecurity = creditSecurity;
                response.bIsLast = bIsLast;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY, response);
            }
        }

        /// <summary>
        /// Same pattern for position quotas; each quota ID, security and quota type is traced
        /// before wrapping.
        /// </summary>
        public void CreditTrader_OnRspQryCreditPositionQuota(IntPtr pCreditPositionQuota, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                creditQueryController.QueryDone(AppAssetType.Credit);
            }
            
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            if (!bError)
            {
                return;
            }
            else
            {
                CTORATstpCreditCreditPositionQuotaField? creditPositionQuota = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditCreditPositionQuotaField>(pCreditPositionQuota);

                AppCreditPositionQuotaData creditSecurity = null;
                if (creditPositionQuota.HasValue)
                {
                    TraceHelper.Default.Info(string.Format("融券头寸：{0}, {1}, {2}", creditPositionQuota.Value.PositionQuotaID, creditPositionQuota.Value.SecurityID, creditPositionQuota.Value.CreditQuotaType));
                    creditSecurity = new AppCreditPositionQuotaData(creditPositionQuota.Value);
                }

                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CreditQryPositionQuotaResponse);
                response.mCreditPositionQuota = creditSecurity;
                response.bIsLast = bIsLast;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY, response);
            }
        }

        /// <summary>
        /// Both outcomes use StockOrCreditUpdatePwRspSuccess and differ only in status and message.
        /// </summary>
        public void CreditTrader_OnRspUserPasswordUpdate(IntPtr pUserPasswordUpdateField, IntPtr pRspInfo, int nRequestID)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "启航 - 两融修改密码失败," + errorMsg);

            if (bError)
            {
                CTORATstpCreditUserPasswordUpdateField? userPasswordUpdate = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditUserPasswordUpdateField>(pUserPasswordUpdateField);
                if (userPasswordUpdate != null)
                {
                    // The new password replaces the stored one, so later UserRequestReLogin and
                    // UserRequestReLoginSKCredit calls send it.
                    mCreditAcctPass = userPasswordUpdate.Value.NewPassword;
                    // Global.LoginedAccountPwdDic is updated only when both user ID and new
                    // password are non-empty; for user 1001 the key is 1001_5.
                    if (!string.IsNullOrEmpty(userPasswordUpdate.Value.UserID) && !string.IsNullOrEmpty(userPasswordUpdate.Value.NewPassword))
                    {
                        Global.LoginedAccountPwdDic[userPasswordUpdate.Value.UserID + "_5"] = userPasswordUpdate.Value.NewPassword;
                    }
                }

                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.StockOrCreditUpdatePwRspSuccess);
                response.ResponseStatus = AppResponseStatus.Success;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_ACCOUNT, response);
            }
            else
            {
                ManageAccountResponse response = new ManageAccountResponse(AppWorkingFlowType.StockOrCreditUpdatePwRspSuccess);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = "两融修改密码失败，原因 " + errorMsg;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_ACCOUNT, response);
            }
        }

        /// <summary>
        /// Not paged: QueryDone runs on every reply. Success needs both the flag and an unpacked
        /// struct; a reply without error but without data becomes a failure with a fixed not-found
        /// message, while a real failure carries the decoded text.
        /// </summary>
        public void CreditTrader_OnRspInquiryBankAccountFund(IntPtr pRspInquiryBankAccountFundField, IntPtr pRspInfo, int nRequestID)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "启航 - 查询银行余额失败," + errorMsg);

            creditQueryController.QueryDone(AppAssetType.Credit);

            CTORATstpCreditRspInquiryBankAccountFundField? rspInquiryBankAccountFund = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditRspInquiryBankAccountFundField>(pRspInquiryBankAccountFundField);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeQueryFund, "");
            if (bError && rspInquiryBankAccountFund.HasValue)
            {
                AppDepositeData depositeData = new AppDepositeData(rspInquiryBankAccountFund.Value, "");
                response.ResponseStatus = AppResponseStatus.Success;
                response.toraTransfer = depositeData;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_DEPOSITE, response);
            }
            else
            {
                if (!bError)
                {
                    response.ResponseMessage = errorMsg;
                }
                else
                {
                    response.ResponseMessage = "未查到相关信息";
                }

                response.ResponseStatus = AppResponseStatus.Failure;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_DEPOSITE, response);
            }
        }

        /// <summary>
        /// Paged, but QueryDone is not called here; every reply, success or failure, carries
        /// bIsLast so the receiver can close the list.
        /// </summary>
        public void CreditTrader_OnRspQryFundTransferDetail(IntPtr pFundTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            CTORATstpCreditFundTransferDetailField? fundTransferDetail = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditFundTransferDetailField>(pFundTransferDetail);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeQueryHisTransfer, "");
            // A reply with no error and no struct falls into the failure branch with the fixed
            // not-found message.
            if (bError && fundTransferDetail.HasValue)
            {
                AppDepositeData depositeData = new AppDepositeData(fundTransferDetail.Value);
                response.ResponseStatus = AppResponseStatus.Success;
                response.toraTransfer = depositeData;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_DEPOSITE, response);
            }
            else
            {
                if (!bError)
                {
                    response.ResponseMessage = errorMsg;
                }
                else
                {
                    response.ResponseMessage = "未查到相关信息";
                }

                response.ResponseStatus = AppResponseStatus.Failure;
                response.isLast = bIsLast;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_DEPOSITE, response);
            }
        }
      
        /// <summary>
        /// Only a failed request produces an event: the echoed input and the error text travel
        /// together under DepositeRspTransferfund. A success sends nothing here.
        /// </summary>
        public void CreditTrader_OnRspTransferFund(IntPtr pInputTransferFundField, IntPtr pRspInfo, int nRequestID)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            if (!bError)
            {
                CTORATstpCreditInputTransferFundField? inputTransferFund = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputTransferFundField>(pInputTransferFundField);
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeRspTransferfund, "");
                AppDepositeData depositeData = new AppDepositeData(inputTransferFund.Value, errorMsg);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
                response.toraTransfer = depositeData;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_DEPOSITE, response);
            }
        }

        /// <summary>
        /// Failure only, under DepositeRtnTransferfund and marked as the last message.
        /// </summary>
        public void CreditTrader_OnErrRtnTransferFund(IntPtr pInputTransferFund, IntPtr pRspInfo, int nRequestID)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            if (!bError)
            {
                CTORATstpCreditInputTransferFundField? inputTransferFund = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputTransferFundField>(pInputTransferFund);
                ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeRtnTransferfund, "");
                AppDepositeData depositeData = new AppDepositeData(inputTransferFund.Value, errorMsg);
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errorMsg;
                response.toraTransfer = depositeData;
                response.isLast = true;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_DEPOSITE, response);
            }
        }

        /// <summary>
        /// The event goes out with Success status whatever the transfer status is, and its message
        /// is the status string of the wrapped data.
        /// </summary>
        public void CreditTrader_OnRtnTransferFund(IntPtr pTransferFund)
        {
            CTORATstpCreditTransferFundField? transferFund = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditTransferFundField>(pTransferFund);
            if (!transferFund.HasValue)
                return;

            // Status '1' triggers an asset refresh, and when the direction is also '6' a debt
            // query is queued; any other status sends the result without a refresh.
            if (transferFund.Value.TransferStatus == '1')
            {
                creditQueryController.ExecuteAutoQryAsset(AppAssetType.Credit);
                if (transferFund.Value.TransferDirection == '6')
                    creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.CreditQryDebtResponse, null);
            }

            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.DepositeRspTransferfund, "");
            AppDepositeData depositeData = new AppDepositeData(transferFund.Value);
            response.ResponseStatus = AppResponseStatus.Success;
            response.toraTransfer = depositeData;
            response.isLast = true;
            response.ResponseMessage = depositeData.TransferStatus;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_DEPOSITE, response);
        }

        /// <summary>
        /// Uses the stock helper for the status and marks the credit query done before anything
        /// else. The nullable struct and the error text are both passed to AppZJDepositeData, and
        /// no ResponseStatus is set on the event.
        /// </summary>
        public void CreditTrader_OnRspInquiryJZFund(IntPtr pRspInquiryJZFundField, IntPtr pRspInfo, int nRequestID)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref errorMsg);
            creditQueryController.QueryDone(AppAssetType.Credit);
            TraceHelper.Default.Assert(!bError, "奇点 - 查询集中交易系统资金响应失败，" + errorMsg);
      
            CTORATstpRspInquiryJZFundField? rspInquiryBankAccountFund = APIMarshalHelper.DePackageApiStruct<CTORATstpRspInquiryJZFundField>(pRspInquiryJZFundField);
            ManageDepositeResponse response = new ManageDepositeResponse(AppWorkingFlowType.ManageResponseInquirezjFund, "");
            AppZJDepositeData depositeData = new AppZJDepositeData(rspInquiryBankAccountFund, errorMsg);
            response.toraZJDepositeData = depositeData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_DEPOSITE, response);
        }

        /// <summary>
        /// Only a failure dispatches, rebuilding the conditional order from the echoed input with
        /// the error text; a success sends nothing here.
        /// </summary>
        public void CreditTrader_OnRspCondOrderInsert(IntPtr pInputCondOrderField, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "融资融券 - 条件下单失败，" + errorMsg);
            if (!bError)
            {
                CTORATstpCreditInputCondOrderField? inputOrder = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputCondOrderField>(pInputCondOrderField);

                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ManageOrOrUpdateConditionCreditOrder);
                AppCreditCondOrderData conOrder = new AppCreditCondOrderData(inputOrder.Value, errorMsg);
                response.mCreditCondOrder = conOrder;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);
            }
        }

        /// <summary>
        /// Dispatches the rejected conditional order whatever the flag says, adding the code read
        /// by ExplanStockRspCodeID as ErroId.
        /// </summary>
        public void CreditTrader_OnErrRtnCondOrderInsert(IntPtr pInputCondOrder, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "融资融券 - 条件下单失败，" + errorMsg);

            CTORATstpCreditInputCondOrderField? inputOrder = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputCondOrderField>(pInputCondOrder);
                       
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ManageOrOrUpdateConditionCreditOrder);
            AppCreditCondOrderData conOrder = new AppCreditCondOrderData(inputOrder.Value, errorMsg);
            response.mCreditCondOrder = conOrder;
            conOrder.ErroId = APIMarshalHelper.ExplanStockRspCodeID(pRspInfo);

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);
        }

        /// <summary>
        /// The update is sent even when nothing was unpacked, in which case mCreditCondOrder is
        /// null; only an unpacked order is traced.
        /// </summary>
        public void CreditTrader_OnRtnCondOrder(IntPtr pConditionOrder)
        {
            CTORATstpCreditConditionOrderField? condOrder = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditConditionOrderField>(pConditionOrder);
            AppCreditCondOrderData orderData = null;
            if (condOrder.HasValue)
            {
                orderData = new AppCreditCondOrderData(condOrder.Value);
                TraceHelper.Default.Info("条件单状态:" + orderData.SecurityID + "==" + orderData.CondOrderStatus);
            }

            //Trim the order return flow
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ManageOrOrUpdateConditionCreditOrder);
            response.mCreditCondOrder = orderData;
           
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);
        }

        /// <summary>
        /// Decodes and asserts on the error; no event is sent for a conditional cancel reply.
        /// </summary>
        public void CreditTrader_OnRspCondOrderAction(IntPtr pInputCondOrderActionField, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            TraceHelper.Default.Assert(!bError, "融资融券 - 撤单失败," + errorMsg);
        }

        public void CreditTrader_OnErrRtnCondOrderAction(IntPtr pInputCondOrderAction, IntPtr pRspInfo, int nRequestID)
        {
        }

        /// <summary>
        /// Failure only: sends the rejected extension under CreditOperateDebtExtend, then a log
        /// line under CreditConditionOrGt30sgLog.
        /// </summary>
        public void CreditTrader_OnRspDebtExtend(IntPtr pInputDebtExtendField, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            if (!bError)
            {
                CTORATstpCreditInputDebtExtendField? inputOrder = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputDebtExtendField>(pInputDebtExtendField);

                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditOperateDebtExtend);
                AppCreditDebtExtendData conOrder = new AppCreditDebtExtendData(inputOrder.Value, errorMsg);
                response.mCreditDebtExtend = conOrder;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, new ManageTradeResponse(AppWorkingFlowType.CreditConditionOrGt30sgLog)
                {
                    ResponseMessage = "委托提交失败：" + errorMsg
                });
            }
        }

        /// <summary>
        /// Treated as a failure whatever the flag says, with the same two events as the failed
        /// response.
        /// </summary>
        public void CreditTrader_OnErrRtnDebtExtend(IntPtr pInputDebtExtend, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);

            // Value is read without a check, so the echoed input struct is required.
            CTORATstpCreditInputDebtExtendField? inputOrder = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditInputDebtExtendField>(pInputDebtExtend);

            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditOperateDebtExtend);
            AppCreditDebtExtendData order = new AppCreditDebtExtendData(inputOrder.Value, errorMsg);
            response.mCreditDebtExtend = order;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);


            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, new ManageTradeResponse(AppWorkingFlowType.CreditConditionOrGt30sgLog)
            {
                ResponseMessage = "委托提交失败：" + errorMsg
            });
        }

        /// <summary>
        /// Sends the extension update with its native status text, then maps ExtendStatus '1' to
        /// '4' to fixed log texts; any other code sends the update but no log line.
        /// </summary>
        public void CreditTrader_OnRtnDebtExtend(IntPtr pDebtExtend)
        {
            CTORATstpCreditDebtExtendField? debtExtend = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditDebtExtendField>(pDebtExtend);
            if (!debtExtend.HasValue)
                return;

            //Trim the order return flow
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditOperateDebtExtend);
            AppCreditDebtExtendData debtExtendData = new AppCreditDebtExtendData(debtExtend.Value);
            debtExtendData.StatusMsg = debtExtend.Value.StatusMsg;
            response.mCreditDebtExtend = debtExtendData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);

            ManageTradeResponse res = new ManageTradeResponse(AppWorkingFlowType.CreditConditionOrGt30sgLog);

            switch (debtExtend.Value.ExtendStatus)
            {
                case '1':
                    res.ResponseMessage = "合约展期委托已提交";
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, res);
                    break;
                case '2':
                    res.ResponseMessage = "合约展期已成交";
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, res);
                    break;
                case '3':
                    res.ResponseMessage = "合约展期失败";
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, res);
                    break;
                case '4':
                    res.ResponseMessage = "合约展期委托已撤销";
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, res);
                    break;
            }
        }

        public void CreditTrader_OnRspCancelDebtExtend(IntPtr pInputCancelDebtExtendField, IntPtr pRspInfo, int nRequestID)
        {
        }

        public void CreditTrader_OnErrRtnCancelDebtExtend(IntPtr pInputCancelDebtExtend, IntPtr pRspInfo, int nRequestID)
        {
        }

        /// <summary>
        /// Uses the stock helper for the status. Success sends nothing; a failure sends a log event
        /// with Failure status.
        /// </summary>
        public void CreditTrader_OnErrRtnOrderAction(IntPtr pOrderAction, IntPtr pRspInfo, int nRequestID)
        {
            string errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref errorMsg);
            CTORATstpCreditOrderActionField? personInfo = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditOrderActionField>(pOrderAction);

            if (!bError)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditOrGt30sgLog);
                response.ResponseMessage = "撤单失败：" + errorMsg;
                response.ResponseStatus = AppResponseStatus.Failure;
                if(personInfo.HasValue)
                {
                    // A fresh order object with only OrderSysID set ties the failure message to
                    // the order it concerns.
                    response.crdeditOrderAction = new AppCreditOrderData();
                    response.crdeditOrderAction.OrderSysID = personInfo.Value.OrderSysID;
                }
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);
            }
        }

        /// <summary>
        /// A failure is only traced; success sends the unpacked volume limit under
        /// CreditRspQryCreditMaxOrderInfo with Success status.
        /// </summary>
        public void CreditTrade_OnRspInquiryMaxOrderVolume(IntPtr pmaxOrderVolume, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref errorMsg);

            if (!bError)
            {
                TraceHelper.Default.Info("奇点-股票-查询股票最大委托量失败:" + errorMsg);
            }
            else
            {
                CTORATstpCreditRspInquiryMaxOrderVolumeField? pminOrderVolume = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditRspInquiryMaxOrderVolumeField>(pmaxOrderVolume);

                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.CreditRspQryCreditMaxOrderInfo);
                APPCreditMaxOrderFiledData orderField = new APPCreditMaxOrderFiledData(pminOrderVolume.Value);
                response.maxCreditOrderFiledData = orderField;
                response.ResponseStatus = AppResponseStatus.Success;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_CREDIT_TRADE, response);
            }
        }

        /// <summary>
        /// Uses the stock helper. Success sends the raw struct rather than a wrapper object; a
        /// missing struct returns without an event, and a failure is only traced.
        /// </summary>
        public void CreditTrader_OnRspInquiryStockPosition(IntPtr pRspInquiryStockPositionField, IntPtr pRspInfo, int nRequestID)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanStockRspInfo(pRspInfo, ref errorMsg);
            if (!bError)
            {
                TraceHelper.Default.Info("奇点-股票-查询现货股票持仓失败:" + errorMsg);
            }
            else
            {
                CTORATstpCreditRspInquiryStockPositionField? pminOrderVolume = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditRspInquiryStockPositionField>(pRspInquiryStockPositionField);

                if (!pminOrderVolume.HasValue)
                {
                    return;
                }

                ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.CreditSsQryPositionResponse);
                response.crtRspInquiryStockPosition = pminOrderVolume.Value;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_QUERY, response);
            }
        }

        /// <summary>
        /// No QueryDone here; success sends one MANAGE_INSTRUMENT event per record with isDataLast,
        /// and failure only writes a trace line.
        /// </summary>
        public void CreditTrader_OnRspQryBondConversionInfo(IntPtr pBondConversionInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            if (bError)
            {
                CTORATstpCreditBondConversionInfoField? pBondConversion = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditBondConversionInfoField>(pBondConversionInfo);
                if (pBondConversion!=null)
                {
                    AppConversionBondInfoField conversion = new AppConversionBondInfoField(pBondConversion.Value);
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.CreditRealTimeInquireBondTransferInfo);
                    response.conbersionBondInfo = conversion;
                    response.isDataLast = bIsLast;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_INSTRUMENT, response);
                }
            }
            else
            {
                TraceHelper.Default.Info("两融-查询债券转股信息失败:" + errorMsg);
            }
        }

        /// <summary>
        /// Same flow as the bond conversion query, for put-back records under
        /// CreditRealTimeInquireBondPutbackInfo.
        /// </summary>
        public void CreditTrader_OnRspQryBondPutbackInfo(IntPtr pBondPutbackInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast)
        {
            String errorMsg = string.Empty;
            bool bError = APIMarshalHelper.ExplanCreditRspInfo(pRspInfo, ref errorMsg);
            if (bError)
            {
                CTORATstpCreditBondPutbackInfoField? pBondPutback = APIMarshalHelper.DePackageApiStruct<CTORATstpCreditBondPutbackInfoField>(pBondPutbackInfo);
                if (pBondPutback != null)
                {
                    AppBondPutbackInfo putback = new AppBondPutbackInfo(pBondPutback.Value);
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.CreditRealTimeInquireBondPutbackInfo);
                    response.bondPutbackInfo = putback;
                    response.isDataLast = bIsLast;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_INSTRUMENT, response);
                }
            }
            else
            {
                TraceHelper.Default.Info("两融-查询债券回售信息失败:" + errorMsg);
            }
        }

        #region old
        /// <summary>
        /// Empty body; calling it has no effect.
        /// </summary>
        public void SetConnectTime()
        {
        }
        #endregion
    }
}
