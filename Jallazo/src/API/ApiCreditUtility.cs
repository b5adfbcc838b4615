/*
 * Declares the managed entry points into a native library that runs a credit trading session
 * through an opaque handle. A caller gets the handle from CreditTrader_CreateInstance, passes it
 * as the first argument to every other function here, configures it with CreditTrader_InitInstance
 * and frees it with CreditTrader_ReleaseInstance. Between those calls, the RegEvent_ functions
 * hand the library delegates it can call back into managed code. The CreditTrader_Req functions
 * send requests; each takes a pointer to a request record in unmanaged memory and an Int32 request
 * number passed by reference. All functions use the cdecl convention and load from one library
 * path.
 */
namespace Jallazo.API
{
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class holds only static extern members, so it keeps no state of its own: whatever the handle
/// refers to lives in the native library. Being internal, these raw entry points are visible only
/// inside this assembly. The library is loaded on the first call to any of these functions, not
/// when the class is first used. A missing file raises DllNotFoundException at that call, and a
/// missing export raises EntryPointNotFoundException.
/// </summary>
internal class ApiCreditUtility
{
    /// <summary>
    /// This has to be a const because attribute arguments such as the DllImport library name must
    /// be compile-time constants. The verbatim @ string keeps the backslash literal, so the name is
    /// a relative path with a cef subfolder. Because the path is relative, the runtime's native
    /// library search decides where the file is found; there is no fixed location.
    /// </summary>
    private const String FutureDllName = @"cef\DirectConnectDll.dll";
    #region CreditTrader

    /// <summary>
    /// Returns the opaque handle that every other function in this class takes as its first
    /// argument. Managed code never reads through the handle; it only passes it back. Keep it until
    /// it is handed to CreditTrader_ReleaseInstance.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr CreditTrader_CreateInstance();

    /// <summary>
    /// No CharSet is given, so both strings use the default marshalling, which is ANSI on Windows.
    /// The marshaller copies each string into a temporary null-terminated buffer, passes the
    /// pointer and frees the buffer when the call returns. The library must therefore copy szAddr
    /// or pszFlowPath if it needs them later. A null string arrives as a null pointer. The Boolean
    /// result uses the default four-byte BOOL marshalling: a native 0 becomes false, and any other
    /// value, such as 1 or -1, becomes true.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Boolean CreditTrader_InitInstance(IntPtr pCreditTrader, String szAddr, String pszFlowPath, Int32 iType,
                                                    Int32 iOrderInsertFreq, Int32 iOrderActionFreq);

    /// <summary>
    /// The IntPtr is passed by value, so the caller's variable still holds the old address after
    /// this returns. Nothing on the managed side records that the handle was released, so the
    /// caller must stop passing it to the other functions itself, for example by setting its copy
    /// to IntPtr.Zero. Delegates registered on the handle should stay referenced at least until
    /// this call has returned.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void CreditTrader_ReleaseInstance(IntPtr pCreditTrader);

    /// <summary>
    /// Returns an Int32 taken straight from the native object; nothing in this class stores or
    /// changes it. It is a separate value from the ref nRequestID argument that each Req function
    /// takes per call.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_GetRequestID(IntPtr pCreditTrader);
    
    #region CreditTrader__EVENT

    /// <summary>
    /// Each RegEvent_ function passes a delegate, which the marshaller turns into a native function
    /// pointer. That pointer is valid only while the delegate object is still reachable from
    /// managed code. The pointer does not count as a reference for the garbage collector, so the
    /// delegate must be stored in a field or similar for as long as the library may call it. If a
    /// delegate created inline is dropped and collected, a later callback would jump to code that
    /// no longer exists. Passing null sends a null pointer.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnFrontConnected(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnFrontConnected pEvent);

    /// <summary>
    /// Like every RegEvent_ function, this attaches the handler only to the one native object named
    /// by the handle. A program with two handles needs a registration on each, and a live reference
    /// for each delegate it passes.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnFrontDisconnected(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnFrontDisconnected pEvent);

    /// <summary>
    /// The callback's signature, and so what the library passes and how each argument is
    /// marshalled, comes from the ApiCreditEventDef delegate type rather than from this
    /// declaration. If the native callback's arguments change, that delegate type must change with
    /// them, or the values will be read with the wrong layout.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspError(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspError pEvent);

