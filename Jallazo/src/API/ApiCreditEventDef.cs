/*
 * Declares the callback signatures that unmanaged code calls to deliver events, as delegate types
 * nested in one class with no fields. Each delegate is marked for the cdecl calling convention, so
 * an instance converted with Marshal.GetFunctionPointerForDelegate can be given to a native
 * library and called from it. The signatures come in a few shapes. Some take a record pointer, a
 * pRspInfo pointer and a request number. Query responses add a bIsLast flag. Pushed notifications
 * take a single record pointer. The connect and disconnect callbacks carry no pointer at all.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace Jallazo.API
{
    /// <summary>
    /// API回调事件定义类
    /// </summary>
    class ApiCreditEventDef
    {
        /// <summary>
        /// The constructor does nothing and the class has no instance state, so no instance is
        /// needed to use the delegates; they are named through the class, as
        /// ApiCreditEventDef.CreditTrader_OnRtnOrder and so on.
        /// </summary>
        public ApiCreditEventDef()
        { }


        #region 回调函数委托定义

        /// <summary>
        /// Every delegate in this region has UnmanagedFunctionPointer(CallingConvention.Cdecl).
        /// Under cdecl the caller clears the arguments from the stack, so the native
        /// function-pointer type must also be cdecl or the stack is left unbalanced after each
        /// call. A delegate handed to native code must stay referenced from managed code as long as
        /// native code may call it, because the garbage collector does not see the unmanaged copy
        /// of the pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnErrRtnCancelCreditTransfer(IntPtr pInputCancelCreditTransfer, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// Same three-argument shape as the delegate above. The IntPtr arguments are only addresses
        /// of native records, so a handler reads them through a managed struct whose layout matches
        /// the native one, for example with Marshal.PtrToStructure.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnErrRtnCancelDebtExtend(IntPtr pInputCancelDebtExtend, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// IntPtr is 4 bytes in a 32-bit process and 8 bytes in a 64-bit one, while Int32 is 4
        /// bytes in both. These signatures therefore fit either build, provided the native side
        /// passes pointers and 32-bit integers in the same order.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnErrRtnCondOrderAction(IntPtr pInputCondOrderAction, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// Argument order must match the native declaration exactly. Marshalling maps arguments by
        /// position, not by name, so swapping pRspInfo with the record pointer would compile but
        /// read the wrong memory.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnErrRtnCondOrderInsert(IntPtr pInputCondOrder, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnErrRtnCreditTransfer(IntPtr pInputCreditTransfer, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnErrRtnDebtExtend(IntPtr pInputDebtExtend, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnErrRtnOrderAction(IntPtr pInputOrderAction, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// Handlers run on the thread from which the native library makes the call, not on any
        /// particular managed thread. Code that touches user-interface objects or shared
        /// collections from here must marshal to the right thread or lock.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnErrRtnOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnErrRtnTransferFund(IntPtr pInputTransferFund, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// Last delegate of this shape group. Exceptions should not leave a handler, because the
        /// native caller that invoked the function pointer cannot handle a managed exception.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnErrRtnTransferPosition(IntPtr pInputTransferPosition, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// Takes no arguments, so the callback carries no data beyond the fact that it was called.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnFrontConnected();


        /// <summary>
        /// nReason arrives as a plain 32-bit integer. Its values are defined by the native library
        /// and are not interpreted anywhere in this class.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnFrontDisconnected(Int32 nReason);


        /// <summary>
        /// Responses of this form have no bIsLast flag: each delegate of this shape describes one
        /// call that delivers one record pointer together with pRspInfo and nRequestID.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspCancelCreditTransfer(IntPtr pInputCancelCreditTransferField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspCancelDebtExtend(IntPtr pInputCancelDebtExtendField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspChangePlanType(IntPtr pRspChangePlanTypeField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspCondOrderAction(IntPtr pInputCondOrderActionField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspCondOrderInsert(IntPtr pInputCondOrderField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspCreditTransfer(IntPtr pInputCreditTransferField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspDebtExtend(IntPtr pInputDebtExtendField, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// Unlike the other response shapes, this one has no record pointer. pRspInfo comes first,
        /// followed by nRequestID and then bIsLast.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspError(IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        /// <summary>
        /// The parameter names here end in Field, while most query delegates below drop that
        /// suffix. Names do not affect marshalling, since only type and position matter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspInputDeviceSerial(IntPtr pRspInputDeviceSerialField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspInquiryBankAccountFund(IntPtr pRspInquiryBankAccountFundField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspInquiryJZFund(IntPtr pRspInquiryJZFundField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspInquiryMaxOrderVolume(IntPtr pRspInquiryMaxOrderVolumeField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspInquiryStockPosition(IntPtr pRspInquiryStockPositionField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspOrderAction(IntPtr pInputOrderActionField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspOrderInsert(IntPtr pInputOrderField, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// Query-style delegates add a fourth argument, bIsLast. A bool parameter with no MarshalAs
        /// attribute is marshalled as a 4-byte Win32 BOOL, so the native argument must occupy 4
        /// bytes: a value of 0 arrives as false and any nonzero value, such as 1, arrives as true.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryBUProxy(IntPtr pBUProxy, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        /// <summary>
        /// Same four-argument query shape as the delegate above. The record pointer type differs
        /// only in what the native side writes at that address, so the managed struct used to read
        /// it must match that record.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryBondConversionInfo(IntPtr pBondConversionInfo, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryBondPutbackInfo(IntPtr pBondPutbackInfo, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryBrokerCreditSecurity(IntPtr pBrokerCreditSecurity, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCancelCreditTransfer(IntPtr pCancelCreditTransfer, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCancelDebtExtend(IntPtr pCancelDebtExtend, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCondOrder(IntPtr pCondOrder, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCondOrderAction(IntPtr pCondOrderAction, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCreditDebt(IntPtr pCreditDebt, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCreditDiscountCouponInfo(IntPtr pCreditDiscountCouponInfo, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCreditFundQuota(IntPtr pCreditFundQuota, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCreditPositionQuota(IntPtr pCreditPositionQuota, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCreditRatingInfo(IntPtr pCreditRatingInfo, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCreditRepayment(IntPtr pCreditRepayment, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryCreditTransfer(IntPtr pCreditTransfer, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryDebtExtend(IntPtr pDebtExtend, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        /// <summary>
        /// A handler for any of these query shapes receives one record pointer per call, paired
        /// with the same pRspInfo and nRequestID arguments as the single-response form.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryExchange(IntPtr pExchange, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryFundTransferDetail(IntPtr pFundTransferDetail, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryIPOInfo(IntPtr pIPOInfo, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryIPOMatchNumberResult(IntPtr pIPOMatchNumberResult, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryIPONumberResult(IntPtr pIPONumberResult, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryIPOQuota(IntPtr pIPOQuota, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestor(IntPtr pInvestor, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        /// <summary>
        /// A long delegate name has no effect on marshalling. The native library sees only the
        /// function pointer, and the name matters only to the managed code that declares fields or
        /// registers handlers of this type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestorBusinessScaleConcentrationParam(IntPtr pInvestorBusinessScaleConcentrationParam, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestorCollateralConversionRate(IntPtr pInvestorCollateralConversionRate, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestorCollateralRiskParam(IntPtr pInvestorCollateralRiskParam, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestorCondOrderLimitParam(IntPtr pInvestorCondOrderLimitParam, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestorCreditDiscountCoupon(IntPtr pInvestorCreditDiscountCoupon, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestorCreditInfo(IntPtr pInvestorCreditInfo, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestorCreditInterestRate(IntPtr pInvestorCreditInterestRate, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestorCreditMarginRate(IntPtr pInvestorCreditMarginRate, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        /// <summary>
        /// Same query shape. The parameter name differs in style from its neighbours, which has no
        /// effect, since native calls bind by position.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestorRealTimeCreditInfo(IntPtr pInvestorRealTimeCreditInfoField, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryInvestorTradingFee(IntPtr pInvestorTradingFee, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryMarketData(IntPtr pMarketData, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        /// <summary>
        /// Order and trade queries use this same four-argument form. A handler reading the record
        /// must use a struct whose field sizes, packing and string encoding match the native
        /// definition, or fields after the first mismatch will read shifted data.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryOrder(IntPtr pOrder, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryOrderAction(IntPtr pOrderAction, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryOrderFundDetail(IntPtr pOrderFundDetail, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryPeripheryFundTransferDetail(IntPtr pPeripheryFundTransferDetail, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryPosition(IntPtr pPosition, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryPositionTransferDetail(IntPtr pPositionTransferDetail, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQrySecurity(IntPtr pSecurity, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQrySecurityFairPrice(IntPtr pSecurityFairPrice, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryShareholderAccount(IntPtr pShareholderAccount, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryShareholderSecurityBlackList(IntPtr pShareholderSecurityBlackList, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQrySurplusPosition(IntPtr pSurplusPosition, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryTrade(IntPtr pTrade, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryTradingFee(IntPtr pTradingFee, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryTradingNotice(IntPtr pTradingNotice, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryUser(IntPtr pUser, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        /// <summary>
        /// Last of the query-style delegates. Everything from OnRspQryBUProxy to here shares the
        /// pointer, pRspInfo, nRequestID, bIsLast signature.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspQryWhiteListSecurityCtrl(IntPtr pWhiteListSecurityCtrl, IntPtr pRspInfo, Int32 nRequestID, bool bIsLast);


        /// <summary>
        /// The delegates are listed alphabetically by event name, so shapes interleave. This one
        /// returns to the three-argument form with no bIsLast, like OnRspOrderInsert above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspTransferFund(IntPtr pInputTransferFundField, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// Three-argument form. The record pointer, pRspInfo and nRequestID arrive together in a
        /// single call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspUserLogin(IntPtr pRspUserLoginField, IntPtr pRspInfo, Int32 nRequestID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspUserLogout(IntPtr pUserLogoutField, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// Also the three-argument form, so it cannot be registered where a query-style delegate
        /// with bIsLast is expected. Delegate types with different parameter lists are not
        /// interchangeable.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRspUserPasswordUpdate(IntPtr pUserPasswordUpdateField, IntPtr pRspInfo, Int32 nRequestID);


        /// <summary>
        /// Pushed notifications start here. Each takes only a single record pointer, with no
        /// pRspInfo and no nRequestID, so nothing in the arguments links the call to an earlier
        /// request.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRtnCondOrder(IntPtr pConditionOrder);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRtnCreditTransfer(IntPtr pCreditTransfer);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRtnDebtExtend(IntPtr pDebtExtend);


        /// <summary>
        /// Single-pointer notification. Like the others in this group, the record has to be read
        /// from native memory during the call using a struct that matches its layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRtnMarketStatus(IntPtr pMarketStatus);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRtnOrder(IntPtr pOrder);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRtnPeripheryTransferFund(IntPtr pRtnPeripheryTransferFund);


        /// <summary>
        /// Single-pointer notification for trade records. The pointer type says nothing about the
        /// record's size, so the reading struct alone decides how many bytes are read.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRtnTrade(IntPtr pTrade);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRtnTradingNotice(IntPtr pTradingNotice);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRtnTransferFund(IntPtr pTransferFund);


        /// <summary>
        /// Last delegate declared. The full set can be counted from this region: each CreditTrader_
        /// name is one distinct callback signature that native code may call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CreditTrader_OnRtnTransferPosition(IntPtr pTransferPosition);
        
        
        #endregion

    }
}
