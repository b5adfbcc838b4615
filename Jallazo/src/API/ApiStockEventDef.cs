/*
 * Declares the delegate signatures through which a native stock market-data library and a native
 * stock trading library call into managed code. Each nested delegate type has no body. A managed
 * method of the same shape is wrapped in an instance of it, and when that instance is marshaled to
 * a function pointer, native code can invoke it with the cdecl convention. Most pointer parameters
 * arrive as IntPtr, so the receiving method chooses which structure layout to read, usually with
 * Marshal.PtrToStructure. The class holds no fields and no state; the StockMD group and the
 * StockTrader group are independent of each other. A delegate instance handed to native code must
 * stay referenced from managed code for as long as native code may call it, because the garbage
 * collector does not track the native copy of the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.API
{
    /// <summary>
    /// 股票接口API回调事件定义类(行情与交易), 参数与 ApiDcStockEventHandler 的回调方法一致
    /// </summary>
    class ApiStockEventDef
    {
        #region StockMD 回调函数委托定义

        /// <summary>
        /// Cdecl means the caller pushes and pops the arguments. The parameter list declared here
        /// must therefore match the native callback exactly in count, order and width, or the
        /// managed side reads the wrong stack slots. This callback takes no arguments, so there is
        /// nothing to convert.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnFrontConnected();

        /// <summary>
        /// nReason is a C# int, which is always 32 bits, so it lines up with a native 32-bit
        /// integer in both 32-bit and 64-bit processes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnFrontDisconnected(int nReason);

        /// <summary>
        /// Unlike the other response delegates, this one has no leading data pointer. It carries
        /// only the response info pointer, the request number and the flag, in the same order as
        /// the trailing three parameters of the data responses below.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// No MarshalAs attribute is given, so each bool here is marshaled as a four-byte integer
        /// where any nonzero value means true. That four-byte width holds for every bool parameter
        /// in this class.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspUserLogin(IntPtr pRspUserLogin, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The data pointer comes first and is followed by the same pRspInfo, nRequestID, bIsLast
        /// tail used by the other responses. A handler can pass the request number on to match this
        /// answer with the call that caused it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspUserLogout(IntPtr pUserLogout, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The subscribe and unsubscribe delegates have identical signatures. Because they are
        /// still distinct delegate types, the same managed method can be wrapped in either one, but
        /// an instance of one type cannot be assigned to the other.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspSubMarketData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspUnSubMarketData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The special, funds-flow, order-detail and trade-detail subscription pairs repeat the
        /// same four-parameter shape. Any change to the native parameter order would have to be
        /// made in all of them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspSubSpecialMarketData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspUnSubSpecialMarketData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspSubFundsFlowMarketData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspUnSubFundsFlowMarketData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspSubEffectOrderDetail(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspUnSubEffectOrderDetail(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspSubEffectTradeDetail(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspUnSubEffectTradeDetail(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The OnRtn delegates receive a single pointer and no request number or flag. A handler
        /// that reads through it must copy what it needs with Marshal.PtrToStructure or a similar
        /// call, since the managed side holds only the address.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRtnDepthMarketData(IntPtr pDepthMarketData);

        /// <summary>
        /// Like the depth-data callback, each of these push callbacks takes one structure pointer.
        /// Only the layout the handler chooses when reading it distinguishes one kind of data from
        /// another.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRtnSpecialMarketData(IntPtr pSpecialMarketData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRtnEffectPriceMarketData(IntPtr pEffectPriceMarketData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRtnEffectVolumeMarketData(IntPtr pEffectVolumeMarketData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRtnFundsFlowMarketData(IntPtr pFundsFlowMarketData);

        /// <summary>
        /// The effect-order-detail and effect-trade-detail pushes share this one-pointer shape with
        /// the market-data pushes above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRtnEffectOrderDetail(IntPtr pEffectOrderDetail);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRtnEffectTradeDetail(IntPtr pEffectTradeDetail);

        /// <summary>
        /// This starts the inquiry responses, which all use the data-pointer-plus-tail shape. If a
        /// handler may be given IntPtr.Zero for the data pointer, it has to test for that before
        /// reading, because PtrToStructure on a zero address throws.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryRightsAdjustment(IntPtr pRightsAdjustment, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryHistoryFundsFlow(IntPtr pHistoryFundsFlow, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryFinancialIndicator(IntPtr pFinancialIndicator, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// Dividend, rights-issue and company-description replies differ from one another only in
        /// the name of the first parameter. The marshaler ignores parameter names, so only their
        /// types and positions matter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryDividend(IntPtr pDividend, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryRightIssue(IntPtr pRightIssue, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryCompanyDescription(IntPtr pCompanyDescription, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquirySalesSegment(IntPtr pSalesSegment, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryEquityStructure(IntPtr pEquityStructure, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The holder lists and the following industry, conception and region replies keep the same
        /// four-parameter form as the other inquiry responses.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryTopTenHolders(IntPtr pTopTenHolders, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryTopTenFloatHolders(IntPtr pTopTenFloatHolders, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryIndustry(IntPtr pIndustry, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryConception(IntPtr pConception, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryRegion(IntPtr pRegion, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryIndexDescription(IntPtr pIndexDescription, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The constituents and index replies again end with pRspInfo, nRequestID and bIsLast. A
        /// handler for several of them can share one routine that reads those last three.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryIndustryConstituents(IntPtr pIndustryConstituents, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryConceptionConstituents(IntPtr pConceptionConstituents, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryIndustryIndex(IntPtr pIndustryIndex, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryConceptionIndex(IntPtr pConceptionIndex, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryFreeFloatShares(IntPtr pFreeFloatShares, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The queueing-orders, price-distribution and price-extremum replies close the StockMD
        /// group. Like every delegate here, each declares a void return, so nothing flows back to
        /// the native caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryQueueingOrders(IntPtr pQueueingOrders, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryPriceDistribution(IntPtr pPriceDistribution, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockMD_OnRspInquiryPriceExtremum(IntPtr pPriceExtremum, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        #endregion

        #region StockTrader 回调函数委托定义

        /// <summary>
        /// The StockTrader group starts with the same connect, disconnect and error shapes as the
        /// StockMD group. Because they are separate delegate types, instances of the two groups
        /// cannot be interchanged even though their signatures match.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnFrontConnected();

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnFrontDisconnected(int nReason);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The trader login reply uses the same four-parameter layout as the market-data login.
        /// Only the first parameter name differs, and that has no effect on marshaling.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspUserLogin(IntPtr pRspUserLoginField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspUserLogout(IntPtr pUserLogoutField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspUserPasswordUpdate(IntPtr pUserPasswordUpdateField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// This delegate has three parameters and no trailing bool, unlike the neighbouring
        /// responses. Adding a bool to match them would make the managed side read a stack slot
        /// that the native caller never pushed.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspInputDeviceSerial(IntPtr pRspInputDeviceSerialField, IntPtr pRspInfo, int nRequestID);

        /// <summary>
        /// The order-insert reply keeps the four-parameter response form. The OnRtnOrder push after
        /// it carries only a pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspOrderInsert(IntPtr pInputOrderField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRtnOrder(IntPtr pOrder);

        /// <summary>
        /// The OnErrRtn delegates take the rejected input pointer and the response info pointer,
        /// with no request number and no flag.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnErrRtnOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspOrderAction(IntPtr pInputOrderActionField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The order-action error follows the two-pointer shape of OnErrRtnOrderInsert.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnErrRtnOrderAction(IntPtr pOrderAction, IntPtr pRspInfo);

        /// <summary>
        /// The trade and market-status pushes each take a single pointer, the same as the OnRtn
        /// callbacks in the StockMD group.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRtnTrade(IntPtr pTrade);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRtnMarketStatus(IntPtr pMarketStatus);

        /// <summary>
        /// The conditional-order insert, push, error and action delegates mirror the shapes of the
        /// plain order delegates above, one for one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspCondOrderInsert(IntPtr pInputCondOrderField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRtnCondOrder(IntPtr pConditionOrder);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnErrRtnCondOrderInsert(IntPtr pInputCondOrder, IntPtr pRspInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspCondOrderAction(IntPtr pInputCondOrderActionField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnErrRtnCondOrderAction(IntPtr pInputCondOrderAction, IntPtr pRspInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspInquiryJZFund(IntPtr pRspInquiryJZFundField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The Ptr suffix on these parameter names is only naming. Marshaling depends on types and
        /// order alone, so this delegate behaves exactly like the other four-parameter responses.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspTransferFund(IntPtr pInputTransferFundPtr, IntPtr pRspInfoPtr, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRtnTransferFund(IntPtr pTransferFundPtr);

        /// <summary>
        /// This error callback takes two pointers, like the other OnErrRtn delegates.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnErrRtnTransferFund(IntPtr pInputTransferFundPtr, IntPtr pRspInfoPtr);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRtnTransferPosition(IntPtr pTransferPosition);

        /// <summary>
        /// Unlike the other OnErrRtn delegates, this one also takes nRequestID, and it still has no
        /// trailing bool. Its argument count is therefore three.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnErrRtnTransferPosition(IntPtr pInputTransferPosition, IntPtr pRspInfo, int nRequestID);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspTransferCollateral(IntPtr pTransferCollateralField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The bank-account-fund and trade-concentration inquiries use the standard response shape.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspInquiryBankAccountFund(IntPtr pRspInquiryBankAccountFundPtr, IntPtr pRspInfoPtr, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspInquiryTradeConcentration(IntPtr pTradeConcentration, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRtnTradingNotice(IntPtr pTradingNotice);

        /// <summary>
        /// The lowercase first letter of pmaxOrderVolume breaks the naming pattern but has no
        /// effect on the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspInquiryMaxOrderVolume(IntPtr pmaxOrderVolume, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRtnPeripheryTransferPosition(IntPtr pPeripheryTransferPosition);

        /// <summary>
        /// The history-order and history-trade replies carry two bools, bIsPageEnd and bIsTotalEnd.
        /// Each is marshaled as four bytes, giving five parameters in total. A handler must read
        /// both flags in this order.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspInquiryHistoryOrder(IntPtr pHistoryOrderField, IntPtr pRspInfo, int nRequestID, bool bIsPageEnd, bool bIsTotalEnd);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspInquiryHistoryTrade(IntPtr pHistoryTradeField, IntPtr pRspInfo, int nRequestID, bool bIsPageEnd, bool bIsTotalEnd);

        /// <summary>
        /// The remark-event input, update and history replies return to the single-flag form.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspInputRemarkEvent(IntPtr pInputRemarkEventField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspUpdateRemarkEvent(IntPtr pUpdateRemarkEventField, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspInquiryHistoryRemarkEvent(IntPtr pHistoryRemarkEvent, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// From here to the end of the class, the OnRspQry delegates all share the pointer,
        /// pRspInfo, nRequestID, bIsLast signature. Only the first parameter name changes from one
        /// to the next.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryExchange(IntPtr pExchange, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryMarketData(IntPtr pMarketData, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQrySecurity(IntPtr pSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryETFFile(IntPtr pETFFile, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryETFBasket(IntPtr pETFBasket, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryIPOInfo(IntPtr pIPOInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryBUProxy(IntPtr pBUProxy, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryUser(IntPtr pUser, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryInvestor(IntPtr pInvestor, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryShareholderAccount(IntPtr pShareholderAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The order, order-action and trade query replies reuse this query form rather than the
        /// one-pointer OnRtn form used by the pushes of the same data.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryOrder(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryOrderAction(IntPtr pOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryTrade(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryPosition(IntPtr pPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryTradingFee(IntPtr pTradingFee, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryInvestorTradingFee(IntPtr pInvestorTradingFee, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryIPOQuota(IntPtr pIPOQuota, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryMarket(IntPtr pMarket, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryOrderFundDetail(IntPtr pOrderFundDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The fund-transfer-detail reply uses Ptr-suffixed names like the transfer-fund delegates,
        /// but its marshaled shape is the standard four-parameter one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryFundTransferDetail(IntPtr pFundTransferDetailPtr, IntPtr pRspInfoPtr, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryPositionTransferDetail(IntPtr pPositionTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryPledgePosition(IntPtr pPledgePosition, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryPledgeInfo(IntPtr pPledgeInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryConversionBondInfo(IntPtr pConversionBondInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryBondPutbackInfo(IntPtr pBondPutbackInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryStandardBondPosition(IntPtr pStandardBondPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQrySpecialMarketData(IntPtr pSpecialMarketData, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryPrematurityRepoOrder(IntPtr pPrematurityRepoOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryShareholderParam(IntPtr pShareholderParam, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryPeripheryPositionTransferDetail(IntPtr pPeripheryPositionTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The conditional-order limit, order and action queries keep the same four-parameter shape
        /// as the conditional-order insert and action replies.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryInvestorCondOrderLimitParam(IntPtr pStockCondOrderLimit, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryCondOrder(IntPtr pCondOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryCondOrderAction(IntPtr pCondOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryTradingNotice(IntPtr pTradingNotice, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryIPONumberResult(IntPtr pIPONumberResult, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryIPOMatchNumberResult(IntPtr pIPOMatchNumberResult, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The SZSEImc and SZSEHK query replies keep the common shape despite their specialised
        /// first parameter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQrySZSEImcParams(IntPtr pSZSEImcParams, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQrySZSEImcExchangeRate(IntPtr pSZSEImcExchangeRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQrySZSEHKPriceTickInfo(IntPtr pSZSEHKPriceTickInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryPHMarketData(IntPtr pPHMarketData, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        /// <summary>
        /// The last trader delegate keeps the common query shape. Every callback in both groups
        /// therefore ends either with a lone pointer, with two pointers, or with the pRspInfo-led
        /// tail described above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void StockTrader_OnRspQryRationalInfo(IntPtr pRationalInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);

        #endregion
    }
}