    /// <summary>
    /// From here the handler names follow the request names further down. OnRspUserLogin,
    /// OnRspUserLogout and OnRspUserPasswordUpdate share their suffixes with
    /// CreditTrader_ReqUserLogin, CreditTrader_ReqUserLogout and
    /// CreditTrader_ReqUserPasswordUpdate.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspUserLogin(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspUserLogin pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspUserLogout(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspUserLogout pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspUserPasswordUpdate(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspUserPasswordUpdate pEvent);

    /// <summary>
    /// This handler shares its suffix with CreditTrader_ReqInputDeviceSerial. Every Req function in
    /// this class has an OnRsp handler with the same suffix, so registering that handler on the
    /// same handle is the only way a response to that request can reach managed code through this
    /// class.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspInputDeviceSerial(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspInputDeviceSerial pEvent);

    /// <summary>
    /// The order events come in three name forms: OnRsp, OnRtn and OnErrRtn. Of the order handlers,
    /// only OnRspOrderInsert and OnRspOrderAction match a request name exactly:
    /// CreditTrader_ReqOrderInsert and CreditTrader_ReqOrderAction.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspOrderInsert(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspOrderInsert pEvent);

    /// <summary>
    /// No Req function in this class has the suffix Order alone, so this handler is registered
    /// without a request of its own bearing that name. Whatever reaches it is delivered through
    /// this delegate only.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRtnOrder(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRtnOrder pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnErrRtnOrderInsert(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnErrRtnOrderInsert pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspOrderAction(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspOrderAction pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnErrRtnOrderAction(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnErrRtnOrderAction pEvent);

    /// <summary>
    /// Like OnRtnOrder, this handler has no Req function with a matching suffix.
    /// CreditTrader_ReqQryTrade pairs by name with OnRspQryTrade, not with this handler.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRtnTrade(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRtnTrade pEvent);

    /// <summary>
    /// CreditTransfer has all three forms (OnRsp, OnRtn and OnErrRtn). Its cancel counterpart,
    /// registered two declarations below, has only OnRsp and OnErrRtn; no OnRtnCancelCreditTransfer
    /// is declared.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspCreditTransfer(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspCreditTransfer pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRtnCreditTransfer(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRtnCreditTransfer pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnErrRtnCreditTransfer(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnErrRtnCreditTransfer pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspCancelCreditTransfer(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspCancelCreditTransfer pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnErrRtnCancelCreditTransfer(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnErrRtnCancelCreditTransfer pEvent);

    /// <summary>
    /// This handler has only the OnRsp form, matching CreditTrader_ReqInquiryMaxOrderVolume. No
    /// OnRtn or OnErrRtn form is declared for it.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspInquiryMaxOrderVolume(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspInquiryMaxOrderVolume pEvent);

    /// <summary>
    /// The conditional order handlers follow the same pattern as the plain order group: OnRsp,
    /// OnRtn and OnErrRtn for insert, and OnRsp and OnErrRtn for action. They have no counterpart
    /// to OnRtnTrade.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspCondOrderInsert(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspCondOrderInsert pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRtnCondOrder(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRtnCondOrder pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnErrRtnCondOrderInsert(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnErrRtnCondOrderInsert pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspCondOrderAction(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspCondOrderAction pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnErrRtnCondOrderAction(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnErrRtnCondOrderAction pEvent);

    /// <summary>
    /// TransferFund has all three forms, which pair with CreditTrader_ReqTransferFund. The
    /// OnRspInquiryBankAccountFund handler that follows pairs with
    /// CreditTrader_ReqInquiryBankAccountFund.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspTransferFund(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspTransferFund pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRtnTransferFund(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRtnTransferFund pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnErrRtnTransferFund(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnErrRtnTransferFund pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspInquiryBankAccountFund(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspInquiryBankAccountFund pEvent);

