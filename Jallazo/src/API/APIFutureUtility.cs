/*
 * Declares the managed bindings into one native futures DLL: a query helper, market-data calls,
 * trader calls, and functions that hand managed delegates to the DLL so it can raise events back
 * into managed code. Nothing here runs on its own, because every member is an extern binding that
 * the runtime resolves the first time it is called. The market-data functions take no handle.
 * Every trader request and trader registration takes the IntPtr returned by
 * FutureTrader_CreateInstance as its first argument, so that handle is the state those calls share
 * until FutureTrader_ReleaseInstance. Requests pass caller-owned memory as raw pointers and a
 * request number by reference. Events reach managed code only through delegates given to the
 * RegEvent functions, and the caller must keep each of those delegates referenced for as long as
 * the DLL may call it.
 */
using System;
using Jallazo.Common.structs;
using System.Runtime.InteropServices;


namespace Jallazo.API
{
    /// <summary>
    /// The class has no fields and no instance members, and every method is a static extern
    /// binding. It therefore serves only as a namespace for the imports. Declared at top level with
    /// no access modifier, it is internal to its assembly.
    /// </summary>
    class APIFutureUtility
    {
        /// <summary>
        /// Every import below names this path, so changing it moves all of them at once. A const is
        /// required because attribute arguments must be compile-time constants. The path is
        /// relative and includes a folder, so the native library loader resolves it when the first
        /// import is called. If the file is not found there, that first call throws
        /// DllNotFoundException; loading the class itself does not fail.
        /// </summary>
        private const string FutureDllName = @"cef\DirectConnectDll.dll";

        /// <summary>
        /// Cdecl means the caller cleans the stack, and on 32-bit processes this must match how the
        /// DLL exports the function; on 64-bit there is only one convention and the setting has no
        /// effect. The bool result is marshalled as a 4-byte Win32 BOOL, so any nonzero value reads
        /// as true. The first argument is a trader handle from FutureTrader_CreateInstance, and the
        /// three ints are passed by value.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_FutureQuery_Init(IntPtr pFutureTrader, int ctpPara1, int ctpPara2, int ctpPara3);
        /// <summary>
        /// The eFutureQueryFun value is passed as its underlying integer. The numbers behind its
        /// members must therefore agree with what the DLL expects, and renumbering or inserting
        /// members on the managed side silently changes what is sent.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DC_FutureQuery_ManualTrigger(IntPtr pFutureTrader, eFutureQueryFun fun);
        /// <summary>
        /// No EntryPoint is set, so the C# method name is itself the export name that gets looked
        /// up. Renaming this method, or any other here, breaks its binding, and the first call then
        /// throws EntryPointNotFoundException.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DC_FutureQuery_Exit(IntPtr pFutureTrader);

        /// <summary>
        /// Strings in these imports have no CharSet setting, so they are marshalled as ANSI char
        /// pointers converted through the system code page. Characters outside that code page in
        /// the address or flow path do not survive the conversion. No handle is passed, so nothing
        /// in this or any other FutureMD call selects between market-data sessions. The void return
        /// gives the caller no result to check.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void FutureMD_Init(string szAddr, string pszFlowPath);
        /// <summary>
        /// Market-data delegates are registered without a handle. The delegates passed to the
        /// RegEvent_FutureMD functions should therefore stay referenced until after this call
        /// returns, so that any callback the DLL makes before then still finds a live delegate.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void FutureMD_Release();
        /// <summary>
        /// The string array is marshalled as an array of ANSI char pointers. These are built for
        /// the duration of the call and freed when it returns, so the DLL sees temporary copies,
        /// not the managed strings. nCount is passed separately because the native side receives
        /// only a pointer. It must not exceed ppInstrumentID.Length, and a null array is marshalled
        /// as a null pointer. The int result comes back unchanged.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int FutureMD_SubscribeMarketData(string[] ppInstrumentID, int nCount);
        /// <summary>
        /// The array and count rules are the same as for the subscribe call. For example, an array
        /// of three codes with nCount 2 still has all three pointers marshalled, but the count
        /// tells the DLL about only two of them.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int FutureMD_UnSubscribeMarketData(string[] ppInstrumentID, int nCount);
        /// <summary>
        /// This has the same parameter shape as the market-data subscribe pair but is a separate
        /// export. Its instrument list is passed independently, and nothing here links it to the
        /// market-data subscriptions.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int FutureMD_SubscribeForQuoteRsp(string[] ppInstrumentID, int nCount);
        /// <summary>
        /// The int return is the only direct result. A caller that discards it has no other way in
        /// this class to see what the DLL reported for the call.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int FutureMD_UnSubscribeForQuoteRsp(string[] ppInstrumentID, int nCount);
        /// <summary>
        /// The login field is a raw IntPtr, so the caller owns that memory. It must hold a struct
        /// laid out as the DLL expects, for instance written with Marshal.StructureToPtr into a
        /// block from Marshal.AllocHGlobal. The block must stay valid for the whole call, and the
        /// caller frees it afterwards. nRequestID is passed by reference, so the DLL receives its
        /// address and may read or overwrite the caller's variable.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int FutureMD_ReqUserLogin(IntPtr pReqUserLoginField, ref int nRequestID);
        /// <summary>
        /// The pointer and request-number rules are the same as for the login call. If one ref
        /// variable is reused across calls, each call sees whatever value the previous one left in
        /// it.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int FutureMD_ReqUserLogout(IntPtr pUserLogout, ref int nRequestID);


