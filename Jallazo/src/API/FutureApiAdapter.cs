/*
 * Wraps the native CTP futures library for the rest of the app. It builds one set of delegates
 * bound to a single event handler, registers the market-data ones without a handle, and registers
 * the trading ones on each new trader instance. InitHandler must run before any login, because the
 * login paths use ctpHandler and ctpCallbacks. A trading login or relogin creates a fresh native
 * trader handle, binds a new query controller to it and reports the handle to the Skyway adapter.
 * Orders, cancels, password changes and transfers then marshal a struct and call the library with
 * that handle, queries go through the controller's queue, and the exit paths release resources and
 * publish a logout response through AppProxyHandler.
 */
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow;
using System;
using Jallazo.Common.RequestResponse;
using System.Threading;
using AppProxyHandler = Jallazo.WorkingFlow.AppProxyHandler;

namespace Jallazo.API
{
    /// <summary>
    /// 该类是整个API的入口（或者出口）
    /// 功能：
    /// 1.  程序启动时，加载DLL，并向用户向TC注册期货行情登录和期货交易登录的事件机制。
    ///     待双方任何一方登录成功后，需要把API的加载模块向一条交易主机注册
    /// 2.  各种查询和下单请求。
    /// </summary>
    class FutureApiAdapter: IDisposable
    {
        /// <summary>
        /// Native handle of the current trader instance; Zero means none exists. Every trading
        /// request passes it, and it is replaced on each trading login or relogin.
        /// </summary>
        IntPtr ctpTrader = IntPtr.Zero;
        /// <summary>
        /// Holds the delegate objects handed to native code, which keeps them referenced for as
        /// long as this adapter lives so the garbage collector does not reclaim them while the
        /// library can still call them.
        /// </summary>
        ApiFutureCallbacks ctpCallbacks;
        /// <summary>
        /// One handler receives every market-data and trading callback; it also drives login,
        /// relogin and market subscription.
        /// </summary>
        APIFutureEventHandler ctpHandler;
        /// <summary>
        /// Read only for its mCtpInstrument_QrySuccess flag; when that flag is true, CtpQryInitData
        /// skips the instrument query.
        /// </summary>
        ApiDownloadHandler mApiDlHandler;
        /// <summary>
        /// Receives every new or released trader handle through DcUpdateFuture. It may be null in
        /// CreateCtpTraderInstance, but CtpExit uses it without a check.
        /// </summary>
        SkywayApiAdapter mApiSkAdapter;
		/// <summary>
		/// Recreated for each trader instance and bound to its handle. It stays null until the
		/// first trading login, so the query methods need that login first.
		/// </summary>
		ApiQueryController futureQueryController=null;

		/// <summary>
		/// Only stores the two collaborators; InitHandler must still be called before any login.
		/// </summary>
		public FutureApiAdapter(ApiDownloadHandler pApiDl, SkywayApiAdapter pApiSk)
        {
            mApiDlHandler = pApiDl;
            mApiSkAdapter = pApiSk;
        }