    /// <summary>
    /// TransferPosition has only OnRtn and OnErrRtn forms. No CreditTrader_ReqTransferPosition is
    /// declared, so these handlers do not pair with any request sent from here.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRtnTransferPosition(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRtnTransferPosition pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnErrRtnTransferPosition(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnErrRtnTransferPosition pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspInquiryStockPosition(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspInquiryStockPosition pEvent);

    /// <summary>
    /// The DebtExtend handlers are declared as OnRsp, then OnErrRtn, then OnRtn, which differs from
    /// the order used by the groups above. Registration order has no effect, since each handler has
    /// its own function. CancelDebtExtend again has only OnRsp and OnErrRtn.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspDebtExtend(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspDebtExtend pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnErrRtnDebtExtend(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnErrRtnDebtExtend pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRtnDebtExtend(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRtnDebtExtend pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspCancelDebtExtend(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspCancelDebtExtend pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnErrRtnCancelDebtExtend(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnErrRtnCancelDebtExtend pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspChangePlanType(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspChangePlanType pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspInquiryJZFund(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspInquiryJZFund pEvent);

    /// <summary>
    /// OnRtnMarketStatus, OnRtnTradingNotice and OnRtnPeripheryTransferFund have no Req function
    /// with the same suffix. CreditTrader_ReqQryTradingNotice and
    /// CreditTrader_ReqQryPeripheryFundTransferDetail pair with OnRspQry handlers instead.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRtnMarketStatus(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRtnMarketStatus pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRtnTradingNotice(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRtnTradingNotice pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRtnPeripheryTransferFund(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRtnPeripheryTransferFund pEvent);

    /// <summary>
    /// From here to the end of the region every handler is an OnRspQry form. Each has a
    /// CreditTrader_ReqQry function with the same suffix among the request declarations below.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryExchange(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryExchange pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryMarketData(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryMarketData pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQrySecurity(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQrySecurity pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryBUProxy(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryBUProxy pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryUser(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryUser pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestor(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestor pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryShareholderAccount(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryShareholderAccount pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryTradingAccount(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryTradingAccount pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryOrder(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryOrder pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryTrade(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryTrade pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryPosition(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryPosition pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryTradingFee(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryTradingFee pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestorTradingFee(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestorTradingFee pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryOrderFundDetail(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryOrderFundDetail pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryFundTransferDetail(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryFundTransferDetail pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryPositionTransferDetail(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryPositionTransferDetail pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryOrderAction(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryOrderAction pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryTradingNotice(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryTradingNotice pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCreditTransfer(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCreditTransfer pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCancelCreditTransfer(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCancelCreditTransfer pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQrySurplusPosition(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQrySurplusPosition pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryBrokerCreditSecurity(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryBrokerCreditSecurity pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCreditDiscountCouponInfo(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCreditDiscountCouponInfo pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestorCreditDiscountCoupon(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestorCreditDiscountCoupon pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryWhiteListSecurityCtrl(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryWhiteListSecurityCtrl pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCreditRatingInfo(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCreditRatingInfo pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestorCreditInfo(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestorCreditInfo pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQrySecurityFairPrice(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQrySecurityFairPrice pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestorCollateralRiskParam(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestorCollateralRiskParam pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestorCreditInterestRate(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestorCreditInterestRate pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCreditDebt(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCreditDebt pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCreditFundQuota(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCreditFundQuota pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCreditPositionQuota(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCreditPositionQuota pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCreditRepayment(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCreditRepayment pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestorCreditMarginRate(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestorCreditMarginRate pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestorCollateralConversionRate(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestorCollateralConversionRate pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryShareholderSecurityBlackList(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryShareholderSecurityBlackList pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestorCondOrderLimitParam(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestorCondOrderLimitParam pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCondOrder(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCondOrder pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCondOrderAction(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCondOrderAction pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryIPOInfo(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryIPOInfo pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryIPOQuota(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryIPOQuota pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryIPONumberResult(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryIPONumberResult pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryIPOMatchNumberResult(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryIPOMatchNumberResult pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestorBusinessScaleConcentrationParam(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestorBusinessScaleConcentrationParam pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryDebtExtend(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryDebtExtend pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryCancelDebtExtend(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryCancelDebtExtend pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryPeripheryFundTransferDetail(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryPeripheryFundTransferDetail pEvent);

