/*
 * Declares the managed entry points into one native library, so the rest of the program can run a
 * stock market-data session and stock trader sessions through platform invoke. Every import uses
 * the cdecl convention and is bound lazily: the library is loaded, and each export is located, on
 * the first call to it. Market-data functions act on a single session that has no handle. Trader
 * functions take the IntPtr from StockTrader_CreateInstance, which is passed through
 * initialisation, callback registration, requests and StockTrader_ReleaseInstance. Callbacks are
 * passed as delegates typed in ApiStockEventDef, and request payloads travel as unmanaged pointers
 * that the caller prepares.
 */
using System;
using System.Runtime.InteropServices;
using Jallazo.Common.structs;

namespace Jallazo.API
{
    /// <summary>
    /// The class keeps no state and only declares static externs, so every caller shares the same
    /// loaded native module and whatever state that module holds. It has no access modifier, which
    /// makes it internal, so only code in this assembly can reach these entry points.
    /// </summary>
    class ApiDcStockUtility
    {
        /// <summary>
        /// Relative path used by every import in this class. The runtime resolves it through its
        /// native library search on the first call to any import. A missing or unloadable file
        /// shows up as DllNotFoundException at that call, and a name the library does not export
        /// shows up as EntryPointNotFoundException. Because the field is const, its text is copied
        /// into each attribute at compile time, so changing it means rebuilding this class.
        /// </summary>
        const string FutureDllName = @"cef\DirectConnectDll.dll";

        /// <summary>
        /// Takes a trader handle from StockTrader_CreateInstance plus two integer settings whose
        /// meaning is set on the native side. The bool result is read as a four-byte Win32 BOOL,
        /// which is how the marshaller treats a bool return that has no MarshalAs attribute.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DC_StockQuery_Init")]
        public static extern bool DC_StockQuery_Init(IntPtr pStockTrader, int stockPara1, int stockPara2);

        /// <summary>
        /// The eStockQueryFun argument crosses the boundary as its underlying integer, so the
        /// enum's numeric members have to agree with the native definition. Renumbering the enum
        /// changes which function the native side receives. The call gives nothing back to the
        /// caller.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DC_StockQuery_ManualTrigger")]
        public static extern void DC_StockQuery_ManualTrigger(IntPtr pStockTrader, eStockQueryFun fun);

        /// <summary>
        /// Takes the same handle that DC_StockQuery_Init received and returns nothing. The caller
        /// therefore cannot learn from this call whether a query had been started for that handle.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "DC_StockQuery_Exit")]
        public static extern void DC_StockQuery_Exit(IntPtr pStockTrader);

#region Stock Market Wrapper
        /// <summary>
        /// Starts the one market-data session. No handle is returned, so every StockMD_ call and
        /// every market-data registration below addresses this single process-wide session. The
        /// address is marshalled as a null-terminated ANSI string built for the duration of the
        /// call, so characters outside the current code page may not survive the conversion.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_Init")]
        public static extern void StockMD_Init([MarshalAs(UnmanagedType.LPStr)] string szAddr);

        /// <summary>
        /// Ends the session that StockMD_Init started. It takes no argument and returns nothing, so
        /// the caller cannot tell from it whether a session was running.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_Release")]
        public static extern void StockMD_Release();

        #region Event Registe
        /// <summary>
        /// Each registration turns the delegate into a native function pointer. The marshaller does
        /// not keep the delegate alive after the call returns. The caller must therefore hold a
        /// reference to it, for example in a field, for as long as native code may invoke it. If
        /// the delegate is collected, the next callback goes through a pointer to reclaimed code.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnFrontConnected")]
        public static extern void RegEvent_StockMD_OnFrontConnected(ApiStockEventDef.StockMD_OnFrontConnected pEvent);

        /// <summary>
        /// Market-data registrations take no handle, unlike the trader ones. This class therefore
        /// offers no way to give two market-data sessions different handlers.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnFrontDisconnected")]
        public static extern void RegEvent_StockMD_OnFrontDisconnected(ApiStockEventDef.StockMD_OnFrontDisconnected pEvent);

        /// <summary>
        /// The delegate type carries the whole callback contract. The marshaller trusts its
        /// parameter list when it converts native arguments, so that list has to match what the
        /// native library passes when it reports an error.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspError")]
        public static extern void RegEvent_StockMD_OnRspError(ApiStockEventDef.StockMD_OnRspError pEvent);

        /// <summary>
        /// Matched by name to StockMD_ReqUserLogin, whose answer this handler is named for.
        /// Registering it is a separate step from sending the request.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspUserLogin")]
        public static extern void RegEvent_StockMD_OnRspUserLogin(ApiStockEventDef.StockMD_OnRspUserLogin pEvent);

        /// <summary>
        /// Matched by name to StockMD_ReqUserLogout. Like the login handler, it is registered once
        /// for the whole market-data session rather than per request.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspUserLogout")]
        public static extern void RegEvent_StockMD_OnRspUserLogout(ApiStockEventDef.StockMD_OnRspUserLogout pEvent);

        /// <summary>
        /// Matched by name to StockMD_SubscribeMarketData. This is a separate registration from
        /// RegEvent_StockMD_OnRtnDepthMarketData, so setting this handler does not set that one.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspSubMarketData")]
        public static extern void RegEvent_StockMD_OnRspSubMarketData(ApiStockEventDef.StockMD_OnRspSubMarketData pEvent);

        /// <summary>
        /// Matched by name to StockMD_UnSubscribeMarketData. It has its own registration, separate
        /// from the subscribe handler.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspUnSubMarketData")]
        public static extern void RegEvent_StockMD_OnRspUnSubMarketData(ApiStockEventDef.StockMD_OnRspUnSubMarketData pEvent);

        /// <summary>
        /// Matched by name to StockMD_SubscribeSpecialMarketData. It is kept apart from the
        /// ordinary subscription handler even though both requests have the same parameter shape.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspSubSpecialMarketData")]
        public static extern void RegEvent_StockMD_OnRspSubSpecialMarketData(ApiStockEventDef.StockMD_OnRspSubSpecialMarketData pEvent);

        /// <summary>
        /// Matched by name to StockMD_UnSubscribeSpecialMarketData.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspUnSubSpecialMarketData")]
        public static extern void RegEvent_StockMD_OnRspUnSubSpecialMarketData(ApiStockEventDef.StockMD_OnRspUnSubSpecialMarketData pEvent);

        /// <summary>
        /// Matched by name to StockMD_SubscribeFundsFlowMarketData. That request takes a single
        /// string rather than an array, but the acknowledgement is registered the same way as the
        /// others.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspSubFundsFlowMarketData")]
        public static extern void RegEvent_StockMD_OnRspSubFundsFlowMarketData(ApiStockEventDef.StockMD_OnRspSubFundsFlowMarketData pEvent);

        /// <summary>
        /// Matched by name to StockMD_UnSubscribeFundsFlowMarketData.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspUnSubFundsFlowMarketData")]
        public static extern void RegEvent_StockMD_OnRspUnSubFundsFlowMarketData(ApiStockEventDef.StockMD_OnRspUnSubFundsFlowMarketData pEvent);