        /// <summary>
        /// 创建API的事件处理对象
        /// </summary>
        public void InitHandler()
        {
            // The handler is created first because every delegate below is bound to one of its
            // methods.
            ctpHandler = new APIFutureEventHandler();

            // 所有的ComCalback事件性数据
            ctpCallbacks =new ApiFutureCallbacks();
            // Each delegate wraps one handler method in the signature type the native library
            // expects. Market-data (M) and trading (T) delegates are all built here, but only the
            // M ones are registered in this method.
            ctpCallbacks.MFrontConnected = new APIFutureEventDef.FutureMD_OnFrontConnected(ctpHandler.MDFrontConnected);
            ctpCallbacks.MFrontDisConnected = new APIFutureEventDef.FutureMD_OnFrontDisconnected(ctpHandler.MDFrontDisConnected);
            ctpCallbacks.MRspError = new APIFutureEventDef.FutureMD_OnRspError(ctpHandler.FutureMD_OnRspError);
            ctpCallbacks.MRspSubMarketData = new APIFutureEventDef.FutureMD_OnRspSubMarketData(ctpHandler.FutureMD_OnRspSubMarketData);
            ctpCallbacks.MRspUnSubMarketData = new APIFutureEventDef.FutureMD_OnRspUnSubMarketData(ctpHandler.FutureMD_OnRspUnSubMarketData);
            ctpCallbacks.MHeartBeatWarning = new APIFutureEventDef.FutureMD_OnHeartBeatWarning(ctpHandler.MDHeartBeatWarning);
            ctpCallbacks.MRspUserLogin = new APIFutureEventDef.FutureMD_OnRspUserLogin(ctpHandler.FutureMD_OnRspUserLogin);
            ctpCallbacks.MRspUserLogout = new APIFutureEventDef.FutureMD_OnRspUserLogout(ctpHandler.FutureMD_OnRspUserLogout);
            ctpCallbacks.MRtnDepthMarketData= new APIFutureEventDef.FutureMD_OnRtnDepthMarketData(ctpHandler.FutureMD_OnRtnDepthMarketData);
            ctpCallbacks.TFrontConnected = new APIFutureEventDef.FutureTrader_OnFrontConnected(ctpHandler.TFrontConnected);
            ctpCallbacks.TFrontDisconnected = new APIFutureEventDef.FutureTrader_OnFrontDisconnected(ctpHandler.TFrontDisConnected);
            ctpCallbacks.THeartBeatWarning = new APIFutureEventDef.FutureTrader_OnHeartBeatWarning(ctpHandler.THeartBeatWarning);
            ctpCallbacks.TRspAuthenticate = new APIFutureEventDef.FutureTrader_OnRspAuthenticate(ctpHandler.TRspAuthenticate);
            ctpCallbacks.TRspUserLogin = new APIFutureEventDef.FutureTrader_OnRspUserLogin(ctpHandler.TRspUserLogin);
            ctpCallbacks.TRspUserLogout = new APIFutureEventDef.FutureTrader_OnRspUserLogout(ctpHandler.TRspUserLogout);
            ctpCallbacks.TRspQryInstrument = new APIFutureEventDef.FutureTrader_OnRspQryInstrument(ctpHandler.TRspQryInstrument);
            ctpCallbacks.TRspError = new APIFutureEventDef.FutureTrader_OnRspError(ctpHandler.TRspError);
            ctpCallbacks.TRtnOrder = new APIFutureEventDef.FutureTrader_OnRtnOrder(ctpHandler.TRtnOrder);
            ctpCallbacks.TRtnTrade = new APIFutureEventDef.FutureTrader_OnRtnTrade(ctpHandler.TRtnTrade);
            ctpCallbacks.TRspPosition = new APIFutureEventDef.FutureTrader_OnRspQryInvestorPosition(ctpHandler.TRspQryPosition);
            ctpCallbacks.TErrRtnOrderInsert = new APIFutureEventDef.FutureTrader_OnErrRtnOrderInsert(ctpHandler.TErrRtnOrderInsert);
            ctpCallbacks.TRspTradingAccount = new APIFutureEventDef.FutureTrader_OnRspQryTradingAccount(ctpHandler.TRspTradingAccount);
            ctpCallbacks.TRspOrderInsert = new APIFutureEventDef.FutureTrader_OnRspOrderInsert(ctpHandler.TRspOrderInsert);
            ctpCallbacks.TRspOrderAction = new APIFutureEventDef.FutureTrader_OnRspOrderAction(ctpHandler.TRspOrderAction);
            ctpCallbacks.TRspQryContractBank = new APIFutureEventDef.FutureTrader_OnRspQryContractBank(ctpHandler.TRspQryContractBank);
            ctpCallbacks.TRspUserPasswordUpdate = new APIFutureEventDef.FutureTrader_OnRspUserPasswordUpdate(ctpHandler.TRspUserPasswordUpdate);
            ctpCallbacks.TRspQrySettlementInfo = new APIFutureEventDef.FutureTrader_OnRspQrySettlementInfo(ctpHandler.TRspQrySettlementInfo);
            ctpCallbacks.TRspQryAccountregister = new APIFutureEventDef.FutureTrader_OnRspQryAccountregister(ctpHandler.TRspQryAccountregister);
            ctpCallbacks.TRspQueryBankAccountMoneyByFuture = new APIFutureEventDef.FutureTrader_OnRspQueryBankAccountMoneyByFuture(ctpHandler.TRspQueryBankAccountMoneyByFuture);
            ctpCallbacks.TErrRtnQueryBankBalanceByFuture = new APIFutureEventDef.FutureTrader_OnErrRtnQueryBankBalanceByFuture(ctpHandler.TErrRtnQueryBankBalanceByFuture);
            ctpCallbacks.TRtnQueryBankBalanceByFuture = new APIFutureEventDef.FutureTrader_OnRtnQueryBankBalanceByFuture(ctpHandler.TRtnQueryBankBalanceByFuture);
            ctpCallbacks.TRspQryTransferSerial = new APIFutureEventDef.FutureTrader_OnRspQryTransferSerial(ctpHandler.TRspQryTransferSerial);
            ctpCallbacks.TRspFromFutureToBankByFuture = new APIFutureEventDef.FutureTrader_OnRspFromFutureToBankByFuture(ctpHandler.TRspFromFutureToBankByFuture);
            ctpCallbacks.TErrRtnFutureToBankByFuture = new APIFutureEventDef.FutureTrader_OnErrRtnFutureToBankByFuture(ctpHandler.TErrRtnFutureToBankByFuture);
            ctpCallbacks.TRtnFromFutureToBankByFuture = new APIFutureEventDef.FutureTrader_OnRtnFromFutureToBankByFuture(ctpHandler.TRtnFromFutureToBankByFuture);
            ctpCallbacks.TRspFromBankToFutureByFuture = new APIFutureEventDef.FutureTrader_OnRspFromBankToFutureByFuture(ctpHandler.TRspFromBankToFutureByFuture);
            ctpCallbacks.TErrRtnBankToFutureByFuture = new APIFutureEventDef.FutureTrader_OnErrRtnBankToFutureByFuture(ctpHandler.TErrRtnBankToFutureByFuture);
            ctpCallbacks.TRtnFromBankToFutureByFuture = new APIFutureEventDef.FutureTrader_OnRtnFromBankToFutureByFuture(ctpHandler.TRtnFromBankToFutureByFuture);
            ctpCallbacks.TRspQryTradingCode = new APIFutureEventDef.FutureTrader_OnRspQryTradingCode(ctpHandler.TRspQryTradingCode);

            // 事件对象向API进行注册回调函数
            APIFutureUtility.RegEvent_FutureMD_OnFrontConnected(ctpCallbacks.MFrontConnected);
            // Market-data callbacks register without a trader handle. Trading callbacks need a
            // handle, so they are registered in CreateCtpTraderInstance once per new instance.
            APIFutureUtility.RegEvent_FutureMD_OnFrontDisconnected(ctpCallbacks.MFrontDisConnected);
            APIFutureUtility.RegEvent_FutureMD_OnRspError(ctpCallbacks.MRspError);
            APIFutureUtility.RegEvent_FutureMD_OnRspSubMarketData(ctpCallbacks.MRspSubMarketData);
            APIFutureUtility.RegEvent_FutureMD_OnRspUnSubMarketData(ctpCallbacks.MRspUnSubMarketData);
            APIFutureUtility.RegEvent_FutureMD_OnHeartBeatWarning(ctpCallbacks.MHeartBeatWarning);
            APIFutureUtility.RegEvent_FutureMD_OnRspUserLogin(ctpCallbacks.MRspUserLogin);
            APIFutureUtility.RegEvent_FutureMD_OnRspUserLogout(ctpCallbacks.MRspUserLogout);
            APIFutureUtility.RegEvent_FutureMD_OnRtnDepthMarketData(ctpCallbacks.MRtnDepthMarketData);
		}