    /// <summary>
    /// The request that pairs with this handler, CreditTrader_ReqQryInvestorRealTimeCreditInfo, is
    /// declared among the non-query requests, after CreditTrader_ReqInquiryStockPosition, rather
    /// than in the ReqQry block.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryInvestorRealTimeCreditInfo(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryInvestorRealTimeCreditInfo pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryBondConversionInfo(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryBondConversionInfo pEvent);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_CreditTrader_OnRspQryBondPutbackInfo(IntPtr pCreditTrader, ApiCreditEventDef.CreditTrader_OnRspQryBondPutbackInfo pEvent);

    #endregion

    /// <summary>
    /// Each request takes the handle, an IntPtr to a request record already laid out in unmanaged
    /// memory, and ref nRequestID. The record is not marshalled here. The caller must build it, for
    /// example with Marshal.AllocHGlobal and Marshal.StructureToPtr in the layout the library
    /// reads, and then free it. Because ref passes the address of the Int32, the caller's variable
    /// holds whatever the library wrote there once the call returns. For example, a caller that
    /// passes 7 reads back 7 unless the library changed it. The Int32 result comes back unchanged,
    /// and its meaning is set by the library.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqUserLogin(IntPtr pCreditTrader, IntPtr pReqUserLoginField, ref Int32 nRequestID);

    /// <summary>
    /// The logout record follows the same ownership rule as the login record. The caller allocates
    /// it in unmanaged memory before the call and releases it afterwards; the marshaller neither
    /// copies nor frees it.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqUserLogout(IntPtr pCreditTrader, IntPtr pUserLogoutField, ref Int32 nRequestID);

    /// <summary>
    /// The memory behind pUserPasswordUpdateField holds whatever the caller wrote into it. The
    /// marshaller does not clear or free it, so the caller decides when to overwrite and release
    /// that memory.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqUserPasswordUpdate(IntPtr pCreditTrader, IntPtr pUserPasswordUpdateField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqInputDeviceSerial(IntPtr pCreditTrader, IntPtr pReqInputDeviceSerialField, ref Int32 nRequestID);

    /// <summary>
    /// The Int32 result and any OnRspOrderInsert, OnRtnOrder or OnErrRtnOrderInsert callback are
    /// separate channels. The result comes back from this call, while a callback reaches managed
    /// code only through a delegate registered earlier on the same handle.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqOrderInsert(IntPtr pCreditTrader, IntPtr pInputOrderField, ref Int32 nRequestID);

    /// <summary>
    /// Takes the same arguments as the order insert request and uses its own record pointer. Any
    /// callback for it reaches managed code only through the OnRspOrderAction or
    /// OnErrRtnOrderAction delegate registered earlier.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqOrderAction(IntPtr pCreditTrader, IntPtr pInputOrderActionField, ref Int32 nRequestID);

    /// <summary>
    /// CreditTransfer and CancelCreditTransfer are two separate requests, each with its own record
    /// pointer. Each has its own OnRsp and OnErrRtn handlers, and only CreditTransfer also has an
    /// OnRtn handler.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqCreditTransfer(IntPtr pCreditTrader, IntPtr pInputCreditTransferField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqCancelCreditTransfer(IntPtr pCreditTrader, IntPtr pInputCancelCreditTransferField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqInquiryMaxOrderVolume(IntPtr pCreditTrader, IntPtr pReqInquiryMaxOrderVolumeField, ref Int32 nRequestID);

    /// <summary>
    /// This is the conditional order counterpart of CreditTrader_ReqOrderInsert and has the same
    /// signature. It pairs by name with OnRspCondOrderInsert.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqCondOrderInsert(IntPtr pCreditTrader, IntPtr pInputCondOrderField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqCondOrderAction(IntPtr pCreditTrader, IntPtr pInputCondOrderActionField, ref Int32 nRequestID);

