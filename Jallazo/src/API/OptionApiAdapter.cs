/*
 * Wraps the native stock-option trading and market-data interface behind one adapter.
 * InitOptionHandler points the fields of an ApiOptionCallbacks set at methods of a single
 * ApiOptionEventHandler and registers the market-data ones without any handle. A trading login
 * then creates the trader handle, binds a fresh query controller to it, and registers the trading
 * callbacks against that handle. Outgoing work goes one of two ways: orders and cancels are copied
 * into unmanaged memory and sent with the handle and the shared option request ID, while start-up
 * queries are queued on the controller. Replies and pushed data come back through the registered
 * callbacks into the handler, which holds the same controller. The calls must come in this order:
 * InitOptionHandler, then OptionLogin with isForMd false, and only then queries, orders or
 * cancels.
 */
namespace Jallazo.API
{
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.structs;
    using Jallazo.Common.Utility;
    using Jallazo.WorkingFlow;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds one trader handle, one handler and one callback set per instance, so two adapters keep
    /// separate trading sessions. The market-data callbacks, however, go through registration calls
    /// that take no handle.
    /// </summary>
    internal class OptionApiAdapter : IDisposable
    {
        /// <summary>
        /// Stays null until initOptionTrader runs. OptionQryIniData dereferences it directly, so
        /// calling that method before a trading login throws NullReferenceException.
        /// </summary>
        private ApiQueryController optionQueryController = null;

        /// <summary>
        /// Keeps every delegate that was handed to a registration call, so this adapter holds a
        /// reference to each of them for as long as it lives.
        /// </summary>
        private ApiOptionCallbacks optionCallbacks;
        /// <summary>
        /// Receives each callback from the native side and also receives the query controller
        /// through SetupQueryController. Trading logins and market subscriptions are routed through
        /// it as well.
        /// </summary>
        private ApiOptionEventHandler optionHandler;

        /// <summary>
        /// Is IntPtr.Zero until a trading login creates the instance. It is passed to every trading
        /// registration call and to every order and cancel request.
        /// </summary>
        private IntPtr optionTrader;

        /// <summary>
        /// Does no setup at all. The handler, the callbacks and the trader handle are all created
        /// later, by InitOptionHandler and OptionLogin.
        /// </summary>
        public OptionApiAdapter()
        {
        }