        /// <summary>
        /// Order matters here. The old query controller is disposed and the old handle released
        /// before the new handle exists. The Skyway adapter is told of the release (Zero, true)
        /// before the new handle is reported (handle, false).
        /// </summary>
        private void CreateCtpTraderInstance()
        {
            // 释放上一个交易实例
            Dispose();
            // Skipped on the first trading login, when no handle exists yet.
            if (ctpTrader != IntPtr.Zero)
            {
                APIFutureUtility.FutureTrader_ReleaseInstance(ctpTrader);
                ctpTrader = IntPtr.Zero;
                if (mApiSkAdapter != null)
                {
                    // Passes the now-Zero handle with true, the same pair CtpExit uses for
                    // removal.
                    mApiSkAdapter.DcUpdateFuture(ctpTrader, true);
                }
            }
            // 创建交易接口
            ctpTrader = APIFutureUtility.FutureTrader_CreateInstance();

			//  创建查询控制对象实例
			futureQueryController = new ApiQueryController();
			// The new controller is bound to the new handle and given to the event handler, so
			// responses reach the same controller that queued the queries.
			futureQueryController.BindApiTraderInstance(AppAssetType.Futures,ctpTrader);
			ctpHandler.SetupQueryController(futureQueryController);
            // 设置接收交易事件的HANDLER
            APIFutureUtility.RegEvent_FutureTrader_OnFrontConnected(ctpTrader, ctpCallbacks.TFrontConnected);
            // Every T delegate built in InitHandler is registered here on the new handle; these
            // registrations belong to that instance alone and must be repeated for each new one.
            APIFutureUtility.RegEvent_FutureTrader_OnFrontDisconnected(ctpTrader, ctpCallbacks.TFrontDisconnected);
            APIFutureUtility.RegEvent_FutureTrader_OnHeartBeatWarning(ctpTrader, ctpCallbacks.THeartBeatWarning);
            APIFutureUtility.RegEvent_FutureTrader_OnRspAuthenticate(ctpTrader, ctpCallbacks.TRspAuthenticate);
            APIFutureUtility.RegEvent_FutureTrader_OnRspUserLogin(ctpTrader, ctpCallbacks.TRspUserLogin);
            APIFutureUtility.RegEvent_FutureTrader_OnRspUserLogout(ctpTrader, ctpCallbacks.TRspUserLogout);
            APIFutureUtility.RegEvent_FutureTrader_OnRspQryInstrument(ctpTrader, ctpCallbacks.TRspQryInstrument);
            APIFutureUtility.RegEvent_FutureTrader_OnRspError(ctpTrader, ctpCallbacks.TRspError);
            APIFutureUtility.RegEvent_FutureTrader_OnRtnOrder(ctpTrader, ctpCallbacks.TRtnOrder);
            APIFutureUtility.RegEvent_FutureTrader_OnRtnTrade(ctpTrader, ctpCallbacks.TRtnTrade);
            APIFutureUtility.RegEvent_FutureTrader_OnRspQryInvestorPosition(ctpTrader, ctpCallbacks.TRspPosition);
            APIFutureUtility.RegEvent_FutureTrader_OnErrRtnOrderInsert(ctpTrader, ctpCallbacks.TErrRtnOrderInsert);
            APIFutureUtility.RegEvent_FutureTrader_OnRspQryTradingAccount(ctpTrader, ctpCallbacks.TRspTradingAccount);
            APIFutureUtility.RegEvent_FutureTrader_OnRspOrderInsert(ctpTrader, ctpCallbacks.TRspOrderInsert);
            APIFutureUtility.RegEvent_FutureTrader_OnRspOrderAction(ctpTrader, ctpCallbacks.TRspOrderAction);
            APIFutureUtility.RegEvent_FutureTrader_OnRspQryContractBank(ctpTrader, ctpCallbacks.TRspQryContractBank);
            APIFutureUtility.RegEvent_FutureTrader_OnRspUserPasswordUpdate(ctpTrader, ctpCallbacks.TRspUserPasswordUpdate);
            APIFutureUtility.RegEvent_FutureTrader_OnRspQrySettlementInfo(ctpTrader, ctpCallbacks.TRspQrySettlementInfo);
            APIFutureUtility.RegEvent_FutureTrader_OnRspQryAccountregister(ctpTrader, ctpCallbacks.TRspQryAccountregister);
            APIFutureUtility.RegEvent_FutureTrader_OnRspQueryBankAccountMoneyByFuture(ctpTrader, ctpCallbacks.TRspQueryBankAccountMoneyByFuture);
            APIFutureUtility.RegEvent_FutureTrader_OnErrRtnQueryBankBalanceByFuture(ctpTrader, ctpCallbacks.TErrRtnQueryBankBalanceByFuture);
            APIFutureUtility.RegEvent_FutureTrader_OnRtnQueryBankBalanceByFuture(ctpTrader, ctpCallbacks.TRtnQueryBankBalanceByFuture);
            APIFutureUtility.RegEvent_FutureTrader_OnRspQryTransferSerial(ctpTrader, ctpCallbacks.TRspQryTransferSerial);
            APIFutureUtility.RegEvent_FutureTrader_OnRspFromFutureToBankByFuture(ctpTrader, ctpCallbacks.TRspFromFutureToBankByFuture);
            APIFutureUtility.RegEvent_FutureTrader_OnErrRtnFutureToBankByFuture(ctpTrader, ctpCallbacks.TErrRtnFutureToBankByFuture);
            APIFutureUtility.RegEvent_FutureTrader_OnRtnFromFutureToBankByFuture(ctpTrader, ctpCallbacks.TRtnFromFutureToBankByFuture);
            APIFutureUtility.RegEvent_FutureTrader_OnRspFromBankToFutureByFuture(ctpTrader, ctpCallbacks.TRspFromBankToFutureByFuture);
            APIFutureUtility.RegEvent_FutureTrader_OnErrRtnBankToFutureByFuture(ctpTrader, ctpCallbacks.TErrRtnBankToFutureByFuture);
            APIFutureUtility.RegEvent_FutureTrader_OnRtnFromBankToFutureByFuture(ctpTrader, ctpCallbacks.TRtnFromBankToFutureByFuture);
            APIFutureUtility.RegEvent_FutureTrader_OnRspQryTradingCode(ctpTrader, ctpCallbacks.TRspQryTradingCode);

            // Only a non-Zero handle is reported to the Skyway adapter; the controller above is
            // bound to whatever value creation returned.
            if (mApiSkAdapter != null && ctpTrader != IntPtr.Zero)
            {
                mApiSkAdapter.DcUpdateFuture(ctpTrader,false);
            }
        }

