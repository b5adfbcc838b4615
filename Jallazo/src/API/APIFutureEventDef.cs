/*
 * Declares the signatures that native code uses to call back into managed code. They fall into a
 * FutureMD_ group and a FutureTrader_ group, named for connection, heartbeat, response,
 * error-return and push notifications. Each delegate carries the Cdecl UnmanagedFunctionPointer
 * attribute. An instance turned into a pointer with Marshal.GetFunctionPointerForDelegate can
 * therefore be handed to a native library and invoked by it. Data crosses as IntPtr pointers to
 * native memory plus plain int and bool values, and nothing here reads that memory, so each
 * handler must marshal the pointed-to structures itself. The types hold no state and require no
 * call order.
 */
using System;
using System.Runtime.InteropServices;
// API与UI交互的事件，比如连接
namespace Jallazo.API
{
    /// <summary>
    /// The class has no fields or methods and serves only as a container for nested delegate types.
    /// With no access modifier it is internal, so the public nested delegates are reachable only
    /// inside this assembly, under names such as APIFutureEventDef.FutureMD_OnFrontConnected. A new
    /// callback is added as another nested delegate carrying the same attribute, with parameters in
    /// exactly the native order.
    /// </summary>
    class APIFutureEventDef
    {
        /// <summary>
        /// Cdecl tells the marshaller that the native caller pushes the arguments and also removes
        /// them from the stack after the call. On 32-bit x86 this must match the native
        /// declaration, or the stack is left unbalanced after each callback. On x64 and ARM64 there
        /// is a single calling convention and the setting has no effect. This first delegate takes
        /// no arguments, so only the return is marshalled.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnFrontConnected();
        /// <summary>
        /// The int is a 32-bit signed value passed by value, so a native value such as 1 arrives as
        /// 1 without conversion. Giving the number a meaning is left entirely to the handler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnFrontDisconnected(int nReason);
        /// <summary>
        /// Same single-int shape as the disconnect delegate above, but a separate type, so a
        /// handler for one cannot be stored in a variable of the other even though the parameters
        /// match.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnHeartBeatWarning(int nTimeLapse);
        /// <summary>
        /// The bool parameter uses default marshalling, a 4-byte Win32 BOOL, unless a MarshalAs
        /// attribute says otherwise. Native 0 becomes false and any nonzero value, for example 1,
        /// becomes true. The IntPtr is pointer-sized: 4 bytes in a 32-bit process and 8 in a 64-bit
        /// one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// Four-parameter response shape used throughout this class: two pointers, then an int,
        /// then a bool. On x86 the caller pushes 4 + 4 + 4 + 4 = 16 bytes and, under Cdecl, pops
        /// them itself. Reordering or retyping any parameter changes how the native arguments are
        /// read; swapping the int and the bool, for example, would read one as the other.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnRspSubForQuoteRsp(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// Each pointer refers to its own native structure. Reading one with Marshal.PtrToStructure
        /// requires a managed struct whose field layout, sizes and string encodings match the
        /// native definition field for field; a mismatch shifts every later field.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnRspSubMarketData(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnRspUnSubForQuoteRsp(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// Same four-parameter shape as the subscribe delegates above. The delegate type is what
        /// distinguishes this callback from them, not its parameters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnRspUnSubMarketData(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// The login response is delivered as two pointers, with no managed structure type named in
        /// the signature. What they contain is known only once the handler marshals them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnRspUserLogin(IntPtr pRspUserLogin, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnRspUserLogout(IntPtr pUserLogout, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// Only one pointer arrives here, with no request id or flag. Nothing in the signature
        /// links this callback to a particular earlier request, so any such link must come from
        /// fields inside the native structure.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnRtnDepthMarketData(IntPtr pDepthMarketData);
        /// <summary>
        /// Single-pointer push shape, like the depth-data delegate above. The handler receives one
        /// address and marshals the structure it points to.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureMD_OnRtnForQuoteRsp(IntPtr pForQuoteRsp);