        /// <summary>
        /// Must run before OptionLogin, because initOptionTrader reads the delegates stored here
        /// and LoginQuick is called on optionHandler. Calling it again builds a new handler and
        /// callback set and registers the market-data ones again. Trader handles created earlier
        /// keep whatever delegates were registered on them before.
        /// </summary>
        public void InitOptionHandler()
        {
            // The handler is created before the callback set because every assignment below binds
            // a method of this specific handler instance.
            optionHandler = new ApiOptionEventHandler();
            optionCallbacks = new ApiOptionCallbacks();

            // Trading-side delegates, prefixed T, are only stored here. They are registered later
            // against a trader handle in initOptionTrader, because that handle does not exist
            // until a trading login.
            optionCallbacks.TOnFrontConnected = optionHandler.OptionTrader_OnFrontConnected;
            optionCallbacks.TOnFrontDisconnected = optionHandler.OptionTrader_OnFrontDisconnected;
            optionCallbacks.TOnRspError = optionHandler.OptionTrader_OnRspError;
            optionCallbacks.TOnRspUserLogin = optionHandler.OptionTrader_OnRspUserLogin;
            optionCallbacks.TOnRspUserLogout = optionHandler.OptionTrader_OnRspUserLogout;
            optionCallbacks.TOnRspUserPasswordUpdate = optionHandler.OptionTrader_OnRspUserPasswordUpdate;
            optionCallbacks.TOnRspInputDeviceSerial = optionHandler.OptionTrader_OnRspInputDeviceSerial;
            optionCallbacks.TOnRspOrderInsert = optionHandler.OptionTrader_OnRspOrderInsert;
            optionCallbacks.TOnRtnOrder = optionHandler.OptionTrader_OnRtnOrder;
            optionCallbacks.TOnErrRtnOrderInsert = optionHandler.OptionTrader_OnErrRtnOrderInsert;
            optionCallbacks.TOnRspOrderAction = optionHandler.OptionTrader_OnRspOrderAction;
            optionCallbacks.TOnErrRtnOrderAction = optionHandler.OptionTrader_OnErrRtnOrderAction;
            optionCallbacks.TOnRtnTrade = optionHandler.OptionTrader_OnRtnTrade;
            optionCallbacks.TOnRspExerciseInsert = optionHandler.OptionTrader_OnRspExerciseInsert;
            optionCallbacks.TOnRtnExercise = optionHandler.OptionTrader_OnRtnExercise;
            optionCallbacks.TOnErrRtnExerciseInsert = optionHandler.OptionTrader_OnErrRtnExerciseInsert;
            optionCallbacks.TOnRspExerciseAction = optionHandler.OptionTrader_OnRspExerciseAction;
            optionCallbacks.TOnErrRtnExerciseAction = optionHandler.OptionTrader_OnErrRtnExerciseAction;
            optionCallbacks.TOnRspLockInsert = optionHandler.OptionTrader_OnRspLockInsert;
            optionCallbacks.TOnRtnLock = optionHandler.OptionTrader_OnRtnLock;
            optionCallbacks.TOnErrRtnLockInsert = optionHandler.OptionTrader_OnErrRtnLockInsert;
            optionCallbacks.TOnRspLockAction = optionHandler.OptionTrader_OnRspLockAction;
            optionCallbacks.TOnErrRtnLockAction = optionHandler.OptionTrader_OnErrRtnLockAction;
            optionCallbacks.TOnRtnStockDisposal = optionHandler.OptionTrader_OnRtnStockDisposal;
            optionCallbacks.TOnRspCondOrderInsert = optionHandler.OptionTrader_OnRspCondOrderInsert;
            optionCallbacks.TOnRtnCondOrder = optionHandler.OptionTrader_OnRtnCondOrder;
            optionCallbacks.TOnErrRtnCondOrderInsert = optionHandler.OptionTrader_OnErrRtnCondOrderInsert;
            optionCallbacks.TOnRspCondOrderAction = optionHandler.OptionTrader_OnRspCondOrderAction;
            optionCallbacks.TOnErrRtnCondOrderAction = optionHandler.OptionTrader_OnErrRtnCondOrderAction;
            optionCallbacks.TOnRspTransferFund = optionHandler.OptionTrader_OnRspTransferFund;
            optionCallbacks.TOnRtnTransferFund = optionHandler.OptionTrader_OnRtnTransferFund;
            optionCallbacks.TOnErrRtnTransferFund = optionHandler.OptionTrader_OnErrRtnTransferFund;
            optionCallbacks.TOnRtnTransferPosition = optionHandler.OptionTrader_OnRtnTransferPosition;
            optionCallbacks.TOnErrRtnTransferPosition = optionHandler.OptionTrader_OnErrRtnTransferPosition;
            optionCallbacks.TOnRspTransferStockPosition = optionHandler.OptionTrader_OnRspTransferStockPosition;
            optionCallbacks.TOnRtnTransferStockPosition = optionHandler.OptionTrader_OnRtnTransferStockPosition;
            optionCallbacks.TOnErrRtnTransferStockPosition = optionHandler.OptionTrader_OnErrRtnTransferStockPosition;
            optionCallbacks.TOnRspInquiryJZFund = optionHandler.OptionTrader_OnRspInquiryJZFund;
            optionCallbacks.TOnRspInquiryBankAccountFund = optionHandler.OptionTrader_OnRspInquiryBankAccountFund;
            optionCallbacks.TOnRspInquiryStockPosition = optionHandler.OptionTrader_OnRspInquiryStockPosition;
            optionCallbacks.TOnRtnMarketStatus = optionHandler.OptionTrader_OnRtnMarketStatus;
            optionCallbacks.TOnRtnTradingNotice = optionHandler.OptionTrader_OnRtnTradingNotice;
            optionCallbacks.TOnRspQryExchange = optionHandler.OptionTrader_OnRspQryExchange;
            optionCallbacks.TOnRspQryMarketData = optionHandler.OptionTrader_OnRspQryMarketData;
            optionCallbacks.TOnRspQrySecurity = optionHandler.OptionTrader_OnRspQrySecurity;
            optionCallbacks.TOnRspQryBUProxy = optionHandler.OptionTrader_OnRspQryBUProxy;
            optionCallbacks.TOnRspQryUser = optionHandler.OptionTrader_OnRspQryUser;
            optionCallbacks.TOnRspQryInvestor = optionHandler.OptionTrader_OnRspQryInvestor;
            optionCallbacks.TOnRspQryShareholderAccount = optionHandler.OptionTrader_OnRspQryShareholderAccount;
            optionCallbacks.TOnRspQryTradingAccount = optionHandler.OptionTrader_OnRspQryTradingAccount;
            optionCallbacks.TOnRspQryOrder = optionHandler.OptionTrader_OnRspQryOrder;
            optionCallbacks.TOnRspQryTrade = optionHandler.OptionTrader_OnRspQryTrade;
            optionCallbacks.TOnRspQryPosition = optionHandler.OptionTrader_OnRspQryPosition;
            optionCallbacks.TOnRspQryTradingFee = optionHandler.OptionTrader_OnRspQryTradingFee;
            optionCallbacks.TOnRspQryInvestorTradingFee = optionHandler.OptionTrader_OnRspQryInvestorTradingFee;
            optionCallbacks.TOnRspQryInvestorMarginFee = optionHandler.OptionTrader_OnRspQryInvestorMarginFee;
            optionCallbacks.TOnRspQryOrderFundDetail = optionHandler.OptionTrader_OnRspQryOrderFundDetail;
            optionCallbacks.TOnRspQryFundTransferDetail = optionHandler.OptionTrader_OnRspQryFundTransferDetail;
            optionCallbacks.TOnRspQryPositionTransferDetail = optionHandler.OptionTrader_OnRspQryPositionTransferDetail;
            optionCallbacks.TOnRspQryOrderAction = optionHandler.OptionTrader_OnRspQryOrderAction;
            optionCallbacks.TOnRspQryStockPosition = optionHandler.OptionTrader_OnRspQryStockPosition;
            optionCallbacks.TOnRspQryLock = optionHandler.OptionTrader_OnRspQryLock;
            optionCallbacks.TOnRspQryExercise = optionHandler.OptionTrader_OnRspQryExercise;
            optionCallbacks.TOnRspQryLockPosition = optionHandler.OptionTrader_OnRspQryLockPosition;
            optionCallbacks.TOnRspQryExerciseAction = optionHandler.OptionTrader_OnRspQryExerciseAction;
            optionCallbacks.TOnRspQryLockAction = optionHandler.OptionTrader_OnRspQryLockAction;
            optionCallbacks.TOnRspQryStockPositionTransferDetail = optionHandler.OptionTrader_OnRspQryStockPositionTransferDetail;
            optionCallbacks.TOnRspQryTradingNotice = optionHandler.OptionTrader_OnRspQryTradingNotice;
            optionCallbacks.TOnRspQryStockDisposal = optionHandler.OptionTrader_OnRspQryStockDisposal;
            optionCallbacks.TOnRspQryStockDisposalAction = optionHandler.OptionTrader_OnRspQryStockDisposalAction;
            optionCallbacks.TOnRspQryCondOrder = optionHandler.OptionTrader_OnRspQryCondOrder;
            optionCallbacks.TOnRspQryCondOrderAction = optionHandler.OptionTrader_OnRspQryCondOrderAction;
            optionCallbacks.TOnRspQryInvestorLimitPosition = optionHandler.OptionTrader_OnRspQryInvestorLimitPosition;
            optionCallbacks.TOnRspQryInvestorLimitAmount = optionHandler.OptionTrader_OnRspQryInvestorLimitAmount;
            optionCallbacks.TOnRspQryCombOrderAction = optionHandler.OptionTrader_OnRspQryCombOrderAction;
            optionCallbacks.TOnRspQryCombOrder = optionHandler.OptionTrader_OnRspQryCombOrder;
            optionCallbacks.TOnRspQryCombPosition = optionHandler.OptionTrader_OnRspQryCombPosition;
            optionCallbacks.TOnRspQryCombPosDetail = optionHandler.OptionTrader_OnRspQryCombPosDetail;
            optionCallbacks.TOnRspQryExerciseAppointment = optionHandler.OptionTrader_OnRspQryExerciseAppointment;
            optionCallbacks.TOnRspQryInsufficientCoveredStockPosition = optionHandler.OptionTrader_OnRspQryInsufficientCoveredStockPosition;
            optionCallbacks.TOnRspQryCombSecurity = optionHandler.OptionTrader_OnRspQryCombSecurity;
            optionCallbacks.TOnRspQryCombExercise = optionHandler.OptionTrader_OnRspQryCombExercise;
            optionCallbacks.TOnRspQryCombExerciseAction = optionHandler.OptionTrader_OnRspQryCombExerciseAction;

            // Market-data delegates, prefixed M, are registered right below, through calls that
            // take no trader handle. Market-data events can therefore be wired up before any
            // trader instance exists.
            optionCallbacks.MOnFrontConnected = optionHandler.OptionMD_OnFrontConnected;
            optionCallbacks.MOnFrontDisconnected = optionHandler.OptionMD_OnFrontDisconnected;
            optionCallbacks.MOnRspError = optionHandler.OptionMD_OnRspError;
            optionCallbacks.MOnRspUserLogin = optionHandler.OptionMD_OnRspUserLogin;
            optionCallbacks.MOnRspUserLogout = optionHandler.OptionMD_OnRspUserLogout;
            optionCallbacks.MOnRspSubMarketData = optionHandler.OptionMD_OnRspSubMarketData;
            optionCallbacks.MOnRspUnSubMarketData = optionHandler.OptionMD_OnRspUnSubMarketData;
            optionCallbacks.MOnRtnDepthMarketData = optionHandler.OptionMD_OnRtnDepthMarketData;

            // --- 绑定行情全局回调函数
            ApiDcOptionUtility.RegEvent_OptionMD_OnFrontConnected(optionCallbacks.MOnFrontConnected);
            ApiDcOptionUtility.RegEvent_OptionMD_OnFrontDisconnected(optionCallbacks.MOnFrontDisconnected);
            ApiDcOptionUtility.RegEvent_OptionMD_OnRspError(optionCallbacks.MOnRspError);
            ApiDcOptionUtility.RegEvent_OptionMD_OnRspUserLogin(optionCallbacks.MOnRspUserLogin);
            ApiDcOptionUtility.RegEvent_OptionMD_OnRspUserLogout(optionCallbacks.MOnRspUserLogout);
            ApiDcOptionUtility.RegEvent_OptionMD_OnRspSubMarketData(optionCallbacks.MOnRspSubMarketData);
            ApiDcOptionUtility.RegEvent_OptionMD_OnRspUnSubMarketData(optionCallbacks.MOnRspUnSubMarketData);
            ApiDcOptionUtility.RegEvent_OptionMD_OnRtnDepthMarketData(optionCallbacks.MOnRtnDepthMarketData);
        }