        /// <summary>
        /// CTP的登录Tra，向API发送登录消息
        /// </summary>
        /// <param name="ctpServer">期货登陆的账户和服务</param>
        /// <param name="acctId">账户ID</param>
        /// <param name="acctPass">账户密码</param>
        /// <param name="isMd">登录行情或交易</param>
        public void CtpLogin(APIServerAddressData ctpServer, string acctId, string acctPass,bool isMd)
        {
            // A market-data login reuses whatever ctpTrader currently holds; only a trading login
            // replaces the trader instance first.
            if (!isMd)
                CreateCtpTraderInstance();
            ctpHandler.StartLogin(ctpTrader, ctpServer, acctId, acctPass,isMd);
        }

        /// <summary>
        /// 使用Skyway账户，用户请求登录期货账户
        /// </summary>
        public void CtpUserReqReLoginSK()
        {
            // Unlike CtpUserReqReLogin, this keeps the current handle instead of creating a new
            // one.
            ctpHandler.UserRequestReLoginSK(ctpTrader);
        }

        /// <summary>
        /// 把API账户重登录后更换
        /// </summary>
        public void CtpUserReqReLogin()
        {
             // 创建交易实例，代表重新登录
            CreateCtpTraderInstance();
            // 使用以前信息重登录
            ctpHandler.UserRequestReLogin(ctpTrader);
        }