        /// <summary>
        /// The delegate is converted into a native function pointer that the DLL can call later.
        /// The runtime does not keep the delegate alive once this call returns, so the caller must
        /// hold it in a field. If only a local or an inline lambda holds it, the garbage collector
        /// can reclaim it, and a later callback then runs into freed code. Passing null sends a
        /// null function pointer.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnFrontConnected(APIFutureEventDef.FutureMD_OnFrontConnected pEvent);
        /// <summary>
        /// Handlers registered through these functions run on whichever native thread the DLL calls
        /// them from, not on the thread that registered them. Handlers that touch UI controls or
        /// shared managed state must do their own synchronization or marshalling back to the right
        /// thread.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnFrontDisconnected(APIFutureEventDef.FutureMD_OnFrontDisconnected pEvent);
        /// <summary>
        /// An exception that escapes a handler would have to unwind through the DLL's native
        /// frames. Each handler therefore needs to catch its own exceptions before it returns.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnHeartBeatWarning(APIFutureEventDef.FutureMD_OnHeartBeatWarning pEvent);

        /// <summary>
        /// Each event has its own delegate type in APIFutureEventDef. Those signatures, including
        /// any calling-convention attribute declared on them, decide how the DLL's callback
        /// arguments are converted. The import here only hands over the function pointer.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnRspUserLogin(APIFutureEventDef.FutureMD_OnRspUserLogin pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnRspUserLogout(APIFutureEventDef.FutureMD_OnRspUserLogout pEvent);
        /// <summary>
        /// This class keeps no record of which delegate was last passed for an event. If the same
        /// registration is called twice, only the DLL knows which delegate it will invoke, so the
        /// managed side should keep every delegate it has passed referenced.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnRspError(APIFutureEventDef.FutureMD_OnRspError pEvent);
        /// <summary>
        /// The subscribe and unsubscribe registrations come in pairs of separate exports with
        /// separate delegate types. A handler wanted for both directions has to be registered
        /// through each one.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnRspSubMarketData(APIFutureEventDef.FutureMD_OnRspSubMarketData pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnRspUnSubMarketData(APIFutureEventDef.FutureMD_OnRspUnSubMarketData pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnRspSubForQuoteRsp(APIFutureEventDef.FutureMD_OnRspSubForQuoteRsp pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnRspUnSubForQuoteRsp(APIFutureEventDef.FutureMD_OnRspUnSubForQuoteRsp pEvent);
        /// <summary>
        /// This callback runs synchronously on the DLL's thread. Slow work inside the handler holds
        /// up whatever the DLL does next on that thread, so costly processing is better handed off
        /// from the handler.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnRtnDepthMarketData(APIFutureEventDef.FutureMD_OnRtnDepthMarketData pEvent);
        /// <summary>
        /// A ForQuoteRsp event can also be registered per trader handle through
        /// RegEvent_FutureTrader_OnRtnForQuoteRsp. The two registrations use different exports and
        /// delegate types, and this one takes no handle.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureMD_OnRtnForQuoteRsp(APIFutureEventDef.FutureMD_OnRtnForQuoteRsp pEvent);



        #region ++++++++++++++++++++++++++     FutureTrader API     ++++++++++++++++++++++++++
        
