/*
 * Wraps a native credit-trading instance in a managed object. It builds delegates that forward
 * native events to an ApiCreditEventHandler, creates the native handle, registers those delegates
 * on it, and binds an order controller and a query controller to that same handle. Setup runs in
 * this order: InitCreditHandler, then Credit_Login or CreditUserReqReLogin, which create the
 * handle through CreateTraderInstance. Credit_Exit releases the handle and reports the account as
 * exited. Most order, cancel, conditional order, transfer and debt-extension requests are
 * marshalled into unmanaged structs and sent at once, using the shared LatestCreditRequestId
 * counter. Queries are queued on the query controller, and QryBaseData queues the start-up set
 * with a progress event after each step.
 */
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow;
using System;
using AppProxyHandler = Jallazo.WorkingFlow.AppProxyHandler;

namespace Jallazo.API
{
	/// <summary>
	/// Adapter between the app and the native credit (margin) trader. Call InitCreditHandler first,
	/// then a login method to create the native instance; Credit_Exit releases it.
	/// </summary>
	class CreditApiAdapter : IDisposable
	{
		/// <summary>
		/// The delegates are kept in fields for the adapter's lifetime because native code holds
		/// only function pointers to them. If they were collected, the next broker reply would call
		/// a dead pointer.
		/// </summary>
		ApiCreditCallbacks mCreditCallbacks;
		/// <summary>
		/// Receives every native event through the delegates in mCreditCallbacks. It also drives
		/// login, re-login and exit, and is handed the current query controller each time a new
		/// native instance is made. It stays null until InitCreditHandler runs, so the login
		/// methods need that call first.
		/// </summary>
		ApiCreditEventHandler mCreditHandler;

		/// <summary>
		/// Supplied at construction and read only by QryBaseData. Its mCreditSecurity_QrySuccess
		/// flag decides whether the credit contract list is queried again.
		/// </summary>
		ApiDownloadHandler mApiDlHandler;

		/// <summary>
		/// Native trader handle passed to every request and registration call. It is IntPtr.Zero
		/// before the first CreateTraderInstance and again after Credit_Exit, and it is replaced by
		/// a new handle on each CreateTraderInstance.
		/// </summary>
		IntPtr mCreditTrader;
		/// <summary>
		/// Created in CreateTraderInstance and used without a null check by QryBaseData,
		/// QueueQuery, the queued query methods and Credit_Exit. Those calls therefore need a login
		/// or re-login to have happened first.
		/// </summary>
		ApiQueryController creditQueryController = null;
		/// <summary>
		/// Built around the handle current at its construction, so a new handle always comes with a
		/// new controller. Credit_Exit later updates it with the zeroed handle.
		/// </summary>
		InputOrderController orderInputController = null;

		public CreditApiAdapter(ApiDownloadHandler pApiDl)
		{
			// Only the reference is kept. The download handler's state is read later, at the time
			// QryBaseData runs.
			mApiDlHandler = pApiDl;
		}