        /// <summary>
        /// The FutureTrader_ group starts here. The OnErrRtn delegates from this line through the
        /// repeal variants below share a two-pointer shape with no request id or bool. The first
        /// pointer is named for the input or request structure and the second for response info.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnBankToFutureByFuture(IntPtr pReqTransfer, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnBatchOrderAction(IntPtr pBatchOrderAction, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnCombActionInsert(IntPtr pInputCombAction, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnExecOrderAction(IntPtr pExecOrderAction, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnExecOrderInsert(IntPtr pInputExecOrder, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnForQuoteInsert(IntPtr pInputForQuote, IntPtr pRspInfo);
        /// <summary>
        /// Two-pointer error-return shape as above. It shares its parameter list exactly with the
        /// bank-to-future delegate, so only the type keeps the handlers apart.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnFutureToBankByFuture(IntPtr pReqTransfer, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnOptionSelfCloseAction(IntPtr pOptionSelfCloseAction, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnOptionSelfCloseInsert(IntPtr pInputOptionSelfClose, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnOrderAction(IntPtr pOrderAction, IntPtr pRspInfo);
        /// <summary>
        /// Two-pointer error-return shape again, this time with the first pointer named for an
        /// input order structure.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnQueryBankBalanceByFuture(IntPtr pReqQueryAccount, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnQuoteAction(IntPtr pQuoteAction, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnQuoteInsert(IntPtr pInputQuote, IntPtr pRspInfo);
        /// <summary>
        /// The two manual repeal error-return delegates here and below have identical parameters
        /// and differ only in type name. A handler registered for the wrong one would compile if
        /// written as a lambda, because a lambda adapts to either type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnRepealBankToFutureByFutureManual(IntPtr pReqRepeal, IntPtr pRspInfo);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnErrRtnRepealFutureToBankByFutureManual(IntPtr pReqRepeal, IntPtr pRspInfo);
        /// <summary>
        /// This repeats the parameterless connect shape of the FutureMD_ group as a distinct type.
        /// C# does not convert between delegate types with matching signatures, so an existing
        /// FutureMD_OnFrontConnected instance cannot be passed where this type is expected.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnFrontConnected();
        /// <summary>
        /// Single-int disconnect shape again, separate from the FutureMD_ one. The same 32-bit
        /// by-value marshalling applies.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnFrontDisconnected(int nReason);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnHeartBeatWarning(int nTimeLapse);
        /// <summary>
        /// Trader response delegates with the four-parameter shape begin here and continue, in
        /// alphabetical order by name, through the user password update delegate. Each one brings a
        /// data pointer, an info pointer, a request id and a 4-byte-marshalled bool.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspAuthenticate(IntPtr pRspAuthenticateField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspBatchOrderAction(IntPtr pInputBatchOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspCombActionInsert(IntPtr pInputCombAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// Unlike its neighbours, this error response has no data pointer. It takes only the info
        /// pointer, the request id and the bool, so on x86 the caller pushes 12 bytes instead of
        /// 16.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspExecOrderAction(IntPtr pInputExecOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspExecOrderInsert(IntPtr pInputExecOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspForQuoteInsert(IntPtr pInputForQuote, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspFromBankToFutureByFuture(IntPtr pReqTransfer, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspFromFutureToBankByFuture(IntPtr pReqTransfer, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspOptionSelfCloseAction(IntPtr pInputOptionSelfCloseAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspOptionSelfCloseInsert(IntPtr pInputOptionSelfClose, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspOrderAction(IntPtr pInputOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// Same four-parameter shape. The first pointer is named for the input order structure, the
        /// same name the two-pointer order-insert error return above uses.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspParkedOrderAction(IntPtr pParkedOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspParkedOrderInsert(IntPtr pParkedOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// The Qry delegates from here on repeat the four-parameter shape for query responses. Only
        /// the name of the first pointer changes from one delegate to the next, and it gives the
        /// structure the handler must marshal.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryAccountregister(IntPtr pAccountregister, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryBrokerTradingAlgos(IntPtr pBrokerTradingAlgos, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryBrokerTradingParams(IntPtr pBrokerTradingParams, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryCFMMCTradingAccountKey(IntPtr pCFMMCTradingAccountKey, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryCombAction(IntPtr pCombAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryCombInstrumentGuard(IntPtr pCombInstrumentGuard, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryContractBank(IntPtr pContractBank, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// This delegate carries depth market data as a four-parameter query response. The
        /// FutureMD_ depth delegate takes only a single pointer, so the two cannot share a handler
        /// method without an adapter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryDepthMarketData(IntPtr pDepthMarketData, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryEWarrantOffset(IntPtr pEWarrantOffset, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryExchange(IntPtr pExchange, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryExchangeMarginRate(IntPtr pExchangeMarginRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryExchangeMarginRateAdjust(IntPtr pExchangeMarginRateAdjust, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryExchangeRate(IntPtr pExchangeRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryExecOrder(IntPtr pExecOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryForQuote(IntPtr pForQuote, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryInstrument(IntPtr pInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryInstrumentCommissionRate(IntPtr pInstrumentCommissionRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryInstrumentMarginRate(IntPtr pInstrumentMarginRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryInstrumentOrderCommRate(IntPtr pInstrumentOrderCommRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryInvestUnit(IntPtr pInvestUnit, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryInvestor(IntPtr pInvestor, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryInvestorPosition(IntPtr pInvestorPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryInvestorPositionCombineDetail(IntPtr pInvestorPositionCombineDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryInvestorPositionDetail(IntPtr pInvestorPositionDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryInvestorProductGroupMargin(IntPtr pInvestorProductGroupMargin, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryMMInstrumentCommissionRate(IntPtr pMMInstrumentCommissionRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryMMOptionInstrCommRate(IntPtr pMMOptionInstrCommRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryNotice(IntPtr pNotice, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryOptionInstrCommRate(IntPtr pOptionInstrCommRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryOptionInstrTradeCost(IntPtr pOptionInstrTradeCost, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryOptionSelfClose(IntPtr pOptionSelfClose, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryOrder(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryParkedOrder(IntPtr pParkedOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryParkedOrderAction(IntPtr pParkedOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryProduct(IntPtr pProduct, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryProductExchRate(IntPtr pProductExchRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryProductGroup(IntPtr pProductGroup, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryQuote(IntPtr pQuote, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQrySecAgentACIDMap(IntPtr pSecAgentACIDMap, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQrySecAgentCheckMode(IntPtr pSecAgentCheckMode, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// The pointer here is named pTradingAccount, as in the trading account query further
        /// below. These remain two separate delegate types all the same.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQrySecAgentTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQrySettlementInfo(IntPtr pSettlementInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQrySettlementInfoConfirm(IntPtr pSettlementInfoConfirm, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryTrade(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryTradingCode(IntPtr pTradingCode, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryTradingNotice(IntPtr pTradingNotice, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryTransferBank(IntPtr pTransferBank, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQryTransferSerial(IntPtr pTransferSerial, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// This name and the two after it begin with Query, not Qry, but they keep the same
        /// four-parameter shape as the Qry delegates.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQueryBankAccountMoneyByFuture(IntPtr pReqQueryAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQueryCFMMCTradingAccountToken(IntPtr pQueryCFMMCTradingAccountToken, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQueryMaxOrderVolume(IntPtr pQueryMaxOrderVolume, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQuoteAction(IntPtr pInputQuoteAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspQuoteInsert(IntPtr pInputQuote, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspRemoveParkedOrder(IntPtr pRemoveParkedOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspRemoveParkedOrderAction(IntPtr pRemoveParkedOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// Settlement confirmation response with the standard four-parameter shape. Its first
        /// pointer has the same name as the one in the settlement confirmation query above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspSettlementInfoConfirm(IntPtr pSettlementInfoConfirm, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspTradingAccountPasswordUpdate(IntPtr pTradingAccountPasswordUpdate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// Trader login response with the same parameters as the FutureMD_ login delegate. It is
        /// still a separate type, so each connection group needs its own delegate instance.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspUserLogin(IntPtr pRspUserLogin, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspUserLogout(IntPtr pUserLogout, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRspUserPasswordUpdate(IntPtr pUserPasswordUpdate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
        /// <summary>
        /// Single-pointer Rtn delegates begin here and run to the end of the class. Each gets one
        /// address and no request id or bool, so on x86 the caller pushes 4 bytes and, under Cdecl,
        /// removes them itself.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnBulletin(IntPtr pBulletin);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnCFMMCTradingAccountToken(IntPtr pCFMMCTradingAccountToken);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnCancelAccountByBank(IntPtr pCancelAccount);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnChangeAccountByBank(IntPtr pChangeAccount);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnCombAction(IntPtr pCombAction);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnErrorConditionalOrder(IntPtr pErrorConditionalOrder);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnExecOrder(IntPtr pExecOrder);
        /// <summary>
        /// The trader group also declares a for-quote response push with a single pointer, matching
        /// the shape of the FutureMD_ for-quote delegate. It is still a separate type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnForQuoteRsp(IntPtr pForQuoteRsp);
        /// <summary>
        /// The four transfer notifications from here down share the parameter name pRspTransfer and
        /// an identical signature. Which one is invoked tells the handler which transfer case it is
        /// looking at.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnFromBankToFutureByBank(IntPtr pRspTransfer);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnFromBankToFutureByFuture(IntPtr pRspTransfer);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnFromFutureToBankByBank(IntPtr pRspTransfer);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnFromFutureToBankByFuture(IntPtr pRspTransfer);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnInstrumentStatus(IntPtr pInstrumentStatus);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnOpenAccountByBank(IntPtr pOpenAccount);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnOptionSelfClose(IntPtr pOptionSelfClose);
        /// <summary>
        /// Single-pointer order push. No request id is passed, so matching it to a submitted order
        /// depends on fields read from the pointed-to structure.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnOrder(IntPtr pOrder);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnQueryBankBalanceByFuture(IntPtr pNotifyQueryAccount);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnQuote(IntPtr pQuote);
        /// <summary>
        /// The six repeal notifications from here share the pRspRepeal parameter and an identical
        /// single-pointer signature. Only the delegate type separates the bank-initiated,
        /// future-initiated and manual cases named.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnRepealFromBankToFutureByBank(IntPtr pRspRepeal);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnRepealFromBankToFutureByFuture(IntPtr pRspRepeal);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnRepealFromBankToFutureByFutureManual(IntPtr pRspRepeal);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnRepealFromFutureToBankByBank(IntPtr pRspRepeal);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnRepealFromFutureToBankByFuture(IntPtr pRspRepeal);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnRepealFromFutureToBankByFutureManual(IntPtr pRspRepeal);
        /// <summary>
        /// Single-pointer trade push. A delegate instance passed to native code as a function
        /// pointer must stay referenced from managed code for as long as native code may call it,
        /// because the pointer does not keep the delegate alive for the garbage collector.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnTrade(IntPtr pTrade);
        /// <summary>
        /// The last delegate has the same single-pointer shape. Its parameter is named
        /// pTradingNoticeInfo, while the query form above names its pointer pTradingNotice.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FutureTrader_OnRtnTradingNotice(IntPtr pTradingNoticeInfo);

    }
}