        /// <summary>
        /// 交易创建 CTP delegate
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr FutureTrader_CreateInstance();
        /// <summary>
        /// FutureTrader_CreateInstance, declared just above, returns the opaque IntPtr that this
        /// call and every later FutureTrader and RegEvent_FutureTrader call take first; managed
        /// code never reads through that pointer. InitInstance passes two ANSI strings and four
        /// ints by value, and its 4-byte BOOL result reads as true for any nonzero value.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool FutureTrader_InitInstance(IntPtr pFutureTrader, string szAddr, string pszFlowPath, int iType, int iOrderInsertFreq, int iOrderActionFreq);
        /// <summary>
        /// After this call, the handle must not be passed to any other import here, because the
        /// managed side cannot tell a released handle from a live one. Delegates registered against
        /// this handle need to stay referenced at least until this call has returned.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void FutureTrader_ReleaseInstance(IntPtr pFutureTrader);
        /// <summary>
        /// Every FutureTrader_Req function from here on has the same shape: the trader handle, a
        /// caller-owned pointer to a request struct, and the request number by reference, returning
        /// an int as is. Only the export name and the struct written behind the pointer distinguish
        /// them. Passing a struct of the wrong type compiles fine, and the DLL then reads those
        /// bytes with the layout it expects for that export.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqAuthenticate(IntPtr pFutureTrader, IntPtr pReqAuthenticateField, ref int nRequestID);
        /// <summary>
        /// This is a different export from FutureMD_ReqUserLogin and takes the handle. Nothing in
        /// this class links a trader login to the market-data side or to other trader instances.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqUserLogin(IntPtr pFutureTrader, IntPtr pReqUserLoginField, ref int nRequestID);
        /// <summary>
        /// IntPtr.Zero is passed through unchanged as a null pointer. The marshaller does not check
        /// it, so whether null is accepted is up to the DLL.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqUserLogout(IntPtr pFutureTrader, IntPtr pUserLogout, ref int nRequestID);
        /// <summary>
        /// This and the next import are both password updates with identical signatures. Since
        /// IntPtr hides the struct type, the compiler cannot catch one being called with the
        /// other's struct.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqUserPasswordUpdate(IntPtr pFutureTrader, IntPtr pUserPasswordUpdate, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqTradingAccountPasswordUpdate(IntPtr pFutureTrader, IntPtr pTradingAccountPasswordUpdate, ref int nRequestID);
        /// <summary>
        /// The input order block only needs to stay valid for the length of the call as far as this
        /// binding is concerned. Nothing here holds on to the pointer afterwards, and freeing the
        /// block stays the caller's job.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqOrderInsert(IntPtr pFutureTrader, IntPtr pInputOrder, ref int nRequestID);
        /// <summary>
        /// The parked insert and parked action calls take different structs under different export
        /// names, even though both appear here as bare IntPtrs.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqParkedOrderInsert(IntPtr pFutureTrader, IntPtr pParkedOrder, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqParkedOrderAction(IntPtr pFutureTrader, IntPtr pParkedOrderAction, ref int nRequestID);
        /// <summary>
        /// The int return of each request is passed back raw. This class gives no meaning to any
        /// value, so callers must interpret it using the DLL's own convention.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqOrderAction(IntPtr pFutureTrader, IntPtr pInputOrderAction, ref int nRequestID);
        /// <summary>
        /// nRequestID must be a variable that can be passed by ref, such as a local or a field. C#
        /// cannot pass a property by ref, so a request number kept in a property must be copied
        /// into a local first, and copied back afterwards if the DLL's write is wanted.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQueryMaxOrderVolume(IntPtr pFutureTrader, IntPtr pQueryMaxOrderVolume, ref int nRequestID);
        /// <summary>
        /// This has the same shape as the other requests. The settlement-confirm struct is a
        /// separate layout from the query at FutureTrader_ReqQrySettlementInfoConfirm further down,
        /// although both names share most of their spelling.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqSettlementInfoConfirm(IntPtr pFutureTrader, IntPtr pSettlementInfoConfirm, ref int nRequestID);
        /// <summary>
        /// The two removal calls correspond one to one with the parked insert and parked action
        /// calls above, with the same three-argument shape and separate struct types behind the
        /// pointer.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqRemoveParkedOrder(IntPtr pFutureTrader, IntPtr pRemoveParkedOrder, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqRemoveParkedOrderAction(IntPtr pFutureTrader, IntPtr pRemoveParkedOrderAction, ref int nRequestID);
        /// <summary>
        /// The exec order insert and action calls form a pair, just as the plain order calls do.
        /// Each pointer must reference the struct belonging to its own export.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqExecOrderInsert(IntPtr pFutureTrader, IntPtr pInputExecOrder, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqExecOrderAction(IntPtr pFutureTrader, IntPtr pInputExecOrderAction, ref int nRequestID);
        /// <summary>
        /// ReqForQuoteInsert and ReqQuoteInsert differ only by the letters For in their export
        /// names. The compiler does not check which struct goes to which, so the two are easy to
        /// swap.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqForQuoteInsert(IntPtr pFutureTrader, IntPtr pInputForQuote, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQuoteInsert(IntPtr pFutureTrader, IntPtr pInputQuote, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQuoteAction(IntPtr pFutureTrader, IntPtr pInputQuoteAction, ref int nRequestID);
        /// <summary>
        /// The batch order action is its own export with its own struct. Even though its name
        /// contains OrderAction, it does not share a layout with FutureTrader_ReqOrderAction
        /// through anything in this class.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqBatchOrderAction(IntPtr pFutureTrader, IntPtr pInputBatchOrderAction, ref int nRequestID);
        /// <summary>
        /// The option self-close insert and action pair follows the same insert-then-action pattern
        /// as orders, exec orders and quotes above.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqOptionSelfCloseInsert(IntPtr pFutureTrader, IntPtr pInputOptionSelfClose, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqOptionSelfCloseAction(IntPtr pFutureTrader, IntPtr pInputOptionSelfCloseAction, ref int nRequestID);
        /// <summary>
        /// Only an insert is declared for comb actions. Its matching query is
        /// FutureTrader_ReqQryCombAction further down.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqCombActionInsert(IntPtr pFutureTrader, IntPtr pInputCombAction, ref int nRequestID);
        /// <summary>
        /// The Qry functions that follow keep the three-argument shape. Nothing in their signatures
        /// transfers ownership of the query struct, so freeing it remains the managed caller's job.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryOrder(IntPtr pFutureTrader, IntPtr pQryOrder, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryTrade(IntPtr pFutureTrader, IntPtr pQryTrade, ref int nRequestID);
        /// <summary>
        /// The position query and the position detail and combine detail queries below are three
        /// separate exports. Each takes its own struct type behind the IntPtr.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryInvestorPosition(IntPtr pFutureTrader, IntPtr pQryInvestorPosition, ref int nRequestID);
        /// <summary>
        /// The trading account query takes a parameter named pQryTradingAccount.
        /// FutureTrader_ReqQrySecAgentTradingAccount further down uses the same parameter name, but
        /// only the export name decides which function the DLL runs.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryTradingAccount(IntPtr pFutureTrader, IntPtr pQryTradingAccount, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryInvestor(IntPtr pFutureTrader, IntPtr pQryInvestor, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryTradingCode(IntPtr pFutureTrader, IntPtr pQryTradingCode, ref int nRequestID);
        /// <summary>
        /// The instrument margin rate and commission rate queries sit next to each other with
        /// identical signatures. As with the other pairs, the struct written behind the pointer has
        /// to match the export actually called.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryInstrumentMarginRate(IntPtr pFutureTrader, IntPtr pQryInstrumentMarginRate, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryInstrumentCommissionRate(IntPtr pFutureTrader, IntPtr pQryInstrumentCommissionRate, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryExchange(IntPtr pFutureTrader, IntPtr pQryExchange, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryProduct(IntPtr pFutureTrader, IntPtr pQryProduct, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryInstrument(IntPtr pFutureTrader, IntPtr pQryInstrument, ref int nRequestID);
        /// <summary>
        /// This query goes through the trader handle and is unrelated to the FutureMD subscription
        /// calls. It is a request on one trader instance, not a subscription.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryDepthMarketData(IntPtr pFutureTrader, IntPtr pQryDepthMarketData, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQrySettlementInfo(IntPtr pFutureTrader, IntPtr pQrySettlementInfo, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryTransferBank(IntPtr pFutureTrader, IntPtr pQryTransferBank, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryInvestorPositionDetail(IntPtr pFutureTrader, IntPtr pQryInvestorPositionDetail, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryNotice(IntPtr pFutureTrader, IntPtr pQryNotice, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQrySettlementInfoConfirm(IntPtr pFutureTrader, IntPtr pQrySettlementInfoConfirm, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryInvestorPositionCombineDetail(IntPtr pFutureTrader, IntPtr pQryInvestorPositionCombineDetail, ref int nRequestID);
        /// <summary>
        /// ReqQryCFMMCTradingAccountKey uses the Qry spelling, while
        /// ReqQueryCFMMCTradingAccountToken further down uses Query. Each must match its DLL export
        /// letter for letter.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryCFMMCTradingAccountKey(IntPtr pFutureTrader, IntPtr pQryCFMMCTradingAccountKey, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryEWarrantOffset(IntPtr pFutureTrader, IntPtr pQryEWarrantOffset, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryInvestorProductGroupMargin(IntPtr pFutureTrader, IntPtr pQryInvestorProductGroupMargin, ref int nRequestID);
        /// <summary>
        /// The exchange margin rate, margin rate adjust and exchange rate queries are three
        /// distinct exports whose names share prefixes. Picking one is purely a matter of the
        /// method name, since their signatures are the same.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryExchangeMarginRate(IntPtr pFutureTrader, IntPtr pQryExchangeMarginRate, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryExchangeMarginRateAdjust(IntPtr pFutureTrader, IntPtr pQryExchangeMarginRateAdjust, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryExchangeRate(IntPtr pFutureTrader, IntPtr pQryExchangeRate, ref int nRequestID);
        /// <summary>
        /// ReqQrySecAgentACIDMap is used exactly as spelled, because the method name is the export
        /// name that gets looked up.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQrySecAgentACIDMap(IntPtr pFutureTrader, IntPtr pQrySecAgentACIDMap, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryProductExchRate(IntPtr pFutureTrader, IntPtr pQryProductExchRate, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryProductGroup(IntPtr pFutureTrader, IntPtr pQryProductGroup, ref int nRequestID);
        /// <summary>
        /// The MM commission rate queries and the option commission rate query below have separate
        /// exports and separate structs, even though the names overlap.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryMMInstrumentCommissionRate(IntPtr pFutureTrader, IntPtr pQryMMInstrumentCommissionRate, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryMMOptionInstrCommRate(IntPtr pFutureTrader, IntPtr pQryMMOptionInstrCommRate, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryInstrumentOrderCommRate(IntPtr pFutureTrader, IntPtr pQryInstrumentOrderCommRate, ref int nRequestID);
        /// <summary>
        /// The parameter is named pQryTradingAccount, the same as in
        /// FutureTrader_ReqQryTradingAccount. Parameter names play no part in binding, so only the
        /// export name separates the two calls.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQrySecAgentTradingAccount(IntPtr pFutureTrader, IntPtr pQryTradingAccount, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQrySecAgentCheckMode(IntPtr pFutureTrader, IntPtr pQrySecAgentCheckMode, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryOptionInstrTradeCost(IntPtr pFutureTrader, IntPtr pQryOptionInstrTradeCost, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryOptionInstrCommRate(IntPtr pFutureTrader, IntPtr pQryOptionInstrCommRate, ref int nRequestID);
        /// <summary>
        /// The queries from here to the parked order action query come in the same order as their
        /// registrations further down. This makes it easy to find a request's same-named
        /// RegEvent_FutureTrader_OnRspQry function.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryExecOrder(IntPtr pFutureTrader, IntPtr pQryExecOrder, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryForQuote(IntPtr pFutureTrader, IntPtr pQryForQuote, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryQuote(IntPtr pFutureTrader, IntPtr pQryQuote, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryOptionSelfClose(IntPtr pFutureTrader, IntPtr pQryOptionSelfClose, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryInvestUnit(IntPtr pFutureTrader, IntPtr pQryInvestUnit, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryCombInstrumentGuard(IntPtr pFutureTrader, IntPtr pQryCombInstrumentGuard, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryCombAction(IntPtr pFutureTrader, IntPtr pQryCombAction, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryTransferSerial(IntPtr pFutureTrader, IntPtr pQryTransferSerial, ref int nRequestID);
        /// <summary>
        /// The lower-case r in ReqQryAccountregister is part of the export name. Changing its case
        /// here would change the name that is looked up and break the binding, because export
        /// lookup is case-sensitive. RegEvent_FutureTrader_OnRspQryAccountregister uses the same
        /// spelling.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryAccountregister(IntPtr pFutureTrader, IntPtr pQryAccountregister, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryContractBank(IntPtr pFutureTrader, IntPtr pQryContractBank, ref int nRequestID);
        /// <summary>
        /// The parked order and parked action queries take separate structs, just as the parked
        /// insert and action requests do.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryParkedOrder(IntPtr pFutureTrader, IntPtr pQryParkedOrder, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryParkedOrderAction(IntPtr pFutureTrader, IntPtr pQryParkedOrderAction, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryTradingNotice(IntPtr pFutureTrader, IntPtr pQryTradingNotice, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryBrokerTradingParams(IntPtr pFutureTrader, IntPtr pQryBrokerTradingParams, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQryBrokerTradingAlgos(IntPtr pFutureTrader, IntPtr pQryBrokerTradingAlgos, ref int nRequestID);
        /// <summary>
        /// This export spells Query in full, unlike the Qry queries around it. The registration
        /// RegEvent_FutureTrader_OnRspQueryCFMMCTradingAccountToken keeps the same spelling.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQueryCFMMCTradingAccountToken(IntPtr pFutureTrader, IntPtr pQueryCFMMCTradingAccountToken, ref int nRequestID);
        /// <summary>
        /// Both transfer directions take a parameter named pReqTransfer with the same type. Which
        /// direction is requested depends only on which of the two exports is called.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqFromBankToFutureByFuture(IntPtr pFutureTrader, IntPtr pReqTransfer, ref int nRequestID);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqFromFutureToBankByFuture(IntPtr pFutureTrader, IntPtr pReqTransfer, ref int nRequestID);
        /// <summary>
        /// The bank balance request follows the same shape as the transfers. Its pointer is named
        /// pReqQueryAccount, so the struct passed here is distinct from the transfer struct.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int  FutureTrader_ReqQueryBankAccountMoneyByFuture(IntPtr pFutureTrader, IntPtr pReqQueryAccount, ref int nRequestID);
        /// <summary>
        /// Unlike the Req functions, this takes no request number and returns a 4-byte BOOL. The
        /// only result comes from the return value and whatever the DLL writes into the
        /// caller-allocated block at field. The caller must size that block for the struct the DLL
        /// expects and free it afterwards.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool FutureTrader_GetUserLoginField(IntPtr pFutureTrader, IntPtr field);