		/// <summary>
		/// Must run before any login or re-login, because CreateTraderInstance and StartLogin use
		/// mCreditHandler and these callbacks.
		/// </summary>
		public void InitCreditHandler()
		{
			// Calling this again replaces both the handler and every delegate.
			// CreateTraderInstance must run afterwards so the new delegates are registered
			// natively and the new handler gets a query controller.
			mCreditHandler = new ApiCreditEventHandler();            
			mCreditCallbacks = new ApiCreditCallbacks();

			// Each delegate here must have a matching RegEvent call in CreateTraderInstance. A
			// delegate built but never registered is never called.
			mCreditCallbacks.fTFrontConnected = new ApiCreditEventDef.CreditTrader_OnFrontConnected(mCreditHandler.CreditTrader_OnFrontConnected);
			mCreditCallbacks.fTFrontDisConnected = new ApiCreditEventDef.CreditTrader_OnFrontDisconnected(mCreditHandler.CreditTrader_OnFrontDisconnected);
			mCreditCallbacks.fTRspErr = new ApiCreditEventDef.CreditTrader_OnRspError(mCreditHandler.CreditTrader_OnRspError);
			mCreditCallbacks.fTRspUserLogin = new ApiCreditEventDef.CreditTrader_OnRspUserLogin(mCreditHandler.CreditTrader_OnRspUserLogin);
			mCreditCallbacks.fTRspUserLogout = new ApiCreditEventDef.CreditTrader_OnRspUserLogout(mCreditHandler.CreditTrader_OnRspUserLogout);
			mCreditCallbacks.fTRspQrySecurity = new ApiCreditEventDef.CreditTrader_OnRspQrySecurity(mCreditHandler.CreditTrader_OnRspQrySecurity);
			mCreditCallbacks.fTErrRtnOrderInsert = new ApiCreditEventDef.CreditTrader_OnErrRtnOrderInsert(mCreditHandler.CreditTrader_OnErrRtnOrderInsert);
			mCreditCallbacks.fTRspOrderInsert = new ApiCreditEventDef.CreditTrader_OnRspOrderInsert(mCreditHandler.CreditTrader_OnRspOrderInsert);
			mCreditCallbacks.fTRtnOrder = new ApiCreditEventDef.CreditTrader_OnRtnOrder(mCreditHandler.CreditTrader_OnRtnOrder);
			mCreditCallbacks.fTRtnTrade = new ApiCreditEventDef.CreditTrader_OnRtnTrade(mCreditHandler.CreditTrader_OnRtnTrade);
			mCreditCallbacks.fTRspQryPosition = new ApiCreditEventDef.CreditTrader_OnRspQryPosition(mCreditHandler.CreditTrader_OnRspQryPosition);
			mCreditCallbacks.fTRspQryTradingAccount = new ApiCreditEventDef.CreditTrader_OnRspQryTradingAccount(mCreditHandler.CreditTrader_OnRspQryTradingAccount);
			mCreditCallbacks.fTRspQryShareholderAccount = new ApiCreditEventDef.CreditTrader_OnRspQryShareholderAccount(mCreditHandler.CreditTrader_OnRspQryShareholderAccount);
			mCreditCallbacks.fTRspOrderAction = new ApiCreditEventDef.CreditTrader_OnRspOrderAction(mCreditHandler.CreditTrader_OnRspOrderAction);
			mCreditCallbacks.fTRspQryIPOQuota = new ApiCreditEventDef.CreditTrader_OnRspQryIPOQuota(mCreditHandler.CreditTrader_OnRspQryIPOQuota);
			mCreditCallbacks.fTRspQryIPONumberResult = new ApiCreditEventDef.CreditTrader_OnRspQryIPONumberResult(mCreditHandler.CreditTrader_OnRspQryIPONumberResult);
			mCreditCallbacks.fTRspQryIPOMatchNumberResult = new ApiCreditEventDef.CreditTrader_OnRspQryIPOMatchNumberResult(mCreditHandler.CreditTrader_OnRspQryIPOMatchNumberResult);
			mCreditCallbacks.fTRspUserPasswordUpdate = new ApiCreditEventDef.CreditTrader_OnRspUserPasswordUpdate(mCreditHandler.CreditTrader_OnRspUserPasswordUpdate);
			mCreditCallbacks.fTRspInquiryBankAccountFund = new ApiCreditEventDef.CreditTrader_OnRspInquiryBankAccountFund(mCreditHandler.CreditTrader_OnRspInquiryBankAccountFund);
			mCreditCallbacks.fTRspQryFundTransferDetail = new ApiCreditEventDef.CreditTrader_OnRspQryFundTransferDetail(mCreditHandler.CreditTrader_OnRspQryFundTransferDetail);
			mCreditCallbacks.fTRspTransferFund = new ApiCreditEventDef.CreditTrader_OnRspTransferFund(mCreditHandler.CreditTrader_OnRspTransferFund);
			mCreditCallbacks.fTErrRtnTransferFund = new ApiCreditEventDef.CreditTrader_OnErrRtnTransferFund(mCreditHandler.CreditTrader_OnErrRtnTransferFund);
			mCreditCallbacks.fTRtnTransferFund = new ApiCreditEventDef.CreditTrader_OnRtnTransferFund(mCreditHandler.CreditTrader_OnRtnTransferFund);
			mCreditCallbacks.fRspCondOrderInsert = new ApiCreditEventDef.CreditTrader_OnRspCondOrderInsert(mCreditHandler.CreditTrader_OnRspCondOrderInsert);
			mCreditCallbacks.fErrRtnCondOrderInsert = new ApiCreditEventDef.CreditTrader_OnErrRtnCondOrderInsert(mCreditHandler.CreditTrader_OnErrRtnCondOrderInsert);
			mCreditCallbacks.fRspCondOrderAction = new ApiCreditEventDef.CreditTrader_OnRspCondOrderAction(mCreditHandler.CreditTrader_OnRspCondOrderAction);
			mCreditCallbacks.fErrRtnCondOrderAction = new ApiCreditEventDef.CreditTrader_OnErrRtnCondOrderAction(mCreditHandler.CreditTrader_OnErrRtnCondOrderAction);
			mCreditCallbacks.fRtnCondOrder = new ApiCreditEventDef.CreditTrader_OnRtnCondOrder(mCreditHandler.CreditTrader_OnRtnCondOrder);
			mCreditCallbacks.fRspInquiryJZFund = new ApiCreditEventDef.CreditTrader_OnRspInquiryJZFund(mCreditHandler.CreditTrader_OnRspInquiryJZFund);
			mCreditCallbacks.fTRspQryInvestorCondOrderLimitParamt = new ApiCreditEventDef.CreditTrader_OnRspQryInvestorCondOrderLimitParam(mCreditHandler.CreditTrader_OnRspQryInvestorCondOrderLimitParam);
			mCreditCallbacks.fRspInquiryInvestorRealTimeCreditInfo = new ApiCreditEventDef.CreditTrader_OnRspQryInvestorRealTimeCreditInfo(mCreditHandler.CreditTrader_OnRspInquiryInvestorRealTimeCreditInfo);
			mCreditCallbacks.fRspQryInvestorCreditInfo = new ApiCreditEventDef.CreditTrader_OnRspQryInvestorCreditInfo(mCreditHandler.CreditTrader_OnRspQryInvestorCreditInfo);
			mCreditCallbacks.fRspQryInvestorCreditInterestRate = new ApiCreditEventDef.CreditTrader_OnRspQryInvestorCreditInterestRate(mCreditHandler.CreditTrader_OnRspQryInvestorCreditInterestRate);
			mCreditCallbacks.fRspQryCreditDebt = new ApiCreditEventDef.CreditTrader_OnRspQryCreditDebt(mCreditHandler.CreditTrader_OnRspQryCreditDebt);
			mCreditCallbacks.fRspQryBrokerCreditSecurity = new ApiCreditEventDef.CreditTrader_OnRspQryBrokerCreditSecurity(mCreditHandler.CreditTrader_OnRspQryBrokerCreditSecurity);
			mCreditCallbacks.fRspQryCreditPositionQuota = new ApiCreditEventDef.CreditTrader_OnRspQryCreditPositionQuota(mCreditHandler.CreditTrader_OnRspQryCreditPositionQuota);
			mCreditCallbacks.fRspCreditTransfer = new ApiCreditEventDef.CreditTrader_OnRspCreditTransfer(mCreditHandler.CreditTrader_OnRspCreditTransfer);
			mCreditCallbacks.fRtnCreditTransfer = new ApiCreditEventDef.CreditTrader_OnRtnCreditTransfer(mCreditHandler.CreditTrader_OnRtnCreditTransfer);
			mCreditCallbacks.fErrRtnCreditTransfer = new ApiCreditEventDef.CreditTrader_OnErrRtnCreditTransfer(mCreditHandler.CreditTrader_OnErrRtnCreditTransfer);
			mCreditCallbacks.fRspCancelCreditTransfer = new ApiCreditEventDef.CreditTrader_OnRspCancelCreditTransfer(mCreditHandler.CreditTrader_OnRspCancelCreditTransfer);
			mCreditCallbacks.fErrRtnCancelCreditTransfer = new ApiCreditEventDef.CreditTrader_OnErrRtnCancelCreditTransfer(mCreditHandler.CreditTrader_OnErrRtnCancelCreditTransfer);
			mCreditCallbacks.fRspDebtExtend = new ApiCreditEventDef.CreditTrader_OnRspDebtExtend(mCreditHandler.CreditTrader_OnRspDebtExtend);
			mCreditCallbacks.fErrRtnDebtExtend = new ApiCreditEventDef.CreditTrader_OnErrRtnDebtExtend(mCreditHandler.CreditTrader_OnErrRtnDebtExtend);
			mCreditCallbacks.fRtnDebtExtend = new ApiCreditEventDef.CreditTrader_OnRtnDebtExtend(mCreditHandler.CreditTrader_OnRtnDebtExtend);
			mCreditCallbacks.fRspCancelDebtExtend = new ApiCreditEventDef.CreditTrader_OnRspCancelDebtExtend(mCreditHandler.CreditTrader_OnRspCancelDebtExtend);
			mCreditCallbacks.fErrRtnCancelDebtExtend = new ApiCreditEventDef.CreditTrader_OnErrRtnCancelDebtExtend(mCreditHandler.CreditTrader_OnErrRtnCancelDebtExtend);
			mCreditCallbacks.fTErrRtnOrderAction = new ApiCreditEventDef.CreditTrader_OnErrRtnOrderAction(mCreditHandler.CreditTrader_OnErrRtnOrderAction);
			mCreditCallbacks.fRpsQryMaxOderInfo = new ApiCreditEventDef.CreditTrader_OnRspInquiryMaxOrderVolume(mCreditHandler.CreditTrade_OnRspInquiryMaxOrderVolume);
			mCreditCallbacks.fRspInquiryStockPosition = new ApiCreditEventDef.CreditTrader_OnRspInquiryStockPosition(mCreditHandler.CreditTrader_OnRspInquiryStockPosition);
			mCreditCallbacks.fRspQryBondConversionInfo = new ApiCreditEventDef.CreditTrader_OnRspQryBondConversionInfo(mCreditHandler.CreditTrader_OnRspQryBondConversionInfo);
			mCreditCallbacks.fRspQryBondPutbackInfo = new ApiCreditEventDef.CreditTrader_OnRspQryBondPutbackInfo(mCreditHandler.CreditTrader_OnRspQryBondPutbackInfo);
		}

