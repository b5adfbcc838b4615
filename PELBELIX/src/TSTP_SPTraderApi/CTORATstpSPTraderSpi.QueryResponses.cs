/*
 * Forwards query-response callbacks of CTORATstpSPTraderSpi to native code through TSTPPINVOKE.
 * Each of the 33 methods takes one payload wrapper, a CTORATstpSPRspInfoField, a request id and a
 * last flag. It turns both wrappers into native pointers with getCPtr and passes them, with the
 * object's swigCPtr handle and the unchanged nRequestID and bIsLast, to one of two native entry
 * points. The entry point is picked on each call by SwigDerivedClassHasMethod, given the method's
 * name and its own swigMethodTypes array, numbered 59 through 91 in file order. No method here
 * keeps state of its own or returns a value.
 */
namespace TSTP_SPTraderApi {
    using System;
    public partial class CTORATstpSPTraderSpi : IDisposable {

        /// <summary>
        /// Managed default for the BUProxy query reply. A subclass can override it, and calling
        /// base from the override lands here, so the same native forwarding runs either way.
        /// </summary>
        public virtual void OnRspQryBUProxy(CTORATstpSPBUProxyField pBUProxy, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // When the check is true, the SwigExplicit entry point is used. In SWIG director code that
    // variant calls the native class's own implementation without virtual dispatch, so a managed
    // override calling base does not get routed back into itself. Otherwise the plain entry point
    // dispatches normally.
    if (SwigDerivedClassHasMethod("OnRspQryBUProxy", swigMethodTypes59))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryBUProxySwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPBUProxyField.getCPtr(pBUProxy), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryBUProxy(swigCPtr, CTORATstpSPBUProxyField.getCPtr(pBUProxy), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the user query reply. The user record and response info are handed over only as
  /// native pointers from getCPtr, and the two plain values are passed as given.
  /// </summary>
  public virtual void OnRspQryUser(CTORATstpSPUserField pUser, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check gets swigMethodTypes60, the array after OnRspQryBUProxy's. The numbering follows
    // method order in this file, so a new callback inserted mid-file needs its own array.
    if (SwigDerivedClassHasMethod("OnRspQryUser", swigMethodTypes60))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryUserSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPUserField.getCPtr(pUser), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryUser(swigCPtr, CTORATstpSPUserField.getCPtr(pUser), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the investor query reply. It has the same two-way dispatch as the methods above,
  /// differing only in the payload wrapper type, the method-name string and the types array.
  /// </summary>
  public virtual void OnRspQryInvestor(CTORATstpSPInvestorField pInvestor, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The name string passed to the check must match the method's own name exactly, since it is
    // the only text that ties this branch to OnRspQryInvestor.
    if (SwigDerivedClassHasMethod("OnRspQryInvestor", swigMethodTypes61))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInvestorSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInvestorField.getCPtr(pInvestor), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInvestor(swigCPtr, CTORATstpSPInvestorField.getCPtr(pInvestor), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the shareholder-account query reply. The pointer for pShareholderAccount comes
  /// from CTORATstpSPShareholderAccountField.getCPtr, not from the response-info type.
  /// </summary>
  public virtual void OnRspQryShareholderAccount(CTORATstpSPShareholderAccountField pShareholderAccount, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // SwigDerivedClassHasMethod is called on each invocation here with swigMethodTypes62, and its
    // result is not stored, so the check runs once per reply this callback forwards.
    if (SwigDerivedClassHasMethod("OnRspQryShareholderAccount", swigMethodTypes62))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryShareholderAccountSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPShareholderAccountField.getCPtr(pShareholderAccount), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryShareholderAccount(swigCPtr, CTORATstpSPShareholderAccountField.getCPtr(pShareholderAccount), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the trading-account query reply. Both native entry points take the same argument
  /// list in the same order: handle, payload pointer, response-info pointer, request id, last flag.
  /// </summary>
  public virtual void OnRspQryTradingAccount(CTORATstpSPTradingAccountField pTradingAccount, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // swigMethodTypes63 is passed to the check. Only the choice of entry point depends on the
    // result, and the arguments stay identical in both branches.
    if (SwigDerivedClassHasMethod("OnRspQryTradingAccount", swigMethodTypes63))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryTradingAccountSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPTradingAccountField.getCPtr(pTradingAccount), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryTradingAccount(swigCPtr, CTORATstpSPTradingAccountField.getCPtr(pTradingAccount), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the order query reply. nRequestID is not checked or changed before forwarding, so
  /// any value the caller passes, including zero or negative, reaches native code.
  /// </summary>
  public virtual void OnRspQryOrder(CTORATstpSPOrderField pOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // If the check is false, the plain CTORATstpSPTraderSpi_OnRspQryOrder entry point is called.
    // If true, the SwigExplicit one is called. There is no third path and no exception handling
    // here.
    if (SwigDerivedClassHasMethod("OnRspQryOrder", swigMethodTypes64))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryOrderSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPOrderField.getCPtr(pOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryOrder(swigCPtr, CTORATstpSPOrderField.getCPtr(pOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the trade query reply. The wrapper is converted with
  /// CTORATstpSPTradeField.getCPtr, so the native side receives the pointer held by that wrapper.
  /// </summary>
  public virtual void OnRspQryTrade(CTORATstpSPTradeField pTrade, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // This check uses swigMethodTypes65. The other arrays are one higher or lower for the
    // neighbouring callbacks.
    if (SwigDerivedClassHasMethod("OnRspQryTrade", swigMethodTypes65))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryTradeSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPTradeField.getCPtr(pTrade), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryTrade(swigCPtr, CTORATstpSPTradeField.getCPtr(pTrade), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the position query reply. The same pattern applies: the payload pointer, the
  /// response-info pointer, then the request id and bIsLast unchanged.
  /// </summary>
  public virtual void OnRspQryPosition(CTORATstpSPPositionField pPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The type array for this callback is swigMethodTypes66, passed with the literal name
    // "OnRspQryPosition".
    if (SwigDerivedClassHasMethod("OnRspQryPosition", swigMethodTypes66))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPPositionField.getCPtr(pPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryPosition(swigCPtr, CTORATstpSPPositionField.getCPtr(pPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the trading-fee query reply. It forwards a CTORATstpSPTradingFeeField pointer
  /// through one of two entry points named after the method.
  /// </summary>
  public virtual void OnRspQryTradingFee(CTORATstpSPTradingFeeField pTradingFee, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check is called with swigMethodTypes67. Renaming the method without updating this string
    // and the entry-point names would decouple them.
    if (SwigDerivedClassHasMethod("OnRspQryTradingFee", swigMethodTypes67))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryTradingFeeSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPTradingFeeField.getCPtr(pTradingFee), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryTradingFee(swigCPtr, CTORATstpSPTradingFeeField.getCPtr(pTradingFee), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the investor trading-fee reply. Its payload type differs from
  /// OnRspQryTradingFee's, so each keeps its own getCPtr call and its own native entry points.
  /// </summary>
  public virtual void OnRspQryInvestorTradingFee(CTORATstpSPInvestorTradingFeeField pInvestorTradingFee, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Uses swigMethodTypes68 for the override check.
    if (SwigDerivedClassHasMethod("OnRspQryInvestorTradingFee", swigMethodTypes68))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInvestorTradingFeeSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInvestorTradingFeeField.getCPtr(pInvestorTradingFee), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInvestorTradingFee(swigCPtr, CTORATstpSPInvestorTradingFeeField.getCPtr(pInvestorTradingFee), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the investor margin-fee reply. The forwarding is identical to the methods above,
  /// apart from the wrapper type and names.
  /// </summary>
  public virtual void OnRspQryInvestorMarginFee(CTORATstpSPInvestorMarginFeeField pInvestorMarginFee, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // swigMethodTypes69 feeds the check that chooses between the explicit and plain native calls.
    if (SwigDerivedClassHasMethod("OnRspQryInvestorMarginFee", swigMethodTypes69))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInvestorMarginFeeSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInvestorMarginFeeField.getCPtr(pInvestorMarginFee), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInvestorMarginFee(swigCPtr, CTORATstpSPInvestorMarginFeeField.getCPtr(pInvestorMarginFee), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the order fund-detail reply. The response info is always converted with
  /// CTORATstpSPRspInfoField.getCPtr, as in every other callback in this file.
  /// </summary>
  public virtual void OnRspQryOrderFundDetail(CTORATstpSPOrderFundDetailField pOrderFundDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Check with swigMethodTypes70.
    if (SwigDerivedClassHasMethod("OnRspQryOrderFundDetail", swigMethodTypes70))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryOrderFundDetailSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPOrderFundDetailField.getCPtr(pOrderFundDetail), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryOrderFundDetail(swigCPtr, CTORATstpSPOrderFundDetailField.getCPtr(pOrderFundDetail), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the fund-transfer-detail reply. The bool bIsLast goes to native code as received,
  /// with no logic here depending on it.
  /// </summary>
  public virtual void OnRspQryFundTransferDetail(CTORATstpSPFundTransferDetailField pFundTransferDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check uses swigMethodTypes71, the array assigned to this position in the sequence.
    if (SwigDerivedClassHasMethod("OnRspQryFundTransferDetail", swigMethodTypes71))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryFundTransferDetailSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPFundTransferDetailField.getCPtr(pFundTransferDetail), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryFundTransferDetail(swigCPtr, CTORATstpSPFundTransferDetailField.getCPtr(pFundTransferDetail), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the position-transfer-detail reply. It passes its
  /// CTORATstpSPPositionTransferDetailField pointer and the shared response-info pointer to native
  /// code.
  /// </summary>
  public virtual void OnRspQryPositionTransferDetail(CTORATstpSPPositionTransferDetailField pPositionTransferDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // swigMethodTypes72 is used here. The stock variant further down has its own array, 80.
    if (SwigDerivedClassHasMethod("OnRspQryPositionTransferDetail", swigMethodTypes72))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryPositionTransferDetailSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPPositionTransferDetailField.getCPtr(pPositionTransferDetail), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryPositionTransferDetail(swigCPtr, CTORATstpSPPositionTransferDetailField.getCPtr(pPositionTransferDetail), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the order-action query reply. Both branches pass the same swigCPtr handle of this
  /// object as the first argument.
  /// </summary>
  public virtual void OnRspQryOrderAction(CTORATstpSPOrderActionField pOrderAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check is given swigMethodTypes73.
    if (SwigDerivedClassHasMethod("OnRspQryOrderAction", swigMethodTypes73))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryOrderActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPOrderActionField.getCPtr(pOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryOrderAction(swigCPtr, CTORATstpSPOrderActionField.getCPtr(pOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the stock-position reply. It is a separate callback from OnRspQryPosition, with
  /// its own payload type and entry points.
  /// </summary>
  public virtual void OnRspQryStockPosition(CTORATstpSPStockPositionField pStockPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Uses swigMethodTypes74.
    if (SwigDerivedClassHasMethod("OnRspQryStockPosition", swigMethodTypes74))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryStockPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPStockPositionField.getCPtr(pStockPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryStockPosition(swigCPtr, CTORATstpSPStockPositionField.getCPtr(pStockPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the lock query reply. It converts a CTORATstpSPLockField with its getCPtr before
  /// the call.
  /// </summary>
  public virtual void OnRspQryLock(CTORATstpSPLockField pLock, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check uses swigMethodTypes75.
    if (SwigDerivedClassHasMethod("OnRspQryLock", swigMethodTypes75))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryLockSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPLockField.getCPtr(pLock), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryLock(swigCPtr, CTORATstpSPLockField.getCPtr(pLock), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the exercise query reply. The forwarding pattern and argument order are the same
  /// as above.
  /// </summary>
  public virtual void OnRspQryExercise(CTORATstpSPExerciseField pExercise, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Uses swigMethodTypes76.
    if (SwigDerivedClassHasMethod("OnRspQryExercise", swigMethodTypes76))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryExerciseSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPExerciseField.getCPtr(pExercise), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryExercise(swigCPtr, CTORATstpSPExerciseField.getCPtr(pExercise), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the lock-position query reply.
  /// </summary>
  public virtual void OnRspQryLockPosition(CTORATstpSPLockPositionField pLockPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check uses swigMethodTypes77.
    if (SwigDerivedClassHasMethod("OnRspQryLockPosition", swigMethodTypes77))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryLockPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPLockPositionField.getCPtr(pLockPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryLockPosition(swigCPtr, CTORATstpSPLockPositionField.getCPtr(pLockPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the exercise-action reply. It is paired with OnRspQryExercise but forwarded
  /// through its own entry points.
  /// </summary>
  public virtual void OnRspQryExerciseAction(CTORATstpSPExerciseActionField pExerciseAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Uses swigMethodTypes78.
    if (SwigDerivedClassHasMethod("OnRspQryExerciseAction", swigMethodTypes78))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryExerciseActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPExerciseActionField.getCPtr(pExerciseAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryExerciseAction(swigCPtr, CTORATstpSPExerciseActionField.getCPtr(pExerciseAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the lock-action reply.
  /// </summary>
  public virtual void OnRspQryLockAction(CTORATstpSPLockActionField pLockAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check uses swigMethodTypes79.
    if (SwigDerivedClassHasMethod("OnRspQryLockAction", swigMethodTypes79))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryLockActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPLockActionField.getCPtr(pLockAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryLockAction(swigCPtr, CTORATstpSPLockActionField.getCPtr(pLockAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the stock position-transfer-detail reply.
  /// </summary>
  public virtual void OnRspQryStockPositionTransferDetail(CTORATstpSPStockPositionTransferDetailField pStockPositionTransferDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Uses swigMethodTypes80.
    if (SwigDerivedClassHasMethod("OnRspQryStockPositionTransferDetail", swigMethodTypes80))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryStockPositionTransferDetailSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPStockPositionTransferDetailField.getCPtr(pStockPositionTransferDetail), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryStockPositionTransferDetail(swigCPtr, CTORATstpSPStockPositionTransferDetailField.getCPtr(pStockPositionTransferDetail), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the trading-notice reply.
  /// </summary>
  public virtual void OnRspQryTradingNotice(CTORATstpSPTradingNoticeField pTradingNotice, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check uses swigMethodTypes81.
    if (SwigDerivedClassHasMethod("OnRspQryTradingNotice", swigMethodTypes81))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryTradingNoticeSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPTradingNoticeField.getCPtr(pTradingNotice), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryTradingNotice(swigCPtr, CTORATstpSPTradingNoticeField.getCPtr(pTradingNotice), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the stock-disposal reply.
  /// </summary>
  public virtual void OnRspQryStockDisposal(CTORATstpSPStockDisposalField pStockDisposal, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Uses swigMethodTypes82.
    if (SwigDerivedClassHasMethod("OnRspQryStockDisposal", swigMethodTypes82))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryStockDisposalSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPStockDisposalField.getCPtr(pStockDisposal), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryStockDisposal(swigCPtr, CTORATstpSPStockDisposalField.getCPtr(pStockDisposal), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the stock-disposal action reply.
  /// </summary>
  public virtual void OnRspQryStockDisposalAction(CTORATstpSPStockDisposalActionField pStockDisposalAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check uses swigMethodTypes83.
    if (SwigDerivedClassHasMethod("OnRspQryStockDisposalAction", swigMethodTypes83))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryStockDisposalActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPStockDisposalActionField.getCPtr(pStockDisposalAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryStockDisposalAction(swigCPtr, CTORATstpSPStockDisposalActionField.getCPtr(pStockDisposalAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the CondOrder query reply, with the name kept as it stands.
  /// </summary>
  public virtual void OnRspQryCondOrder(CTORATstpSPCondOrderField pCondOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Uses swigMethodTypes84.
    if (SwigDerivedClassHasMethod("OnRspQryCondOrder", swigMethodTypes84))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCondOrderSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCondOrderField.getCPtr(pCondOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCondOrder(swigCPtr, CTORATstpSPCondOrderField.getCPtr(pCondOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the CondOrder action reply.
  /// </summary>
  public virtual void OnRspQryCondOrderAction(CTORATstpSPCondOrderActionField pCondOrderAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check uses swigMethodTypes85.
    if (SwigDerivedClassHasMethod("OnRspQryCondOrderAction", swigMethodTypes85))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCondOrderActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCondOrderActionField.getCPtr(pCondOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCondOrderAction(swigCPtr, CTORATstpSPCondOrderActionField.getCPtr(pCondOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the investor limit-position reply.
  /// </summary>
  public virtual void OnRspQryInvestorLimitPosition(CTORATstpSPInvestorLimitPositionField pInvestorLimitPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Uses swigMethodTypes86.
    if (SwigDerivedClassHasMethod("OnRspQryInvestorLimitPosition", swigMethodTypes86))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInvestorLimitPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInvestorLimitPositionField.getCPtr(pInvestorLimitPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInvestorLimitPosition(swigCPtr, CTORATstpSPInvestorLimitPositionField.getCPtr(pInvestorLimitPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the investor limit-amount reply.
  /// </summary>
  public virtual void OnRspQryInvestorLimitAmount(CTORATstpSPInvestorLimitAmountField pInvestorLimitAmount, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check uses swigMethodTypes87.
    if (SwigDerivedClassHasMethod("OnRspQryInvestorLimitAmount", swigMethodTypes87))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInvestorLimitAmountSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInvestorLimitAmountField.getCPtr(pInvestorLimitAmount), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInvestorLimitAmount(swigCPtr, CTORATstpSPInvestorLimitAmountField.getCPtr(pInvestorLimitAmount), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the CombOrder action reply. In this file it comes before OnRspQryCombOrder, so its
  /// array number is one lower.
  /// </summary>
  public virtual void OnRspQryCombOrderAction(CTORATstpSPCombOrderActionField pCombOrderAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Uses swigMethodTypes88.
    if (SwigDerivedClassHasMethod("OnRspQryCombOrderAction", swigMethodTypes88))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombOrderActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCombOrderActionField.getCPtr(pCombOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombOrderAction(swigCPtr, CTORATstpSPCombOrderActionField.getCPtr(pCombOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the CombOrder query reply.
  /// </summary>
  public virtual void OnRspQryCombOrder(CTORATstpSPCombOrderField pCombOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The check uses swigMethodTypes89.
    if (SwigDerivedClassHasMethod("OnRspQryCombOrder", swigMethodTypes89))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombOrderSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCombOrderField.getCPtr(pCombOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombOrder(swigCPtr, CTORATstpSPCombOrderField.getCPtr(pCombOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the CombPosition query reply.
  /// </summary>
  public virtual void OnRspQryCombPosition(CTORATstpSPCombPositionField pCombPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // Uses swigMethodTypes90.
    if (SwigDerivedClassHasMethod("OnRspQryCombPosition", swigMethodTypes90))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCombPositionField.getCPtr(pCombPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombPosition(swigCPtr, CTORATstpSPCombPositionField.getCPtr(pCombPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Default for the CombPosDetail query reply, the last callback here. Its array,
  /// swigMethodTypes91, ends the sequence that starts at 59.
  /// </summary>
  public virtual void OnRspQryCombPosDetail(CTORATstpSPCombPosDetailField pCombPosDetail, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The same explicit-or-plain choice as the first callback, driven by swigMethodTypes91 and the
    // name "OnRspQryCombPosDetail".
    if (SwigDerivedClassHasMethod("OnRspQryCombPosDetail", swigMethodTypes91))
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombPosDetailSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCombPosDetailField.getCPtr(pCombPosDetail), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombPosDetail(swigCPtr, CTORATstpSPCombPosDetailField.getCPtr(pCombPosDetail), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }
    }
}