        /// <summary>
        /// Matched by name to StockMD_SubscribeEffectOrderDetail, the subscription that also
        /// carries a Ratio value.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspSubEffectOrderDetail")]
        public static extern void RegEvent_StockMD_OnRspSubEffectOrderDetail(ApiStockEventDef.StockMD_OnRspSubEffectOrderDetail pEvent);

        /// <summary>
        /// Matched by name to StockMD_UnSubscribeEffectOrderDetail, which identifies the
        /// subscription by exchange and security only.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspUnSubEffectOrderDetail")]
        public static extern void RegEvent_StockMD_OnRspUnSubEffectOrderDetail(ApiStockEventDef.StockMD_OnRspUnSubEffectOrderDetail pEvent);

        /// <summary>
        /// Matched by name to StockMD_SubscribeEffectTradeDetail. It mirrors the order-detail pair
        /// directly above.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspSubEffectTradeDetail")]
        public static extern void RegEvent_StockMD_OnRspSubEffectTradeDetail(ApiStockEventDef.StockMD_OnRspSubEffectTradeDetail pEvent);

        /// <summary>
        /// Matched by name to StockMD_UnSubscribeEffectTradeDetail.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspUnSubEffectTradeDetail")]
        public static extern void RegEvent_StockMD_OnRspUnSubEffectTradeDetail(ApiStockEventDef.StockMD_OnRspUnSubEffectTradeDetail pEvent);

        /// <summary>
        /// The Rtn-named handlers in this region have no request function of the same name in this
        /// class, unlike the Rsp ones. An exception thrown inside any handler cannot travel back
        /// through the native frames that invoked it, so a handler has to catch its own exceptions
        /// or the process is torn down.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRtnDepthMarketData")]
        public static extern void RegEvent_StockMD_OnRtnDepthMarketData(ApiStockEventDef.StockMD_OnRtnDepthMarketData pEvent);

        /// <summary>
        /// Separate from the depth handler above. A program that subscribes through
        /// StockMD_SubscribeSpecialMarketData registers this one as well.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRtnSpecialMarketData")]
        public static extern void RegEvent_StockMD_OnRtnSpecialMarketData(ApiStockEventDef.StockMD_OnRtnSpecialMarketData pEvent);

        /// <summary>
        /// One of two effect handlers, this one named for price. Each needs its own delegate kept
        /// alive by the caller.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRtnEffectPriceMarketData")]
        public static extern void RegEvent_StockMD_OnRtnEffectPriceMarketData(ApiStockEventDef.StockMD_OnRtnEffectPriceMarketData pEvent);

        /// <summary>
        /// Companion to the price handler above, named for volume. It is registered independently,
        /// so either can be set without the other.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRtnEffectVolumeMarketData")]
        public static extern void RegEvent_StockMD_OnRtnEffectVolumeMarketData(ApiStockEventDef.StockMD_OnRtnEffectVolumeMarketData pEvent);

        /// <summary>
        /// Named to match the funds-flow subscription functions. It is separate from the
        /// acknowledgement registered through RegEvent_StockMD_OnRspSubFundsFlowMarketData.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRtnFundsFlowMarketData")]
        public static extern void RegEvent_StockMD_OnRtnFundsFlowMarketData(ApiStockEventDef.StockMD_OnRtnFundsFlowMarketData pEvent);

        /// <summary>
        /// Named to match StockMD_SubscribeEffectOrderDetail. It is distinct from the Rsp
        /// acknowledgement for the same subscription.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRtnEffectOrderDetail")]
        public static extern void RegEvent_StockMD_OnRtnEffectOrderDetail(ApiStockEventDef.StockMD_OnRtnEffectOrderDetail pEvent);

        /// <summary>
        /// Named to match StockMD_SubscribeEffectTradeDetail. It closes the Rtn group for the
        /// market-data session.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRtnEffectTradeDetail")]
        public static extern void RegEvent_StockMD_OnRtnEffectTradeDetail(ApiStockEventDef.StockMD_OnRtnEffectTradeDetail pEvent);