        /// <summary>
        /// Runs only for a trading login. Each run creates a new native trader instance and a new
        /// query controller and overwrites both fields, so the adapter always acts on the most
        /// recent handle.
        /// </summary>
        private void initOptionTrader()
        {
            // The handle has to exist first, because the controller binding and each registration
            // below take it as an argument.
            optionTrader = ApiDcOptionUtility.OptionTrader_CreateInstance();

            // A new controller is made for each trader instance so that queries are bound to this
            // handle and not to one from an earlier login.
            optionQueryController = new ApiQueryController();

            // Tags the controller with AppAssetType.Option along with the handle. Queries queued
            // later with that same asset type are then tied to this trader.
            optionQueryController.BindApiTraderInstance(AppAssetType.Option, optionTrader);
            // Hands the same controller instance to the handler, so the handler's callbacks and
            // this adapter's OptionQryIniData both work through one shared controller.
            optionHandler.SetupQueryController(optionQueryController);

            // --- 绑定交易全局回调函数
            ApiDcOptionUtility.RegEvent_OptionTrader_OnFrontConnected(optionTrader, optionCallbacks.TOnFrontConnected);
            // All of these registrations finish before OptionLogin calls LoginQuick, so the
            // trading callbacks are attached to the new handle before login is started on it.
            ApiDcOptionUtility.RegEvent_OptionTrader_OnFrontDisconnected(optionTrader, optionCallbacks.TOnFrontDisconnected);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspError(optionTrader, optionCallbacks.TOnRspError);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspUserLogin(optionTrader, optionCallbacks.TOnRspUserLogin);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspUserLogout(optionTrader, optionCallbacks.TOnRspUserLogout);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspUserPasswordUpdate(optionTrader, optionCallbacks.TOnRspUserPasswordUpdate);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspInputDeviceSerial(optionTrader, optionCallbacks.TOnRspInputDeviceSerial);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspOrderInsert(optionTrader, optionCallbacks.TOnRspOrderInsert);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnOrder(optionTrader, optionCallbacks.TOnRtnOrder);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnOrderInsert(optionTrader, optionCallbacks.TOnErrRtnOrderInsert);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspOrderAction(optionTrader, optionCallbacks.TOnRspOrderAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnOrderAction(optionTrader, optionCallbacks.TOnErrRtnOrderAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnTrade(optionTrader, optionCallbacks.TOnRtnTrade);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspExerciseInsert(optionTrader, optionCallbacks.TOnRspExerciseInsert);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnExercise(optionTrader, optionCallbacks.TOnRtnExercise);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnExerciseInsert(optionTrader, optionCallbacks.TOnErrRtnExerciseInsert);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspExerciseAction(optionTrader, optionCallbacks.TOnRspExerciseAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnExerciseAction(optionTrader, optionCallbacks.TOnErrRtnExerciseAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspLockInsert(optionTrader, optionCallbacks.TOnRspLockInsert);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnLock(optionTrader, optionCallbacks.TOnRtnLock);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnLockInsert(optionTrader, optionCallbacks.TOnErrRtnLockInsert);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspLockAction(optionTrader, optionCallbacks.TOnRspLockAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnLockAction(optionTrader, optionCallbacks.TOnErrRtnLockAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnStockDisposal(optionTrader, optionCallbacks.TOnRtnStockDisposal);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspCondOrderInsert(optionTrader, optionCallbacks.TOnRspCondOrderInsert);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnCondOrder(optionTrader, optionCallbacks.TOnRtnCondOrder);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnCondOrderInsert(optionTrader, optionCallbacks.TOnErrRtnCondOrderInsert);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspCondOrderAction(optionTrader, optionCallbacks.TOnRspCondOrderAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnCondOrderAction(optionTrader, optionCallbacks.TOnErrRtnCondOrderAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspTransferFund(optionTrader, optionCallbacks.TOnRspTransferFund);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnTransferFund(optionTrader, optionCallbacks.TOnRtnTransferFund);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnTransferFund(optionTrader, optionCallbacks.TOnErrRtnTransferFund);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnTransferPosition(optionTrader, optionCallbacks.TOnRtnTransferPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnTransferPosition(optionTrader, optionCallbacks.TOnErrRtnTransferPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspTransferStockPosition(optionTrader, optionCallbacks.TOnRspTransferStockPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnTransferStockPosition(optionTrader, optionCallbacks.TOnRtnTransferStockPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnErrRtnTransferStockPosition(optionTrader, optionCallbacks.TOnErrRtnTransferStockPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspInquiryJZFund(optionTrader, optionCallbacks.TOnRspInquiryJZFund);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspInquiryBankAccountFund(optionTrader, optionCallbacks.TOnRspInquiryBankAccountFund);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspInquiryStockPosition(optionTrader, optionCallbacks.TOnRspInquiryStockPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnMarketStatus(optionTrader, optionCallbacks.TOnRtnMarketStatus);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRtnTradingNotice(optionTrader, optionCallbacks.TOnRtnTradingNotice);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryExchange(optionTrader, optionCallbacks.TOnRspQryExchange);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryMarketData(optionTrader, optionCallbacks.TOnRspQryMarketData);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQrySecurity(optionTrader, optionCallbacks.TOnRspQrySecurity);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryBUProxy(optionTrader, optionCallbacks.TOnRspQryBUProxy);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryUser(optionTrader, optionCallbacks.TOnRspQryUser);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryInvestor(optionTrader, optionCallbacks.TOnRspQryInvestor);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryShareholderAccount(optionTrader, optionCallbacks.TOnRspQryShareholderAccount);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryTradingAccount(optionTrader, optionCallbacks.TOnRspQryTradingAccount);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryOrder(optionTrader, optionCallbacks.TOnRspQryOrder);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryTrade(optionTrader, optionCallbacks.TOnRspQryTrade);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryPosition(optionTrader, optionCallbacks.TOnRspQryPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryTradingFee(optionTrader, optionCallbacks.TOnRspQryTradingFee);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryInvestorTradingFee(optionTrader, optionCallbacks.TOnRspQryInvestorTradingFee);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryInvestorMarginFee(optionTrader, optionCallbacks.TOnRspQryInvestorMarginFee);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryOrderFundDetail(optionTrader, optionCallbacks.TOnRspQryOrderFundDetail);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryFundTransferDetail(optionTrader, optionCallbacks.TOnRspQryFundTransferDetail);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryPositionTransferDetail(optionTrader, optionCallbacks.TOnRspQryPositionTransferDetail);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryOrderAction(optionTrader, optionCallbacks.TOnRspQryOrderAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryStockPosition(optionTrader, optionCallbacks.TOnRspQryStockPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryLock(optionTrader, optionCallbacks.TOnRspQryLock);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryExercise(optionTrader, optionCallbacks.TOnRspQryExercise);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryLockPosition(optionTrader, optionCallbacks.TOnRspQryLockPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryExerciseAction(optionTrader, optionCallbacks.TOnRspQryExerciseAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryLockAction(optionTrader, optionCallbacks.TOnRspQryLockAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryStockPositionTransferDetail(optionTrader, optionCallbacks.TOnRspQryStockPositionTransferDetail);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryTradingNotice(optionTrader, optionCallbacks.TOnRspQryTradingNotice);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryStockDisposal(optionTrader, optionCallbacks.TOnRspQryStockDisposal);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryStockDisposalAction(optionTrader, optionCallbacks.TOnRspQryStockDisposalAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryCondOrder(optionTrader, optionCallbacks.TOnRspQryCondOrder);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryCondOrderAction(optionTrader, optionCallbacks.TOnRspQryCondOrderAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryInvestorLimitPosition(optionTrader, optionCallbacks.TOnRspQryInvestorLimitPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryInvestorLimitAmount(optionTrader, optionCallbacks.TOnRspQryInvestorLimitAmount);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryCombOrderAction(optionTrader, optionCallbacks.TOnRspQryCombOrderAction);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryCombOrder(optionTrader, optionCallbacks.TOnRspQryCombOrder);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryCombPosition(optionTrader, optionCallbacks.TOnRspQryCombPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryCombPosDetail(optionTrader, optionCallbacks.TOnRspQryCombPosDetail);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryExerciseAppointment(optionTrader, optionCallbacks.TOnRspQryExerciseAppointment);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryInsufficientCoveredStockPosition(optionTrader, optionCallbacks.TOnRspQryInsufficientCoveredStockPosition);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryCombSecurity(optionTrader, optionCallbacks.TOnRspQryCombSecurity);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryCombExercise(optionTrader, optionCallbacks.TOnRspQryCombExercise);
            ApiDcOptionUtility.RegEvent_OptionTrader_OnRspQryCombExerciseAction(optionTrader, optionCallbacks.TOnRspQryCombExerciseAction);
        }

        /// <summary>
        /// isForMd selects the session. When it is false, a new trader instance is created and
        /// wired up first. When it is true, nothing is created here, and LoginQuick receives
        /// whatever optionTrader already holds.
        /// </summary>
        public void OptionLogin(APIServerAddressData server, string acctID, string password, bool isForMd)
        {
            // Because this runs before the login call, the trading callbacks and the query
            // controller are in place by the time LoginQuick receives the handle.
            if (!isForMd) initOptionTrader();

            // The address, account ID, password and the isForMd flag are all passed through
            // unchanged. How the login is carried out is left to the handler.
            optionHandler.LoginQuick(optionTrader, server, acctID, password, isForMd);
        }

        /// <summary>
        /// Queues the start-up queries for an option account. It requires a prior trading login,
        /// since optionQueryController is created only by initOptionTrader. Every query is passed a
        /// null third argument.
        /// </summary>
        public void OptionQryIniData()
        {
            // These are handed to the controller in this fixed order: the three trading-code
            // queries first, then cash-withdrawable funds, then orders. When and how they actually
            // run is up to the controller.
            optionQueryController.QueueQuery(AppAssetType.Option, AppWorkingFlowType.OptionQryTradingCodeJZ, null);
            optionQueryController.QueueQuery(AppAssetType.Option, AppWorkingFlowType.OptionQryTradingCodeBkAcct, null);
            optionQueryController.QueueQuery(AppAssetType.Option, AppWorkingFlowType.OptionQryTradingCodeZXG, null);
            optionQueryController.QueueQuery(AppAssetType.Option, AppWorkingFlowType.OptionQryCashWithDrawFund, null);
            optionQueryController.QueueQuery(AppAssetType.Option, AppWorkingFlowType.OptionQryOrder, null);

            // Trades and positions are queued last, after the order query above.
            optionQueryController.QueueQuery(AppAssetType.Option, AppWorkingFlowType.OptionQryTrade, null);
            optionQueryController.QueueQuery(AppAssetType.Option, AppWorkingFlowType.OptionQryPosition, null);
        }

        /// <summary>
        /// Passes the security codes and the exchange character straight to the handler. It needs
        /// only InitOptionHandler, not a trading login.
        /// </summary>
        public void SubscribeMarket(string[] arySecurity, char exchangeID)
        {
            // Returns silently, without logging, when the array is null or empty or when
            // exchangeID is the '\0' character. For example, one code with '\0' subscribes
            // nothing, and the same code with any other character is passed on.
            if (arySecurity == null || arySecurity.Length == 0 || exchangeID == '\0') return;

            // Nothing is checked beyond the guard above, so an array that contains null or
            // duplicate codes is forwarded exactly as given.
            optionHandler.SubscribeOptionMarket(arySecurity, exchangeID);
        }

        /// <summary>
        /// Sends a new order for the current trader handle. The outcome arrives later through the
        /// TOnRspOrderInsert, TOnRtnOrder or TOnErrRtnOrderInsert callbacks, not as a return value.
        /// This method returns void and only logs a nonzero result.
        /// </summary>
        public void OrderInsert(CTORATstpSPInputOrderField field)
        {
            // Copies the managed struct into unmanaged memory for the native call. The pointer
            // returned is freed once the native call returns.
            IntPtr ap = APIMarshalHelper.PackageAPIStruct(field);

            // The request ID is passed by ref, so the native call reads and writes that shared
            // SequenceManager field in place rather than working on a copy.
            var iRet = ApiDcOptionUtility.OptionTrader_ReqOrderInsert(optionTrader, ap, ref SequenceManager.Instance.LatestOptionRequestID);
            // Frees the buffer before the result is examined, so the buffer is released on both
            // the success and failure paths and must not be used after this line.
            Marshal.FreeHGlobal(ap);
            // Any nonzero return is treated as a failed request. The failure is only written to
            // the log, so the caller cannot tell that the order was never sent.
            if (iRet != 0)
            {
                // --- 请求下单失败
                TraceHelper.Default.Error("股票期权---请求下单失败");
                return;
            }
        }

        /// <summary>
        /// Sends a cancel request for the current trader handle. It follows the same marshal, call,
        /// free and check steps as OrderInsert, and replies come back through TOnRspOrderAction or
        /// TOnErrRtnOrderAction.
        /// </summary>
        public void OrderAction(CTORATstpSPInputOrderActionField field)
        {
            // Copies the managed action struct into an unmanaged buffer that the native call can
            // read, and gets back a pointer to that buffer.
            IntPtr ap = APIMarshalHelper.PackageAPIStruct(field);

            // This call and OrderInsert pass the same LatestOptionRequestID field by ref, so
            // orders and cancels share one request sequence.
            var iRet = ApiDcOptionUtility.OptionTrader_ReqOrderAction(optionTrader, ap, ref SequenceManager.Instance.LatestOptionRequestID);
            // The buffer is freed immediately after the native call returns, whatever the call
            // returned.
            Marshal.FreeHGlobal(ap);
            // A nonzero return is logged as a failed cancel request. Nothing is reported to the
            // caller, and the method returns the same way on both paths.
            if (iRet != 0)
            {
                // --- 请求撤单失败
                TraceHelper.Default.Error("股票期权---请求撤单失败");
                return;
            }
        }

        /// <summary>
        /// Releases nothing: the trader handle and the registered
        /// callbacks are all left as they are.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