    /// <summary>
    /// Pairs by name with OnRspTransferFund. OnRtnTransferFund and OnErrRtnTransferFund carry the
    /// same suffix, while OnRtnPeripheryTransferFund does not.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqTransferFund(IntPtr pCreditTrader, IntPtr pInputTransferFundField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqInquiryBankAccountFund(IntPtr pCreditTrader, IntPtr pReqInquiryBankAccountFundField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqInquiryStockPosition(IntPtr pCreditTrader, IntPtr pReqInquiryStockPositionField, ref Int32 nRequestID);

    /// <summary>
    /// Despite the Qry in its name, this request is declared among the non-query requests. Its
    /// handler is OnRspQryInvestorRealTimeCreditInfo.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestorRealTimeCreditInfo(IntPtr pCreditTrader, IntPtr pQryInvestorRealTimeCreditInfoField, ref Int32 nRequestID);

    /// <summary>
    /// Pairs with OnRspDebtExtend by name. The request that follows,
    /// CreditTrader_ReqCancelDebtExtend, has its own record pointer and its own handlers.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqDebtExtend(IntPtr pCreditTrader, IntPtr pInputDebtExtendField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqCancelDebtExtend(IntPtr pCreditTrader, IntPtr pInputCancelDebtExtendField, ref Int32 nRequestID);

    /// <summary>
    /// CreditTrader_ReqChangePlanType and CreditTrader_ReqInquiryJZFund each have only an OnRsp
    /// handler with the same suffix.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqChangePlanType(IntPtr pCreditTrader, IntPtr pReqChangePlanTypeField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqInquiryJZFund(IntPtr pCreditTrader, IntPtr pReqInquiryJZFundField, ref Int32 nRequestID);

    /// <summary>
    /// The query requests start here. Each has the same signature as the requests above, and each
    /// has an OnRspQry handler with the same suffix.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryExchange(IntPtr pCreditTrader, IntPtr pQryExchangeField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryMarketData(IntPtr pCreditTrader, IntPtr pQryMarketDataField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQrySecurity(IntPtr pCreditTrader, IntPtr pQrySecurityField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryBUProxy(IntPtr pCreditTrader, IntPtr pQryBUProxyField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryUser(IntPtr pCreditTrader, IntPtr pQryUserField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestor(IntPtr pCreditTrader, IntPtr pQryInvestorField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryShareholderAccount(IntPtr pCreditTrader, IntPtr pQryShareholderAccountField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryTradingAccount(IntPtr pCreditTrader, IntPtr pQryTradingAccountField, ref Int32 nRequestID);

    /// <summary>
    /// Queries orders; the result pairs by name with OnRspQryOrder, not with OnRtnOrder. The record
    /// is passed by pointer, so the caller builds and frees it as for every other request.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryOrder(IntPtr pCreditTrader, IntPtr pQryOrderField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryTrade(IntPtr pCreditTrader, IntPtr pQryTradeField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryPosition(IntPtr pCreditTrader, IntPtr pQryPositionField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryTradingFee(IntPtr pCreditTrader, IntPtr pQryTradingFeeField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestorTradingFee(IntPtr pCreditTrader, IntPtr pQryInvestorTradingFeeField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryOrderFundDetail(IntPtr pCreditTrader, IntPtr pQryOrderFundDetailField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryFundTransferDetail(IntPtr pCreditTrader, IntPtr pQryFundTransferDetailField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryPositionTransferDetail(IntPtr pCreditTrader, IntPtr pQryPositionTransferDetailField, ref Int32 nRequestID);
    