        /// <summary>
        /// From here the Rsp handlers are named OnRspInquiry while their requests are named
        /// StockMD_ReqQry…Info. This one pairs with StockMD_ReqQryRightsAdjustmentInfo, so
        /// searching by one exact name will not find its partner.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryRightsAdjustment")]
        public static extern void RegEvent_StockMD_OnRspInquiryRightsAdjustment(ApiStockEventDef.StockMD_OnRspInquiryRightsAdjustment pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryHistoryFundsFlowInfo. That request is separate from the live
        /// funds-flow subscription above.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryHistoryFundsFlow")]
        public static extern void RegEvent_StockMD_OnRspInquiryHistoryFundsFlow(ApiStockEventDef.StockMD_OnRspInquiryHistoryFundsFlow pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryFinancialIndicatorInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryFinancialIndicator")]
        public static extern void RegEvent_StockMD_OnRspInquiryFinancialIndicator(ApiStockEventDef.StockMD_OnRspInquiryFinancialIndicator pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryDividendInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryDividend")]
        public static extern void RegEvent_StockMD_OnRspInquiryDividend(ApiStockEventDef.StockMD_OnRspInquiryDividend pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryRightIssueInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryRightIssue")]
        public static extern void RegEvent_StockMD_OnRspInquiryRightIssue(ApiStockEventDef.StockMD_OnRspInquiryRightIssue pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryCompanyDescriptionInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryCompanyDescription")]
        public static extern void RegEvent_StockMD_OnRspInquiryCompanyDescription(ApiStockEventDef.StockMD_OnRspInquiryCompanyDescription pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQrySalesSegmentInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquirySalesSegment")]
        public static extern void RegEvent_StockMD_OnRspInquirySalesSegment(ApiStockEventDef.StockMD_OnRspInquirySalesSegment pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryEquityStructureInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryEquityStructure")]
        public static extern void RegEvent_StockMD_OnRspInquiryEquityStructure(ApiStockEventDef.StockMD_OnRspInquiryEquityStructure pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryTopTenHoldersInfo. It is distinct from the float-holders
        /// handler below, which has its own request.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryTopTenHolders")]
        public static extern void RegEvent_StockMD_OnRspInquiryTopTenHolders(ApiStockEventDef.StockMD_OnRspInquiryTopTenHolders pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryTopTenFloatHoldersInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryTopTenFloatHolders")]
        public static extern void RegEvent_StockMD_OnRspInquiryTopTenFloatHolders(ApiStockEventDef.StockMD_OnRspInquiryTopTenFloatHolders pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryIndustryInfo. The constituents and index queries for industries
        /// have their own handlers further down.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryIndustry")]
        public static extern void RegEvent_StockMD_OnRspInquiryIndustry(ApiStockEventDef.StockMD_OnRspInquiryIndustry pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryConceptionInfo, the conception counterpart of the industry
        /// query.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryConception")]
        public static extern void RegEvent_StockMD_OnRspInquiryConception(ApiStockEventDef.StockMD_OnRspInquiryConception pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryRegionInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryRegion")]
        public static extern void RegEvent_StockMD_OnRspInquiryRegion(ApiStockEventDef.StockMD_OnRspInquiryRegion pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryIndexDescriptionInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryIndexDescription")]
        public static extern void RegEvent_StockMD_OnRspInquiryIndexDescription(ApiStockEventDef.StockMD_OnRspInquiryIndexDescription pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryIndustryConstituentsInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryIndustryConstituents")]
        public static extern void RegEvent_StockMD_OnRspInquiryIndustryConstituents(ApiStockEventDef.StockMD_OnRspInquiryIndustryConstituents pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryConceptionConstituentsInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryConceptionConstituents")]
        public static extern void RegEvent_StockMD_OnRspInquiryConceptionConstituents(ApiStockEventDef.StockMD_OnRspInquiryConceptionConstituents pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryIndustryIndexInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryIndustryIndex")]
        public static extern void RegEvent_StockMD_OnRspInquiryIndustryIndex(ApiStockEventDef.StockMD_OnRspInquiryIndustryIndex pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryConceptionIndexInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryConceptionIndex")]
        public static extern void RegEvent_StockMD_OnRspInquiryConceptionIndex(ApiStockEventDef.StockMD_OnRspInquiryConceptionIndex pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryFreeFloatSharesInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryFreeFloatShares")]
        public static extern void RegEvent_StockMD_OnRspInquiryFreeFloatShares(ApiStockEventDef.StockMD_OnRspInquiryFreeFloatShares pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryQueueingOrders. That is the one request in this group without
        /// the Info suffix.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryQueueingOrders")]
        public static extern void RegEvent_StockMD_OnRspInquiryQueueingOrders(ApiStockEventDef.StockMD_OnRspInquiryQueueingOrders pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryPriceDistributionInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryPriceDistribution")]
        public static extern void RegEvent_StockMD_OnRspInquiryPriceDistribution(ApiStockEventDef.StockMD_OnRspInquiryPriceDistribution pEvent);

        /// <summary>
        /// Pairs with StockMD_ReqQryPriceExtremumInfo. It is the last market-data registration, so
        /// the set of handlers a session needs ends here.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockMD_OnRspInquiryPriceExtremum")]
        public static extern void RegEvent_StockMD_OnRspInquiryPriceExtremum(ApiStockEventDef.StockMD_OnRspInquiryPriceExtremum pEvent);

        #endregion
        #region Request
        /// <summary>
        /// The login field is passed as a raw pointer, so the caller must allocate unmanaged memory
        /// with the native struct layout, for example with Marshal.AllocHGlobal and
        /// Marshal.StructureToPtr. That memory must stay valid for the call and is freed by the
        /// caller. nRequestID is passed as a pointer to the caller's int, so anything native code
        /// writes there is visible after return.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqUserLogin")]
        public static extern int StockMD_ReqUserLogin(IntPtr pReqUserLoginField, ref int nRequestID);

        /// <summary>
        /// Same pointer and request-ID convention as the login request. The returned int is passed
        /// through unchanged, and nothing in this class interprets it.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqUserLogout")]
        public static extern int StockMD_ReqUserLogout(IntPtr pUserLogout, ref int nRequestID);

        /// <summary>
        /// The string array is marshalled as a temporary native array of pointers to
        /// null-terminated ANSI strings that lives only for the call. nCount travels as a separate
        /// value and tells native code how many entries to read, so it must not exceed the array
        /// length. The exchange char is sent as one ANSI byte under the default character set.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_SubscribeMarketData")]
        public static extern int StockMD_SubscribeMarketData([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr, SizeParamIndex = 1)] string[] ppSecurityID, int nCount, char ExchageID);

        /// <summary>
        /// Takes the same arguments in the same form as the subscribe call. Passing the identical
        /// array, count and exchange reverses a given subscription.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_UnSubscribeMarketData")]
        public static extern int StockMD_UnSubscribeMarketData([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr, SizeParamIndex = 1)] string[] ppSecurityID, int nCount, char ExchageID);

        /// <summary>
        /// Same parameter shape as the ordinary subscription. The security IDs are grouped per call
        /// under one exchange char, so IDs from different exchanges need separate calls.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_SubscribeSpecialMarketData")]
        public static extern int StockMD_SubscribeSpecialMarketData([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr, SizeParamIndex = 1)] string[] ppSecurityID, int nCount, char ExchageID);

        /// <summary>
        /// Reverses StockMD_SubscribeSpecialMarketData and uses the same array-and-count
        /// convention.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_UnSubscribeSpecialMarketData")]
        public static extern int StockMD_UnSubscribeSpecialMarketData([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr, SizeParamIndex = 1)] string[] ppSecurityID, int nCount, char ExchageID);

        /// <summary>
        /// Unlike the array-based subscriptions, this one passes a single ANSI string with a count
        /// and an exchange char. The string's content is marshalled as one null-terminated value.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_SubscribeFundsFlowMarketData")]
        public static extern int StockMD_SubscribeFundsFlowMarketData([MarshalAs(UnmanagedType.LPStr)] string ppInstrumentID, int nCount, char ExchageID);

        /// <summary>
        /// Same single-string form as the funds-flow subscribe call.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_UnSubscribeFundsFlowMarketData")]
        public static extern int StockMD_UnSubscribeFundsFlowMarketData([MarshalAs(UnmanagedType.LPStr)] string ppInstrumentID, int nCount, char ExchageID);

        /// <summary>
        /// Here the exchange comes first and is forced to one byte by MarshalAs I1. The security is
        /// a single ANSI string, and Ratio is passed by value as an eight-byte double. The argument
        /// order differs from the array-based subscriptions, so arguments cannot be swapped between
        /// the two families.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_SubscribeEffectOrderDetail")]
        public static extern int StockMD_SubscribeEffectOrderDetail([MarshalAs(UnmanagedType.I1)] char ExchangeID, [MarshalAs(UnmanagedType.LPStr)] string SecurityID, double Ratio);

        /// <summary>
        /// Drops the Ratio argument. Only the exchange byte and security string identify what to
        /// remove.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_UnSubscribeEffectOrderDetail")]
        public static extern int StockMD_UnSubscribeEffectOrderDetail([MarshalAs(UnmanagedType.I1)] char ExchangeID, [MarshalAs(UnmanagedType.LPStr)] string SecurityID);

        /// <summary>
        /// Same layout as the order-detail subscription: a one-byte exchange, an ANSI security
        /// string and a double Ratio.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_SubscribeEffectTradeDetail")]
        public static extern int StockMD_SubscribeEffectTradeDetail([MarshalAs(UnmanagedType.I1)] char ExchangeID, [MarshalAs(UnmanagedType.LPStr)] string SecurityID, double Ratio);

        /// <summary>
        /// Counterpart to the trade-detail subscription, again without Ratio.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_UnSubscribeEffectTradeDetail")]
        public static extern int StockMD_UnSubscribeEffectTradeDetail([MarshalAs(UnmanagedType.I1)] char ExchangeID, [MarshalAs(UnmanagedType.LPStr)] string SecurityID);

        /// <summary>
        /// The query requests from here down share one shape: an unmanaged pointer to a
        /// caller-built query struct plus a request ID by reference. The answer to this one is
        /// delivered through RegEvent_StockMD_OnRspInquiryRightsAdjustment.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryRightsAdjustmentInfo")]
        public static extern int StockMD_ReqQryRightsAdjustmentInfo(IntPtr pQryRightsAdjustmentField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryHistoryFundsFlow.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryHistoryFundsFlowInfo")]
        public static extern int StockMD_ReqQryHistoryFundsFlowInfo(IntPtr pQryHistoryFundsFlowField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryFinancialIndicator.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryFinancialIndicatorInfo")]
        public static extern int StockMD_ReqQryFinancialIndicatorInfo(IntPtr pQryFinancialIndicatorField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryDividend.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryDividendInfo")]
        public static extern int StockMD_ReqQryDividendInfo(IntPtr pQryDividendInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryRightIssue.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryRightIssueInfo")]
        public static extern int StockMD_ReqQryRightIssueInfo(IntPtr pQryRightIssueInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryCompanyDescription.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryCompanyDescriptionInfo")]
        public static extern int StockMD_ReqQryCompanyDescriptionInfo(IntPtr pQryCompanyDescriptionInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquirySalesSegment.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQrySalesSegmentInfo")]
        public static extern int StockMD_ReqQrySalesSegmentInfo(IntPtr pQrySalesSegmentInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryEquityStructure.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryEquityStructureInfo")]
        public static extern int StockMD_ReqQryEquityStructureInfo(IntPtr pQryEquityStructureInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryTopTenHolders.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryTopTenHoldersInfo")]
        public static extern int StockMD_ReqQryTopTenHoldersInfo(IntPtr pQryTopTenHoldersInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryTopTenFloatHolders.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryTopTenFloatHoldersInfo")]
        public static extern int StockMD_ReqQryTopTenFloatHoldersInfo(IntPtr pQryTopTenFloatHoldersInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryIndustry.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryIndustryInfo")]
        public static extern int StockMD_ReqQryIndustryInfo(IntPtr pQryIndustryInfoField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryConceptionInfo")]
        public static extern int StockMD_ReqQryConceptionInfo(IntPtr pQryConceptionInfoField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryRegionInfo")]
        public static extern int StockMD_ReqQryRegionInfo(IntPtr pQryRegionInfoField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryIndexDescriptionInfo")]
        public static extern int StockMD_ReqQryIndexDescriptionInfo(IntPtr pQryIndexDescriptionInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryIndustryConstituents. The pointer's struct
        /// layout must match the native query field exactly, because the marshaller passes only the
        /// address and checks nothing.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryIndustryConstituentsInfo")]
        public static extern int StockMD_ReqQryIndustryConstituentsInfo(IntPtr pQryIndustryConstituentsInfoField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryConceptionConstituentsInfo")]
        public static extern int StockMD_ReqQryConceptionConstituentsInfo(IntPtr pQryConceptionConstituentsInfoField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryIndustryIndexInfo")]
        public static extern int StockMD_ReqQryIndustryIndexInfo(IntPtr pQryIndustryIndexInfoField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryConceptionIndexInfo")]
        public static extern int StockMD_ReqQryConceptionIndexInfo(IntPtr pQryConceptionIndexInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryFreeFloatShares.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryFreeFloatSharesInfo")]
        public static extern int StockMD_ReqQryFreeFloatSharesInfo(IntPtr pQryFreeFloatSharesField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryQueueingOrders. Its parameter is named as
        /// an inquiry field rather than a query field, but it is passed the same way.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryQueueingOrders")]
        public static extern int StockMD_ReqQryQueueingOrders(IntPtr pInquiryQueueingOrdersField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryPriceDistributionInfo")]
        public static extern int StockMD_ReqQryPriceDistributionInfo(IntPtr pQryPriceDistributionField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockMD_OnRspInquiryPriceExtremum. It closes the market-data
        /// section, none of whose functions take a session handle.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockMD_ReqQryPriceExtremumInfo")]
        public static extern int StockMD_ReqQryPriceExtremumInfo(IntPtr pQryPriceExtremumField, ref int nRequestID);

        #endregion
#endregion

#region Stock Trader Wrapper
        /// <summary>
        /// Returns an opaque handle owned by the caller. Nothing here wraps it in a SafeHandle, so
        /// it is not released automatically and must be given to StockTrader_ReleaseInstance once
        /// it is no longer used. Every trader registration and request below takes this handle as
        /// its first argument.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_CreateInstance")]
        public static extern IntPtr StockTrader_CreateInstance();

        /// <summary>
        /// Receives the handle from StockTrader_CreateInstance and three ANSI strings for two
        /// addresses and a flow path, each built for the call only. It also takes an integer type
        /// and two integer frequencies named for order insertion and order action. The bool result
        /// is read as a four-byte BOOL.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_InitInstance")]
        public static extern bool StockTrader_InitInstance(IntPtr pStockTrader, [MarshalAs(UnmanagedType.LPStr)] string szAddr, [MarshalAs(UnmanagedType.LPStr)] string szDeriveAddr, [MarshalAs(UnmanagedType.LPStr)] string pszFlowPath, int iType, int iOrderInsertFreq, int iOrderActionFreq);

        /// <summary>
        /// Takes the handle and returns nothing. Afterwards the same IntPtr value still sits in
        /// managed variables, so callers have to stop passing it to the other functions here
        /// themselves.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReleaseInstance")]
        public static extern void StockTrader_ReleaseInstance(IntPtr pStockTrader);

        /// <summary>
        /// Returns an int from the native instance behind the handle. The Req functions take the
        /// request ID by reference, so a value obtained here can be supplied to them.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_GetRequestID")]
        public static extern int StockTrader_GetRequestID(IntPtr pStockTrader);

        #region Event Register
        /// <summary>
        /// Trader registrations take the handle, so each instance carries its own handlers. The
        /// delegate passed in still has to be kept reachable by the caller for as long as that
        /// instance may call back, just as with the market-data handlers.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnFrontConnected")]
        public static extern void RegEvent_StockTrader_OnFrontConnected(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnFrontConnected pEvent);

        /// <summary>
        /// Registered per handle. A program running several trader instances registers a disconnect
        /// handler on each one.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnFrontDisconnected")]
        public static extern void RegEvent_StockTrader_OnFrontDisconnected(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnFrontDisconnected pEvent);

        /// <summary>
        /// Error handler for this handle only. Errors from the market-data session go to
        /// RegEvent_StockMD_OnRspError instead.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspError")]
        public static extern void RegEvent_StockTrader_OnRspError(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspError pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqUserLogin sent on the same handle.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspUserLogin")]
        public static extern void RegEvent_StockTrader_OnRspUserLogin(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspUserLogin pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqUserLogout.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspUserLogout")]
        public static extern void RegEvent_StockTrader_OnRspUserLogout(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspUserLogout pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqUserPasswordUpdate.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspUserPasswordUpdate")]
        public static extern void RegEvent_StockTrader_OnRspUserPasswordUpdate(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspUserPasswordUpdate pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqInputDeviceSerial.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspInputDeviceSerial")]
        public static extern void RegEvent_StockTrader_OnRspInputDeviceSerial(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspInputDeviceSerial pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqOrderInsert. Separate handlers exist for the Rtn and
        /// ErrRtn events named for orders below, so a complete order flow needs all three
        /// registered.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspOrderInsert")]
        public static extern void RegEvent_StockTrader_OnRspOrderInsert(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspOrderInsert pEvent);

        /// <summary>
        /// Named for orders. It has no request of its own and is set independently of the insert
        /// response handler.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRtnOrder")]
        public static extern void RegEvent_StockTrader_OnRtnOrder(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRtnOrder pEvent);

        /// <summary>
        /// Named as the error counterpart of order insertion. It is registered separately from
        /// RegEvent_StockTrader_OnRspOrderInsert.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnErrRtnOrderInsert")]
        public static extern void RegEvent_StockTrader_OnErrRtnOrderInsert(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnErrRtnOrderInsert pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqOrderAction.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspOrderAction")]
        public static extern void RegEvent_StockTrader_OnRspOrderAction(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspOrderAction pEvent);

        /// <summary>
        /// Error counterpart for order actions, registered separately from the Rsp handler above.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnErrRtnOrderAction")]
        public static extern void RegEvent_StockTrader_OnErrRtnOrderAction(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnErrRtnOrderAction pEvent);

        /// <summary>
        /// Named for trades. It has no matching request function in this class.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRtnTrade")]
        public static extern void RegEvent_StockTrader_OnRtnTrade(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRtnTrade pEvent);

        /// <summary>
        /// Named for market status. It is another Rtn handler without a request here.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRtnMarketStatus")]
        public static extern void RegEvent_StockTrader_OnRtnMarketStatus(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRtnMarketStatus pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqCondOrderInsert. The conditional-order handlers mirror
        /// the plain order ones with their own delegate types.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspCondOrderInsert")]
        public static extern void RegEvent_StockTrader_OnRspCondOrderInsert(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspCondOrderInsert pEvent);

        /// <summary>
        /// Rtn handler for conditional orders, registered independently of the insert response.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRtnCondOrder")]
        public static extern void RegEvent_StockTrader_OnRtnCondOrder(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRtnCondOrder pEvent);

        /// <summary>
        /// Error counterpart for conditional-order insertion.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnErrRtnCondOrderInsert")]
        public static extern void RegEvent_StockTrader_OnErrRtnCondOrderInsert(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnErrRtnCondOrderInsert pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqCondOrderAction.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspCondOrderAction")]
        public static extern void RegEvent_StockTrader_OnRspCondOrderAction(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspCondOrderAction pEvent);

        /// <summary>
        /// Error counterpart for conditional-order actions.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnErrRtnCondOrderAction")]
        public static extern void RegEvent_StockTrader_OnErrRtnCondOrderAction(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnErrRtnCondOrderAction pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqInquiryJZFund.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspInquiryJZFund")]
        public static extern void RegEvent_StockTrader_OnRspInquiryJZFund(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspInquiryJZFund pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqTransferFund. The Rtn and ErrRtn handlers for fund
        /// transfers follow as separate registrations.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspTransferFund")]
        public static extern void RegEvent_StockTrader_OnRspTransferFund(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspTransferFund pEvent);

        /// <summary>
        /// Rtn handler for fund transfers, separate from the response handler above.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRtnTransferFund")]
        public static extern void RegEvent_StockTrader_OnRtnTransferFund(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRtnTransferFund pEvent);

        /// <summary>
        /// Error counterpart for fund transfers.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnErrRtnTransferFund")]
        public static extern void RegEvent_StockTrader_OnErrRtnTransferFund(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnErrRtnTransferFund pEvent);

        /// <summary>
        /// Rtn handler for position transfers. No position-transfer request is declared in this
        /// class.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRtnTransferPosition")]
        public static extern void RegEvent_StockTrader_OnRtnTransferPosition(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRtnTransferPosition pEvent);

        /// <summary>
        /// Error counterpart for position transfers.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnErrRtnTransferPosition")]
        public static extern void RegEvent_StockTrader_OnErrRtnTransferPosition(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnErrRtnTransferPosition pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqTransferCollateral.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspTransferCollateral")]
        public static extern void RegEvent_StockTrader_OnRspTransferCollateral(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspTransferCollateral pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqInquiryBankAccountFund.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspInquiryBankAccountFund")]
        public static extern void RegEvent_StockTrader_OnRspInquiryBankAccountFund(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspInquiryBankAccountFund pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqInquiryTradeConcentration.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspInquiryTradeConcentration")]
        public static extern void RegEvent_StockTrader_OnRspInquiryTradeConcentration(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspInquiryTradeConcentration pEvent);

        /// <summary>
        /// Rtn handler for trading notices. The query counterpart is registered through
        /// RegEvent_StockTrader_OnRspQryTradingNotice.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRtnTradingNotice")]
        public static extern void RegEvent_StockTrader_OnRtnTradingNotice(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRtnTradingNotice pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqInquiryMaxOrderVolume.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspInquiryMaxOrderVolume")]
        public static extern void RegEvent_StockTrader_OnRspInquiryMaxOrderVolume(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspInquiryMaxOrderVolume pEvent);

        /// <summary>
        /// Rtn handler for periphery position transfers. Its query counterpart is
        /// RegEvent_StockTrader_OnRspQryPeripheryPositionTransferDetail.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRtnPeripheryTransferPosition")]
        public static extern void RegEvent_StockTrader_OnRtnPeripheryTransferPosition(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRtnPeripheryTransferPosition pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqInquiryHistoryOrder.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspInquiryHistoryOrder")]
        public static extern void RegEvent_StockTrader_OnRspInquiryHistoryOrder(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspInquiryHistoryOrder pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqInquiryHistoryTrade.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspInquiryHistoryTrade")]
        public static extern void RegEvent_StockTrader_OnRspInquiryHistoryTrade(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspInquiryHistoryTrade pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqInputRemarkEvent.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspInputRemarkEvent")]
        public static extern void RegEvent_StockTrader_OnRspInputRemarkEvent(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspInputRemarkEvent pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqUpdateRemarkEvent.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspUpdateRemarkEvent")]
        public static extern void RegEvent_StockTrader_OnRspUpdateRemarkEvent(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspUpdateRemarkEvent pEvent);

        /// <summary>
        /// Pairs by name with StockTrader_ReqInquiryHistoryRemarkEvent.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspInquiryHistoryRemarkEvent")]
        public static extern void RegEvent_StockTrader_OnRspInquiryHistoryRemarkEvent(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspInquiryHistoryRemarkEvent pEvent);

        /// <summary>
        /// The OnRspQry handlers from here on pair one-to-one by name with the StockTrader_ReqQry
        /// requests further down. This one answers StockTrader_ReqQryExchange.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryExchange")]
        public static extern void RegEvent_StockTrader_OnRspQryExchange(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryExchange pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryMarketData. This is a query on the trader handle and is
        /// separate from the market-data session's depth updates.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryMarketData")]
        public static extern void RegEvent_StockTrader_OnRspQryMarketData(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryMarketData pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQrySecurity.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQrySecurity")]
        public static extern void RegEvent_StockTrader_OnRspQrySecurity(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQrySecurity pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryETFFile.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryETFFile")]
        public static extern void RegEvent_StockTrader_OnRspQryETFFile(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryETFFile pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryETFBasket.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryETFBasket")]
        public static extern void RegEvent_StockTrader_OnRspQryETFBasket(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryETFBasket pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryIPOInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryIPOInfo")]
        public static extern void RegEvent_StockTrader_OnRspQryIPOInfo(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryIPOInfo pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryBUProxy.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryBUProxy")]
        public static extern void RegEvent_StockTrader_OnRspQryBUProxy(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryBUProxy pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryUser.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryUser")]
        public static extern void RegEvent_StockTrader_OnRspQryUser(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryUser pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryInvestor.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryInvestor")]
        public static extern void RegEvent_StockTrader_OnRspQryInvestor(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryInvestor pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryShareholderAccount. The helper functions at the end of this
        /// class read shareholder account fields directly instead.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryShareholderAccount")]
        public static extern void RegEvent_StockTrader_OnRspQryShareholderAccount(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryShareholderAccount pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryOrder.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryOrder")]
        public static extern void RegEvent_StockTrader_OnRspQryOrder(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryOrder pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryOrderAction")]
        public static extern void RegEvent_StockTrader_OnRspQryOrderAction(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryOrderAction pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryTrade.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryTrade")]
        public static extern void RegEvent_StockTrader_OnRspQryTrade(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryTrade pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryTradingAccount.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryTradingAccount")]
        public static extern void RegEvent_StockTrader_OnRspQryTradingAccount(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryTradingAccount pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryPosition.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryPosition")]
        public static extern void RegEvent_StockTrader_OnRspQryPosition(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryPosition pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryTradingFee")]
        public static extern void RegEvent_StockTrader_OnRspQryTradingFee(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryTradingFee pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryInvestorTradingFee, which is a separate query from
        /// StockTrader_ReqQryTradingFee.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryInvestorTradingFee")]
        public static extern void RegEvent_StockTrader_OnRspQryInvestorTradingFee(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryInvestorTradingFee pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryIPOQuota")]
        public static extern void RegEvent_StockTrader_OnRspQryIPOQuota(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryIPOQuota pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryMarket")]
        public static extern void RegEvent_StockTrader_OnRspQryMarket(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryMarket pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryOrderFundDetail.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryOrderFundDetail")]
        public static extern void RegEvent_StockTrader_OnRspQryOrderFundDetail(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryOrderFundDetail pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryFundTransferDetail")]
        public static extern void RegEvent_StockTrader_OnRspQryFundTransferDetail(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryFundTransferDetail pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryPositionTransferDetail")]
        public static extern void RegEvent_StockTrader_OnRspQryPositionTransferDetail(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryPositionTransferDetail pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryPledgePosition.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryPledgePosition")]
        public static extern void RegEvent_StockTrader_OnRspQryPledgePosition(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryPledgePosition pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryPledgeInfo")]
        public static extern void RegEvent_StockTrader_OnRspQryPledgeInfo(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryPledgeInfo pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryConversionBondInfo")]
        public static extern void RegEvent_StockTrader_OnRspQryConversionBondInfo(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryConversionBondInfo pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryBondPutbackInfo")]
        public static extern void RegEvent_StockTrader_OnRspQryBondPutbackInfo(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryBondPutbackInfo pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryStandardBondPosition")]
        public static extern void RegEvent_StockTrader_OnRspQryStandardBondPosition(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryStandardBondPosition pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQrySpecialMarketData on this trader handle. It is distinct from
        /// the special market-data subscription of the market-data session.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQrySpecialMarketData")]
        public static extern void RegEvent_StockTrader_OnRspQrySpecialMarketData(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQrySpecialMarketData pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryPrematurityRepoOrder")]
        public static extern void RegEvent_StockTrader_OnRspQryPrematurityRepoOrder(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryPrematurityRepoOrder pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryShareholderParam")]
        public static extern void RegEvent_StockTrader_OnRspQryShareholderParam(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryShareholderParam pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryPeripheryPositionTransferDetail")]
        public static extern void RegEvent_StockTrader_OnRspQryPeripheryPositionTransferDetail(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryPeripheryPositionTransferDetail pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryInvestorCondOrderLimitParam.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryInvestorCondOrderLimitParam")]
        public static extern void RegEvent_StockTrader_OnRspQryInvestorCondOrderLimitParam(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryInvestorCondOrderLimitParam pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryCondOrder.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryCondOrder")]
        public static extern void RegEvent_StockTrader_OnRspQryCondOrder(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryCondOrder pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryCondOrderAction")]
        public static extern void RegEvent_StockTrader_OnRspQryCondOrderAction(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryCondOrderAction pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryTradingNotice")]
        public static extern void RegEvent_StockTrader_OnRspQryTradingNotice(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryTradingNotice pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryIPONumberResult. The match-number query below has its own
        /// handler.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryIPONumberResult")]
        public static extern void RegEvent_StockTrader_OnRspQryIPONumberResult(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryIPONumberResult pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryIPOMatchNumberResult")]
        public static extern void RegEvent_StockTrader_OnRspQryIPOMatchNumberResult(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryIPOMatchNumberResult pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQrySZSEImcParams.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQrySZSEImcParams")]
        public static extern void RegEvent_StockTrader_OnRspQrySZSEImcParams(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQrySZSEImcParams pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQrySZSEImcExchangeRate")]
        public static extern void RegEvent_StockTrader_OnRspQrySZSEImcExchangeRate(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQrySZSEImcExchangeRate pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQrySZSEHKPriceTickInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQrySZSEHKPriceTickInfo")]
        public static extern void RegEvent_StockTrader_OnRspQrySZSEHKPriceTickInfo(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQrySZSEHKPriceTickInfo pEvent);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryPHMarketData")]
        public static extern void RegEvent_StockTrader_OnRspQryPHMarketData(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryPHMarketData pEvent);

        /// <summary>
        /// Answers StockTrader_ReqQryRationalInfo. It is the last trader registration, so every
        /// handler an instance needs is set before the requests that follow are used.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RegEvent_StockTrader_OnRspQryRationalInfo")]
        public static extern void RegEvent_StockTrader_OnRspQryRationalInfo(IntPtr pStockTrader, ApiStockEventDef.StockTrader_OnRspQryRationalInfo pEvent);

        #endregion


        #region Request
        /// <summary>
        /// Trader requests take the handle first, then a pointer to a caller-built native struct,
        /// then the request ID by reference. The struct memory must be allocated in unmanaged
        /// memory with the native layout, stay valid for the call, and be freed by the caller. The
        /// answer to this login comes through RegEvent_StockTrader_OnRspUserLogin on the same
        /// handle.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqUserLogin")]
        public static extern int StockTrader_ReqUserLogin(IntPtr pStockTrader, IntPtr pReqUserLoginField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspUserLogout.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqUserLogout")]
        public static extern int StockTrader_ReqUserLogout(IntPtr pStockTrader, IntPtr pUserLogoutField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspUserPasswordUpdate.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqUserPasswordUpdate")]
        public static extern int StockTrader_ReqUserPasswordUpdate(IntPtr pStockTrader, IntPtr pUserPasswordUpdateField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspInputDeviceSerial.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqInputDeviceSerial")]
        public static extern int StockTrader_ReqInputDeviceSerial(IntPtr pStockTrader, IntPtr pReqInputDeviceSerialField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspOrderInsert. Handlers named OnRtnOrder and
        /// OnErrRtnOrderInsert also exist for this handle. The returned int is passed straight
        /// back, and nothing in this class inspects it.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqOrderInsert")]
        public static extern int StockTrader_ReqOrderInsert(IntPtr pStockTrader, IntPtr pInputOrderField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspOrderAction, with an error-named counterpart
        /// registered separately.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqOrderAction")]
        public static extern int StockTrader_ReqOrderAction(IntPtr pStockTrader, IntPtr pInputOrderActionField, ref int nRequestID);

        /// <summary>
        /// Conditional-order counterpart of StockTrader_ReqOrderInsert. Its struct pointer is a
        /// separate input field type.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqCondOrderInsert")]
        public static extern int StockTrader_ReqCondOrderInsert(IntPtr pStockTrader, IntPtr pInputCondOrderField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspCondOrderAction.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqCondOrderAction")]
        public static extern int StockTrader_ReqCondOrderAction(IntPtr pStockTrader, IntPtr pInputCondOrderActionField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspInquiryJZFund.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqInquiryJZFund")]
        public static extern int StockTrader_ReqInquiryJZFund(IntPtr pStockTrader, IntPtr pReqInquiryJZFundField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspTransferFund, with Rtn and ErrRtn handlers
        /// for fund transfers registered separately.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqTransferFund")]
        public static extern int StockTrader_ReqTransferFund(IntPtr pStockTrader, IntPtr pInputTransferFundField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspTransferCollateral.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqTransferCollateral")]
        public static extern int StockTrader_ReqTransferCollateral(IntPtr pStockTrader, IntPtr pInputTransferCollateralField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspInquiryBankAccountFund.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqInquiryBankAccountFund")]
        public static extern int StockTrader_ReqInquiryBankAccountFund(IntPtr pStockTrader, IntPtr pReqInquiryBankAccountFundField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspInquiryTradeConcentration.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqInquiryTradeConcentration")]
        public static extern int StockTrader_ReqInquiryTradeConcentration(IntPtr pStockTrader, IntPtr pInquiryTradeConcentrationField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspInquiryMaxOrderVolume.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqInquiryMaxOrderVolume")]
        public static extern int StockTrader_ReqInquiryMaxOrderVolume(IntPtr pStockTrader, IntPtr pReqInquiryMaxOrderVolumeField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspInquiryHistoryOrder. Its parameter is named
        /// as a query field although the function uses the Inquiry prefix.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqInquiryHistoryOrder")]
        public static extern int StockTrader_ReqInquiryHistoryOrder(IntPtr pStockTrader, IntPtr pQryHistoryOrderField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspInquiryHistoryTrade.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqInquiryHistoryTrade")]
        public static extern int StockTrader_ReqInquiryHistoryTrade(IntPtr pStockTrader, IntPtr pQryHistoryTradeField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspInputRemarkEvent.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqInputRemarkEvent")]
        public static extern int StockTrader_ReqInputRemarkEvent(IntPtr pStockTrader, IntPtr pInputRemarkEventField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspUpdateRemarkEvent.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqUpdateRemarkEvent")]
        public static extern int StockTrader_ReqUpdateRemarkEvent(IntPtr pStockTrader, IntPtr pUpdateRemarkEventField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspInquiryHistoryRemarkEvent.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqInquiryHistoryRemarkEvent")]
        public static extern int StockTrader_ReqInquiryHistoryRemarkEvent(IntPtr pStockTrader, IntPtr pQryRemarkEventField, ref int nRequestID);

        /// <summary>
        /// The ReqQry requests from here on all use the same handle, pointer and request-ID form.
        /// Each is answered by the OnRspQry handler of the same suffix, here
        /// RegEvent_StockTrader_OnRspQryExchange.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryExchange")]
        public static extern int StockTrader_ReqQryExchange(IntPtr pStockTrader, IntPtr pQryExchangeField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryMarketData")]
        public static extern int StockTrader_ReqQryMarketData(IntPtr pStockTrader, IntPtr pQryMarketDataField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQrySecurity.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQrySecurity")]
        public static extern int StockTrader_ReqQrySecurity(IntPtr pStockTrader, IntPtr pQrySecurityField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryETFFile")]
        public static extern int StockTrader_ReqQryETFFile(IntPtr pStockTrader, IntPtr pQryETFFileField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryETFBasket")]
        public static extern int StockTrader_ReqQryETFBasket(IntPtr pStockTrader, IntPtr pQryETFBasketField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryIPOInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryIPOInfo")]
        public static extern int StockTrader_ReqQryIPOInfo(IntPtr pStockTrader, IntPtr pQryIPOInfoField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryBUProxy")]
        public static extern int StockTrader_ReqQryBUProxy(IntPtr pStockTrader, IntPtr pQryBUProxyField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryUser")]
        public static extern int StockTrader_ReqQryUser(IntPtr pStockTrader, IntPtr pQryUserField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryInvestor")]
        public static extern int StockTrader_ReqQryInvestor(IntPtr pStockTrader, IntPtr pQryInvestorField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryShareholderAccount.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryShareholderAccount")]
        public static extern int StockTrader_ReqQryShareholderAccount(IntPtr pStockTrader, IntPtr pQryShareholderAccountField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryOrder. It is distinct from
        /// StockTrader_ReqInquiryHistoryOrder, which has its own response handler.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryOrder")]
        public static extern int StockTrader_ReqQryOrder(IntPtr pStockTrader, IntPtr pQryOrderField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryOrderAction")]
        public static extern int StockTrader_ReqQryOrderAction(IntPtr pStockTrader, IntPtr pQryOrderActionField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryTrade")]
        public static extern int StockTrader_ReqQryTrade(IntPtr pStockTrader, IntPtr pQryTradeField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryTradingAccount")]
        public static extern int StockTrader_ReqQryTradingAccount(IntPtr pStockTrader, IntPtr pQryTradingAccountField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryPosition.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryPosition")]
        public static extern int StockTrader_ReqQryPosition(IntPtr pStockTrader, IntPtr pQryPositionField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryTradingFee")]
        public static extern int StockTrader_ReqQryTradingFee(IntPtr pStockTrader, IntPtr pQryTradingFeeField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryInvestorTradingFee")]
        public static extern int StockTrader_ReqQryInvestorTradingFee(IntPtr pStockTrader, IntPtr pQryInvestorTradingFeeField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryIPOQuota.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryIPOQuota")]
        public static extern int StockTrader_ReqQryIPOQuota(IntPtr pStockTrader, IntPtr pQryIPOQuotaField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryMarket")]
        public static extern int StockTrader_ReqQryMarket(IntPtr pStockTrader, IntPtr pQryMarketField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryOrderFundDetail")]
        public static extern int StockTrader_ReqQryOrderFundDetail(IntPtr pStockTrader, IntPtr pQryOrderFundDetailField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryFundTransferDetail.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryFundTransferDetail")]
        public static extern int StockTrader_ReqQryFundTransferDetail(IntPtr pStockTrader, IntPtr pQryFundTransferDetailField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryPositionTransferDetail.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryPositionTransferDetail")]
        public static extern int StockTrader_ReqQryPositionTransferDetail(IntPtr pStockTrader, IntPtr pQryPositionTransferDetailField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryPledgePosition")]
        public static extern int StockTrader_ReqQryPledgePosition(IntPtr pStockTrader, IntPtr pQryPledgePositionField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryPledgeInfo")]
        public static extern int StockTrader_ReqQryPledgeInfo(IntPtr pStockTrader, IntPtr pQryPledgeInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryConversionBondInfo.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryConversionBondInfo")]
        public static extern int StockTrader_ReqQryConversionBondInfo(IntPtr pStockTrader, IntPtr pQryConversionBondInfoField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryBondPutbackInfo")]
        public static extern int StockTrader_ReqQryBondPutbackInfo(IntPtr pStockTrader, IntPtr pQryBondPutbackInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryStandardBondPosition.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryStandardBondPosition")]
        public static extern int StockTrader_ReqQryStandardBondPosition(IntPtr pStockTrader, IntPtr pQryStandardBondPositionField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQrySpecialMarketData")]
        public static extern int StockTrader_ReqQrySpecialMarketData(IntPtr pStockTrader, IntPtr pQrySpecialMarketDataField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryPrematurityRepoOrder")]
        public static extern int StockTrader_ReqQryPrematurityRepoOrder(IntPtr pStockTrader, IntPtr pQryPrematurityRepoOrderField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryShareholderParam")]
        public static extern int StockTrader_ReqQryShareholderParam(IntPtr pStockTrader, IntPtr pQryShareholderParamField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryPeripheryPositionTransferDetail.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryPeripheryPositionTransferDetail")]
        public static extern int StockTrader_ReqQryPeripheryPositionTransferDetail(IntPtr pStockTrader, IntPtr pQryPeripheryPositionTransferDetailField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryInvestorCondOrderLimitParam")]
        public static extern int StockTrader_ReqQryInvestorCondOrderLimitParam(IntPtr pStockTrader, IntPtr pQryInvestorCondOrderLimitParamField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryCondOrder.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryCondOrder")]
        public static extern int StockTrader_ReqQryCondOrder(IntPtr pStockTrader, IntPtr pQryCondOrderField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryCondOrderAction")]
        public static extern int StockTrader_ReqQryCondOrderAction(IntPtr pStockTrader, IntPtr pQryCondOrderActionField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryTradingNotice. Pushed notices use
        /// RegEvent_StockTrader_OnRtnTradingNotice instead.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryTradingNotice")]
        public static extern int StockTrader_ReqQryTradingNotice(IntPtr pStockTrader, IntPtr pQryTradingNoticeField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryIPONumberResult")]
        public static extern int StockTrader_ReqQryIPONumberResult(IntPtr pStockTrader, IntPtr pQryIPONumberResultField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryIPOMatchNumberResult.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryIPOMatchNumberResult")]
        public static extern int StockTrader_ReqQryIPOMatchNumberResult(IntPtr pStockTrader, IntPtr pQryIPOMatchNumberResultField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQrySZSEImcParams")]
        public static extern int StockTrader_ReqQrySZSEImcParams(IntPtr pStockTrader, IntPtr pQrySZSEImcParamsField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQrySZSEImcExchangeRate.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQrySZSEImcExchangeRate")]
        public static extern int StockTrader_ReqQrySZSEImcExchangeRate(IntPtr pStockTrader, IntPtr pQrySZSEImcExchangeRateField, ref int nRequestID);

        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQrySZSEHKPriceTickInfo")]
        public static extern int StockTrader_ReqQrySZSEHKPriceTickInfo(IntPtr pStockTrader, IntPtr pQrySZSEHKPriceTickInfoField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryPHMarketData.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryPHMarketData")]
        public static extern int StockTrader_ReqQryPHMarketData(IntPtr pStockTrader, IntPtr pQryPHMarketDataField, ref int nRequestID);

        /// <summary>
        /// Answered through RegEvent_StockTrader_OnRspQryRationalInfo. This is the last request,
        /// and none of them wait for their answer, which comes only through the registered handler.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_ReqQryRationalInfo")]
        public static extern int StockTrader_ReqQryRationalInfo(IntPtr pStockTrader, IntPtr pQryRationalInfoField, ref int nRequestID);
        #endregion
#endregion

#region Helper Function
        /// <summary>
        /// Unlike the requests, the helpers take no request ID and hand data back directly. field
        /// points to caller-owned unmanaged memory that native code fills, so the buffer must be at
        /// least the size of the native login struct. Its contents can be read back with
        /// Marshal.PtrToStructure once the bool result, read as a four-byte BOOL, has been checked.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_GetUserLoginField")]
        public static extern bool StockTrader_GetUserLoginField(IntPtr pStockTrader, IntPtr field);

        /// <summary>
        /// Same fill-a-caller-buffer pattern as the login helper, for the shareholder account named
        /// SSE. The buffer must fit the native shareholder account struct.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_GetShareholderAccountField_SSE")]
        public static extern bool StockTrader_GetShareholderAccountField_SSE(IntPtr pStockTrader, IntPtr field);

        /// <summary>
        /// Same as the SSE helper but named SZSE. The two are separate exports, so a caller wanting
        /// both accounts makes two calls with two buffers or reuses one after reading it.
        /// </summary>
        [DllImport(FutureDllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "StockTrader_GetShareholderAccountField_SZSE")]
        public static extern bool StockTrader_GetShareholderAccountField_SZSE(IntPtr pStockTrader, IntPtr field);
#endregion
    }
}