        /// <summary>
        /// 请求期货账户退出登录
        /// </summary>
        /// <param name="ctpLgtFld"></param>
        public void CTPLogout(CThostFtdcUserLogoutField ctpLgtFld)
        {
            // Packs the managed struct into native memory for the call. The shared request id from
            // SequenceManager is passed by ref, so the call can write that counter.
            IntPtr ptr = APIMarshalHelper.PackageAPIStruct(ctpLgtFld);
            int result = APIFutureUtility.FutureTrader_ReqUserLogout(ctpTrader, ptr, ref SequenceManager.Instance.LatestCTPRequestId);
            // A non-Succeed return is only traced through Assert; the caller gets no result.
            TraceHelper.Default.Assert(result == (int)(APIReturnCode.Succeed), "Jallazo - 期货交易登出");
        }

        /// <summary>
        /// Releases the handle and sets it to Zero first, so the controller and the Skyway adapter
        /// are rebound to, or told about, Zero. Needs a prior trading login and a Skyway adapter,
        /// because futureQueryController and mApiSkAdapter are used here without null checks.
        /// </summary>
        public void CtpExit()
        {
            // 【登出】释放资源
            APIFutureUtility.FutureTrader_ReleaseInstance(ctpTrader);
            ctpTrader = IntPtr.Zero;
			// 关闭 ApiEventHandler
			ctpHandler.ExitCTP();
			// 查询器绑定已释放的交易实例
			futureQueryController.BindApiTraderInstance(AppAssetType.Futures,ctpTrader);
            // SkywayHandler 删除 期货Api实例
            mApiSkAdapter.DcUpdateFuture(ctpTrader, true);
            // 转入期货账户的登出成功报送消息
            ManageLoginResponse resp = new ManageLoginResponse(AppWorkingFlowType.FutureLogout);
            // Success is reported once the release call has been made; its outcome is not
            // inspected.
            resp.ResponseStatus = AppResponseStatus.Successful;
            resp.ResponseMessage = "CTP-期货账户已退出";
            resp.apiLoginType = ApiLoginType.AccountFutureTd;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnReceivedApiData, resp);
            TraceHelper.Default.Info("Ctp交易退出");
        }