    /// <summary>
    /// Pairs by name with OnRspQryOrderAction. CreditTrader_ReqQryCondOrderAction, further down, is
    /// a separate request with its own handler.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryOrderAction(IntPtr pCreditTrader, IntPtr pQryOrderActionField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryTradingNotice(IntPtr pCreditTrader, IntPtr pQryTradingNoticeField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCreditTransfer(IntPtr pCreditTrader, IntPtr pQryCreditTransferField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCancelCreditTransfer(IntPtr pCreditTrader, IntPtr pQryCancelCreditTransferField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQrySurplusPosition(IntPtr pCreditTrader, IntPtr pQrySurplusPositionField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryBrokerCreditSecurity(IntPtr pCreditTrader, IntPtr pQryBrokerCreditSecurityField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCreditDiscountCouponInfo(IntPtr pCreditTrader, IntPtr pQryCreditDiscountCouponInfoField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestorCreditDiscountCoupon(IntPtr pCreditTrader, IntPtr pQryInvestorCreditDiscountCouponField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryWhiteListSecurityCtrl(IntPtr pCreditTrader, IntPtr pQryWhiteListSecurityCtrlField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCreditRatingInfo(IntPtr pCreditTrader, IntPtr pQryCreditRatingInfoField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestorCreditInfo(IntPtr pCreditTrader, IntPtr pQryInvestorCreditInfoField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQrySecurityFairPrice(IntPtr pCreditTrader, IntPtr pQrySecurityFairPriceField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestorCollateralRiskParam(IntPtr pCreditTrader, IntPtr pQryInvestorCollateralRiskParamField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestorCreditInterestRate(IntPtr pCreditTrader, IntPtr pQryInvestorCreditInterestRateField, ref Int32 nRequestID);

    /// <summary>
    /// CreditDebt, CreditFundQuota, CreditPositionQuota and CreditRepayment are four separate
    /// queries. Each has its own record pointer and its own OnRspQry handler.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCreditDebt(IntPtr pCreditTrader, IntPtr pQryCreditDebtField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCreditFundQuota(IntPtr pCreditTrader, IntPtr pQryCreditFundQuotaField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCreditPositionQuota(IntPtr pCreditTrader, IntPtr pQryCreditPositionQuotaField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCreditRepayment(IntPtr pCreditTrader, IntPtr pQryCreditRepaymentField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestorCreditMarginRate(IntPtr pCreditTrader, IntPtr pQryInvestorCreditMarginRateField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestorCollateralConversionRate(IntPtr pCreditTrader, IntPtr pQryInvestorCollateralConversionRateField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryShareholderSecurityBlackList(IntPtr pCreditTrader, IntPtr pQryShareholderSecurityBlackListField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestorCondOrderLimitParam(IntPtr pCreditTrader, IntPtr pQryInvestorCondOrderLimitParamField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCondOrder(IntPtr pCreditTrader, IntPtr pQryCondOrderField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCondOrderAction(IntPtr pCreditTrader, IntPtr pQryCondOrderActionField, ref Int32 nRequestID);

    /// <summary>
    /// The four IPO queries (Info, Quota, NumberResult and MatchNumberResult) each pair by suffix
    /// with their own OnRspQry handler.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryIPOInfo(IntPtr pCreditTrader, IntPtr pQryIPOInfoField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryIPOQuota(IntPtr pCreditTrader, IntPtr pQryIPOQuotaField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryIPONumberResult(IntPtr pCreditTrader, IntPtr pQryIPONumberResultField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryIPOMatchNumberResult(IntPtr pCreditTrader, IntPtr pQryIPOMatchNumberResultField, ref Int32 nRequestID);

    /// <summary>
    /// Pairs with OnRspQryInvestorBusinessScaleConcentrationParam. Its record pointer is built and
    /// freed by the caller like all the others.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryInvestorBusinessScaleConcentrationParam(IntPtr pCreditTrader, IntPtr pQryInvestorBusinessScaleConcentrationParamField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryDebtExtend(IntPtr pCreditTrader, IntPtr pQryDebtExtendField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryCancelDebtExtend(IntPtr pCreditTrader, IntPtr pQryCancelDebtExtendField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryPeripheryFundTransferDetail(IntPtr pCreditTrader, IntPtr pQryPeripheryFundTransferDetailField, ref Int32 nRequestID);

    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryBondConversionInfo(IntPtr pCreditTrader, IntPtr pQryBondConversionInfoField, ref Int32 nRequestID);

    /// <summary>
    /// This is the last request declared here. Like the rest, it returns an Int32 from the library
    /// unchanged, and its response reaches managed code only through the OnRspQryBondPutbackInfo
    /// delegate registered on the same handle.
    /// </summary>
    [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern Int32 CreditTrader_ReqQryBondPutbackInfo(IntPtr pCreditTrader, IntPtr pQryBondPutbackInfoField, ref Int32 nRequestID);
    #endregion
}
}
