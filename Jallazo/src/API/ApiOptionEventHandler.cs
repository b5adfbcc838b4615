/**
 * 交易请求响应事件接口-打包部分
 * 因需要与经纪商对接，导致有文字输出和弹出窗口说明
 * 此版仅适配股票期权柜台
 */

// ReSharper disable CheckNamespace

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.WorkingFlow;
using System;
using System.Collections.Generic;
using Jallazo.Common.Utility;
using System.IO;
using Jallazo.Cache.Mvp;
using System.Linq;
using AppProxyHandler = Jallazo.WorkingFlow.AppProxyHandler;

namespace Jallazo.API
{
    /// <summary>
    /// Receives callbacks from the stock-option market-data and trading APIs, where each payload
    /// arrives as an IntPtr to a native struct. It unpacks each one into an app data object, wraps
    /// it in a response and forwards it through doSendEvent. LoginQuick must run first: it stores
    /// the handle, server and credentials that the front-connected callbacks later use to build
    /// login requests. SetupQueryController must also be called before any order, trade or query
    /// callback arrives, because those handlers call the controller directly. Market-data
    /// subscriptions are remembered per exchange and sent again after every successful market-data
    /// login.
    /// </summary>
    class ApiOptionEventHandler
    {
        /// <summary>
        /// Native trader handle given to LoginQuick. It is passed to the trader init and login
        /// calls, and ExitOption resets it to zero.
        /// </summary>
        private IntPtr optionTrader = IntPtr.Zero;

        /// <summary>
        /// Set only by SetupQueryController. Order and trade returns use it to start automatic
        /// asset queries, and query handlers use it to report QueryDone for Asset_ThreeBourse when
        /// their last row arrives.
        /// </summary>
        private ApiQueryController optionQueryController = null;

        /// <summary>
        /// Server addresses from LoginQuick. ServerMDAddress is used for market-data init and
        /// ServerTdAddress for trader init and its log line.
        /// </summary>
        private APIServerAddressData optionServer = null;

        public ApiOptionEventHandler()
        {
        }

        /// <summary>
        /// Credentials kept from LoginQuick. Both the market-data and trader front-connected
        /// callbacks read them to build their login requests.
        /// </summary>
        private string optionAccountID = string.Empty;
        private string optionPassword = string.Empty;

        /// <summary>
        /// Set to true only by a trade-side LoginQuick, and cleared by the first trade disconnect
        /// notice. While it is false, OptionTrader_OnFrontConnected sends no login, so after a
        /// disconnect a reconnecting front stays logged out until LoginQuick runs again.
        /// </summary>
        private bool isUserReqReLogin = false;

        /// <summary>
        /// Each call overwrites the handle, server, account and password whichever branch runs, so
        /// the market-data and trade sides share the last account given. No login is sent here; it
        /// goes out later from the matching OnFrontConnected callback once the connection is up.
        /// </summary>
        public void LoginQuick(IntPtr trader, APIServerAddressData server, string acctID, string passWord, bool isForMd)
        {
            optionTrader = trader;
            optionServer = server;
            optionAccountID = acctID;
            optionPassword = passWord;

            if (isForMd)
            {
                // The market-data side is started with only its address. It gets no flow directory
                // and does not touch isUserReqReLogin.
                ApiDcOptionUtility.OptionMD_Init(optionServer.ServerMDAddress);
            }
            else
            {
                // Arms the trade login that OptionTrader_OnFrontConnected sends once the trading
                // front connects.
                isUserReqReLogin = true;
                // A relative path keyed by the account id, so each account keeps its own flow
                // files under the process working directory.
                string path = "flows\\optiontd\\" + "\\" + optionAccountID + "\\";
                // The directory is created up front because the trader init call is given this
                // path.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                ApiDcOptionUtility.OptionTrader_InitInstance(optionTrader, optionServer.ServerTdAddress, path, 2, 1, 1); //2 for RESUME_QUICK 
                doLog(@"登录股票期权交易：" + optionServer.ServerTdAddress);
            }
        }

        /// <summary>
        /// Only the stored handle is reset. Credentials, flags, the whitelist and the query
        /// controller are all kept.
        /// </summary>
        public void ExitOption()
        {
            optionTrader = IntPtr.Zero;
        }

        public void SetupQueryController(ApiQueryController queryController)
        {
            this.optionQueryController = queryController;
        }

        /// <summary>
        /// Instrument model used only by GetSecurityName to build readable names for failure
        /// notices.
        /// </summary>
        private MvpInstrumentModel securityModel = new MvpInstrumentModel();

        /// <summary>
        /// Looks up the key formed as code + "." + exg. For example, code "600000" and exg "1" give
        /// "600000.1". If nothing is found, the plain code is returned, so a notice never shows an
        /// empty name.
        /// </summary>
        private string GetSecurityName(string code, string exg)
        {
            AppOptionSecurityData sug = this.securityModel.FindOptionSecurity(code + "." + exg);
            if (sug != null) return sug.SecurityName;
            return code;
        }

        /// <summary>
        /// Every log line in this class goes through the default TraceHelper at Info level.
        /// </summary>
        private void doLog(string msg)
        {
            Jallazo.Common.Utility.TraceHelper.Default.Info(msg);
        }