        /// <summary>
        /// API EVENT TYPE
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnFrontConnected(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnFrontConnected pEvent);
        /// <summary>
        /// Each trader registration takes the handle first, so a delegate attaches to one trader
        /// instance. The signatures allow the same delegate object to be registered on several
        /// handles, and every delegate must stay referenced until its handle is released.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnFrontDisconnected(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnFrontDisconnected pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnHeartBeatWarning(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnHeartBeatWarning pEvent);
        /// <summary>
        /// The authenticate and login registrations are separate exports. Registering one delegate
        /// does nothing for the other event, even when the handler logic is shared.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspAuthenticate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspAuthenticate pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspUserLogin(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspUserLogin pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspUserLogout(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspUserLogout pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspUserPasswordUpdate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspUserPasswordUpdate pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspTradingAccountPasswordUpdate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspTradingAccountPasswordUpdate pEvent);
        /// <summary>
        /// For order inserts, three events can be registered separately: this response,
        /// RegEvent_FutureTrader_OnErrRtnOrderInsert, and RegEvent_FutureTrader_OnRtnOrder. A
        /// caller that registers only one of them gets only that one event type.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspOrderInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspOrderInsert pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspParkedOrderInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspParkedOrderInsert pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspParkedOrderAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspParkedOrderAction pEvent);
        /// <summary>
        /// The order action response registration is paired with
        /// RegEvent_FutureTrader_OnErrRtnOrderAction further down. Each takes its own delegate type
        /// from APIFutureEventDef.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspOrderAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspOrderAction pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQueryMaxOrderVolume(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQueryMaxOrderVolume pEvent);
        /// <summary>
        /// The settlement confirm response and the settlement confirm query response further down
        /// are two registrations with different delegate types. Registering one does not cover the
        /// other.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspSettlementInfoConfirm(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspSettlementInfoConfirm pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspRemoveParkedOrder(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspRemoveParkedOrder pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspRemoveParkedOrderAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspRemoveParkedOrderAction pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspExecOrderInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspExecOrderInsert pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspExecOrderAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspExecOrderAction pEvent);
        /// <summary>
        /// The ForQuote and Quote response registrations differ only by the letters For, just like
        /// their request exports. Each needs the delegate type of the same name.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspForQuoteInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspForQuoteInsert pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQuoteInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQuoteInsert pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQuoteAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQuoteAction pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspBatchOrderAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspBatchOrderAction pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspOptionSelfCloseInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspOptionSelfCloseInsert pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspOptionSelfCloseAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspOptionSelfCloseAction pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspCombActionInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspCombActionInsert pEvent);
        /// <summary>
        /// The query response registrations start here and follow the same order as the Qry
        /// requests above. Each one takes the delegate type named after its event.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryOrder(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryOrder pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryTrade(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryTrade pEvent);
        /// <summary>
        /// Position responses can arrive often during a session. Like every handler, this one runs
        /// on the DLL's thread and delays the next callback on that thread until it returns.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryInvestorPosition(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryInvestorPosition pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryTradingAccount(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryTradingAccount pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryInvestor(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryInvestor pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryTradingCode(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryTradingCode pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryInstrumentMarginRate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryInstrumentMarginRate pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryInstrumentCommissionRate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryInstrumentCommissionRate pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryExchange(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryExchange pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryProduct(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryProduct pEvent);
        /// <summary>
        /// The instrument query response is its own registration. Holding its delegate in the same
        /// long-lived object as the others keeps every trader delegate alive together.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryInstrument(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryInstrument pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryDepthMarketData(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryDepthMarketData pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQrySettlementInfo(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQrySettlementInfo pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryTransferBank(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryTransferBank pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryInvestorPositionDetail(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryInvestorPositionDetail pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryNotice(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryNotice pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQrySettlementInfoConfirm(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQrySettlementInfoConfirm pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryInvestorPositionCombineDetail(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryInvestorPositionCombineDetail pEvent);
        /// <summary>
        /// The CFMMC key response registration keeps the Qry spelling. Its token counterpart at
        /// RegEvent_FutureTrader_OnRspQueryCFMMCTradingAccountToken uses Query, so searching for
        /// one name will not find the other.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryCFMMCTradingAccountKey(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryCFMMCTradingAccountKey pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryEWarrantOffset(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryEWarrantOffset pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryInvestorProductGroupMargin(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryInvestorProductGroupMargin pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryExchangeMarginRate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryExchangeMarginRate pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryExchangeMarginRateAdjust(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryExchangeMarginRateAdjust pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryExchangeRate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryExchangeRate pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQrySecAgentACIDMap(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQrySecAgentACIDMap pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryProductExchRate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryProductExchRate pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryProductGroup(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryProductGroup pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryMMInstrumentCommissionRate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryMMInstrumentCommissionRate pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryMMOptionInstrCommRate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryMMOptionInstrCommRate pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryInstrumentOrderCommRate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryInstrumentOrderCommRate pEvent);
        /// <summary>
        /// The sec agent trading account response uses its own delegate type. Even though the
        /// request shares a parameter name with the trading account query, their callbacks are
        /// registered separately.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQrySecAgentTradingAccount(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQrySecAgentTradingAccount pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQrySecAgentCheckMode(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQrySecAgentCheckMode pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryOptionInstrTradeCost(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryOptionInstrTradeCost pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryOptionInstrCommRate(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryOptionInstrCommRate pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryExecOrder(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryExecOrder pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryForQuote(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryForQuote pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryQuote(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryQuote pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryOptionSelfClose(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryOptionSelfClose pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryInvestUnit(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryInvestUnit pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryCombInstrumentGuard(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryCombInstrumentGuard pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryCombAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryCombAction pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryTransferSerial(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryTransferSerial pEvent);
        /// <summary>
        /// The lower-case r is kept here as well. This export name must match the DLL exactly, like
        /// ReqQryAccountregister.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryAccountregister(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryAccountregister pEvent);
        /// <summary>
        /// This error registration takes the trader handle. It is separate from
        /// RegEvent_FutureMD_OnRspError, which takes none, so handlers for both sides must be
        /// registered through both imports.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspError(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspError pEvent);
        /// <summary>
        /// The order and trade return registrations are separate exports. A caller that needs both
        /// must keep two delegates referenced for as long as the handle lives.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnOrder(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnOrder pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnTrade(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnTrade pEvent);
        /// <summary>
        /// Error returns for order insert and order action each have their own registration and
        /// delegate type. Nothing here routes one to the other's handler.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnOrderInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnOrderInsert pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnOrderAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnOrderAction pEvent);
        /// <summary>
        /// Instrument status, bulletin and trading notice registrations take the handle like every
        /// trader event. They are per-instance, although their names do not mention an order or
        /// request.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnInstrumentStatus(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnInstrumentStatus pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnBulletin(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnBulletin pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnTradingNotice(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnTradingNotice pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnErrorConditionalOrder(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnErrorConditionalOrder pEvent);
        /// <summary>
        /// The exec order return and its two error returns are three registrations. The error pair
        /// is split into insert and action, as the requests are.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnExecOrder(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnExecOrder pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnExecOrderInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnExecOrderInsert pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnExecOrderAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnExecOrderAction pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnForQuoteInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnForQuoteInsert pEvent);
        /// <summary>
        /// The quote return and the quote insert and action error returns follow the same three-way
        /// split as exec orders.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnQuote(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnQuote pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnQuoteInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnQuoteInsert pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnQuoteAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnQuoteAction pEvent);
        /// <summary>
        /// A ForQuoteRsp event registered here is bound to one trader handle.
        /// RegEvent_FutureMD_OnRtnForQuoteRsp above registers a separate, handle-free callback with
        /// a different delegate type.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnForQuoteRsp(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnForQuoteRsp pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnCFMMCTradingAccountToken(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnCFMMCTradingAccountToken pEvent);
        /// <summary>
        /// The batch order action has only an error return here, with no matching return
        /// registration in this class.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnBatchOrderAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnBatchOrderAction pEvent);
        /// <summary>
        /// The option self-close return and its insert and action error returns match the split
        /// used for quotes and exec orders.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnOptionSelfClose(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnOptionSelfClose pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnOptionSelfCloseInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnOptionSelfCloseInsert pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnOptionSelfCloseAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnOptionSelfCloseAction pEvent);
        /// <summary>
        /// The comb action return and its insert error return cover the single comb action insert
        /// request declared above.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnCombAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnCombAction pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnCombActionInsert(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnCombActionInsert pEvent);
        /// <summary>
        /// The contract bank, parked order, parked action, trading notice and broker query
        /// responses are placed after the return registrations. They are still ordinary query
        /// response registrations that take the handle.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryContractBank(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryContractBank pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryParkedOrder(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryParkedOrder pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryParkedOrderAction(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryParkedOrderAction pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryTradingNotice(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryTradingNotice pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryBrokerTradingParams(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryBrokerTradingParams pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQryBrokerTradingAlgos(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQryBrokerTradingAlgos pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQueryCFMMCTradingAccountToken(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQueryCFMMCTradingAccountToken pEvent);
        /// <summary>
        /// The bank-initiated transfer and repeal registrations start here. Each direction and each
        /// repeal has its own export and delegate type, so every one needed must be registered
        /// separately.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnFromBankToFutureByBank(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnFromBankToFutureByBank pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnFromFutureToBankByBank(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnFromFutureToBankByBank pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnRepealFromBankToFutureByBank(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnRepealFromBankToFutureByBank pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnRepealFromFutureToBankByBank(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnRepealFromFutureToBankByBank pEvent);
        /// <summary>
        /// The future-initiated transfer returns are distinct from the bank-initiated ones above,
        /// even though their names differ only in the last word.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnFromBankToFutureByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnFromBankToFutureByFuture pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnFromFutureToBankByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnFromFutureToBankByFuture pEvent);
        /// <summary>
        /// The manual repeal registrations carry a Manual suffix. The plain repeal registrations
        /// further down use the same words without it, so the two sets are different exports.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnRepealFromBankToFutureByFutureManual(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnRepealFromBankToFutureByFutureManual pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnRepealFromFutureToBankByFutureManual(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnRepealFromFutureToBankByFutureManual pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnQueryBankBalanceByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnQueryBankBalanceByFuture pEvent);
        /// <summary>
        /// The error returns for future-initiated transfers, manual repeals and the balance query
        /// are five separate registrations. Each name must match its DLL export exactly.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnBankToFutureByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnBankToFutureByFuture pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnFutureToBankByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnFutureToBankByFuture pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnRepealBankToFutureByFutureManual(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnRepealBankToFutureByFutureManual pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnRepealFutureToBankByFutureManual(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnRepealFutureToBankByFutureManual pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnErrRtnQueryBankBalanceByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnErrRtnQueryBankBalanceByFuture pEvent);
        /// <summary>
        /// These repeal registrations without the Manual suffix complete the set. Together with the
        /// Manual ones, both kinds of repeal event can have their own handler.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnRepealFromBankToFutureByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnRepealFromBankToFutureByFuture pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnRepealFromFutureToBankByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnRepealFromFutureToBankByFuture pEvent);
        /// <summary>
        /// The response registrations for the two transfer requests and the balance query
        /// correspond to FutureTrader_ReqFromBankToFutureByFuture,
        /// FutureTrader_ReqFromFutureToBankByFuture and
        /// FutureTrader_ReqQueryBankAccountMoneyByFuture above.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspFromBankToFutureByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspFromBankToFutureByFuture pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspFromFutureToBankByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspFromFutureToBankByFuture pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRspQueryBankAccountMoneyByFuture(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRspQueryBankAccountMoneyByFuture pEvent);
        /// <summary>
        /// The account open, cancel and change registrations take the handle like every other
        /// trader registration. Their delegates must stay referenced until
        /// FutureTrader_ReleaseInstance for that handle has returned.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnOpenAccountByBank(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnOpenAccountByBank pEvent);
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnCancelAccountByBank(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnCancelAccountByBank pEvent);
        /// <summary>
        /// This is the last registration in the class. It follows the same rules as every other
        /// RegEvent_FutureTrader import: the handle comes first, the delegate must be held in a
        /// field, and null is sent as a null function pointer.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegEvent_FutureTrader_OnRtnChangeAccountByBank(IntPtr pFutureTrader, APIFutureEventDef.FutureTrader_OnRtnChangeAccountByBank pEvent);
        #endregion
    }
}