		/// <summary>
		/// Creates a fresh native trader each time it is called. The controllers are rebuilt around
		/// the new handle so they never send on a released one.
		/// </summary>
		private void CreateTraderInstance()
		{
			// Disposes the old controllers while the old handle is still valid. The handle itself
			// is released only on the next step.
			Dispose();
			// On the first call, and after Credit_Exit, the handle is already Zero, so no release
			// is attempted. This keeps one handle from being released twice.
			if (mCreditTrader != IntPtr.Zero)
				ApiCreditUtility.CreditTrader_ReleaseInstance(mCreditTrader);
			// Every request and registration below uses this new handle. Until login runs, the
			// handle is not yet connected to any server.
			mCreditTrader = ApiCreditUtility.CreditTrader_CreateInstance();
            
			// The order controller receives the handle in its constructor. The asset type tells it
			// to use the credit order path.
			orderInputController = new InputOrderController(mCreditTrader, AppAssetType.Credit);
			// The query controller is created without a handle and bound afterwards through
			// BindApiTraderInstance. Credit_Exit reuses that same call with Zero.
			creditQueryController = new ApiQueryController();
			creditQueryController.BindApiTraderInstance(AppAssetType.Credit, mCreditTrader);
			// The handler gets the new query controller before any event is registered, so replies
			// arriving during login already have a controller to use.
			mCreditHandler.SetupQueryController(creditQueryController);

			// Registration has to happen on every new instance. Callbacks registered on an earlier
			// handle do not carry over.
			ApiCreditUtility.RegEvent_CreditTrader_OnFrontConnected(mCreditTrader, mCreditCallbacks.fTFrontConnected);
			// The registrations below pass the same delegate objects to each new handle, which is
			// why InitCreditHandler does not need to run again before a re-login.
			ApiCreditUtility.RegEvent_CreditTrader_OnFrontDisconnected(mCreditTrader, mCreditCallbacks.fTFrontDisConnected);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspError(mCreditTrader, mCreditCallbacks.fTRspErr);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspUserLogin(mCreditTrader, mCreditCallbacks.fTRspUserLogin);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspUserLogout(mCreditTrader, mCreditCallbacks.fTRspUserLogout);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQrySecurity(mCreditTrader, mCreditCallbacks.fTRspQrySecurity);
			ApiCreditUtility.RegEvent_CreditTrader_OnErrRtnOrderInsert(mCreditTrader, mCreditCallbacks.fTErrRtnOrderInsert);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspOrderInsert(mCreditTrader, mCreditCallbacks.fTRspOrderInsert);
			ApiCreditUtility.RegEvent_CreditTrader_OnRtnOrder(mCreditTrader, mCreditCallbacks.fTRtnOrder);
			ApiCreditUtility.RegEvent_CreditTrader_OnRtnTrade(mCreditTrader, mCreditCallbacks.fTRtnTrade);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryPosition(mCreditTrader, mCreditCallbacks.fTRspQryPosition);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryTradingAccount(mCreditTrader, mCreditCallbacks.fTRspQryTradingAccount);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryShareholderAccount(mCreditTrader, mCreditCallbacks.fTRspQryShareholderAccount);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspOrderAction(mCreditTrader, mCreditCallbacks.fTRspOrderAction);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryIPOQuota(mCreditTrader, mCreditCallbacks.fTRspQryIPOQuota);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryIPONumberResult(mCreditTrader, mCreditCallbacks.fTRspQryIPONumberResult);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryIPOMatchNumberResult(mCreditTrader, mCreditCallbacks.fTRspQryIPOMatchNumberResult);

			ApiCreditUtility.RegEvent_CreditTrader_OnRspUserPasswordUpdate(mCreditTrader, mCreditCallbacks.fTRspUserPasswordUpdate);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspInquiryBankAccountFund(mCreditTrader, mCreditCallbacks.fTRspInquiryBankAccountFund);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryFundTransferDetail(mCreditTrader, mCreditCallbacks.fTRspQryFundTransferDetail);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspTransferFund(mCreditTrader, mCreditCallbacks.fTRspTransferFund);
			ApiCreditUtility.RegEvent_CreditTrader_OnErrRtnTransferFund(mCreditTrader, mCreditCallbacks.fTErrRtnTransferFund);
			ApiCreditUtility.RegEvent_CreditTrader_OnRtnTransferFund(mCreditTrader, mCreditCallbacks.fTRtnTransferFund);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspCondOrderInsert(mCreditTrader, mCreditCallbacks.fRspCondOrderInsert);
			ApiCreditUtility.RegEvent_CreditTrader_OnErrRtnCondOrderInsert(mCreditTrader, mCreditCallbacks.fErrRtnCondOrderInsert);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspCondOrderAction(mCreditTrader, mCreditCallbacks.fRspCondOrderAction);
			ApiCreditUtility.RegEvent_CreditTrader_OnErrRtnCondOrderAction(mCreditTrader, mCreditCallbacks.fErrRtnCondOrderAction);
			ApiCreditUtility.RegEvent_CreditTrader_OnRtnCondOrder(mCreditTrader, mCreditCallbacks.fRtnCondOrder);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspInquiryJZFund(mCreditTrader, mCreditCallbacks.fRspInquiryJZFund);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryInvestorCondOrderLimitParam(mCreditTrader, mCreditCallbacks.fTRspQryInvestorCondOrderLimitParamt);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryInvestorRealTimeCreditInfo(mCreditTrader, mCreditCallbacks.fRspInquiryInvestorRealTimeCreditInfo);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryInvestorCreditInfo(mCreditTrader, mCreditCallbacks.fRspQryInvestorCreditInfo);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryInvestorCreditInterestRate(mCreditTrader, mCreditCallbacks.fRspQryInvestorCreditInterestRate);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryCreditDebt(mCreditTrader, mCreditCallbacks.fRspQryCreditDebt);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryBrokerCreditSecurity(mCreditTrader, mCreditCallbacks.fRspQryBrokerCreditSecurity);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryCreditPositionQuota(mCreditTrader, mCreditCallbacks.fRspQryCreditPositionQuota);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspCreditTransfer(mCreditTrader, mCreditCallbacks.fRspCreditTransfer);
			ApiCreditUtility.RegEvent_CreditTrader_OnRtnCreditTransfer(mCreditTrader, mCreditCallbacks.fRtnCreditTransfer);
			ApiCreditUtility.RegEvent_CreditTrader_OnErrRtnCreditTransfer(mCreditTrader, mCreditCallbacks.fErrRtnCreditTransfer);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspCancelCreditTransfer(mCreditTrader, mCreditCallbacks.fRspCancelCreditTransfer);
			ApiCreditUtility.RegEvent_CreditTrader_OnErrRtnCancelCreditTransfer(mCreditTrader, mCreditCallbacks.fErrRtnCancelCreditTransfer);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspDebtExtend(mCreditTrader, mCreditCallbacks.fRspDebtExtend);
			ApiCreditUtility.RegEvent_CreditTrader_OnErrRtnDebtExtend(mCreditTrader, mCreditCallbacks.fErrRtnDebtExtend);
			ApiCreditUtility.RegEvent_CreditTrader_OnRtnDebtExtend(mCreditTrader, mCreditCallbacks.fRtnDebtExtend);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspCancelDebtExtend(mCreditTrader, mCreditCallbacks.fRspCancelDebtExtend);
			ApiCreditUtility.RegEvent_CreditTrader_OnErrRtnCancelDebtExtend(mCreditTrader, mCreditCallbacks.fErrRtnCancelDebtExtend);
			ApiCreditUtility.RegEvent_CreditTrader_OnErrRtnOrderAction(mCreditTrader, mCreditCallbacks.fTErrRtnOrderAction);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspInquiryMaxOrderVolume(mCreditTrader, mCreditCallbacks.fRpsQryMaxOderInfo);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspInquiryStockPosition(mCreditTrader, mCreditCallbacks.fRspInquiryStockPosition);
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryBondConversionInfo(mCreditTrader, mCreditCallbacks.fRspQryBondConversionInfo);
			// This is the last registration. Any new callback added to InitCreditHandler also
			// needs a line here, or native code will never call it.
			ApiCreditUtility.RegEvent_CreditTrader_OnRspQryBondPutbackInfo(mCreditTrader, mCreditCallbacks.fRspQryBondPutbackInfo);
		}