        /// <summary>
        /// json格式的转义事件
        /// </summary>
        private void doSendEvent(AppWorkingFlowEventType eventType, AppResponse response)
        {
            // Every event this class emits leaves through the AppProxyHandler singleton, together
            // with the event type that receivers filter on.
            AppProxyHandler.Instance.SendEvent(eventType, response);
        }

        /// <summary>
        /// 如果有错误发生，那就返回True,不然就返回False
        /// </summary>
        private bool errorHappened(IntPtr pRspInfo, out String errMsg)
        {
            // A zero pRspInfo counts as no error and leaves errMsg empty. Otherwise
            // ExplanOptionRspInfo fills errMsg and returns true for a good response, which is why
            // its result is inverted here.
            errMsg = string.Empty;
            if (pRspInfo == IntPtr.Zero)
                return false;
            bool result = APIMarshalHelper.ExplanOptionRspInfo(pRspInfo, ref errMsg);
            return !result;
        }

        /// <summary>
        /// Sends the market-data login as soon as the front connects, then reports Success at once.
        /// That Success only means the connection is up; the login outcome arrives later in
        /// OptionMD_OnRspUserLogin.
        /// </summary>
        public void OptionMD_OnFrontConnected()
        {
            doLog("股票期权---行情服务器已连接");
            IntPtr p = APIMarshalHelper.PackageAPIStruct(new CTORATstpSPReqUserLoginField
            {
                LogInAccount = optionAccountID,
                LogInAccountType = '0',
                Password = optionPassword,
                Lang = '0', // 中文
                UserProductInfo = "OptionClient"
            });
            // The request id goes by reference to SequenceManager's shared LatestOptionRequestID,
            // the same counter the trader login uses.
            ApiDcOptionUtility.OptionMD_ReqUserLogin(p, ref SequenceManager.Instance.LatestOptionRequestID);
            ManageLoginResponse resp = new ManageLoginResponse(AppWorkingFlowType.SM_Login_STOCKOPTION_MD_Connected);
            resp.ResponseStatus = AppResponseStatus.Success;
            resp.ResponseMessage = "股票期权---行情服务器已连接";
            resp.apiLoginType = ApiLoginType.StockOption_MD;
            this.doSendEvent(AppWorkingFlowEventType.ApiConnectionNotice, resp);
        }

        /// <summary>
        /// Clearing isMarketConnStable makes SubscribeOptionMarket a no-op until the next
        /// successful login. Subscriptions asked for in that gap are neither sent nor recorded, so
        /// they are not replayed later. The notice carries the numeric reason code.
        /// </summary>
        public void OptionMD_OnFrontDisconnected(int nReason)
        {
            doLog(string.Format("奇点-股票行情服务器连接已中断:{0}", nReason));
            isMarketConnStable = false;
            ManageLoginResponse resp = new ManageLoginResponse(AppWorkingFlowType.SM_Login_STOCKOPTION_MD_Connected);
            resp.ResponseStatus = AppResponseStatus.Failure;
            resp.ResponseMessage = string.Format("股票期权---行情服务器连接已中断:{0}", nReason);
            resp.apiLoginType = ApiLoginType.StockOption_MD;
            this.doSendEvent(AppWorkingFlowEventType.ApiConnectionNotice, resp);
        }

        /// <summary>
        /// Logs only. The result of errorHappened is ignored, so the message is empty when no
        /// response info is given.
        /// </summary>
        public void OptionMD_OnRspError(IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            string msg;
            errorHappened(pRspInfo, out msg);
            doLog(string.Format("股票期权---行情服务器收到错误应答,{0},Requested by {1}", msg, nRequestID));
        }