        /// <summary>
        /// Releases the market-data side, which takes no handle, and reports a successful logout
        /// the same way CtpExit does for trading.
        /// </summary>
        public void CtpMdExit()
        {
            // 释放期货行情资源
            APIFutureUtility.FutureMD_Release();

            // 转入期货账户的登出成功报送消息
            ManageLoginResponse resp = new ManageLoginResponse(AppWorkingFlowType.MdFutureLogout);
            resp.ResponseStatus = AppResponseStatus.Successful;
            resp.ResponseMessage = "Jallazo-期货行情登出";
            resp.apiLoginType = ApiLoginType.AccountMdFt;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnReceivedApiData, resp);

            TraceHelper.Default.Info("期货行情登出");
        }

        /// <summary>
        /// 该方法负责查询登录初始化后需要查询的数据
        /// </summary>
        public void CtpQryInitData()
        {
            // Each queued query is followed by a progress message with status None so listeners
            // can see which query is pending. The queue order is trading codes, positions, account
            // money, then instruments.
            ManageLoginResponse resp=null;

			// 查询合约交易编码
			futureQueryController.QueueQuery(AppAssetType.Futures, AppWorkingFlowType.QryTradingCode, null);
			resp = new ManageLoginResponse(AppWorkingFlowType.InitSyncData);
			resp.apiLoginType = ApiLoginType.RequestSyncData;
			resp.ResponseStatus = AppResponseStatus.None;
			resp.ResponseMessage = "期货：正在查询交易编码";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnReceivedApiData,resp);

			// 查询期货持仓
			futureQueryController.QueueQuery(AppAssetType.Futures, AppWorkingFlowType.QryInvestorPosition, null);
			resp = new ManageLoginResponse(AppWorkingFlowType.InitSyncData);
			resp.apiLoginType = ApiLoginType.RequestSyncData;
			resp.ResponseStatus = AppResponseStatus.None;
			resp.ResponseMessage = "期货：正在查询期货持仓";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnReceivedApiData, resp);

			// 查询期货账户资金
			futureQueryController.QueueQuery(AppAssetType.Futures,AppWorkingFlowType.QryAccountMoney,null);
			resp = new ManageLoginResponse(AppWorkingFlowType.InitSyncData);
			resp.apiLoginType = ApiLoginType.RequestSyncData;
			resp.ResponseStatus = AppResponseStatus.None;
			resp.ResponseMessage = "期货：正在查询期货资金账户";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnReceivedApiData, resp);

			// The instrument query is queued only while the download handler's success flag is
			// false; whenever the flag is true it is skipped along with its progress message.
			if (!mApiDlHandler.mCtpInstrument_QrySuccess)
			{
				futureQueryController.QueueQuery(AppAssetType.Futures, AppWorkingFlowType.QryInstrument, null);
				resp = new ManageLoginResponse(AppWorkingFlowType.InitSyncData);
				resp.apiLoginType = ApiLoginType.RequestSyncData;
				resp.ResponseStatus = AppResponseStatus.None;
				resp.ResponseMessage = "期货：正在查询期货合约";
				AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnReceivedApiData, resp);
			}

            // Blocks the calling thread for one second. The queued queries run through the
            // controller and are not awaited here.
            System.Threading.Thread.Sleep(1000);
            // 发送期货查询完毕的结果
            ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.InitSyncData);
            // Differs from the progress messages by apiLoginType AccountFutureTd and by having no
            // ResponseMessage set.
            rsp.apiLoginType = ApiLoginType.AccountFutureTd;
            rsp.ResponseStatus = AppResponseStatus.None;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnReceivedApiData, rsp);
        }

		/// <summary>
		/// 订阅行情
		/// </summary>
		/// <param name="instAry"></param>
		/// <param name="size"></param>
		public void CTPSubscribeMarket(string[] instAry, int size)
        {
            // A null or empty array returns before reaching the handler. size is not used; only
            // the array's own length matters.
            if (instAry == null)
                return;
            if (instAry.Length == 0)
                return;
            ctpHandler.SubscribeFutureMarket(instAry);
        }

        /// <summary>
        /// 期货报单录入
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public int CtpOrderInsert(CThostFtdcInputOrderField fld)
        {
            // seqid starts at 0 and receives the id from the native call. It is copied into the
            // shared counter only on success, so a failed insert leaves the counter as it was and
            // returns -1. Example: a successful call that yields seqid 57 stores 57 and returns
            // 57.
            IntPtr ptr = APIMarshalHelper.PackageAPIStruct(fld);
            int seqid = 0;
            int result = APIFutureUtility.FutureTrader_ReqOrderInsert(ctpTrader, ptr, ref seqid);
			if (result == (int)(APIReturnCode.Succeed))
			{
				SequenceManager.Instance.LatestCTPRequestId = seqid;
				return SequenceManager.Instance.LatestCTPRequestId;
			}
			else
				return -1;
		}

        /// <summary>
        /// 期货撤单录入
        /// </summary>
        /// <param name="fld"></param>
        public void CtpOrderAction(CThostFtdcInputOrderActionField fld)
        {
            IntPtr ptr = APIMarshalHelper.PackageAPIStruct(fld);
            // Unlike CtpOrderInsert, the shared counter is passed by ref directly rather than
            // through a local, and nothing is returned to the caller.
            int result = APIFutureUtility.FutureTrader_ReqOrderAction(ctpTrader, ptr, ref SequenceManager.Instance.LatestCTPRequestId);
            TraceHelper.Default.Assert(result == (int)(APIReturnCode.Succeed), "Jallazo - 期货 - 撤单");
        }

        #region  使用DllQuery模块
        /// DllQuery模块
        public void CtpInitDllQuery(int pQryLmtPerSecond, int pOnwayQryLmt,int pAutoQryFreq)
        {
            // The three limits go to the native query module for the current handle, so this must
            // follow a trading login; a false result is only traced.
            bool initResult = APIFutureUtility.DC_FutureQuery_Init(ctpTrader, pQryLmtPerSecond, pOnwayQryLmt,pAutoQryFreq);
            TraceHelper.Default.Assert(initResult,"初始化期货自动查询模块");
        }
        public void CtpManualDllQuery(eFutureQueryFun pQryType)
        {
            // Triggers the chosen query type on the native module bound to the current handle.
            APIFutureUtility.DC_FutureQuery_ManualTrigger(ctpTrader, pQryType);
        }
        public void CtpExitDllQuery()
        {
            // Stops the native query module tied to the current handle.
            APIFutureUtility.DC_FutureQuery_Exit(ctpTrader);
        }
        #endregion

        #region   个性化操作

        /// <summary>
        /// 期货请求 3.2 用户口令修改
        /// </summary>
        /// <param name="pUserPasswordUpdateFld"></param>
        public void CtpPassUpdate(CThostFtdcUserPasswordUpdateField pUserPasswordUpdateFld)
        {
            // Same pattern as CTPLogout: marshal the struct, call with the shared counter by ref,
            // and trace on failure.
            IntPtr ptr = APIMarshalHelper.PackageAPIStruct(pUserPasswordUpdateFld);
            int result = APIFutureUtility.FutureTrader_ReqUserPasswordUpdate(ctpTrader, ptr, ref SequenceManager.Instance.LatestCTPRequestId);
            TraceHelper.Default.Assert(result == (int)(APIReturnCode.Succeed), "期货账户修改密码");
        }

		//========================================银期管理

		/// <summary>
		/// 期货请求 3.17 请求查询签约账户
		/// </summary>
		/// <param name="pQryAccountregisterFieldFld"></param>
		public void CtpQryAccountregister(CThostFtdcQryAccountregisterField pQryAccountregisterFieldFld)
		{
			// Bank-side queries are queued on the controller with the request struct as the
			// parameter, so they pass through the same queue as the start-up queries.
			futureQueryController.QueueQuery(AppAssetType.Futures,AppWorkingFlowType.QryAccountregister,pQryAccountregisterFieldFld);
		}
		/// <summary>
		/// 期货请求 3.18 期商发起查询银行账户余额
		/// </summary>
		/// <param name="pReqQueryAccountFld"></param>
		public void CtpQueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField pReqQueryAccountFld)
		{
			futureQueryController.QueueQuery(AppAssetType.Futures, AppWorkingFlowType.QueryBankAccountMoneyByFuture, pReqQueryAccountFld);
		}
		/// <summary>
		/// 期货请求 3.19 请求查询转帐流水
		/// </summary>
		/// <param name="pQryTransferSerialFld"></param>
		public void CtpQryTransferSerial(CThostFtdcQryTransferSerialField pQryTransferSerialFld)
		{
			futureQueryController.QueueQuery(AppAssetType.Futures, AppWorkingFlowType.QryTransferSerial, pQryTransferSerialFld);
		}
		/// <summary>
		/// 期货请求 3.20 期货发起期货转银行响应
		/// </summary>
		/// <param name="pReqTransferFieldFld"></param>
		public void CtpFromFutureToBankByFuture(CThostFtdcReqTransferField pReqTransferFieldFld)
		{
		    // Transfer requests skip the query queue and go straight to the native API with the
		    // current handle; the return code in result is not used further.
		    IntPtr ptr = APIMarshalHelper.PackageAPIStruct(pReqTransferFieldFld);
            int result = APIFutureUtility.FutureTrader_ReqFromFutureToBankByFuture(ctpTrader, ptr, ref SequenceManager.Instance.LatestCTPRequestId);
		}
		/// <summary>
		/// 期货请求 3.21 银行发起银行转期货通知
		/// </summary>
		/// <param name="pReqTransferFieldFld"></param>
		public void CtpFromBankToFutureByFuture(CThostFtdcReqTransferField pReqTransferFieldFld)
		{
			// Same direct call as CtpFromFutureToBankByFuture, for the bank-to-futures direction.
			IntPtr ptr = APIMarshalHelper.PackageAPIStruct(pReqTransferFieldFld);
            int result = APIFutureUtility.FutureTrader_ReqFromBankToFutureByFuture(ctpTrader, ptr, ref SequenceManager.Instance.LatestCTPRequestId);
		}

        #endregion

		/// <summary>
		/// Passes straight through to the current controller. assetType is forwarded as given,
		/// whereas the named query methods always pass Futures. The controller must already exist.
		/// </summary>
		public void QueueQuery(AppAssetType assetType,AppWorkingFlowType workingFlowType,object para=null)
		{
			futureQueryController.QueueQuery(assetType, workingFlowType, para);
		}

		/// <summary>
		/// Disposes only the query controller. It neither releases the native handle nor clears the
		/// field, so CreateCtpTraderInstance calls it and then releases the handle itself.
		/// </summary>
		public void Dispose()
		{
			// 释放查询控制对象
			if (futureQueryController!=null)
			{
				futureQueryController.Dispose();
			}
		}
    }
}
