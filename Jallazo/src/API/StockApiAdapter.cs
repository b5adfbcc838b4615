/*
 * Wraps a native stock trading and market-data API behind one adapter that holds a single trader
 * handle, toraTrader, and the delegates the native side calls back into. InitToraHandler must run
 * first: it builds the event handler and the delegate table, and registers the market-data
 * callbacks. A trader login or relogin then calls CreateToraTraderInstance, which creates a fresh
 * handle, rebuilds the order and query controllers around it, registers the trader callbacks, and
 * passes the handle to the SK adapter. After login, ToraQryInitData queues the startup queries.
 * Every other request either marshals a struct and calls the native API directly, or is queued
 * through stockQueryController.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;
using Jallazo.WorkingFlow;
using AppProxyHandler = Jallazo.WorkingFlow.AppProxyHandler;

namespace Jallazo.API
{
    /// <summary>
    /// 股票API的适配器
    /// 2018-06-11 修改登录方式，所有请求全部从一个独立线程转为主线程发起
    /// 可能会导致主界面卡顿，也不能保证所有请求准时按照QPS容许的速度发出
    /// 但这是不得不做的调整，因为股票系统登录后发起Query会触发断线，繁体线程请求会导致主线程崩溃，放弃了
    /// </summary>
    internal class StockApiAdapter : IDisposable
    {
        /// <summary>
        /// Tora回调
        /// </summary>
        ApiStockCallbacks toraCallbacks;

        /// <summary>
        /// Tora的回调接收事件
        /// </summary>
        ApiDcStockEventHandler toraHandler;

        /// <summary>
        /// 股票账户实例句柄
        /// </summary>
        IntPtr toraTrader = IntPtr.Zero;

        /// <summary>
        /// 股票查询控制器，管理同步异步查询
        /// </summary>
        ApiQueryController stockQueryController = null;

        /// <summary>
        /// 录单控制器，管理交易报单
        /// </summary>
        InputOrderController orderInputController = null;

        /// <summary>
        /// 全局Api查询模块容器
        /// </summary>
        ApiDownloadHandler mApiDlHandler;

        /// <summary>
        /// 全局客服原生Api容器
        /// </summary>
        SkywayApiAdapter mApiSkAdapter;

        #region 登录信息
        /// <summary>
        /// 登录期货公司
        /// </summary>
        APIServerAddressData loginServer = null;
        /// <summary>
        /// 登录账号
        /// </summary>
        string loginAccountID = null;
        /// <summary>
        /// 登录密码
        /// </summary>
        string loginAccountPass = null;
        #endregion

        /// <summary>
        /// 构造1
        /// </summary>
        /// <param name="pApiDl"></param>
        public StockApiAdapter(ApiDownloadHandler pApiDl, SkywayApiAdapter pApiSk)
        {
            // Both shared objects are only stored here. ToraQryInitData reads the download
            // handler's success flags, and the SK adapter receives the trader handle on every
            // create and exit. The second constructor sets neither field, so code that
            // dereferences them needs an instance built with this constructor.
            this.mApiDlHandler = pApiDl;
            this.mApiSkAdapter = pApiSk;
        }

        /// <summary>
        /// 构造2
        /// </summary>
        /// <param name="server"></param>
        public StockApiAdapter(APIServerAddressData server, string accountID, string passWord)
        {
        }


        #region 交易相关

        /// <summary>
        /// Tora初始化回调函数
        /// </summary>
        public void InitToraHandler()
        {
            // The handler is the target of every native callback, and ToraLogin,
            // CreateToraTraderInstance and ToraSubscribeMarket all call into it. It must therefore
            // exist before any login; otherwise those calls hit a null field.
            toraHandler = new ApiDcStockEventHandler();

            // Each delegate is held in a field of this long-lived object instead of being created
            // inline at registration. That keeps it reachable for as long as the adapter lives. If
            // registration hands a delegate to native code as a function pointer, a delegate with
            // no managed reference could be garbage-collected while native code still calls it.
            toraCallbacks = new ApiStockCallbacks();
            // The fM entries are the market-data callbacks. The seven created here are the same
            // seven registered at the end of this method.
            toraCallbacks.fMFrontConnected = new ApiStockEventDef.StockMD_OnFrontConnected(toraHandler.StockMD_OnFrontConnected);
            toraCallbacks.fMFrontDisConnected = new ApiStockEventDef.StockMD_OnFrontDisconnected(toraHandler.StockMD_OnFrontDisconnected);
            toraCallbacks.fMRspError = new ApiStockEventDef.StockMD_OnRspError(toraHandler.StockMD_OnRspError);
            toraCallbacks.fMRspUserLogin = new ApiStockEventDef.StockMD_OnRspUserLogin(toraHandler.StockMD_OnRspUserLogin);
            toraCallbacks.fMRspUserLogout = new ApiStockEventDef.StockMD_OnRspUserLogout(toraHandler.StockMD_OnRspUserLogout);
            toraCallbacks.fMRspSubMarketData = new ApiStockEventDef.StockMD_OnRspSubMarketData(toraHandler.StockMD_OnRspSubMarketData);
            toraCallbacks.fMRtnDepthMarketData = new ApiStockEventDef.StockMD_OnRtnDepthMarketData(toraHandler.StockMD_OnRtnDepthMarketData);

            // The trader entries are only created here, not registered, because no trader handle
            // exists yet. CreateToraTraderInstance registers them against each new handle, reusing
            // these same delegate objects every time.
            toraCallbacks.fTFrontConnected = new ApiStockEventDef.StockTrader_OnFrontConnected(toraHandler.StockTrader_OnFrontConnected);
            toraCallbacks.fTFrontDisConnected = new ApiStockEventDef.StockTrader_OnFrontDisconnected(toraHandler.StockTrader_OnFrontDisconnected);
            toraCallbacks.fTRspErr = new ApiStockEventDef.StockTrader_OnRspError(toraHandler.StockTrader_OnRspError);
            toraCallbacks.fTRspUserLogin = new ApiStockEventDef.StockTrader_OnRspUserLogin(toraHandler.StockTrader_OnRspUserLogin);
            toraCallbacks.fTRspUserLogout = new ApiStockEventDef.StockTrader_OnRspUserLogout(toraHandler.StockTrader_OnRspUserLogout);
            toraCallbacks.fTRspQrySecurity = new ApiStockEventDef.StockTrader_OnRspQrySecurity(toraHandler.StockTrader_OnRspQrySecurity);
            toraCallbacks.fTErrRtnOrderInsert = new ApiStockEventDef.StockTrader_OnErrRtnOrderInsert(toraHandler.StockTrader_OnErrRtnOrderInsert);
            toraCallbacks.fTRspOrderInsert = new ApiStockEventDef.StockTrader_OnRspOrderInsert(toraHandler.StockTrader_OnRspOrderInsert);
            toraCallbacks.fTRtnOrder = new ApiStockEventDef.StockTrader_OnRtnOrder(toraHandler.StockTrader_OnRtnOrder);
            toraCallbacks.fTRtnTrade = new ApiStockEventDef.StockTrader_OnRtnTrade(toraHandler.StockTrader_OnRtnTrade);
            toraCallbacks.fTRspQryPosition = new ApiStockEventDef.StockTrader_OnRspQryPosition(toraHandler.StockTrader_OnRspQryPosition);
            toraCallbacks.fTRspQryTradingAccount = new ApiStockEventDef.StockTrader_OnRspQryTradingAccount(toraHandler.StockTrader_OnRspQryTradingAccount);
            toraCallbacks.fTRspQryShareholderAccount = new ApiStockEventDef.StockTrader_OnRspQryShareholderAccount(toraHandler.StockTrader_OnRspQryShareholderAccount);
            toraCallbacks.fTRspOrderAction = new ApiStockEventDef.StockTrader_OnRspOrderAction(toraHandler.StockTrader_OnRspOrderAction);
            toraCallbacks.fTRspQryETFFile = new ApiStockEventDef.StockTrader_OnRspQryETFFile(toraHandler.StockTrader_OnRspQryETFFile);
            toraCallbacks.fTRspQryETFBasket = new ApiStockEventDef.StockTrader_OnRspQryETFBasket(toraHandler.StockTrader_OnRspQryETFBasket);
            toraCallbacks.fTRspQryIPOQuota = new ApiStockEventDef.StockTrader_OnRspQryIPOQuota(toraHandler.StockTrader_OnRspQryIPOQuota);
            toraCallbacks.fTRspQryIPONumberResult = new ApiStockEventDef.StockTrader_OnRspQryIPONumberResult(toraHandler.StockTrader_OnRspQryIPONumberResult);
            toraCallbacks.fTRspQryIPOMatchNumberResult = new ApiStockEventDef.StockTrader_OnRspQryIPOMatchNumberResult(toraHandler.StockTrader_OnRspQryIPOMatchNumberResult);
            toraCallbacks.fTRspUserPasswordUpdate = new ApiStockEventDef.StockTrader_OnRspUserPasswordUpdate(toraHandler.StockTrader_OnRspUserPasswordUpdate);
            // Each delegate type is bound to the handler method with the matching signature. The
            // handler method names in this group differ in form from the delegate names, but the
            // pairing is one-to-one.
            toraCallbacks.fTRspInquiryBankAccountFund = new ApiStockEventDef.StockTrader_OnRspInquiryBankAccountFund(toraHandler.StockTrader_RspInquiryBankAccountFund);
            toraCallbacks.fTRspQryFundTransferDetail = new ApiStockEventDef.StockTrader_OnRspQryFundTransferDetail(toraHandler.StockTrader_RspQryFundTransferDetail);
            toraCallbacks.fTRspTransferFund = new ApiStockEventDef.StockTrader_OnRspTransferFund(toraHandler.StockTrader_RspTransferFund);
            toraCallbacks.fTErrRtnTransferFund = new ApiStockEventDef.StockTrader_OnErrRtnTransferFund(toraHandler.StockTrader_ErrRtnTransferFund);
            toraCallbacks.fTRtnTransferFund = new ApiStockEventDef.StockTrader_OnRtnTransferFund(toraHandler.StockTrader_RtnTransferFund);
            // Condition-order delegates. Their field names lack the fT prefix, yet
            // CreateToraTraderInstance still registers them against the trader handle, in its
            // condition-order group.
            toraCallbacks.fTRspQryInvestorCondOrderLimitParamt = new ApiStockEventDef.StockTrader_OnRspQryInvestorCondOrderLimitParam(toraHandler.StockTrader_OnRspQryInvestorCondOrderLimitParam);
            toraCallbacks.fRspCondOrderInsert = new ApiStockEventDef.StockTrader_OnRspCondOrderInsert(toraHandler.StockTrader_OnRspCondOrderInsert);
            toraCallbacks.fErrRtnCondOrderInsert = new ApiStockEventDef.StockTrader_OnErrRtnCondOrderInsert(toraHandler.StockTrader_OnErrRtnCondOrderInsert);
            toraCallbacks.fRspCondOrderAction = new ApiStockEventDef.StockTrader_OnRspCondOrderAction(toraHandler.StockTrader_OnRspCondOrderAction);
            toraCallbacks.fErrRtnCondOrderAction = new ApiStockEventDef.StockTrader_OnErrRtnCondOrderAction(toraHandler.StockTrader_OnErrRtnCondOrderAction);
            toraCallbacks.fRtnCondOrder = new ApiStockEventDef.StockTrader_OnRtnCondOrder(toraHandler.StockTrader_OnRtnCondOrder);
            toraCallbacks.fRspInquiryJZFund = new ApiStockEventDef.StockTrader_OnRspInquiryJZFund(toraHandler.StockTrader_OnRspInquiryJZFund);
            toraCallbacks.fTRspInquiryHistoryOrder = new ApiStockEventDef.StockTrader_OnRspInquiryHistoryOrder(toraHandler.StockTrader_OnRspInquiryHistoryOrder);
            toraCallbacks.fTRspInquiryHistoryTrade = new ApiStockEventDef.StockTrader_OnRspInquiryHistoryTrade(toraHandler.StockTrader_OnRspInquiryHistoryTrade);

            // Investor query response. It answers the WFQryInvestorExtraSTK query queued during
            // ToraQryInitData, if the controller maps that flow to this request.
            toraCallbacks.fRspQryInvestor = new ApiStockEventDef.StockTrader_OnRspQryInvestor(toraHandler.StockTrader_OnRspQryInvestor);

            toraCallbacks.fRspQryRationalInfo = new ApiStockEventDef.StockTrader_OnRspQryRationalInfo(toraHandler.StockTrader_OnRspQryRationalInfo);

            // Error return for a cancel request. The plain response to a cancel is wired
            // separately through fTRspOrderAction above.
            toraCallbacks.fTErrRtnOrderAction = new ApiStockEventDef.StockTrader_OnErrRtnOrderAction(toraHandler.StockTrader_OnErrRtnOrderAction);

            // This field name differs from its delegate type: it carries the max-order-volume
            // response that answers requests sent by ToraQueryMaxOrderVolume.
            toraCallbacks.fRspQryMaxOrderInfo = new ApiStockEventDef.StockTrader_OnRspInquiryMaxOrderVolume(toraHandler.StockTrade_OnRspInquiryMaxOrderVolume);

            //2025-6-3
            toraCallbacks.fRspQryConversionBond = new ApiStockEventDef.StockTrader_OnRspQryConversionBondInfo(toraHandler.OnRspQryConversionBondInfo);

            // Bond putback response. It receives the results for the WFQryPutbackInfo query queued
            // in ToraQryInitData.
            toraCallbacks.fRspQryBondPutbackInfo = new ApiStockEventDef.StockTrader_OnRspQryBondPutbackInfo(toraHandler.StockTrader_OnRspQryBondPutbackInfo);

            // These three query responses correspond to the order, trade and condition-order
            // queries that ToraQryInitData queues through ToraQryTodayTrades.
            toraCallbacks.fRspQryOrder = new ApiStockEventDef.StockTrader_OnRspQryOrder(toraHandler.OnRspQryOrder);
            toraCallbacks.fRspQryTrade = new ApiStockEventDef.StockTrader_OnRspQryTrade(toraHandler.OnRspQryTrade);
            toraCallbacks.fRspQryCondOrder = new ApiStockEventDef.StockTrader_OnRspQryCondOrder(toraHandler.StockTrader_OnRspQryCondOrder);

            //注册行情的回调
            ApiDcStockUtility.RegEvent_StockMD_OnFrontConnected(toraCallbacks.fMFrontConnected);
            // The market-data registration calls take no trader handle. Unlike the trader
            // callbacks, they are registered once here and are not repeated each time a trader
            // instance is created.
            ApiDcStockUtility.RegEvent_StockMD_OnFrontDisconnected(toraCallbacks.fMFrontDisConnected);
            ApiDcStockUtility.RegEvent_StockMD_OnRspError(toraCallbacks.fMRspError);
            ApiDcStockUtility.RegEvent_StockMD_OnRspUserLogin(toraCallbacks.fMRspUserLogin);
            ApiDcStockUtility.RegEvent_StockMD_OnRspUserLogout(toraCallbacks.fMRspUserLogout);
            ApiDcStockUtility.RegEvent_StockMD_OnRspSubMarketData(toraCallbacks.fMRspSubMarketData);
            ApiDcStockUtility.RegEvent_StockMD_OnRtnDepthMarketData(toraCallbacks.fMRtnDepthMarketData);
        }

        /// <summary>
        /// 创建交易句柄
        /// </summary>
        private void CreateToraTraderInstance()
        {
            // Each call releases any earlier native instance and controllers, then creates a new
            // instance. The controllers below are rebuilt so they never point at an earlier handle.
            Dispose();
            // Dispose leaves toraTrader holding the previous native instance. Releasing it and
            // zeroing the field before creating the new one means this adapter holds at most one
            // trader instance at a time.
            if (toraTrader != IntPtr.Zero)
            {
                ApiDcStockUtility.StockTrader_ReleaseInstance(toraTrader);
                toraTrader = IntPtr.Zero;
            }
            // Every later request and registration uses this handle until ToraExit zeroes it or
            // the next call here replaces it.
            toraTrader = ApiDcStockUtility.StockTrader_CreateInstance();

            //录单控制器绑定Tora股票账户实例
            orderInputController = new InputOrderController(toraTrader, AppAssetType.ATSTK);

            //查询控制器绑定股票实例
            stockQueryController = new ApiQueryController();
            // The query controller is bound to the new handle.
            stockQueryController.BindApiTraderInstance(AppAssetType.ATSTK, this.toraTrader);
            // The handler is given the same controller. Queries queued here and the responses
            // handled there therefore share one controller. The handler must already exist, so
            // InitToraHandler has to run before this method.
            toraHandler.SetupQueryController(stockQueryController);

            //注册交易的回调
            ApiDcStockUtility.RegEvent_StockTrader_OnFrontConnected(toraTrader, toraCallbacks.fTFrontConnected);
            // Trader callbacks are registered per handle. Because each login or relogin creates a
            // new handle, this whole block runs again on every call. toraCallbacks must already
            // have been filled by InitToraHandler.
            ApiDcStockUtility.RegEvent_StockTrader_OnFrontDisconnected(toraTrader, toraCallbacks.fTFrontDisConnected);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspError(toraTrader, toraCallbacks.fTRspErr);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspUserLogin(toraTrader, toraCallbacks.fTRspUserLogin);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspUserLogout(toraTrader, toraCallbacks.fTRspUserLogout);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQrySecurity(toraTrader, toraCallbacks.fTRspQrySecurity);
            ApiDcStockUtility.RegEvent_StockTrader_OnErrRtnOrderInsert(toraTrader, toraCallbacks.fTErrRtnOrderInsert);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspOrderInsert(toraTrader, toraCallbacks.fTRspOrderInsert);
            ApiDcStockUtility.RegEvent_StockTrader_OnRtnOrder(toraTrader, toraCallbacks.fTRtnOrder);
            ApiDcStockUtility.RegEvent_StockTrader_OnRtnTrade(toraTrader, toraCallbacks.fTRtnTrade);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryPosition(toraTrader, toraCallbacks.fTRspQryPosition);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryTradingAccount(toraTrader, toraCallbacks.fTRspQryTradingAccount);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryShareholderAccount(toraTrader, toraCallbacks.fTRspQryShareholderAccount);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspOrderAction(toraTrader, toraCallbacks.fTRspOrderAction);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryETFFile(toraTrader, toraCallbacks.fTRspQryETFFile);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryETFBasket(toraTrader, toraCallbacks.fTRspQryETFBasket);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryIPOQuota(toraTrader, toraCallbacks.fTRspQryIPOQuota);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryIPONumberResult(toraTrader, toraCallbacks.fTRspQryIPONumberResult);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryIPOMatchNumberResult(toraTrader, toraCallbacks.fTRspQryIPOMatchNumberResult);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspUserPasswordUpdate(toraTrader, toraCallbacks.fTRspUserPasswordUpdate);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryInvestorCondOrderLimitParam(toraTrader, toraCallbacks.fTRspQryInvestorCondOrderLimitParamt);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspInquiryBankAccountFund(toraTrader, toraCallbacks.fTRspInquiryBankAccountFund);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryFundTransferDetail(toraTrader, toraCallbacks.fTRspQryFundTransferDetail);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspTransferFund(toraTrader, toraCallbacks.fTRspTransferFund);
            ApiDcStockUtility.RegEvent_StockTrader_OnErrRtnTransferFund(toraTrader, toraCallbacks.fTErrRtnTransferFund);
            ApiDcStockUtility.RegEvent_StockTrader_OnRtnTransferFund(toraTrader, toraCallbacks.fTRtnTransferFund);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspInquiryHistoryOrder(toraTrader, toraCallbacks.fTRspInquiryHistoryOrder);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspInquiryHistoryTrade(toraTrader, toraCallbacks.fTRspInquiryHistoryTrade);

            //条件单
            ApiDcStockUtility.RegEvent_StockTrader_OnRspCondOrderInsert(toraTrader, toraCallbacks.fRspCondOrderInsert);
            // Condition-order callbacks use the same handle. Their responses arrive through the
            // fRsp, fErrRtn and fRtn delegates created in InitToraHandler.
            ApiDcStockUtility.RegEvent_StockTrader_OnErrRtnCondOrderInsert(toraTrader, toraCallbacks.fErrRtnCondOrderInsert);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspCondOrderAction(toraTrader, toraCallbacks.fRspCondOrderAction);
            ApiDcStockUtility.RegEvent_StockTrader_OnErrRtnCondOrderAction(toraTrader, toraCallbacks.fErrRtnCondOrderAction);
            ApiDcStockUtility.RegEvent_StockTrader_OnRtnCondOrder(toraTrader, toraCallbacks.fRtnCondOrder);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspInquiryJZFund(toraTrader, toraCallbacks.fRspInquiryJZFund);

            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryInvestor(toraTrader, toraCallbacks.fRspQryInvestor);

            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryRationalInfo(toraTrader, toraCallbacks.fRspQryRationalInfo);

            ApiDcStockUtility.RegEvent_StockTrader_OnErrRtnOrderAction(toraTrader, toraCallbacks.fTErrRtnOrderAction);

            // Registers the response that answers ToraQueryMaxOrderVolume. Without it, the direct
            // request sent there has no managed receiver.
            ApiDcStockUtility.RegEvent_StockTrader_OnRspInquiryMaxOrderVolume(toraTrader, toraCallbacks.fRspQryMaxOrderInfo);

            //2025-6-3
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryConversionBondInfo(toraTrader, toraCallbacks.fRspQryConversionBond);

            // Bond putback and conversion-bond responses are registered with this handle, like
            // every other trader callback.
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryBondPutbackInfo(toraTrader, toraCallbacks.fRspQryBondPutbackInfo);

            // Query-order, query-trade and query-cond-order responses are registered last. This is
            // still before any login request, which ToraLogin sends only after this method
            // returns.
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryOrder(toraTrader, toraCallbacks.fRspQryOrder);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryTrade(toraTrader, toraCallbacks.fRspQryTrade);
            ApiDcStockUtility.RegEvent_StockTrader_OnRspQryCondOrder(toraTrader, toraCallbacks.fRspQryCondOrder);

            //本地客服端容器载入股票实例
            if (mApiSkAdapter != null && toraTrader != IntPtr.Zero)
            {
                // The SK adapter receives the new handle with false here. ToraExit passes the
                // zeroed handle with true. The update is skipped when no SK adapter was supplied,
                // or when creation returned IntPtr.Zero.
                mApiSkAdapter.DcUpdateStock(toraTrader, false);
            }
        }


        /// <summary>
        /// Tora 新的登录方式
        /// </summary>
        /// <param name="toraServer"></param>
        /// <param name="acctId"></param>
        /// <param name="acctPass"></param>
        /// <param name="isMd"></param>
        /// <returns></returns>
        public void ToraLogin(APIServerAddressData toraServer, string acctId, string acctPass, bool isMd, string stdAuthToken = "")
        {
            // Only a trader login creates a new native instance. A market-data login (isMd true)
            // passes on whatever toraTrader currently holds, which is IntPtr.Zero if no trader
            // login has happened yet.
            if (!isMd)
            {
                CreateToraTraderInstance();
            }

            // The handler starts the login with the prepared handle. The outcome reaches the rest
            // of the program through the handler and the registered callbacks, not through a
            // return value; this method returns void.
            toraHandler.StartLoginQuick(toraTrader, toraServer, acctId, acctPass, isMd, stdAuthToken);
        }

        /// <summary>
        /// 主动发起Tora重连
        /// </summary>
        public void ToraUserReqReLogin()
        {
            // A user-requested relogin always builds a fresh instance first. Any previous
            // controllers are disposed, and new ones are bound before the handler sends the login
            // again.
            CreateToraTraderInstance();
            toraHandler.UserRequestReLogin(toraTrader);
        }

        /// <summary>
        /// 主动发起Tora重连 -SK版
        /// </summary>
        public void ToraUserReqReLoginSK()
        {
            // The SK variant does not create a new instance. It reuses the current toraTrader,
            // which may be IntPtr.Zero after ToraExit.
            toraHandler.UserRequestReLoginSK(toraTrader);
        }

        /// <summary>
        /// 股票查询今日委托/成交
        /// </summary>
        /// <param name="wfType"></param>
        public void ToraQryTodayTrades(AppWorkingFlowType wfType)
        {
            // No request struct is passed. The flow type alone tells the controller which of the
            // order, trade or condition-order lists to query, as the three calls in
            // ToraQryInitData show.
            stockQueryController.QueueQuery(AppAssetType.ATSTK, wfType);
        }


        /// <summary>
        /// Tora登出
        /// </summary>
        /// <param name="lgtFld"></param>
        public void ToraLogout(CTORATstpUserLogoutField lgtFld)
        {
            // The managed struct is packed into unmanaged memory for the native call. The shared
            // request id is passed by reference, so the native call reads it and may update it.
            IntPtr pPtr = APIMarshalHelper.PackageAPIStruct(lgtFld);
            int res = ApiDcStockUtility.StockTrader_ReqUserLogout(toraTrader, pPtr, ref SequenceManager.Instance.LatestToraRequestId);
            // The assert records a failure when the return code is nonzero. The method returns
            // normally in either case, and the logout result arrives through the logout callback.
            TraceHelper.Default.Assert(res == 0, "远帆 - 股票 - 交易登出");
        }

        /// <summary>
        /// 退出Tora
        /// </summary>
        public void ToraExit()
        {
            // The native instance is released before anything else. Every direct-request method
            // here that checks for IntPtr.Zero returns early from this point on.
            ApiDcStockUtility.StockTrader_ReleaseInstance(toraTrader);
            toraTrader = IntPtr.Zero;

            // The handler is told to exit only after the handle is gone.
            toraHandler.ExitTora();

            // Both controllers are rebound to IntPtr.Zero, not disposed. They must be non-null
            // here, so ToraExit assumes CreateToraTraderInstance ran earlier.
            orderInputController.UpdateLoginStatus(toraTrader);
            stockQueryController.BindApiTraderInstance(AppAssetType.ATSTK, this.toraTrader);

            // The SK adapter is given the zeroed handle with true, the opposite flag from the one
            // used when an instance is created. mApiSkAdapter is dereferenced without the null
            // check used at creation.
            mApiSkAdapter.DcUpdateStock(toraTrader, true);

            toraHandler.SetConnectTime();

            TraceHelper.Default.Info("Tora交易退出");

            //通知前端
            AppWorkingFlowType wfType = AppWorkingFlowType.WFVoidLogoutResponse;
            // The logout is reported to the front end as a ResponseMessage event with status Fail
            // and login type StockTrader. This is the same event type used for the login progress
            // messages.
            ManageLoginResponse initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Fail;
            initializeSTKResponse.ResponseMessage = "奇点-股票账户已退出";
            initializeSTKResponse.apiLoginType = ApiLoginType.StockTrader;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);
        }

        /// <summary>
        /// Tora行情退出
        /// </summary>
        public void ToraMdExit()
        {
            // The market-data release takes no handle, so the trader instance and its controllers
            // are left untouched.
            ApiDcStockUtility.StockMD_Release();

            //通知前端
            AppWorkingFlowType wfType = AppWorkingFlowType.WFMdLogoutResponse;
            // The market-data logout is reported the same way as the trader exit, but with flow
            // type WFMdLogoutResponse and login type StockMd.
            ManageLoginResponse initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Fail;
            initializeSTKResponse.ResponseMessage = "奇点-股票行情登出";
            initializeSTKResponse.apiLoginType = ApiLoginType.StockMd;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);

            TraceHelper.Default.Info("股票行情登出");
        }

        /// <summary>
        /// 查询股票登录初始化数据
        /// 登录成功后自动发起，对账单/持仓/投资者
        /// </summary>
        public void ToraQryInitData()
        {
            //通知前端
            AppWorkingFlowType wfType = AppWorkingFlowType.WFLoginInitializingSTK;
            // This first response object is never sent. Each progress message below creates its
            // own new instance before sending.
            ManageLoginResponse initializeSTKResponse = new ManageLoginResponse(wfType);


            //获取昨日总资产信息
            try
            {
                // The previous-day total asset is fetched only when a broker code is set. The URL
                // template from configuration is filled with the broker code and the logged-in
                // stock user id.
                if (!string.IsNullOrEmpty(Global.GStock_Sw_BrokerCode)) //GStock_Sw_BrokerCode
                {
                    string strUrl = string.Format(AppConfig.Instance.Jallazo_Stock_LastDayCapital_Url, Global.GStock_Sw_BrokerCode, Global.LoginedStockUserId);
                    if (!string.IsNullOrEmpty(strUrl))
                    {
                        // The HTTP call returns its body as a string, so the method waits for it
                        // to finish. All the queries below are queued only after this fetch
                        // completes or fails.
                        string resultXml = ApiHttpRequest.HttpRequestUrl(strUrl);
                        if (!string.IsNullOrEmpty(resultXml))
                        {
                            // If the key is missing or empty, the asset stays 0. For example, a
                            // value of "12345.6" is converted to 12345.6 and sent. A value that
                            // cannot be parsed makes Convert throw; the catch below absorbs it,
                            // and no asset response is sent.
                            string tmpAsset = (JsonHelper.ReadJsonText(resultXml, "lastTotalAsset"));
                            double lastTotalAsset = 0;
                            if (!string.IsNullOrEmpty(tmpAsset))
                            {
                                lastTotalAsset = Convert.ToDouble(tmpAsset);
                            }

                            // Only stkLastTotalAsset is filled on this account response. It goes
                            // out as a ResponseQuery event, separate from the progress messages.
                            ManageQryTradingAccountResponse acctRsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.WFQryAccountUI_STK);
                            acctRsp.stkLastTotalAsset = lastTotalAsset;

                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseQuery, acctRsp);
                        }

                    }
                }
            }
            catch
            {

            }

            #region 查询顺序和前端显示控制


            //更加直接
            ToraQryTodayTrades(AppWorkingFlowType.WFRemoteQryOrders);
            // Today's orders, trades and condition orders are queued first, before positions and
            // accounts. These three produce no progress message.
            ToraQryTodayTrades(AppWorkingFlowType.WFRemoteQryMatchs);
            ToraQryTodayTrades(AppWorkingFlowType.WFRemoteQryCondOrders);

            //持仓（汇集了融资融券、可转债回售等等）
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryPosition, null);
            // From here on, each queued query is followed at once by a Success progress message
            // with login type SKStock. The message is sent when the query is queued, not when it
            // completes.
            initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
            initializeSTKResponse.ResponseMessage = $"证券：正在查询证券持仓";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);

            //投资者资金账户
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryInvestorSTK, null);
            // Investor fund account query, followed by its progress message.
            initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
            initializeSTKResponse.ResponseMessage = $"证券：正在查询证券投资者资金账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);

            //新股申赎额度
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryIPOQuotaSTK, null);
            // New-share purchase quota query.
            initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
            initializeSTKResponse.ResponseMessage = $"证券：正在查询新股申购配额";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);

            //配股配债
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryPurchaseResultSTK, null);
            // Rights issue and bond allotment result query.
            initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
            initializeSTKResponse.ResponseMessage = $"证券：正在查询配股配债";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);

            //投资者股东账户
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryShareholderSTK, null);
            // Shareholder account query.
            initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
            initializeSTKResponse.ResponseMessage = $"证券：正在查询股东账户";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);

            //投资者基本信息
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryInvestorExtraSTK, null);
            // Investor basic info query. It is answered through the investor response wired to
            // fRspQryInvestor, if the controller maps this flow to that request.
            initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
            initializeSTKResponse.ResponseMessage = $"证券：正在查询投资者信息";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);

            //证券信息
            if (!mApiDlHandler.mToraSecurity_QrySuccess)
            {
                // Security, ETF list and ETF basket queries are each skipped, together with their
                // progress message, when the download handler's matching success flag is already
                // true. mApiDlHandler must be non-null here.
                stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryInstrumentSTK, null);
                initializeSTKResponse = new ManageLoginResponse(wfType);
                initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
                initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
                initializeSTKResponse.ResponseMessage = $"证券：正在查询证券信息";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);
            }

            //ETF列表
            if (!mApiDlHandler.mToraEtfFile_QrySuccess)
            {
                // ETF list query, governed by the ETF-file flag on mApiDlHandler.
                stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryETF, null);
                initializeSTKResponse = new ManageLoginResponse(wfType);
                initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
                initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
                initializeSTKResponse.ResponseMessage = $"证券：正在查询ETF基金";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);
            }

            //ETF成分股
            if (!mApiDlHandler.mToraEtfBasket_QrySuccess)
            {
                // ETF basket query, governed by the ETF-basket flag on mApiDlHandler.
                stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryETFComposition, null);
                initializeSTKResponse = new ManageLoginResponse(wfType);
                initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
                initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
                initializeSTKResponse.ResponseMessage = $"证券：正在查询ETF成分股";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);
            }

            //条件单限制
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryInvestorCondOrderLimitParam, null);
            // The last three queries (condition-order limits, convertible bonds, bond putback) are
            // always queued, whatever the download handler's flags say.
            initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
            initializeSTKResponse.ResponseMessage = $"证券：查询投资者条件单限制参数";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);

            //可转债
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryExchangeBond, null);
            // Convertible bond info query; its results arrive through fRspQryConversionBond.
            initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
            initializeSTKResponse.ResponseMessage = $"证券：查询可转债信息";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);

            //可转债回售信息
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryPutbackInfo, null);
            // Bond putback query, answered through fRspQryBondPutbackInfo.
            initializeSTKResponse = new ManageLoginResponse(wfType);
            initializeSTKResponse.apiLoginType = ApiLoginType.SKStock;
            initializeSTKResponse.ResponseStatus = AppResponseStatus.Success;
            initializeSTKResponse.ResponseMessage = $"证券：查询债券回售信息";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseMessage, initializeSTKResponse);

            #endregion

        }

        /// <summary>
        /// 订阅合约行情
        /// </summary>
        /// <param name="instAry"></param>
        /// <param name="exchangeId"></param>
        public void ToraSubscribeMarket(string[] instAry, char exchangeId)
        {
            // A null or empty instrument array returns at once, without calling the handler.
            if (instAry == null)
                return;

            if (instAry.Length == 0)
                return;

            // If InitToraHandler has not run, the subscription is silently dropped.
            if (toraHandler != null)
            {
                // All instruments in one call share the single exchange id passed in, so
                // instruments from different exchanges need separate calls.
                toraHandler.SubscribeStockMarket(instAry, exchangeId);
            }
        }

        #region 交易相关


        /// <summary>
        /// 查询股票资金账户
        /// </summary>
        /// <param name="qryAcctFld"></param>
        public void ToraQryTradingAccount(CTORATstpQryTradingAccountField qryAcctFld)
        {
            // The account query is sent directly, bypassing stockQueryController. The return code
            // is stored in ret and not checked.
            IntPtr pPtr = APIMarshalHelper.PackageAPIStruct(qryAcctFld);
            int ret = ApiDcStockUtility.StockTrader_ReqQryTradingAccount(toraTrader, pPtr, ref SequenceManager.Instance.LatestToraRequestId);


        }

        /// <summary>
        /// 股票录单
        /// </summary>
        /// <param name="fld"></param>
        public void ToraOrderInsert(CTORATstpInputOrderField fld)
        {
            // Orders go through the order controller, which was bound to the handle when the
            // instance was created and rebound to IntPtr.Zero by ToraExit.
            orderInputController.InputStockOrder(fld);
        }

        public void ToraOrderInsertWave(CTORATstpInputOrderField fld)
        {
            // This variant bypasses the order controller and sends the order directly with the
            // current handle.
            IntPtr pPtr = APIMarshalHelper.PackageAPIStruct(fld);
            int ret = ApiDcStockUtility.StockTrader_ReqOrderInsert(toraTrader, pPtr, ref SequenceManager.Instance.LatestToraRequestId);
            // The value of LatestToraRequestId after the native call is recorded in
            // SequenceManager's wave request list, keeping these request ids apart from ordinary
            // orders.
            SequenceManager.Instance.AppendBoduanRequestID(SequenceManager.Instance.LatestToraRequestId);
            // The assert fires on any nonzero return. The request id is recorded above regardless
            // of the outcome.
            TraceHelper.Default.Assert(ret == 0, "远帆 - 股票 - 下单");
        }

        /// <summary>
        /// 股票撤单
        /// </summary>
        /// <param name="fld"></param>
        public void ToraOrderAction(CTORATstpInputOrderActionField fld)
        {
            // Cancels go through the same order controller as ToraOrderInsert.
            orderInputController.InputStockOrderAction(fld);
        }

        /// <summary>
        /// 申购额度
        /// </summary>
        /// <param name="pFld"></param>
        public void ToraQryIPONumberResult(CTORATstpQryIPONumberResultField pFld)
        {
            // Queued with the caller's field as the query parameter. No zero-handle check is made
            // here.
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryPurchaseLimitSTK, pFld);
        }

        /// <summary>
        /// 配售比例
        /// </summary>
        /// <param name="pFld"></param>
        public void ToraQryIPOMatchNumberResult(CTORATstpQryIPOMatchNumberResultField pFld)
        {
            // Same pattern as above, using the purchase-factor flow type.
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryPurchaseFactorSTK, pFld);
        }

        /// <summary>
        /// 初始化股票(延时，延迟)自动查询模块
        /// </summary>
        /// <param name="pOnwayQryLmt">快速查询阶段最大并发个数</param>
        /// <param name="pAutoQryFreq">自动查询频率：秒</param>
        public void ToraInitDllQuery(int pOnwayQryLmt, int pAutoQryFreq)
        {
            //初始化动态查询库
            bool dllInitRet = ApiDcStockUtility.DC_StockQuery_Init(toraTrader, pOnwayQryLmt, pAutoQryFreq);
            // The native query module is initialised against the current handle, so it belongs
            // after a trader instance exists. A false result is only recorded by the assert.
            TraceHelper.Default.Assert(dllInitRet, "初始化股票自动查询模块");
        }

        /// <summary>
        /// 手工触发自动查询模块的执行某一个Manage查询
        /// </summary>
        /// <param name="pQryType"></param>
        public void ToraManualDllQuery(eStockQueryFun pQryType)
        {
            // Triggers one query of the given kind in the native module, using the current handle.
            ApiDcStockUtility.DC_StockQuery_ManualTrigger(toraTrader, pQryType);
        }

        /// <summary>
        /// 退出
        /// </summary>
        public void ToraExitDllQuery()
        {
            // Passes the handle current at call time. After ToraExit, that value is IntPtr.Zero.
            ApiDcStockUtility.DC_StockQuery_Exit(toraTrader);
        }



        //股票账号修改密码
        //方法名：public int ReqUserPasswordUpdate(IntPtr pDataBuffer, ref int requestID);
        //请求参数：pDataBuffer  -  结构体指针， 请填入结构体CTORATstpUserPasswordUpdateField的指针
        public void ToraPasswordUpdate(CTORATstpUserPasswordUpdateField pUserPasswordUpdateField)
        {
            // With no trader instance, the request is dropped with no message or callback.
            if (toraTrader == IntPtr.Zero)
                return;

            //对象转C指针
            IntPtr pPtr = APIMarshalHelper.PackageAPIStruct(pUserPasswordUpdateField);

            //发起修改密码的请求
            int ret = ApiDcStockUtility.StockTrader_ReqUserPasswordUpdate(toraTrader, pPtr, ref SequenceManager.Instance.LatestToraRequestId);
            // A nonzero return is only asserted. The outcome of the password change arrives
            // through fTRspUserPasswordUpdate.
            TraceHelper.Default.Assert(ret == 0, "股票账户修改密码");
        }

        //////////////////////////////////////////////////////////////////股票银证转账相关接口//////////////////////////////////

        //        1.2.1、币种查询
        //方法名：public int InquiryBankAccountFund(IntPtr pReqInquiryBankAccountFundField, ref int requestID);
        //请求参数：pReqInquiryBankAccountFundField： 请求查询银行账户余额结构体指针， 请填入结构体CTORATstpReqInquiryBankAccountFundField指针
        public void ToraInquiryBankAccountFund(CTORATstpReqInquiryBankAccountFundField pReqInquiryBankAccountFundFld)
        {
            // Guarded by the zero-handle check, then queued. The controller sends the bank balance
            // request later and marshals the field itself.
            if (toraTrader == IntPtr.Zero)
                return;

            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFReqInquiryBankAccountFund, pReqInquiryBankAccountFundFld);
        }


        ///////////////////////////////////////////////////////////////////////////////////资金账户////////////////////////////////////
        //        2.3.1、查询划拨结果
        //方法名：public int ReqQryFundTransferDetail(IntPtr pQryFundTransferDetailField, ref int requestID);
        //请求参数：pQryFundTransferDetail  -  结构体指针， 请填入结构体CTORATstpQryFundTransferDetail指针
        public void ToraQryFundTransferDetail(CTORATstpQryFundTransferDetailField pQryFundTransferDetailFld)
        {
            // Same guard as above. Transfer detail queries go through the queue, unlike the
            // transfer itself below.
            if (toraTrader == IntPtr.Zero)
                return;

            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryFundTransferDetail, pQryFundTransferDetailFld);
        }
        //        2.4、资金划拨
        //方法名：public int ReqTransferFund(IntPtr pInputTransferFundField, ref int requestID);
        //请求参数：pInputTransferFund  - 结构体指针， 请填入结构体CTORATstpInputTransferFund指针

        public void ToraTransferFund(CTORATstpInputTransferFundField pInputTransferFundFld)
        {
            // The fund transfer is sent directly. Its result arrives through the RspTransferFund,
            // ErrRtnTransferFund or RtnTransferFund callbacks registered at creation.
            if (toraTrader == IntPtr.Zero)
                return;

            //对象转C指针
            IntPtr pPtr = APIMarshalHelper.PackageAPIStruct(pInputTransferFundFld);

            //资金划拨
            int ret = ApiDcStockUtility.StockTrader_ReqTransferFund(toraTrader, pPtr, ref SequenceManager.Instance.LatestToraRequestId);
        }

        //////////////////////////////////////////////////////////////////股票条件单相关接口//////////////////////////////////
        //2.6.1、下单接口
        //方法名：public int ReqOrderInsert(IntPtr pDataBuff_InputCondOrder, ref int requestID);
        //请求参数：  pDataBuff_InputCondOrder 股票条件单结构体指针， 请填入结构体CTORATstpInputCondOrderField指针
        public void ToraCondOrderInsert(CTORATstpInputCondOrderField pFld)
        {
            // Condition orders are sent directly. They do not pass through orderInputController,
            // unlike ordinary orders.
            if (toraTrader == IntPtr.Zero)
                return;

            //对象转C指针
            IntPtr pPtr = APIMarshalHelper.PackageAPIStruct(pFld);
            
            // The shared request id is passed by reference, exactly as for the other direct
            // requests.
            int ret = ApiDcStockUtility.StockTrader_ReqCondOrderInsert(toraTrader, pPtr, ref SequenceManager.Instance.LatestToraRequestId);
            
            // The assert fires on any nonzero return, but the order is not retried.
            TraceHelper.Default.Assert(ret == 0, "远帆 - 股票 - 条件下单");
        }

        //2.6.2、条件单撤单接口
        //方法名：public int ReqOrderAction(IntPtr pCondOrderActionField, ref int requestID);
        //请求参数：  pCondOrderActionField 股票条件单撤单结构体指针， 请填入结构体CTORATstpInputCondOrderActionField指针

        public void ToraCondOrderAction(CTORATstpInputCondOrderActionField pFld)
        {
            // Condition-order cancels follow the same guard, packing and send steps as
            // condition-order inserts.
            if (toraTrader == IntPtr.Zero)
                return;

            //对象转C指针
            IntPtr pPtr = APIMarshalHelper.PackageAPIStruct(pFld);

            // The cancel result arrives through fRspCondOrderAction, or fErrRtnCondOrderAction on
            // error.
            int ret = ApiDcStockUtility.StockTrader_ReqCondOrderAction(toraTrader, pPtr, ref SequenceManager.Instance.LatestToraRequestId);

            // Same assert-only handling of a nonzero return as the insert above.
            TraceHelper.Default.Assert(ret == 0, "远帆 - 股票 - 条件单撤单");
        }

        /// <summary>
        /// 2.9.6业务拆分接口
        /// </summary>
        /// <param name="pFld"></param>
        public void QryToraReqInquiryJZFund(CTORATstpReqInquiryJZFundField pFld)
        {
            // Zero-handle guard, then queued under WFQryHedging. The response is delivered to
            // fRspInquiryJZFund.
            if (toraTrader == IntPtr.Zero)
                return;

            // The caller's field is passed as the query parameter for the controller to use.
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryHedging, pFld);
        }

        /// <summary>
        /// 证券账户 - 历史委托
        /// </summary>
        /// <param name="pFld"></param>
        public void QryHistoryOrder(CTORATstpQryHistoryOrderField pFld)
        {
            // Queued without the zero-handle check used in neighbouring methods. The controller
            // relies on the handle it was last bound to.
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryHisOrderSTK, pFld);
        }


        /// <summary>
        /// 证券账户 - 历史成交
        /// </summary>
        /// <param name="pFld"></param>
        public void QryHistoryTrade(CTORATstpQryHistoryTradeField pFld)
        {
            // Same as QryHistoryOrder, but for historical trades under WFQryHisMatchSTK.
            stockQueryController.QueueQuery(AppAssetType.ATSTK, AppWorkingFlowType.WFQryHisMatchSTK, pFld);
        }

        /// <summary>
        /// 查询可报数量和金额
        /// </summary>
        /// <param name="pQueryMaxOrderVolumeField"></param>
        public void ToraQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField pQueryMaxOrderVolumeField)
        {
            // Sent directly, not queued. The return code is kept in ret and not checked.
            if (toraTrader == IntPtr.Zero)
                return;

            //对象转C指针
            IntPtr pPtr = APIMarshalHelper.PackageAPIStruct(pQueryMaxOrderVolumeField);

            //发起查询
            int ret = ApiDcStockUtility.StockTrader_ReqInquiryMaxOrderVolume(toraTrader, pPtr, ref SequenceManager.Instance.LatestToraRequestId);
        }


        /// <summary>
        /// 股票查询初始化入口
        /// </summary>
        /// <param name="assetType"></param>
        /// <param name="workingFlowType"></param>
        /// <param name="para"></param>
        public void QueueQuery(AppAssetType assetType, AppWorkingFlowType workingFlowType, object para = null)
        {
            // A general entry point. The caller's asset type, flow type and parameter are passed
            // to the controller unchanged, so this is not limited to the stock asset type used
            // elsewhere here.
            stockQueryController.QueueQuery(assetType, workingFlowType, para);
        }

        #endregion

        #endregion


        #region 销毁

        /// <summary>
        /// 销毁
        /// </summary>
        public void Dispose()
        {
            // Only the two controllers are disposed. The native handle is released by
            // CreateToraTraderInstance and ToraExit, not here, and the controller fields keep
            // their references afterward.
            if (orderInputController != null)
            {
                orderInputController.Dispose();
            }
            if (stockQueryController != null)
            {
                stockQueryController.Dispose();
            }
        }

        #endregion
    }
}