        /// <summary>
        /// On success the stable flag must be set before the replay loop, because
        /// SubscribeOptionMarket does nothing while it is false. On failure nothing is replayed and
        /// the API error text goes into the notice.
        /// </summary>
        public void OptionMD_OnRspUserLogin(IntPtr pRspUserLogin, IntPtr pRspInfo, Int32 nRequestID)
        {
            bool isError = errorHappened(pRspInfo, out string errMsg);

            ManageLoginResponse resp = new ManageLoginResponse(AppWorkingFlowType.SM_Login_STOCKOPTION_MD_Connected);

            if (isError)
            {
                resp.ResponseStatus = AppResponseStatus.Failure;
                resp.ResponseMessage = errMsg;
                doLog("股票期权---行情服务器登录失败");
            }
            else
            {
                doLog("股票期权---行情服务器登录成功");
                isMarketConnStable = true;

                resp.ResponseStatus = AppResponseStatus.Success;
                // Both the dictionary and each set are copied with ToArray before
                // SubscribeOptionMarket runs, because that method writes back into these same
                // collections.
                foreach (var kv in marketWhiteList.ToArray())
                {
                    SubscribeOptionMarket(kv.Value.ToArray(), kv.Key);
                }
            }
            this.doSendEvent(AppWorkingFlowEventType.ApiConnectionNotice, resp);
        }
        #region 订阅行情
        //因为黑名单机制和奇点项目情况不同，谨改成如下方式
        readonly Dictionary<char, HashSet<string>> marketWhiteList = new Dictionary<char, HashSet<string>>();
        /// <summary>
        /// True from a successful market-data login until the next market-data disconnect. It gates
        /// every SubscribeOptionMarket call.
        /// </summary>
        bool isMarketConnStable = false;
        /// <summary>
        /// 注意：此功能不可作为逻辑执行强依赖
        /// </summary>
        public void SubscribeOptionMarket(string[] pSecurityAry, char pExchangeID)
        {
            // When the market-data session is up, the codes are first merged into this exchange's
            // whitelist and the full array is then sent. Codes already subscribed are sent again.
            // Example: ["A","B"] and then ["B","C"] on the same exchange store {A,B,C} and send B
            // twice.
            if (isMarketConnStable)
            {
                HashSet<string> securities = null;
                // The lock covers only the whitelist update. The native subscribe call runs after
                // the lock is released.
                lock (marketWhiteList)
                {
                    if (!marketWhiteList.TryGetValue(pExchangeID, out securities))
                    {
                        // The HashSet constructor copies the array, so later changes to the
                        // caller's array do not reach the whitelist, and duplicate codes collapse
                        // into one.
                        securities = new HashSet<string>(pSecurityAry);
                        marketWhiteList[pExchangeID] = securities;
                    }
                    else
                    {
                        foreach (var sec in pSecurityAry)
                            securities.Add(sec);
                    }
                }

                // A nonzero return is only logged. The codes stay in the whitelist and are sent
                // again after the next market-data login.
                int ret = ApiDcOptionUtility.OptionMD_SubscribeMarketData(pSecurityAry, pSecurityAry.Length, pExchangeID);
                if (ret != 0)
                {
                    this.doLog("请求订阅行情失败");
                }
            }
        }
        #endregion