		#region 接口方法

		/// <summary>
		/// Starts a login. pServer, pId, pPass and stdAuthToken are forwarded unchanged to the
		/// event handler together with the current handle.
		/// </summary>
		public void Credit_Login(APIServerAddressData pServer, string pId, string pPass, bool isMarket, string stdAuthToken = "")
		{
            // A new instance is created only when isMarket is false. Otherwise the existing
            // mCreditTrader is passed as is, and it can be IntPtr.Zero if no instance was created
            // before.
            if(!isMarket)
			    CreateTraderInstance();
			// Login replies come back to mCreditHandler through the OnRspUserLogin and connection
			// delegates registered on this handle.
			mCreditHandler.StartLogin(mCreditTrader, pServer, pId, pPass, isMarket, stdAuthToken);
		}

		/// <summary>
		/// Disposes and replaces both controllers along with the handle before asking the handler
		/// to log in again. Queries queued earlier therefore do not survive into the new session.
		/// </summary>
		public void CreditUserReqReLogin()
		{
			// A full re-login always starts from a new native instance.
			CreateTraderInstance();
			// Receives the new handle. The handler is expected to reuse the login details it was
			// given before, since none are passed here.
			mCreditHandler.UserRequestReLogin(mCreditTrader);
		}

		/// <summary>
		/// If called after Credit_Exit, the handler receives IntPtr.Zero, because nothing here
		/// creates a handle.
		/// </summary>
		public void CreditUserReqReLoginSK()
		{
			// Unlike CreditUserReqReLogin, this reuses the current handle without recreating it.
			mCreditHandler.UserRequestReLoginSKCredit(mCreditTrader);
		}

