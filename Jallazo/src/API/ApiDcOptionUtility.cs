/*
 * Declares the managed entry points into the native options DLL, in two groups that share only the
 * library path and the Cdecl convention. The trading group works through an opaque handle:
 * OptionTrader_CreateInstance returns it, and every other OptionTrader_ and RegEvent_OptionTrader_
 * function takes it first, so no trading call can be made before one instance exists. Callers set
 * up an instance with OptionTrader_InitInstance, attach callbacks through the RegEvent_ functions,
 * then send requests whose results arrive through those callbacks. The market-data group takes no
 * handle at all, so its state lives inside the DLL and is shared by the whole process.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.API
{
    /// <summary>
    /// Holds only static extern declarations and one constant, with no managed state of its own.
    /// Every native handle, callback delegate and unmanaged buffer passed through these methods is
    /// owned and kept alive by the calling code.
    /// </summary>
    class ApiDcOptionUtility
    {
    /// <summary>
    /// One constant feeds every DllImport below, so relocating or renaming the library changes only
    /// this value. Because it contains a folder, the loader looks for the DLL inside a cef
    /// subfolder rather than searching by bare file name. Each import pairs it with
    /// CallingConvention.Cdecl, which must match the native exports; in a 32-bit process a
    /// mismatched convention leaves the stack unbalanced after each call.
    /// </summary>
    private const String OptopnDllName = "cef\\DirectConnectDll.dll";
    /*******************统一交易API****************************************/
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr OptionTrader_CreateInstance();
    /// <summary>
    /// Takes the handle returned by OptionTrader_CreateInstance. Both strings are marshaled as
    /// null-terminated ANSI copies (LPStr), so characters outside the system code page are
    /// converted before the DLL sees them. The bool result is marshaled by default as a four-byte
    /// Win32 BOOL, so any nonzero value becomes true.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern bool OptionTrader_InitInstance(IntPtr pOptionTrader, [MarshalAs(UnmanagedType.LPStr)] String szAddr, [MarshalAs(UnmanagedType.LPStr)] String pszFlowPath, int iType, int iOrderInsertFreq, int iOrderActionFreq);
    
    /// <summary>
    /// 不需要调用，实例对象资源会自动释放。调的话会导致全部资源释放，能重新收到所有行情信息。
    /// </summary>
    /// <param name="pOptionTrader"></param>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void OptionTrader_ReleaseInstance(IntPtr pOptionTrader);

    /// <summary>
    /// Each RegEvent_ function hands the DLL a managed delegate, which the marshaler turns into a
    /// native function pointer. That pointer is only valid while the delegate object is alive, so
    /// the caller must keep the delegate in a field for as long as the DLL may call it. A delegate
    /// passed as a temporary can be garbage-collected, and a later callback would then jump into
    /// freed memory. The delegate type comes from ApiOptionEventDef, and its signature must match
    /// what the DLL calls with.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnFrontConnected(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnFrontConnected pEvent);
    /// <summary>
    /// Uses the same per-instance handle as the connect event. A handler for this and the connect
    /// event lets the caller know when requests can be sent again.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnFrontDisconnected(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnFrontDisconnected pEvent);
    /// <summary>
    /// A general error callback for the instance. It is separate from the per-operation ErrRtn
    /// callbacks registered further down.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspError(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspError pEvent);
    /// <summary>
    /// Delivers the outcome of OptionTrader_ReqUserLogin. The request function returns right away,
    /// so anything that needs a logged-in session has to wait for this callback, not for the
    /// request's return value.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspUserLogin(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspUserLogin pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspUserLogout(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspUserLogout pEvent);
    /// <summary>
    /// Delivers the outcome of OptionTrader_ReqUserPasswordUpdate, in the same
    /// one-request-one-callback pairing as login.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspUserPasswordUpdate(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspUserPasswordUpdate pEvent);
    /// <summary>
    /// Pairs with OptionTrader_ReqInputDeviceSerial and follows the same asynchronous pattern.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspInputDeviceSerial(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspInputDeviceSerial pEvent);
    /// <summary>
    /// From here to the order-action entries, order handling is split across three callback kinds,
    /// Rsp, Rtn and ErrRtn, each with its own delegate type. A caller that tracks order state needs
    /// handlers for all of them to see every path an order can take.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspOrderInsert(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspOrderInsert pEvent);
    /// <summary>
    /// Registers the Rtn callback for orders. It is a separate delegate from the Rsp callback on
    /// the entry above, so each needs its own live reference.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnOrder(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnOrder pEvent);
    /// <summary>
    /// The ErrRtn variant for order insertion, kept separate from the Rsp callback for the same
    /// request.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnOrderInsert(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnOrderInsert pEvent);
    /// <summary>
    /// Action callbacks follow the same Rsp and ErrRtn split as insertion and are paired with
    /// OptionTrader_ReqOrderAction.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspOrderAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspOrderAction pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnOrderAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnOrderAction pEvent);
    /// <summary>
    /// Trade callbacks have their own delegate type, separate from order callbacks, so fills are
    /// handled apart from order-status updates.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnTrade(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnTrade pEvent);
    /// <summary>
    /// Exercise entries copy the order layout: Rsp, Rtn and ErrRtn for insertion, then Rsp and
    /// ErrRtn for action. They pair with OptionTrader_ReqExerciseInsert and
    /// OptionTrader_ReqExerciseAction.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspExerciseInsert(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspExerciseInsert pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnExercise(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnExercise pEvent);
    /// <summary>
    /// Error callback for exercise insertion, registered separately from the Rsp one above it.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnExerciseInsert(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnExerciseInsert pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspExerciseAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspExerciseAction pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnExerciseAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnExerciseAction pEvent);
    /// <summary>
    /// Lock entries repeat the same five-callback layout again and pair with
    /// OptionTrader_ReqLockInsert and OptionTrader_ReqLockAction.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspLockInsert(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspLockInsert pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnLock(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnLock pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnLockInsert(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnLockInsert pEvent);
    /// <summary>
    /// Action response for locks. As with orders and exercises, action errors come through the
    /// separate ErrRtn entry that follows.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspLockAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspLockAction pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnLockAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnLockAction pEvent);
    /// <summary>
    /// A single Rtn callback for StockDisposal. The related query results arrive through the
    /// StockDisposal and StockDisposalAction query callbacks.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnStockDisposal(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnStockDisposal pEvent);
    /// <summary>
    /// Conditional orders use the same insert and action callback layout as plain orders, with
    /// their own delegate types, and pair with the CondOrder request functions.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspCondOrderInsert(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspCondOrderInsert pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnCondOrder(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnCondOrder pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnCondOrderInsert(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnCondOrderInsert pEvent);
    /// <summary>
    /// Action response for conditional orders. Its error counterpart is the next registration.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspCondOrderAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspCondOrderAction pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnCondOrderAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnCondOrderAction pEvent);
    /// <summary>
    /// Fund transfers have Rsp, Rtn and ErrRtn callbacks and pair with
    /// OptionTrader_ReqTransferFund.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspTransferFund(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspTransferFund pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnTransferFund(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnTransferFund pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnTransferFund(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnTransferFund pEvent);
    /// <summary>
    /// Registers Rtn and ErrRtn callbacks for TransferPosition, with their own delegate types,
    /// separate from the TransferStockPosition trio that follows.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnTransferPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnTransferPosition pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnTransferPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnTransferPosition pEvent);
    /// <summary>
    /// StockPosition transfers have the full Rsp, Rtn and ErrRtn set and pair with
    /// OptionTrader_ReqTransferStockPosition.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspTransferStockPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspTransferStockPosition pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnTransferStockPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnTransferStockPosition pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnErrRtnTransferStockPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnErrRtnTransferStockPosition pEvent);
    /// <summary>
    /// The three Inquiry callbacks, JZFund, BankAccountFund and StockPosition, each pair with the
    /// Inquiry request function of the same name.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspInquiryJZFund(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspInquiryJZFund pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspInquiryBankAccountFund(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspInquiryBankAccountFund pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspInquiryStockPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspInquiryStockPosition pEvent);
    /// <summary>
    /// MarketStatus and TradingNotice are Rtn-only registrations with no Rsp counterpart, so their
    /// handlers must be ready whenever the DLL calls them rather than after a request.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnMarketStatus(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnMarketStatus pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRtnTradingNotice(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRtnTradingNotice pEvent);
    /// <summary>
    /// From here to the end of this group, each OnRspQry callback pairs by name with an
    /// OptionTrader_ReqQry function, e.g. ReqQryExchange with OnRspQryExchange. Adding a query
    /// means adding both halves, plus a matching delegate type in ApiOptionEventDef.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryExchange(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryExchange pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryMarketData(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryMarketData pEvent);
    /// <summary>
    /// Results of OptionTrader_ReqQrySecurity arrive here and follow the same naming pairing.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQrySecurity(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQrySecurity pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryBUProxy(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryBUProxy pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryUser(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryUser pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryInvestor(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryInvestor pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryShareholderAccount(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryShareholderAccount pEvent);
    /// <summary>
    /// Trading-account query results arrive here. This is separate from the Inquiry fund callbacks,
    /// which have their own request functions.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryTradingAccount(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryTradingAccount pEvent);
    /// <summary>
    /// Order-query results use their own delegate, separate from OnRtnOrder, so a handler written
    /// for the Rtn stream cannot simply be reused here.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryOrder(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryOrder pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryTrade(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryTrade pEvent);
    /// <summary>
    /// Position queries have their own delegate, and stock positions have a separate one further
    /// down.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryPosition pEvent);
    /// <summary>
    /// Three separate fee queries, TradingFee, InvestorTradingFee and InvestorMarginFee, each with
    /// its own delegate type.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryTradingFee(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryTradingFee pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryInvestorTradingFee(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryInvestorTradingFee pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryInvestorMarginFee(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryInvestorMarginFee pEvent);
    /// <summary>
    /// OrderFundDetail, FundTransferDetail and PositionTransferDetail queries each pair with a
    /// ReqQry function of the same name.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryOrderFundDetail(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryOrderFundDetail pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryFundTransferDetail(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryFundTransferDetail pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryPositionTransferDetail(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryPositionTransferDetail pEvent);
    /// <summary>
    /// Query callbacks for action records exist separately for orders, exercises, locks,
    /// conditional orders, stock disposals and combination orders, each with its own delegate.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryOrderAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryOrderAction pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryStockPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryStockPosition pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryLock(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryLock pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryExercise(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryExercise pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryLockPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryLockPosition pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryExerciseAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryExerciseAction pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryLockAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryLockAction pEvent);
    /// <summary>
    /// StockPositionTransferDetail is a separate query from PositionTransferDetail, with its own
    /// request and delegate.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryStockPositionTransferDetail(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryStockPositionTransferDetail pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryTradingNotice(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryTradingNotice pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryStockDisposal(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryStockDisposal pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryStockDisposalAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryStockDisposalAction pEvent);
    /// <summary>
    /// Query callbacks for conditional orders and their actions, paired with
    /// OptionTrader_ReqQryCondOrder and OptionTrader_ReqQryCondOrderAction.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryCondOrder(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryCondOrder pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryCondOrderAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryCondOrderAction pEvent);
    /// <summary>
    /// The two investor limit queries, LimitPosition and LimitAmount, are registered separately.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryInvestorLimitPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryInvestorLimitPosition pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryInvestorLimitAmount(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryInvestorLimitAmount pEvent);
    /// <summary>
    /// The Comb entries, covering orders, actions, positions, position details, securities,
    /// exercises and exercise actions, each form their own request and callback pair.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryCombOrderAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryCombOrderAction pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryCombOrder(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryCombOrder pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryCombPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryCombPosition pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryCombPosDetail(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryCombPosDetail pEvent);
    /// <summary>
    /// ExerciseAppointment and InsufficientCoveredStockPosition queries follow the same pairing and
    /// have no Rtn stream.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryExerciseAppointment(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryExerciseAppointment pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryInsufficientCoveredStockPosition(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryInsufficientCoveredStockPosition pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryCombSecurity(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryCombSecurity pEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryCombExercise(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryCombExercise pEvent);
    /// <summary>
    /// Last of the trading callbacks. Every registration in this group takes the instance handle,
    /// so handlers attach to one instance, and a second instance needs its own set.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionTrader_OnRspQryCombExerciseAction(IntPtr pOptionTrader, ApiOptionEventDef.OptionTrader_OnRspQryCombExerciseAction pEvent);
    
    /// <summary>
    /// Request functions take the request structure as a raw IntPtr, so the caller marshals it:
    /// allocate Marshal.SizeOf bytes with Marshal.AllocHGlobal, copy the struct in with
    /// Marshal.StructureToPtr, call, then free the memory in a finally block. The memory has to
    /// stay valid at least until the call returns. nRequestID is passed by reference, so the DLL
    /// gets a pointer to the caller's variable and can change it. The int result is returned as is.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqUserLogin(IntPtr pOptionTrader, IntPtr pReqUserLoginField, ref Int32 nRequestID);
    /// <summary>
    /// Same marshaling rules as login. The outcome arrives through the OnRspUserLogout callback,
    /// not this return value.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqUserLogout(IntPtr pOptionTrader, IntPtr pUserLogoutField, ref Int32 nRequestID);
    /// <summary>
    /// The password structure travels through unmanaged memory the caller allocates. Freeing it in
    /// a finally block keeps the buffer from outliving the call.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqUserPasswordUpdate(IntPtr pOptionTrader, IntPtr pUserPasswordUpdateField, ref Int32 nRequestID);
    /// <summary>
    /// Pairs with OnRspInputDeviceSerial and follows the same buffer and request-ID pattern.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqInputDeviceSerial(IntPtr pOptionTrader, IntPtr pReqInputDeviceSerialField, ref Int32 nRequestID);
    /// <summary>
    /// Submits an order. Its results can come back through the Rsp, Rtn and ErrRtn order callbacks
    /// and later through OnRtnTrade, all on the same instance handle.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqOrderInsert(IntPtr pOptionTrader, IntPtr pInputOrderField, ref Int32 nRequestID);
    /// <summary>
    /// Acts on an existing order. Results come through OnRspOrderAction and OnErrRtnOrderAction,
    /// not this int.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqOrderAction(IntPtr pOptionTrader, IntPtr pInputOrderActionField, ref Int32 nRequestID);
    /// <summary>
    /// Exercise insertion and action, the next two functions, mirror the order pair and report
    /// through the exercise callbacks.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqExerciseInsert(IntPtr pOptionTrader, IntPtr pInputExerciseField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqExerciseAction(IntPtr pOptionTrader, IntPtr pInputExerciseActionField, ref Int32 nRequestID);
    /// <summary>
    /// Lock insertion and action mirror the order pair and report through the lock callbacks.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqLockInsert(IntPtr pOptionTrader, IntPtr pInputLockField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqLockAction(IntPtr pOptionTrader, IntPtr pInputLockActionField, ref Int32 nRequestID);
    /// <summary>
    /// Conditional-order insertion and action follow the same shape and report through the
    /// CondOrder callbacks.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqCondOrderInsert(IntPtr pOptionTrader, IntPtr pInputCondOrderField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqCondOrderAction(IntPtr pOptionTrader, IntPtr pInputCondOrderActionField, ref Int32 nRequestID);
    /// <summary>
    /// Fund transfers report through OnRspTransferFund, OnRtnTransferFund and OnErrRtnTransferFund.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqTransferFund(IntPtr pOptionTrader, IntPtr pInputTransferFundField, ref Int32 nRequestID);
    /// <summary>
    /// Stock-position transfers report through the TransferStockPosition callback trio.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqTransferStockPosition(IntPtr pOptionTrader, IntPtr pInputTransferStockPositionField, ref Int32 nRequestID);
    /// <summary>
    /// The three Inquiry requests, JZFund, BankAccountFund and StockPosition, each report through
    /// the OnRspInquiry callback of the same name.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqInquiryJZFund(IntPtr pOptionTrader, IntPtr pReqInquiryJZFundField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqInquiryBankAccountFund(IntPtr pOptionTrader, IntPtr pReqInquiryBankAccountFundField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqInquiryStockPosition(IntPtr pOptionTrader, IntPtr pReqInquiryStockPositionField, ref Int32 nRequestID);
    /// <summary>
    /// The ReqQry functions from here on all take the same three arguments: handle, pointer to a
    /// query structure and request ID. Each structure type is specific to its query, so the layout
    /// copied into the buffer must match the function being called.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryExchange(IntPtr pOptionTrader, IntPtr pQryExchangeField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryMarketData(IntPtr pOptionTrader, IntPtr pQryMarketDataField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQrySecurity(IntPtr pOptionTrader, IntPtr pQrySecurityField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryBUProxy(IntPtr pOptionTrader, IntPtr pQryBUProxyField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryUser(IntPtr pOptionTrader, IntPtr pQryUserField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryInvestor(IntPtr pOptionTrader, IntPtr pQryInvestorField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryShareholderAccount(IntPtr pOptionTrader, IntPtr pQryShareholderAccountField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryTradingAccount(IntPtr pOptionTrader, IntPtr pQryTradingAccountField, ref Int32 nRequestID);
    /// <summary>
    /// Order queries are separate from the live order stream. Results arrive through OnRspQryOrder.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryOrder(IntPtr pOptionTrader, IntPtr pQryOrderField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryTrade(IntPtr pOptionTrader, IntPtr pQryTradeField, ref Int32 nRequestID);
    /// <summary>
    /// Position query. Stock positions, lock positions and combination positions each have their
    /// own functions further down.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryPosition(IntPtr pOptionTrader, IntPtr pQryPositionField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryTradingFee(IntPtr pOptionTrader, IntPtr pQryTradingFeeField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryInvestorTradingFee(IntPtr pOptionTrader, IntPtr pQryInvestorTradingFeeField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryInvestorMarginFee(IntPtr pOptionTrader, IntPtr pQryInvestorMarginFeeField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryOrderFundDetail(IntPtr pOptionTrader, IntPtr pQryOrderFundDetailField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryFundTransferDetail(IntPtr pOptionTrader, IntPtr pQryFundTransferDetailField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryPositionTransferDetail(IntPtr pOptionTrader, IntPtr pQryPositionTransferDetailField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryOrderAction(IntPtr pOptionTrader, IntPtr pQryOrderActionField, ref Int32 nRequestID);
    /// <summary>
    /// Stock-position query, separate from both the Inquiry variant and the transfer-detail query.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryStockPosition(IntPtr pOptionTrader, IntPtr pQryStockPositionField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryLock(IntPtr pOptionTrader, IntPtr pQryLockField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryExercise(IntPtr pOptionTrader, IntPtr pQryExerciseField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryLockPosition(IntPtr pOptionTrader, IntPtr pQryLockPositionField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryExerciseAction(IntPtr pOptionTrader, IntPtr pQryExerciseActionField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryLockAction(IntPtr pOptionTrader, IntPtr pQryLockActionField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryStockPositionTransferDetail(IntPtr pOptionTrader, IntPtr pQryStockPositionTransferDetailField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryTradingNotice(IntPtr pOptionTrader, IntPtr pQryTradingNoticeField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryStockDisposal(IntPtr pOptionTrader, IntPtr pQryStockDisposalField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryStockDisposalAction(IntPtr pOptionTrader, IntPtr pQryStockDisposalActionField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryCondOrder(IntPtr pOptionTrader, IntPtr pQryCondOrderField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryCondOrderAction(IntPtr pOptionTrader, IntPtr pQryCondOrderActionField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryInvestorLimitPosition(IntPtr pOptionTrader, IntPtr pQryInvestorLimitPositionField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryInvestorLimitAmount(IntPtr pOptionTrader, IntPtr pQryInvestorLimitAmountField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryCombOrderAction(IntPtr pOptionTrader, IntPtr pQryCombOrderActionField, ref Int32 nRequestID);
    /// <summary>
    /// Combination queries each need their own structure type and report through the matching
    /// OnRspQryComb callback.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryCombOrder(IntPtr pOptionTrader, IntPtr pQryCombOrderField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryCombPosition(IntPtr pOptionTrader, IntPtr pQryCombPositionField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryCombPosDetail(IntPtr pOptionTrader, IntPtr pQryCombPosDetailField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryExerciseAppointment(IntPtr pOptionTrader, IntPtr pQryExerciseAppointmentField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryInsufficientCoveredStockPosition(IntPtr pOptionTrader, IntPtr pQryInsufficientCoveredStockPositionField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryCombSecurity(IntPtr pOptionTrader, IntPtr pQryCombSecurityField, ref Int32 nRequestID);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryCombExercise(IntPtr pOptionTrader, IntPtr pQryCombExerciseField, ref Int32 nRequestID);
    /// <summary>
    /// Last request in the trading group. Its results come through OnRspQryCombExerciseAction.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionTrader_ReqQryCombExerciseAction(IntPtr pOptionTrader, IntPtr pQryCombExerciseActionField, ref Int32 nRequestID);
    
    /// <summary>
    /// Unlike the request functions, this one fills memory the caller supplies instead of answering
    /// through a callback. field must point to an unmanaged buffer at least as large as the login
    /// structure, and the caller reads it back with Marshal.PtrToStructure. The bool is marshaled
    /// as a four-byte BOOL.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern bool OptionTrader_GetUserLoginField(IntPtr pOptionTrader, IntPtr field);
    /*******************行情统一行情API****************************************/
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void OptionMD_Init([MarshalAs(UnmanagedType.LPStr)] String szAddr);
    /// <summary>
    /// Pairs with OptionMD_Init, which takes only an ANSI address string. Neither takes a handle,
    /// so they set up and tear down one process-wide market-data session. Two parts of the program
    /// using this group share that one session.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void OptionMD_Release();
    /// <summary>
    /// Market-data registrations take only the delegate, so each one sets the single process-wide
    /// handler for that event. The delegate must be held in a long-lived field for the same
    /// lifetime reason as the trading callbacks.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionMD_OnFrontConnected(ApiOptionEventDef.OptionMD_OnFrontConnected ppEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionMD_OnFrontDisconnected(ApiOptionEventDef.OptionMD_OnFrontDisconnected ppEvent);
    /// <summary>
    /// Error callback for the market-data session, separate from the trading instance's OnRspError.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionMD_OnRspError(ApiOptionEventDef.OptionMD_OnRspError ppEvent);
    /// <summary>
    /// Login and logout callbacks for the market-data session pair with OptionMD_ReqUserLogin and
    /// OptionMD_ReqUserLogout.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionMD_OnRspUserLogin(ApiOptionEventDef.OptionMD_OnRspUserLogin ppEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionMD_OnRspUserLogout(ApiOptionEventDef.OptionMD_OnRspUserLogout ppEvent);
    /// <summary>
    /// Subscription and unsubscription results come back through these two callbacks, not through
    /// the int returned by the subscribe functions.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionMD_OnRspSubMarketData(ApiOptionEventDef.OptionMD_OnRspSubMarketData ppEvent);
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionMD_OnRspUnSubMarketData(ApiOptionEventDef.OptionMD_OnRspUnSubMarketData ppEvent);
    /// <summary>
    /// Market data is delivered through this delegate, which runs on whichever thread the DLL calls
    /// from. Code that touches UI or shared collections from the handler has to handle that thread
    /// switch itself.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern void RegEvent_OptionMD_OnRtnDepthMarketData(ApiOptionEventDef.OptionMD_OnRtnDepthMarketData ppEvent);

    /// <summary>
    /// ppSecurityID is marshaled as a native array of pointers to ANSI strings. SizeParamIndex = 1
    /// names nCount as its length, so passing ppSecurityID.Length keeps the two in step. For
    /// example, two codes give nCount 2. ExchageID is a C# char, which under default ANSI
    /// marshaling crosses as a single byte. All codes in one call share that one exchange value.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionMD_SubscribeMarketData([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr, SizeParamIndex = 1)]
		String[] ppSecurityID, int nCount, Char ExchageID);
    /// <summary>
    /// Marshals the same way as the subscribe call, so the array, count and exchange byte follow
    /// the same rules. Results come back through OnRspUnSubMarketData.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionMD_UnSubscribeMarketData([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr, SizeParamIndex = 1)]
		String[] ppSecurityID, int nCount, Char ExchageID);
    /// <summary>
    /// Login for the market-data session. It needs no handle, but it uses the same pattern as
    /// trading requests: the caller allocates the structure buffer and passes the request ID by
    /// reference. OnRspUserLogin reports the result.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionMD_ReqUserLogin(IntPtr pReqUserLoginField, ref Int32 nRequestID);
    /// <summary>
    /// Logout for the market-data session uses the same buffer and request-ID pattern.
    /// OptionMD_Release is the separate call that tears the session down.
    /// </summary>
    [DllImport(OptopnDllName, CallingConvention = CallingConvention.Cdecl)]
    public static extern int OptionMD_ReqUserLogout(IntPtr pUserLogout, ref Int32 nRequestID);
    }
}