        public void OptionMD_OnRspUserLogout(IntPtr pUserLogout, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        /// <summary>
        /// A failed subscription is only logged. No event is sent.
        /// </summary>
        public void OptionMD_OnRspSubMarketData(IntPtr pSpecificSecurity, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            bool isErr = errorHappened(pRspInfo, out string errMsg);

            if (isErr)
                doLog("订阅行情失败");

        }

        /// <summary>
        /// Unsubscribe responses are ignored, and nothing in this class removes codes from the
        /// whitelist.
        /// </summary>
        public void OptionMD_OnRspUnSubMarketData(IntPtr pSpecificSecurity, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {

        }

        /// <summary>
        /// A zero pointer is dropped here. Otherwise the nullable unpacked struct is passed as-is
        /// to the MarketDataHandler singleton.
        /// </summary>
        public void OptionMD_OnRtnDepthMarketData(IntPtr pDepthMarketData)
        {
            if (pDepthMarketData == IntPtr.Zero) return;
            CTORATstpSPMarketDataField? marketData = APIMarshalHelper.DePackageApiStruct<CTORATstpSPMarketDataField>(pDepthMarketData);
            MarketDataHandler.Instance.RtnOptionMarket(marketData);
        }

        /// <summary>
        /// isConnected is set before any login so that a later disconnect is reported. Unlike the
        /// market-data login, this request also carries TerminalInfo from TerminalInfoManager for
        /// Asset_ThreeBourse.
        /// </summary>
        public void OptionTrader_OnFrontConnected()
        {
            doLog("股票期权---交易服务器已连接");
            isConnected = true;
            if (isUserReqReLogin)
            {
                IntPtr p = APIMarshalHelper.PackageAPIStruct(new CTORATstpSPReqUserLoginField
                {
                    LogInAccount = optionAccountID,
                    LogInAccountType = '0',
                    Password = optionPassword,
                    Lang = '0', // 中文
                    UserProductInfo = "OptionClient",
                    TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.Asset_ThreeBourse)
                });
                // A nonzero result means the request was not sent. It is only logged, and no event
                // tells the UI.
                int result = ApiDcOptionUtility.OptionTrader_ReqUserLogin(optionTrader, p, ref SequenceManager.Instance.LatestOptionRequestID);
                if (result != 0)
                {
                    doLog("股票期权---登录请求发送失败");
                }
                else
                {
                    doLog("股票期权---登录请求发送成功");
                }
            }
        }

        /// <summary>
        /// Gated by isConnected, so repeated disconnect callbacks without a connect in between
        /// produce just one notice. The notice uses the STOCK_TRADE connected flow type with the
        /// StockOption_Disconnect login type, and it also disarms the automatic re-login.
        /// </summary>
        public void OptionTrader_OnFrontDisconnected(Int32 nReason)
        {
            if (isConnected)
            {
                isConnected = false;
                isUserReqReLogin = false;
                doLog(string.Format("股票期权---交易服务器连接已中断,{0}", nReason));
                ManageLoginResponse resp = new ManageLoginResponse(AppWorkingFlowType.SM_Login_STOCK_TRADE_Connected);
                resp.ResponseStatus = AppResponseStatus.Failure;
                resp.ResponseMessage = string.Format("股票期权---交易服务器连接已中断:{0}", nReason);
                resp.apiLoginType = ApiLoginType.StockOption_Disconnect;
                this.doSendEvent(AppWorkingFlowEventType.ApiConnectionNotice, resp);
            }
        }

        /// <summary>
        /// Unlike the market-data error handler, this one logs only when errorHappened actually
        /// reports an error.
        /// </summary>
        public void OptionTrader_OnRspError(IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            string msg;
            if (errorHappened(pRspInfo, out msg))
            {
                doLog(string.Format("股票期权---收到错误应答,{0},Requested by {1}", msg, nRequestID));
            }
        }

        /// <summary>
        /// Set on trade front connect and cleared by the first disconnect notice that follows.
        /// </summary>
        bool isConnected = false;

        /// <summary>
        /// Both outcomes send one StockOption_TD notice. Only on success does it set up time IDs
        /// and store the session id and user name in Global for other components.
        /// </summary>
        public void OptionTrader_OnRspUserLogin(IntPtr pRspUserLoginField, IntPtr pRspInfo, Int32 nRequestID)
        {
            bool isErr = errorHappened(pRspInfo, out string errMsg);

            ManageLoginResponse resp = new ManageLoginResponse(AppWorkingFlowType.SM_Login_STOCK_TRADE_Connected);
            resp.apiLoginType = ApiLoginType.StockOption_TD;

            if (isErr)
            {
                resp.ResponseStatus = AppResponseStatus.Failure;
                resp.ResponseMessage = "股票期权---股票账户登录失败,原因:" + errMsg;
            }
            else
            {
                doLog("股票期权---已登录");

                TimeToIDUtility.SetupTimeID();
                CTORATstpSPRspUserLoginField? npData = APIMarshalHelper.DePackageApiStruct<CTORATstpSPRspUserLoginField>(pRspUserLoginField); ;
                CTORATstpSPRspUserLoginField data = npData.Value;
                // The session id is stored in Global as text.
                Global.GOption_SessionId = data.SessionID.ToString();

                Global.LoginedOptionUserName = npData.Value.UserName; //为了向elephant输出统一的UserID

                resp.ResponseStatus = AppResponseStatus.Success;
                resp.ResponseMessage = "股票期权---股票账户登录成功";

                doLog("股票期权---登陆成功,账户： " + npData.Value.LogInAccount);
            }

            this.doSendEvent(AppWorkingFlowEventType.ApiConnectionNotice, resp);
        }

        public void OptionTrader_OnRspUserLogout(IntPtr pUserLogoutField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRspUserPasswordUpdate(IntPtr pUserPasswordUpdateField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRspInputDeviceSerial(IntPtr pRspInputDeviceSerialField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        /// <summary>
        /// Cleared by whichever of OnRspOrderInsert or OnRtnOrder runs first, so the toast setting
        /// is applied at most once per handler instance.
        /// </summary>
        private bool isFirstOrderReturn = true;

        /// <summary>
        /// On error, two events go out on OptionOrderReport: the failed order under SM_Trade_Order,
        /// and a Message_Notice built from the security name and the error text. A response without
        /// an error is only logged.
        /// </summary>
        public void OptionTrader_OnRspOrderInsert(IntPtr pInputOrderField, IntPtr pRspInfo, Int32 nRequestID)
        {
            if (isFirstOrderReturn)
            {
                ToastShowTimeManage.ResposeShow = true;
                isFirstOrderReturn = false;
            }

            bool isError = errorHappened(pRspInfo, out string errMsg);

            if (isError)
                doLog("期权交易---下单失败，" + errMsg);

            // The input order is unpacked and logged whether or not there was an error, so its
            // security and order ref appear in the log either way.
            CTORATstpSPInputOrderField? npOrderInsert = APIMarshalHelper.DePackageApiStruct<CTORATstpSPInputOrderField>(pInputOrderField);
            doLog(string.Format("委托错误：{0}, {1}", npOrderInsert.Value.SecurityID, npOrderInsert.Value.OrderRef));

            if (isError)
            {
                ManageTradeResponse resp = new ManageTradeResponse(AppWorkingFlowType.SM_Trade_Order);
                // The same odr instance is attached to both events, so each one carries StatusMsg
                // set to the error text.
                AppOptionOrderData odr = new AppOptionOrderData(npOrderInsert.Value, true);
                odr.StatusMsg = errMsg;
                resp.toraOptionOrder = odr;
                odr.StatusMsg = errMsg;
                this.doSendEvent(AppWorkingFlowEventType.OptionOrderReport, resp);

                ManageTradeResponse npRt = new ManageTradeResponse(AppWorkingFlowType.Message_Notice);
                string stkName = GetSecurityName(odr.SecurityID, odr.ExchangeID);
                // GetSecurityName falls back to the raw code, so the notice reads either name or
                // code followed by the error.
                npRt.ResponseMessage = stkName + " 委托被撤销，" + errMsg;
                npRt.toraOptionOrder = odr;
                npRt.ResponseStatus = AppResponseStatus.Failure;
                this.doSendEvent(AppWorkingFlowEventType.OptionOrderReport, npRt);
            }
        }
        /// <summary>
        /// Each order return first starts an automatic asset query, even when the struct then fails
        /// to unpack. Orders are tagged Toraq_System here, while OnRspQryOrder tags its rows
        /// Toraq_Query, which lets receivers tell live pushes from query results.
        /// </summary>
        public void OptionTrader_OnRtnOrder(IntPtr pOrder)
        {
            if (isFirstOrderReturn)
            {
                ToastShowTimeManage.SetResponseShow();
                isFirstOrderReturn = false;
            }

            optionQueryController.ExecuteAutoQryAsset(AppAssetType.Asset_ThreeBourse);
            CTORATstpSPOrderField? csor = APIMarshalHelper.DePackageApiStruct<CTORATstpSPOrderField>(pOrder);
            if (!csor.HasValue) return;
            ManageTradeResponse resp = new ManageTradeResponse(AppWorkingFlowType.SM_Trade_Order);
            AppOptionOrderData odr = new AppOptionOrderData(csor.Value);
            odr.AssignToraOrderType(ToraOrderSourceType.Toraq_System);
            odr.StatusMsg = csor.Value.StatusMsg;
            resp.toraOptionOrder = odr;
            this.doSendEvent(AppWorkingFlowEventType.OptionOrderReport, resp);
        }

        /// <summary>
        /// Sends the failed order and then a Message_Notice, both on OptionOrderReport, carrying
        /// the error text from pRspInfo.
        /// </summary>
        public void OptionTrader_OnErrRtnOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo, Int32 nRequestID)
        {
            string errMsg;
            errorHappened(pRspInfo, out errMsg);

            CTORATstpSPInputOrderField? npOrder = APIMarshalHelper.DePackageApiStruct<CTORATstpSPInputOrderField>(pInputOrder);
            doLog(string.Format("委托错误回报：{0}, {1}", npOrder.Value.SecurityID, npOrder.Value.OrderRef));
            ManageTradeResponse resp = new ManageTradeResponse(AppWorkingFlowType.SM_Trade_Order);

            AppOptionOrderData odr = new AppOptionOrderData(npOrder.Value, true);
            odr.StatusMsg = errMsg;
            resp.toraOptionOrder = odr;

            // A reference of zero or less is replaced by SequenceManager's NextOptionOrderRef. For
            // example, OrderRef 0 takes the next option ref, while OrderRef 5 is kept.
            if (npOrder.Value.OrderRef <= 0)
            {
                odr.OrderRef = SequenceManager.Instance.NextOptionOrderRef;
            }

            this.doSendEvent(AppWorkingFlowEventType.OptionOrderReport, resp);

            //发出系统通知
            ManageTradeResponse npRt = new ManageTradeResponse(AppWorkingFlowType.Message_Notice);

            string stkName = GetSecurityName(odr.SecurityID, odr.ExchangeID);

            npRt.ResponseMessage = stkName + " 委托提交失败, " + errMsg;
            npRt.ResponseStatus = AppResponseStatus.Failure;
            npRt.toraOptionOrder = odr;

            this.doSendEvent(AppWorkingFlowEventType.OptionOrderReport, npRt);
        }


        /// <summary>
        /// Reports the cancel outcome as Success, or as Failure with the error text. No order data
        /// is attached.
        /// </summary>
        public void OptionTrader_OnRspOrderAction(IntPtr pInputOrderActionField, IntPtr pRspInfo, Int32 nRequestID)
        {
            bool isErr = errorHappened(pRspInfo, out string errMsg);

            ManageTradeResponse resp = new ManageTradeResponse(AppWorkingFlowType.SM_Trade_CancelOrder);

            if (!isErr)
            {
                resp.ResponseStatus = AppResponseStatus.Success;
            }
            else
            {
                resp.ResponseStatus = AppResponseStatus.Failure;
                resp.ResponseMessage = errMsg;
            }

            this.doSendEvent(AppWorkingFlowEventType.OptionOrderReport, resp);
        }

        /// <summary>
        /// Acts only on error. When the action unpacks, a blank order data holding just its
        /// OrderSysID is attached so the UI can match the failed cancel; otherwise the notice goes
        /// out without it.
        /// </summary>
        public void OptionTrader_OnErrRtnOrderAction(IntPtr pInputOrderAction, IntPtr pRspInfo, Int32 nRequestID)
        {
            bool isErr = errorHappened(pRspInfo, out string errMsg);

            CTORATstpSPInputOrderActionField? npData = APIMarshalHelper.DePackageApiStruct<CTORATstpSPInputOrderActionField>(pInputOrderAction);

            if (isErr)
            {
                ManageTradeResponse resp = new ManageTradeResponse(AppWorkingFlowType.Message_Notice);
                resp.ResponseMessage = "撤单失败：" + errMsg;
                resp.ResponseStatus = AppResponseStatus.Failure;
                if (npData.HasValue)
                {
                    //通知界面撤单失败了
                    resp.toraOptionOrderAction = new AppOptionOrderData();
                    resp.toraOptionOrderAction.OrderSysID = npData.Value.OrderSysID;
                }

                this.doSendEvent(AppWorkingFlowEventType.OptionOrderReport, resp);
            }
        }

        /// <summary>
        /// Mirrors OptionTrader_OnRtnOrder for fills: asset query, unpack, tag Toraq_System, then
        /// send as NoticeOptionTrade.
        /// </summary>
        public void OptionTrader_OnRtnTrade(IntPtr pTrade)
        {
            optionQueryController.ExecuteAutoQryAsset(AppAssetType.Asset_ThreeBourse);
            CTORATstpSPTradeField? ntf = APIMarshalHelper.DePackageApiStruct<CTORATstpSPTradeField>(pTrade);
            if (!ntf.HasValue) return;
            ManageTradeResponse resp = new ManageTradeResponse(AppWorkingFlowType.NoticeOptionTrade);
            AppOptionTradeData trdRt = new AppOptionTradeData(ntf.Value);
            trdRt.AssignToraTradeSource(ToraOrderSourceType.Toraq_System);
            resp.toraOptionTrade = trdRt;
            this.doSendEvent(AppWorkingFlowEventType.OptionOrderReport, resp);
        }

        /// <summary>
        /// The exercise, lock, conditional-order, transfer, inquiry and status callbacks from here
        /// on are accepted and ignored. They log and forward nothing.
        /// </summary>
        public void OptionTrader_OnRspExerciseInsert(IntPtr pInputExerciseField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRtnExercise(IntPtr pExercise)
        {
        }

        public void OptionTrader_OnErrRtnExerciseInsert(IntPtr pInputExercise, IntPtr pRspInfo, Int32 nRequestID)
        {
        }
        public void OptionTrader_OnRspExerciseAction(IntPtr pInputExerciseActionField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnErrRtnExerciseAction(IntPtr pInputExerciseAction, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRspLockInsert(IntPtr pInputLockField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRtnLock(IntPtr pLock)
        {
        }

        public void OptionTrader_OnErrRtnLockInsert(IntPtr pInputLock, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRspLockAction(IntPtr pInputLockActionField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnErrRtnLockAction(IntPtr pInputLockAction, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRtnStockDisposal(IntPtr pStockDisposal)
        {
        }

        public void OptionTrader_OnRspCondOrderInsert(IntPtr pInputCondOrderField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRtnCondOrder(IntPtr pConditionOrder)
        {
        }

        public void OptionTrader_OnErrRtnCondOrderInsert(IntPtr pInputCondOrder, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRspCondOrderAction(IntPtr pInputCondOrderActionField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnErrRtnCondOrderAction(IntPtr pInputCondOrderAction, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRspTransferFund(IntPtr pInputTransferFundField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRtnTransferFund(IntPtr pTransferFund)
        {
        }

        public void OptionTrader_OnErrRtnTransferFund(IntPtr pInputTransferFund, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRtnTransferPosition(IntPtr pTransferPosition)
        {
        }

        public void OptionTrader_OnErrRtnTransferPosition(IntPtr pInputTransferPosition, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRspTransferStockPosition(IntPtr pInputTransferStockPositionField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRtnTransferStockPosition(IntPtr pTransferStockPosition)
        {
        }

        public void OptionTrader_OnErrRtnTransferStockPosition(IntPtr pInputTransferStockPosition, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRspInquiryJZFund(IntPtr pRspInquiryJZFundField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRspInquiryBankAccountFund(IntPtr pRspInquiryBankAccountFundField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRspInquiryStockPosition(IntPtr pRspInquiryStockPositionField, IntPtr pRspInfo, Int32 nRequestID)
        {
        }

        public void OptionTrader_OnRtnMarketStatus(IntPtr pMarketStatus)
        {
        }

        public void OptionTrader_OnRtnTradingNotice(IntPtr pTradingNotice)
        {
        }

        public void OptionTrader_OnRspQryExchange(IntPtr pExchange, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryMarketData(IntPtr pMarketData, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        /// <summary>
        /// Errors are only logged, and the response is still sent. QueryDone is signalled on the
        /// last row before that row is forwarded. A zero pointer yields a null optionSecurityData,
        /// but the response still goes out so receivers see isDataLast.
        /// </summary>
        public void OptionTrader_OnRspQrySecurity(IntPtr pSecurity, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            bool isErr = errorHappened(pRspInfo, out string errMsg);

            if (isErr)
                doLog("股票期权---查询合约失败," + errMsg);

            if (bIsLast)
            {
                optionQueryController.QueryDone(AppAssetType.Asset_ThreeBourse);
            }

            CTORATstpSPSecurityField? npData = APIMarshalHelper.DePackageApiStruct<CTORATstpSPSecurityField>(pSecurity);

            AppOptionSecurityData pSecurityData = null;
            if (pSecurity == IntPtr.Zero)
            {
                doLog("股票期权---查询合约为空");
            }
            else
            {
                pSecurityData = new AppOptionSecurityData(npData.Value);
            }
            ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.QryOptionSecurity);
            response.isDataLast = bIsLast;
            response.optionSecurityData = pSecurityData;
            this.doSendEvent(AppWorkingFlowEventType.SecurityInfoPushed, response);
        }

        public void OptionTrader_OnRspQryBUProxy(IntPtr pBUProxy, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryUser(IntPtr pUser, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        /// <summary>
        /// Errors are only logged. A row is forwarded on HoldInfoGot only when it unpacks to a
        /// value.
        /// </summary>
        public void OptionTrader_OnRspQryInvestor(IntPtr pInvestor, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            bool isErr = errorHappened(pRspInfo, out string errMsg);

            if (isErr)
                doLog("股票期权---查询投资者失败," + errMsg);

            if (bIsLast)
            {
                optionQueryController.QueryDone(AppAssetType.Asset_ThreeBourse);
            }

            CTORATstpSPInvestorField? npData = APIMarshalHelper.DePackageApiStruct<CTORATstpSPInvestorField>(pInvestor);
            if (npData.HasValue)
            {
                doLog("投资者: " + npData.Value.InvestorID + ", " + npData.Value.InvestorName);
                ManageQueryPositionResponse holdRp = new ManageQueryPositionResponse(AppWorkingFlowType.QryOptionInvestor);
                holdRp.optionInvestor = new AppOptionInvestorData(npData.Value);
                this.doSendEvent(AppWorkingFlowEventType.HoldInfoGot, holdRp);
            }
        }

        /// <summary>
        /// The last row of this query completes the trade login: when it carries no error,
        /// LoginToSystemSucces and then SM_LOGIN_SUCCESS are sent. Both are sent before the last
        /// row's own shareholder id is recorded further down.
        /// </summary>
        public void OptionTrader_OnRspQryShareholderAccount(IntPtr pShareholderAccount, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            bool isErr = errorHappened(pRspInfo, out string errMsg);

            if (isErr)
                doLog("股票期权---查询股东账户失败," + errMsg);

            if (bIsLast)
            {
                doLog("股票 - 查询股东账户结束了");
                optionQueryController.QueryDone(AppAssetType.Asset_ThreeBourse);

                //如果有错误，这里的onclick流程就要被掐断，登录界面中显示“正在登录”的动画也要被停止
                ManageLoginResponse loginSuccess = new ManageLoginResponse(AppWorkingFlowType.LoginToSystemSucces);

                loginSuccess.apiLoginType = ApiLoginType.StockOption_TD;

                loginSuccess.ResponseStatus = AppResponseStatus.Success;
                if (!isErr)
                    this.doSendEvent(AppWorkingFlowEventType.ApiConnectionNotice, loginSuccess);

                //下面触发登录流程的package
                ManageLoginResponse mlp = new ManageLoginResponse(AppWorkingFlowType.SM_LOGIN_SUCCESS);

                mlp.apiLoginType = ApiLoginType.StockOption_TD;
                mlp.ResponseStatus = AppResponseStatus.Success;
                if (!isErr)
                    this.doSendEvent(AppWorkingFlowEventType.ApiConnectionNotice, mlp);
            }

            // If the last row also carries an error, only the failure notice is sent for it; the
            // two success events are skipped.
            if (isErr)
            {
                ManageLoginResponse mlp = new ManageLoginResponse(AppWorkingFlowType.LoginToSystemSucces);
                mlp.apiLoginType = ApiLoginType.StockOption_TD;
                mlp.ResponseStatus = AppResponseStatus.Failure;
                mlp.ResponseMessage = errMsg;
                this.doSendEvent(AppWorkingFlowEventType.ApiConnectionNotice, mlp);
            }
            else
            {
                // Each non-error row records the investor, exchange and shareholder id in
                // LoginAccountManager for Asset_ThreeBourse. Rows that do not unpack are skipped.
                CTORATstpSPShareholderAccountField? npData = APIMarshalHelper.DePackageApiStruct<CTORATstpSPShareholderAccountField>(pShareholderAccount);
                if (!npData.HasValue) return;

                LoginAccountManager.Default.SetOptionShareholder(npData.Value.InvestorID, npData.Value.ExchangeID, npData.Value.ShareholderID, AppAssetType.Asset_ThreeBourse);
            }
        }

        /// <summary>
        /// QueryDone runs before the error check, so the batch is marked done even when the last
        /// row is an error. Error rows are only logged. Other rows are sent with bIslast, even when
        /// the struct does not unpack and toraOptionAsset is left empty.
        /// </summary>
        public void OptionTrader_OnRspQryTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                optionQueryController.QueryDone(AppAssetType.Asset_ThreeBourse);
            }

            bool isErr = errorHappened(pRspInfo, out string errMsg);

            if (isErr)
                doLog("股票期权---查询资金账户失败," + errMsg);

            if (!isErr)
            {
                CTORATstpSPTradingAccountField? npData = APIMarshalHelper.DePackageApiStruct<CTORATstpSPTradingAccountField>(pTradingAccount);

                ManageQryTradingAccountResponse mqta = new ManageQryTradingAccountResponse(AppWorkingFlowType.QryOptionTradingAccount);
                if (npData.HasValue)
                {
                    AppOptionTradingAccountData odp = new AppOptionTradingAccountData(npData.Value);
                    mqta.toraOptionAsset = odp;
                }

                mqta.bIslast = bIsLast;

                this.doSendEvent(AppWorkingFlowEventType.GetOptionTradingAccount, mqta);
            }
        }

        /// <summary>
        /// No error check is made here. Every row that unpacks is sent as an SM_Trade_Order tagged
        /// Toraq_Query, and QueryDone follows the last row.
        /// </summary>
        public void OptionTrader_OnRspQryOrder(IntPtr pOrder, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            if (pOrder != IntPtr.Zero)
            {
                CTORATstpSPOrderField? od = APIMarshalHelper.DePackageApiStruct<CTORATstpSPOrderField>(pOrder);
                if (od.HasValue)
                {
                    ManageTradeResponse tdNv = new ManageTradeResponse(AppWorkingFlowType.SM_Trade_Order);
                    AppOptionOrderData pOrderData = new AppOptionOrderData(od.Value);
                    pOrderData.AssignToraOrderType(ToraOrderSourceType.Toraq_Query);
                    pOrderData.StatusMsg = od.Value.StatusMsg;
                    tdNv.toraOptionOrder = pOrderData;
                    this.doSendEvent(AppWorkingFlowEventType.OptionOrderReport, tdNv);
                }
            }

            if (bIsLast)
            {
                doLog("期权交易---查询当日委托完成");
                optionQueryController.QueryDone(AppAssetType.Asset_ThreeBourse);
            }
        }

        /// <summary>
        /// Same pattern as the order query: rows that unpack go out as NoticeOptionTrade tagged
        /// Toraq_Query, and QueryDone follows the last row.
        /// </summary>
        public void OptionTrader_OnRspQryTrade(IntPtr pTrade, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            if (pTrade != IntPtr.Zero)
            {
                CTORATstpSPTradeField? trd = APIMarshalHelper.DePackageApiStruct<CTORATstpSPTradeField>(pTrade);
                if (trd.HasValue)
                {
                    ManageTradeResponse resp = new ManageTradeResponse(AppWorkingFlowType.NoticeOptionTrade);
                    AppOptionTradeData odt = new AppOptionTradeData(trd.Value);
                    odt.AssignToraTradeSource(ToraOrderSourceType.Toraq_Query);
                    resp.toraOptionTrade = odt;
                    this.doSendEvent(AppWorkingFlowEventType.OptionOrderReport, resp);
                }
            }

            if (bIsLast)
            {
                doLog("查询当日成交结束啦");
                optionQueryController.QueryDone(AppAssetType.Asset_ThreeBourse);
            }
        }

        /// <summary>
        /// Same order as the trading-account query: QueryDone first, then error rows are logged and
        /// skipped. Other rows are sent with bIsLast even when toraOptionPosition stays empty.
        /// </summary>
        public void OptionTrader_OnRspQryPosition(IntPtr pPosition, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                optionQueryController.QueryDone(AppAssetType.Asset_ThreeBourse);
            }

            bool isErr = errorHappened(pRspInfo, out string errMsg);

            if (isErr)
                doLog("股票期权---查询投资者持仓失败," + errMsg);

            if (!isErr)
            {
                CTORATstpSPPositionField? nptc = APIMarshalHelper.DePackageApiStruct<CTORATstpSPPositionField>(pPosition);
                ManageQueryPositionResponse pacetQryPositionResp = new ManageQueryPositionResponse(AppWorkingFlowType.QryOptionPosition);

                if (nptc.HasValue)
                {
                    AppOptionPositionData newPosition = new AppOptionPositionData(nptc.Value);
                    pacetQryPositionResp.toraOptionPosition = newPosition;
                }

                pacetQryPositionResp.bIsLast = bIsLast;

                this.doSendEvent(AppWorkingFlowEventType.HoldInfoGot, pacetQryPositionResp);
            }
        }

        /// <summary>
        /// The fee, detail, lock, exercise, combination and limit query responses from here to the
        /// end are ignored. None of them calls QueryDone, so this class never reports those queries
        /// as finished.
        /// </summary>
        public void OptionTrader_OnRspQryTradingFee(IntPtr pTradingFee, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryInvestorTradingFee(IntPtr pInvestorTradingFee, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryInvestorMarginFee(IntPtr pInvestorMarginFee, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryOrderFundDetail(IntPtr pOrderFundDetail, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryFundTransferDetail(IntPtr pFundTransferDetail, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryPositionTransferDetail(IntPtr pPositionTransferDetail, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryOrderAction(IntPtr pOrderAction, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryStockPosition(IntPtr pStockPosition, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryLock(IntPtr pLock, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryExercise(IntPtr pExercise, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryLockPosition(IntPtr pLockPosition, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryExerciseAction(IntPtr pExerciseAction, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryLockAction(IntPtr pLockAction, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryStockPositionTransferDetail(IntPtr pStockPositionTransferDetail, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }



        public void OptionTrader_OnRspQryTradingNotice(IntPtr pTradingNotice, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryStockDisposal(IntPtr pStockDisposal, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryStockDisposalAction(IntPtr pStockDisposalAction, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryCondOrder(IntPtr pCondOrder, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryCondOrderAction(IntPtr pCondOrderAction, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryInvestorLimitPosition(IntPtr pInvestorLimitPosition, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryInvestorLimitAmount(IntPtr pInvestorLimitAmount, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryCombOrderAction(IntPtr pCombOrderAction, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryCombOrder(IntPtr pCombOrder, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryCombPosition(IntPtr pCombPosition, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryCombPosDetail(IntPtr pCombPosDetail, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryExerciseAppointment(IntPtr pExerciseAppointment, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryInsufficientCoveredStockPosition(IntPtr pInsufficientCoveredStockPosition, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryCombSecurity(IntPtr pCombSecurity, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryCombExercise(IntPtr pCombExercise, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }

        public void OptionTrader_OnRspQryCombExerciseAction(IntPtr pCombExerciseAction, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast)
        {
        }
    }
}