		public void Credit_Logout()
		{
		}

		/// <summary>
		/// Tears down the session. Both controllers must already exist, which means a login must
		/// have happened first.
		/// </summary>
		public void Credit_Exit()
		{
			// Release the instance first, then zero the field, so the controllers below are given
			// Zero rather than a released handle.
			ApiCreditUtility.CreditTrader_ReleaseInstance(mCreditTrader);
			// Once the field is Zero, CreditQueryMaxOrderVolume returns early, and the next
			// CreateTraderInstance skips its release step.
			mCreditTrader = IntPtr.Zero;

			// The handler is told about the exit before the controllers are rebound and before the
			// exit event is sent.
			mCreditHandler.ExitCredit();
			// Passing the zeroed handle marks the order and query controllers as logged out.
			orderInputController.UpdateLoginStatus(mCreditTrader);
			creditQueryController.BindApiTraderInstance(AppAssetType.Credit, mCreditTrader);
			// exit时设置时间
			mCreditHandler.SetConnectTime();

			// The exit is reported as a Fail login status, so listeners treat the credit account
			// as disconnected.
			ManageLoginResponse r = new ManageLoginResponse(AppWorkingFlowType.LoginReLogin_Credit);
			// The workflow type LoginReLogin_Credit, together with apiLoginType Credit, marks this
			// event as a login-state change rather than a data-loading progress step.
			r.ResponseStatus = AppResponseStatus.Fail;
			r.ResponseMessage = "两融-两融账户已退出";
			r.apiLoginType = ApiLoginType.Credit;
			// Sent on the same ManageConnectionResponse event that carries login results, so a
			// single listener sees both login and exit.
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);
			TraceHelper.Default.Info("两融交易退出");
		}

		/// <summary>
		/// Queues the start-up queries in the order they should run. Each queue call is followed by
		/// a Success status event that drives the progress message for that step.
		/// </summary>
		public void QryBaseData()
		{
			// A new response object is built for each step instead of changing the previous one,
			// so each event a listener receives keeps its own message.
			ManageLoginResponse r = null;
			// Positions and capital are queued first, before contracts and liabilities.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryCreditPosition);

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			// CreditData separates these data-loading progress events from the Credit login-state
			// events sent by Credit_Exit.
			r.apiLoginType = ApiLoginType.CreditData;
			// Success here only means the step was queued, because the event is sent right after
			// QueueQuery returns.
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：正在查询两融持仓";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);

			// Capital is queued second, right after positions.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryCreditCapital);

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			r.apiLoginType = ApiLoginType.CreditData;
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：正在查询两融资金账户";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);

			// The security contract list is queried only until one download has succeeded. On a
			// later re-login it is skipped, and so is its progress message.
			if (!mApiDlHandler.mCreditSecurity_QrySuccess)
			{
				creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryCreditContract);

				r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
				r.apiLoginType = ApiLoginType.CreditData;
				r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：正在查询两融股票合约";
				AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);
			}

			// Liabilities are queued after contracts when contracts are queried; otherwise they
			// come right after capital.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryCreditLiability);

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			r.apiLoginType = ApiLoginType.CreditData;
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：正在查询两融负债";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);

			// The credit info, real-time info and rate queries follow one another in this order.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryCreditInfo); 

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			r.apiLoginType = ApiLoginType.CreditData;
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：正在查询两融信息";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);

			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryCreditReal);

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			r.apiLoginType = ApiLoginType.CreditData;
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：正在查询两融实时信息";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);

			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryCreditRate);

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			r.apiLoginType = ApiLoginType.CreditData;
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：正在查询两融利率";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);

			// IPO quota is queued after the three credit info queries.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryCreditIpo);

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			r.apiLoginType = ApiLoginType.CreditData;
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：正在查询新股申购配额";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);

			// Shareholder accounts are queued next and use the same credit query controller as the
			// queries before them.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryShareholderAccount);

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			r.apiLoginType = ApiLoginType.CreditData;
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：正在查询股东账户";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);

			// Queues the investor limit parameters for conditional orders. The reply reaches the
			// handler through OnRspQryInvestorCondOrderLimitParam.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.InvestorCondOrderLimit);

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			r.apiLoginType = ApiLoginType.CreditData;
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：查询投资者条件单限制参数";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);

			// The two bond queries, conversion and put-back, are queued last, and their replies
			// come through the bond callbacks registered in CreateTraderInstance.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryBondConversion);

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			r.apiLoginType = ApiLoginType.CreditData;
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：查询可转债信息";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);

			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryBondPutback);

			r = new ManageLoginResponse(AppWorkingFlowType.QueryStatus);
			r.apiLoginType = ApiLoginType.CreditData;
			r.ResponseStatus = AppResponseStatus.Success; r.ResponseMessage = "融资融券：查询债券回售信息";
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageConnectionResponse, r);
		}

		/// <summary>
		/// Returns the request id used for this order when the native call returns 0, and -1 for
		/// any other return code.
		/// </summary>
		public int CreditOrderInsert(CTORATstpCreditInputOrderField pOrder)
		{
			// Converts the managed order struct into an unmanaged pointer so the native call can
			// read it.
			IntPtr pCredit = APIMarshalHelper.PackageAPIStruct(pOrder);
			// LatestCreditRequestId is passed by ref, so the native call can update the shared
			// counter. The value read just after the call is the id of this request.
			int iret = ApiCreditUtility.CreditTrader_ReqOrderInsert(mCreditTrader, pCredit, ref SequenceManager.Instance.LatestCreditRequestId);
			// For example, if the counter holds 42 after the call and the call returned 0, the
			// method returns 42.
			if (iret == 0)
			{
				// Read straight after the call. Another request sent in between would change this
				// shared value.
				return SequenceManager.Instance.LatestCreditRequestId;
			}

			// Callers can tell a failed send only by this -1, since no event is raised here.
			return -1;
		}

		/// <summary>
		/// This overload goes through InputOrderController instead of calling native code directly.
		/// </summary>
		public void CreditOrderInsert(CTORATstpCreditInputOrderField pOrder, RequestMap reqMap, bool isSkOrder)
		{
			// The request map and the isSkOrder flag are forwarded unchanged. Any id tracking for
			// this path happens inside the controller.
			orderInputController.InputCreditOrder(pOrder, reqMap, isSkOrder);
		}

		/// <summary>
		/// Sends the same way as the single-argument CreditOrderInsert, but also records the id as
		/// a band-trading request before checking the result.
		/// </summary>
		public int CreditOrderInsertWave(CTORATstpCreditInputOrderField pOrder)
		{
			IntPtr pCredit = APIMarshalHelper.PackageAPIStruct(pOrder);
			int iret = ApiCreditUtility.CreditTrader_ReqOrderInsert(mCreditTrader, pCredit, ref SequenceManager.Instance.LatestCreditRequestId);
			// The id is recorded as a band-trading request whatever the return code, so failed
			// sends are recorded too.
			SequenceManager.Instance.AppendCreditBoduanRequestID(SequenceManager.Instance.LatestCreditRequestId);

			if (iret == 0)
			{
				// Returns the same counter value that was just recorded, so the recorded id and
				// the returned id match on success.
				return SequenceManager.Instance.LatestCreditRequestId;
			}

			return -1;
		}

        /// <summary>
        /// The return code is not checked, and nothing reports a failed cancel here.
        /// </summary>
        public void CreditOrderAction(CTORATstpCreditInputOrderActionField pOrderAction)
        {
            IntPtr p = APIMarshalHelper.PackageAPIStruct(pOrderAction);
            // The counter is still passed by ref, so this call can move LatestCreditRequestId even
            // though its result is not used.
            int iret = ApiCreditUtility.CreditTrader_ReqOrderAction(mCreditTrader, p, ref SequenceManager.Instance.LatestCreditRequestId);
        }

		/// <summary>
		/// Sends a conditional order at once. Its outcome arrives through the OnRspCondOrderInsert,
		/// OnErrRtnCondOrderInsert and OnRtnCondOrder delegates.
		/// </summary>
		public void CreditCondOrderInsert(CTORATstpCreditInputCondOrderField pFld)
		{
			IntPtr pData = APIMarshalHelper.PackageAPIStruct(pFld);
			int iret = ApiCreditUtility.CreditTrader_ReqCondOrderInsert(mCreditTrader, pData, ref SequenceManager.Instance.LatestCreditRequestId);
			// A non-zero return only trips an assertion. The caller gets no result either way.
			TraceHelper.Default.Assert(iret == 0, "bradaria - 两融 - 条件下单");
		}

		/// <summary>
		/// Cancels a conditional order. Replies come through OnRspCondOrderAction or
		/// OnErrRtnCondOrderAction.
		/// </summary>
		public void CreditCondOrderAction(CTORATstpCreditInputCondOrderActionField pFld)
		{
			IntPtr pData = APIMarshalHelper.PackageAPIStruct(pFld);
			int iret = ApiCreditUtility.CreditTrader_ReqCondOrderAction(mCreditTrader, pData, ref SequenceManager.Instance.LatestCreditRequestId);
			TraceHelper.Default.Assert(iret == 0, "bradaria - 两融 - 条件单撤单");
		}

		/// <summary>
		/// Sends a fund transfer at once instead of queueing it. Results come through
		/// OnRspTransferFund, OnErrRtnTransferFund and OnRtnTransferFund.
		/// </summary>
		public void TransferFund(CTORATstpCreditInputTransferFundField pFld)
		{
			IntPtr pData = APIMarshalHelper.PackageAPIStruct(pFld);
			int iret = ApiCreditUtility.CreditTrader_ReqTransferFund(mCreditTrader, pData, ref SequenceManager.Instance.LatestCreditRequestId);
			TraceHelper.Default.Assert(iret == 0, "bradaria - 两融 - 资金转账");
		}

		/// <summary>
		/// Direct securities repayment. The broker's reply comes through the CreditTransfer
		/// callbacks.
		/// </summary>
		public void CreditTransferSecurity(CTORATstpCreditInputCreditTransferField pFld)
		{
			IntPtr pData = APIMarshalHelper.PackageAPIStruct(pFld);
			int iret = ApiCreditUtility.CreditTrader_ReqCreditTransfer(mCreditTrader, pData, ref SequenceManager.Instance.LatestCreditRequestId);
			TraceHelper.Default.Assert(iret == 0, "bradaria - 两融 - 直接还券");
		}

		/// <summary>
		/// Sends a debt extension request and only logs whether the native call accepted it.
		/// </summary>
		public void CreditDebtExtendInput(CTORATstpCreditInputDebtExtendField pFld)
		{
			IntPtr pData = APIMarshalHelper.PackageAPIStruct(pFld);
			var nRetCode = ApiCreditUtility.CreditTrader_ReqDebtExtend(mCreditTrader, pData, ref SequenceManager.Instance.LatestCreditRequestId);

			// Success or failure of sending is only logged. The broker's actual outcome arrives
			// through the DebtExtend callbacks.
			if (nRetCode == 0)
				TraceHelper.Default.Info("bradaria - 两融： 合约展期发送成功");
			else
				TraceHelper.Default.Info("bradaria - 两融： 合约展期发送失败");
		}

		/// <summary>
		/// Queued through the query controller rather than sent at once, so it runs in order with
		/// the other credit queries.
		/// </summary>
		public void CreditQryFundTransferDetail(CTORATstpQryFundTransferDetailField pQryFundTransferDetailFld)
		{
			// The query struct is passed as the para argument so the controller can send it when
			// the query's turn comes.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryFundTransferredJournal, pQryFundTransferDetailFld);
		}

		/// <summary>
		/// Cancels a debt extension. Replies come through OnRspCancelDebtExtend or
		/// OnErrRtnCancelDebtExtend.
		/// </summary>
		public void CreditDebtExtendCancel(CTORATstpCreditInputCancelDebtExtendField pFld)
		{
			IntPtr pData = APIMarshalHelper.PackageAPIStruct(pFld);
			var nRetCode = ApiCreditUtility.CreditTrader_ReqCancelDebtExtend(mCreditTrader, pData, ref SequenceManager.Instance.LatestCreditRequestId);

			if (nRetCode == 0)
				TraceHelper.Default.Info("bradaria - 两融： 撤销合约展期发送成功");
			else
				TraceHelper.Default.Info("bradaria - 两融： 撤销合约展期发送失败");
		}

		public void QryToraReqInquiryJZFund(CTORATstpCreditReqInquiryJZFundField pFld)
		{
			// Queued with its request struct as para, like the other parameterised credit queries.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryToraReqInquiryJZFund, pFld);
		}

		public void CreditInquiryBankAccountFund(CTORATstpCreditReqInquiryBankAccountFundField pReqInquiryBankAccountFundFld)
		{
			// The bank fund inquiry is queued too, and its reply arrives through
			// OnRspInquiryBankAccountFund.
			creditQueryController.QueueQuery(AppAssetType.Credit, AppWorkingFlowType.QueryReqInquiryBankAccountFund, pReqInquiryBankAccountFundFld);
		}

		public void CreditPasswordUpdate(CTORATstpCreditUserPasswordUpdateField pUserPasswordUpdateField)
		{
			// Password updates are sent at once, and the result comes through
			// OnRspUserPasswordUpdate.
			IntPtr pdata = APIMarshalHelper.PackageAPIStruct(pUserPasswordUpdateField);
			var nRetCode = ApiCreditUtility.CreditTrader_ReqUserPasswordUpdate(mCreditTrader, pdata, ref SequenceManager.Instance.LatestCreditRequestId);
			// A non-zero return code only trips an assertion; the caller learns nothing from the
			// return value.
			TraceHelper.Default.Assert(nRetCode == 0, "两融账户修改密码");
		}

		/// <summary>
		/// Returns silently when there is no native instance, for example after Credit_Exit.
		/// </summary>
		public void CreditQueryMaxOrderVolume(CTORATstpCreditReqInquiryMaxOrderVolumeField pQueryMaxOrderVolumeField)
		{
			// Of the direct senders, this is the only one that checks for a Zero handle.
			if (mCreditTrader == IntPtr.Zero)
				return;
			IntPtr p = APIMarshalHelper.PackageAPIStruct(pQueryMaxOrderVolumeField);
			var iret = ApiCreditUtility.CreditTrader_ReqInquiryMaxOrderVolume(mCreditTrader, p, ref SequenceManager.Instance.LatestCreditRequestId);
			// The reply arrives through OnRspInquiryMaxOrderVolume. Here a failed send only trips
			// an assertion.
			TraceHelper.Default.Assert(iret == 0, "bradaria - 股票 - 查询最大可买数量");
		}

		#endregion

		#region 查询

		/// <summary>
		/// Passes the call through to the credit query controller. It requires a prior login,
		/// because the controller is created in CreateTraderInstance.
		/// </summary>
		public void QueueQuery(AppAssetType assetType, AppWorkingFlowType workingFlowType, object para = null)
		{
			// Arguments are passed through unchanged, and para defaults to null for queries that
			// need no request struct.
			creditQueryController.QueueQuery(assetType, workingFlowType, para);
		}

		#endregion

		#region IDisposable接口

		/// <summary>
		/// Disposes only the controllers. The native trader instance is released in Credit_Exit.
		/// </summary>
		public void Dispose()
		{
			// The null checks cover a call made before the first login. The fields are not cleared
			// afterwards, so the same controllers stay referenced until CreateTraderInstance
			// replaces them.
			if (orderInputController != null)
			{
				orderInputController.Dispose();
			}

			if (creditQueryController != null)
			{
				creditQueryController.Dispose();
			}
		}
		#endregion
	}
}
