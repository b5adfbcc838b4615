/*
 * Bridges native trading callbacks to overridable managed methods. The public constructor creates
 * the native callback object. SwigDirectorConnect then uses reflection to find which On* methods a
 * subclass overrides, builds a delegate only for those, and registers all 64 slots with native
 * code at once, leaving the unfilled slots null. A native event enters through a private
 * SwigDirectorMethod* handler, which turns each raw pointer into null or a non-owning field
 * wrapper and calls the virtual On* method. The base On* bodies call back into native code, using
 * the explicit entry when an override exists.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

/// <summary>
/// Managed side of the native callback object. Subclass it and override the On* methods you need;
/// only overridden methods are routed from native code back into managed code.
/// </summary>
public class CTORATstpTraderSpi : IDisposable {
  /// <summary>
  /// Pointer to the native callback object. Every native call below takes it as its first argument,
  /// and it is zeroed after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set true by the public constructor, so Dispose deletes the native object; an instance from the
  /// internal constructor may only borrow it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer without calling SwigDirectorConnect. No delegates are registered,
  /// so native events never reach managed overrides through this instance.
  /// </summary>
  internal CTORATstpTraderSpi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this object is passed to native calls; null maps to a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpTraderSpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was skipped, and deletes an owned native object. The delegate fields are
  /// collected together with this object, so native code must have stopped calling them by then.
  /// </summary>
  ~CTORATstpTraderSpi() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object at most once. The ownership flag is cleared before the delete and
  /// the handle is zeroed after it, so later calls, including the finalizer, find nothing to do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpTraderSpi(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Base body for callback 0. It runs only when managed code calls it, for example
  /// base.OnFrontConnected() from an override, because a method that is not overridden has no
  /// delegate registered and native code then uses its own default. When an override exists, the
  /// explicit entry reaches the native default directly instead of dispatching virtually back
  /// through the director into the override again. The reflection check is repeated on every call.
  /// </summary>
  public virtual void OnFrontConnected() {
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      TSTPPINVOKE.CTORATstpTraderSpi_OnFrontConnectedSwigExplicitCTORATstpTraderSpi(swigCPtr);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnFrontConnected(swigCPtr);
  }

  /// <summary>
  /// Forwards both records to native code as handles, and getCPtr turns a null pConnectionInfoField
  /// or pRspInfo into a zero handle. Unlike the query responses, it carries no bIsLast flag, only
  /// nRequestID.
  /// </summary>
  public virtual void OnRspGetConnectionInfo(CTORATstpConnectionInfoField pConnectionInfoField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspGetConnectionInfo", swigMethodTypes1))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspGetConnectionInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpConnectionInfoField.getCPtr(pConnectionInfoField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspGetConnectionInfo(swigCPtr, CTORATstpConnectionInfoField.getCPtr(pConnectionInfoField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// nReason is passed through as a plain int with no wrapping, and the shown code gives its values
  /// no meaning.
  /// </summary>
  public virtual void OnFrontDisconnected(int nReason) {
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes2))
      TSTPPINVOKE.CTORATstpTraderSpi_OnFrontDisconnectedSwigExplicitCTORATstpTraderSpi(swigCPtr, nReason);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnFrontDisconnected(swigCPtr, nReason);
  }

  /// <summary>
  /// The only response whose sole record is pRspInfo. A null one becomes a zero handle, and
  /// nRequestID and bIsLast pass through unchanged.
  /// </summary>
  public virtual void OnRspError(CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspError", swigMethodTypes3))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspErrorSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspError(swigCPtr, CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Hands the login record and the response info to native code through getCPtr, with nRequestID
  /// unchanged. The signature must stay in step with swigMethodTypes4, or overrides will not be
  /// detected.
  /// </summary>
  public virtual void OnRspUserLogin(CTORATstpRspUserLoginField pRspUserLoginField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes4))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspUserLoginSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspUserLoginField.getCPtr(pRspUserLoginField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspUserLogin(swigCPtr, CTORATstpRspUserLoginField.getCPtr(pRspUserLoginField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Query response carrying one CTORATstpInvestorField. bIsLast is forwarded as given, and either
  /// record may be null, in which case it reaches native code as a zero handle.
  /// </summary>
  public virtual void OnRspQryInvestor(CTORATstpInvestorField pInvestor, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestor", swigMethodTypes5))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInvestorField.getCPtr(pInvestor), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestor(swigCPtr, CTORATstpInvestorField.getCPtr(pInvestor), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Has the same four-argument shape as the other query responses and is keyed to
  /// swigMethodTypes6. A null pPosition or pRspInfo reaches native code as a zero handle.
  /// </summary>
  public virtual void OnRspQryPosition(CTORATstpPositionField pPosition, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryPosition", swigMethodTypes6))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPositionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpPositionField.getCPtr(pPosition), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPosition(swigCPtr, CTORATstpPositionField.getCPtr(pPosition), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards a CTORATstpTradingAccountField row. nRequestID and bIsLast pass through untouched, so
  /// nothing here ties rows to the request that produced them.
  /// </summary>
  public virtual void OnRspQryTradingAccount(CTORATstpTradingAccountField pTradingAccount, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTradingAccount", swigMethodTypes7))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTradingAccountSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTradingAccountField.getCPtr(pTradingAccount), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTradingAccount(swigCPtr, CTORATstpTradingAccountField.getCPtr(pTradingAccount), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Base body for the security query response. Changing its parameter list without also editing
  /// swigMethodTypes8 would stop overrides from being detected.
  /// </summary>
  public virtual void OnRspQrySecurity(CTORATstpSecurityField pSecurity, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQrySecurity", swigMethodTypes8))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQrySecuritySwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpSecurityField.getCPtr(pSecurity), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQrySecurity(swigCPtr, CTORATstpSecurityField.getCPtr(pSecurity), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Its response parameter is named pRspInfoField rather than pRspInfo, but it has the same
  /// CTORATstpRspInfoField type and is unwrapped the same way through getCPtr.
  /// </summary>
  public virtual void OnRspQryRationalInfo(CTORATstpRationalInfoField pRationalInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryRationalInfo", swigMethodTypes9))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryRationalInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRationalInfoField.getCPtr(pRationalInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryRationalInfo(swigCPtr, CTORATstpRationalInfoField.getCPtr(pRationalInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards a shareholder account row and the response info. Null records become zero handles,
  /// and the flag and the request id pass through unchanged.
  /// </summary>
  public virtual void OnRspQryShareholderAccount(CTORATstpShareholderAccountField pShareholderAccount, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryShareholderAccount", swigMethodTypes10))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryShareholderAccountSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpShareholderAccountField.getCPtr(pShareholderAccount), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryShareholderAccount(swigCPtr, CTORATstpShareholderAccountField.getCPtr(pShareholderAccount), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Real-time counterpart of callback 12. Both follow the four-argument query shape and are
  /// matched by swigMethodTypes11 and swigMethodTypes12 respectively.
  /// </summary>
  public virtual void OnRspQryInvestorRealTimeCreditInfo(CTORATstpInvestorRealTimeCreditInfoField pInvestorRealTimeCreditInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestorRealTimeCreditInfo", swigMethodTypes11))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorRealTimeCreditInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInvestorRealTimeCreditInfoField.getCPtr(pInvestorRealTimeCreditInfo), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorRealTimeCreditInfo(swigCPtr, CTORATstpInvestorRealTimeCreditInfoField.getCPtr(pInvestorRealTimeCreditInfo), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards one CTORATstpInvestorCreditInfoField row. The explicit entry is chosen only when a
  /// subclass truly overrides this exact signature.
  /// </summary>
  public virtual void OnRspQryInvestorCreditInfo(CTORATstpInvestorCreditInfoField pInvestorCreditInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestorCreditInfo", swigMethodTypes12))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorCreditInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInvestorCreditInfoField.getCPtr(pInvestorCreditInfo), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorCreditInfo(swigCPtr, CTORATstpInvestorCreditInfoField.getCPtr(pInvestorCreditInfo), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Passes the interest-rate row to native code as a handle. A new overload with other parameter
  /// types would not count as an override here.
  /// </summary>
  public virtual void OnRspQryInvestorCreditInterestRate(CTORATstpInvestorCreditInterestRateField pInvestorCreditInterestRate, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestorCreditInterestRate", swigMethodTypes13))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorCreditInterestRateSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInvestorCreditInterestRateField.getCPtr(pInvestorCreditInterestRate), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorCreditInterestRate(swigCPtr, CTORATstpInvestorCreditInterestRateField.getCPtr(pInvestorCreditInterestRate), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// First of four IPO query responses, indices 14 to 17. Each has its own record type plus the
  /// shared response-info, request id and last-flag arguments.
  /// </summary>
  public virtual void OnRspQryIPOInfo(CTORATstpIPOInfoField pIPOInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIPOInfo", swigMethodTypes14))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpIPOInfoField.getCPtr(pIPOInfo), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOInfo(swigCPtr, CTORATstpIPOInfoField.getCPtr(pIPOInfo), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards a CTORATstpIPOQuotaField row; a null one reaches native code as a zero handle through
  /// getCPtr.
  /// </summary>
  public virtual void OnRspQryIPOQuota(CTORATstpIPOQuotaField pIPOQuota, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIPOQuota", swigMethodTypes15))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOQuotaSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpIPOQuotaField.getCPtr(pIPOQuota), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOQuota(swigCPtr, CTORATstpIPOQuotaField.getCPtr(pIPOQuota), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Follows the same pattern for the number-result row. Detection relies on swigMethodTypes16
  /// listing exactly these four parameter types in this order.
  /// </summary>
  public virtual void OnRspQryIPONumberResult(CTORATstpIPONumberResultField pIPONumberResult, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIPONumberResult", swigMethodTypes16))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPONumberResultSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpIPONumberResultField.getCPtr(pIPONumberResult), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPONumberResult(swigCPtr, CTORATstpIPONumberResultField.getCPtr(pIPONumberResult), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Last of the IPO responses. Like the others it wraps nothing, and only converts the wrappers
  /// back to handles.
  /// </summary>
  public virtual void OnRspQryIPOMatchNumberResult(CTORATstpIPOMatchNumberResultField pIPOMatchNumberResult, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIPOMatchNumberResult", swigMethodTypes17))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOMatchNumberResultSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpIPOMatchNumberResultField.getCPtr(pIPOMatchNumberResult), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOMatchNumberResult(swigCPtr, CTORATstpIPOMatchNumberResultField.getCPtr(pIPOMatchNumberResult), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards one CTORATstpCreditDebtField row with its response info. The request id and the
  /// last-flag pass through for the caller to interpret.
  /// </summary>
  public virtual void OnRspQryCreditDebt(CTORATstpCreditDebtField pCreditDebt, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditDebt", swigMethodTypes18))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryCreditDebtSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpCreditDebtField.getCPtr(pCreditDebt), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryCreditDebt(swigCPtr, CTORATstpCreditDebtField.getCPtr(pCreditDebt), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards a broker credit security row. As with every query response, pRspInfo may be null and
  /// is then sent as a zero handle.
  /// </summary>
  public virtual void OnRspQryBrokerCreditSecurity(CTORATstpBrokerCreditSecurityField pBrokerCreditSecurity, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryBrokerCreditSecurity", swigMethodTypes19))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryBrokerCreditSecuritySwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpBrokerCreditSecurityField.getCPtr(pBrokerCreditSecurity), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryBrokerCreditSecurity(swigCPtr, CTORATstpBrokerCreditSecurityField.getCPtr(pBrokerCreditSecurity), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Paired with CTORATstpCreditPositionQuotaField rows, which the matching director handler wraps
  /// as non-owning objects before this method sees them.
  /// </summary>
  public virtual void OnRspQryCreditPositionQuota(CTORATstpCreditPositionQuotaField pCreditPositionQuota, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditPositionQuota", swigMethodTypes20))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryCreditPositionQuotaSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpCreditPositionQuotaField.getCPtr(pCreditPositionQuota), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryCreditPositionQuota(swigCPtr, CTORATstpCreditPositionQuotaField.getCPtr(pCreditPositionQuota), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Notification with a single record argument, so it carries no request id and no response info.
  /// A null pConditionOrder is sent to native code as a zero handle.
  /// </summary>
  public virtual void OnRtnCondOrder(CTORATstpConditionOrderField pConditionOrder) {
    if (SwigDerivedClassHasMethod("OnRtnCondOrder", swigMethodTypes21))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnCondOrderSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpConditionOrderField.getCPtr(pConditionOrder));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnCondOrder(swigCPtr, CTORATstpConditionOrderField.getCPtr(pConditionOrder));
  }

  /// <summary>
  /// Query response that reuses the CTORATstpConditionOrderField type of OnRtnCondOrder. The two
  /// are told apart by name and by parameter count.
  /// </summary>
  public virtual void OnRspQryConditionOrder(CTORATstpConditionOrderField pConditionOrder, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryConditionOrder", swigMethodTypes22))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryConditionOrderSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpConditionOrderField.getCPtr(pConditionOrder), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryConditionOrder(swigCPtr, CTORATstpConditionOrderField.getCPtr(pConditionOrder), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Three-argument response with no bIsLast: the condition order action record, the response info
  /// and nRequestID go to native code as given.
  /// </summary>
  public virtual void OnRspCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspCondOrderAction", swigMethodTypes23))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspCondOrderActionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputCondOrderActionField.getCPtr(pInputCondOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspCondOrderAction(swigCPtr, CTORATstpInputCondOrderActionField.getCPtr(pInputCondOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Shares its parameter types with OnRspCondOrderInsert, because swigMethodTypes24 and
  /// swigMethodTypes25 are identical, so only the name separates the two during override detection.
  /// </summary>
  public virtual void OnErrRtnCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrder, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnCondOrderInsert", swigMethodTypes24))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnCondOrderInsertSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputCondOrderField.getCPtr(pInputCondOrder), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnCondOrderInsert(swigCPtr, CTORATstpInputCondOrderField.getCPtr(pInputCondOrder), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Forwards the condition order input and the response info. Overriding only
  /// OnErrRtnCondOrderInsert does not make this method count as overridden.
  /// </summary>
  public virtual void OnRspCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspCondOrderInsert", swigMethodTypes25))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspCondOrderInsertSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputCondOrderField.getCPtr(pInputCondOrderField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspCondOrderInsert(swigCPtr, CTORATstpInputCondOrderField.getCPtr(pInputCondOrderField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Bond conversion info query response, with the same four-argument layout and null handling as
  /// the other query responses.
  /// </summary>
  public virtual void OnRspQryBondConversionInfo(CTORATstpBondConversionInfoField pBondConversionInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryBondConversionInfo", swigMethodTypes26))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryBondConversionInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpBondConversionInfoField.getCPtr(pBondConversionInfo), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryBondConversionInfo(swigCPtr, CTORATstpBondConversionInfoField.getCPtr(pBondConversionInfo), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Bond putback info rows follow the same path and are matched by swigMethodTypes27.
  /// </summary>
  public virtual void OnRspQryBondPutbackInfo(CTORATstpBondPutbackInfoField pBondPutbackInfo, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryBondPutbackInfo", swigMethodTypes27))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryBondPutbackInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpBondPutbackInfoField.getCPtr(pBondPutbackInfo), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryBondPutbackInfo(swigCPtr, CTORATstpBondPutbackInfoField.getCPtr(pBondPutbackInfo), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Password update response with no bIsLast; the update record and the response info are
  /// forwarded as handles.
  /// </summary>
  public virtual void OnRspUserPasswordUpdate(CTORATstpUserPasswordUpdateField pUserPasswordUpdateField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspUserPasswordUpdate", swigMethodTypes28))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspUserPasswordUpdateSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpUserPasswordUpdateField.getCPtr(pUserPasswordUpdateField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspUserPasswordUpdate(swigCPtr, CTORATstpUserPasswordUpdateField.getCPtr(pUserPasswordUpdateField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Query response for CTORATstpOrderField rows, the same record type that OnRtnOrder receives on
  /// its own.
  /// </summary>
  public virtual void OnRspQryOrder(CTORATstpOrderField pOrder, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOrder", swigMethodTypes29))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrderSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpOrderField.getCPtr(pOrder), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrder(swigCPtr, CTORATstpOrderField.getCPtr(pOrder), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Query response for CTORATstpTradeField rows. OnRtnTrade uses the same type with a
  /// single-argument signature.
  /// </summary>
  public virtual void OnRspQryTrade(CTORATstpTradeField pTrade, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTrade", swigMethodTypes30))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTradeSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTradeField.getCPtr(pTrade), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTrade(swigCPtr, CTORATstpTradeField.getCPtr(pTrade), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Order insert response. It shares its parameter types with OnErrRtnOrderInsert, so a misspelled
  /// name in either the check or the override silently disables that override.
  /// </summary>
  public virtual void OnRspOrderInsert(CTORATstpInputOrderField pInputOrderField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspOrderInsert", swigMethodTypes31))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspOrderInsertSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrderField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspOrderInsert(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrderField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Error return for an order insert. It receives the same input record type as OnRspOrderInsert
  /// and forwards it the same way.
  /// </summary>
  public virtual void OnErrRtnOrderInsert(CTORATstpInputOrderField pInputOrder, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnOrderInsert", swigMethodTypes32))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnOrderInsertSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrder), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnOrderInsert(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrder), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Single-record order notification. An override here is found through swigMethodTypes33, which
  /// lists only CTORATstpOrderField.
  /// </summary>
  public virtual void OnRtnOrder(CTORATstpOrderField pOrder) {
    if (SwigDerivedClassHasMethod("OnRtnOrder", swigMethodTypes33))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnOrderSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpOrderField.getCPtr(pOrder));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnOrder(swigCPtr, CTORATstpOrderField.getCPtr(pOrder));
  }

  /// <summary>
  /// Single-record trade notification, forwarded as one handle with no request id.
  /// </summary>
  public virtual void OnRtnTrade(CTORATstpTradeField pTrade) {
    if (SwigDerivedClassHasMethod("OnRtnTrade", swigMethodTypes34))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTradeSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTradeField.getCPtr(pTrade));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTrade(swigCPtr, CTORATstpTradeField.getCPtr(pTrade));
  }

  /// <summary>
  /// Order action query response with four arguments, matched by swigMethodTypes35.
  /// </summary>
  public virtual void OnRspQryOrderAction(CTORATstpOrderActionField pOrderAction, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOrderAction", swigMethodTypes35))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrderActionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpOrderActionField.getCPtr(pOrderAction), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrderAction(swigCPtr, CTORATstpOrderActionField.getCPtr(pOrderAction), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Order action response. Its parameter types equal those of OnErrRtnOrderAction, so the method
  /// name is what distinguishes the two.
  /// </summary>
  public virtual void OnRspOrderAction(CTORATstpInputOrderActionField pInputOrderActionField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspOrderAction", swigMethodTypes36))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspOrderActionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputOrderActionField.getCPtr(pInputOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspOrderAction(swigCPtr, CTORATstpInputOrderActionField.getCPtr(pInputOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Error return for an order action, forwarded with its input record, the response info and
  /// nRequestID.
  /// </summary>
  public virtual void OnErrRtnOrderAction(CTORATstpInputOrderActionField pInputOrderAction, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnOrderAction", swigMethodTypes37))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnOrderActionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputOrderActionField.getCPtr(pInputOrderAction), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnOrderAction(swigCPtr, CTORATstpInputOrderActionField.getCPtr(pInputOrderAction), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Credit transfer response. The input record and the response info go to native code as handles,
  /// and a null record goes as a zero handle.
  /// </summary>
  public virtual void OnRspCreditTransfer(CTORATstpInputCreditTransferField pInputCreditTransferField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspCreditTransfer", swigMethodTypes38))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspCreditTransferSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputCreditTransferField.getCPtr(pInputCreditTransferField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspCreditTransfer(swigCPtr, CTORATstpInputCreditTransferField.getCPtr(pInputCreditTransferField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Single-record notification for a credit transfer. It uses CTORATstpCreditTransferField, the
  /// same type as the credit transfer query rows.
  /// </summary>
  public virtual void OnRtnCreditTransfer(CTORATstpCreditTransferField pCreditTransfer) {
    if (SwigDerivedClassHasMethod("OnRtnCreditTransfer", swigMethodTypes39))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnCreditTransferSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpCreditTransferField.getCPtr(pCreditTransfer));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnCreditTransfer(swigCPtr, CTORATstpCreditTransferField.getCPtr(pCreditTransfer));
  }

  /// <summary>
  /// Error return for a credit transfer, with the same argument types as OnRspCreditTransfer;
  /// swigMethodTypes38 and swigMethodTypes40 are equal.
  /// </summary>
  public virtual void OnErrRtnCreditTransfer(CTORATstpInputCreditTransferField pInputCreditTransfer, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnCreditTransfer", swigMethodTypes40))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnCreditTransferSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputCreditTransferField.getCPtr(pInputCreditTransfer), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnCreditTransfer(swigCPtr, CTORATstpInputCreditTransferField.getCPtr(pInputCreditTransfer), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Query response for credit transfer rows, the four-argument form of the record that
  /// OnRtnCreditTransfer receives on its own.
  /// </summary>
  public virtual void OnRspQryCreditTransfer(CTORATstpCreditTransferField pCreditTransfer, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditTransfer", swigMethodTypes41))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryCreditTransferSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpCreditTransferField.getCPtr(pCreditTransfer), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryCreditTransfer(swigCPtr, CTORATstpCreditTransferField.getCPtr(pCreditTransfer), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Error return for cancelling a credit transfer. Its input type,
  /// CTORATstpInputCancelCreditTransferField, appears in no other callback.
  /// </summary>
  public virtual void OnErrRtnCancelCreditTransfer(CTORATstpInputCancelCreditTransferField pInputCancelCreditTransfer, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnCancelCreditTransfer", swigMethodTypes42))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnCancelCreditTransferSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputCancelCreditTransferField.getCPtr(pInputCancelCreditTransfer), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnCancelCreditTransfer(swigCPtr, CTORATstpInputCancelCreditTransferField.getCPtr(pInputCancelCreditTransfer), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Query response for condition order limit parameters, in the standard four-argument query
  /// shape.
  /// </summary>
  public virtual void OnRspQryInvestorCondOrderLimitParam(CTORATstpInvestorCondOrderLimitParamField pInvestorCondOrderLimitParam, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestorCondOrderLimitParam", swigMethodTypes43))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorCondOrderLimitParamSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInvestorCondOrderLimitParamField.getCPtr(pInvestorCondOrderLimitParam), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorCondOrderLimitParam(swigCPtr, CTORATstpInvestorCondOrderLimitParamField.getCPtr(pInvestorCondOrderLimitParam), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Inquiry response without bIsLast; it forwards the CTORATstpRspInquiryBankAccountFundField
  /// result and the response info.
  /// </summary>
  public virtual void OnRspInquiryBankAccountFund(CTORATstpRspInquiryBankAccountFundField pRspInquiryBankAccountFundField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspInquiryBankAccountFund", swigMethodTypes44))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryBankAccountFundSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspInquiryBankAccountFundField.getCPtr(pRspInquiryBankAccountFundField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryBankAccountFund(swigCPtr, CTORATstpRspInquiryBankAccountFundField.getCPtr(pRspInquiryBankAccountFundField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Fund transfer detail rows, forwarded with the request id and the last-flag unchanged.
  /// </summary>
  public virtual void OnRspQryFundTransferDetail(CTORATstpFundTransferDetailField pFundTransferDetail, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryFundTransferDetail", swigMethodTypes45))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryFundTransferDetailSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpFundTransferDetailField.getCPtr(pFundTransferDetail), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryFundTransferDetail(swigCPtr, CTORATstpFundTransferDetailField.getCPtr(pFundTransferDetail), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Periphery fund transfer detail rows. The shape matches callback 45, but the record type
  /// differs, so the two can never be confused during detection.
  /// </summary>
  public virtual void OnRspQryPeripheryFundTransferDetail(CTORATstpPeripheryFundTransferDetailField pPeripheryFundTransferDetail, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryPeripheryFundTransferDetail", swigMethodTypes46))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPeripheryFundTransferDetailSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpPeripheryFundTransferDetailField.getCPtr(pPeripheryFundTransferDetail), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPeripheryFundTransferDetail(swigCPtr, CTORATstpPeripheryFundTransferDetailField.getCPtr(pPeripheryFundTransferDetail), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Response to a fund transfer input: three arguments, no bIsLast.
  /// </summary>
  public virtual void OnRspTransferFund(CTORATstpInputTransferFundField pInputTransferFundField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspTransferFund", swigMethodTypes47))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspTransferFundSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputTransferFundField.getCPtr(pInputTransferFundField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspTransferFund(swigCPtr, CTORATstpInputTransferFundField.getCPtr(pInputTransferFundField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Error return for a fund transfer, with parameter types identical to those of
  /// OnRspTransferFund.
  /// </summary>
  public virtual void OnErrRtnTransferFund(CTORATstpInputTransferFundField pInputTransferFund, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnTransferFund", swigMethodTypes48))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnTransferFundSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputTransferFundField.getCPtr(pInputTransferFund), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnTransferFund(swigCPtr, CTORATstpInputTransferFundField.getCPtr(pInputTransferFund), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Single-record fund transfer notification, forwarded as one handle.
  /// </summary>
  public virtual void OnRtnTransferFund(CTORATstpTransferFundField pTransferFund) {
    if (SwigDerivedClassHasMethod("OnRtnTransferFund", swigMethodTypes49))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTransferFundSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTransferFundField.getCPtr(pTransferFund));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTransferFund(swigCPtr, CTORATstpTransferFundField.getCPtr(pTransferFund));
  }

  /// <summary>
  /// Debt extend query rows. OnRtnDebtExtend uses the same CTORATstpDebtExtendField type.
  /// </summary>
  public virtual void OnRspQryDebtExtend(CTORATstpDebtExtendField pDebtExtend, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryDebtExtend", swigMethodTypes50))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryDebtExtendSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpDebtExtendField.getCPtr(pDebtExtend), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryDebtExtend(swigCPtr, CTORATstpDebtExtendField.getCPtr(pDebtExtend), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Debt extend response. Its types match OnErrRtnDebtExtend, so overriding one of them leaves the
  /// other routed to the native default.
  /// </summary>
  public virtual void OnRspDebtExtend(CTORATstpInputDebtExtendField pInputDebtExtendField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspDebtExtend", swigMethodTypes51))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspDebtExtendSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputDebtExtendField.getCPtr(pInputDebtExtendField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspDebtExtend(swigCPtr, CTORATstpInputDebtExtendField.getCPtr(pInputDebtExtendField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Error return for a debt extend input, forwarded as handles together with the request id.
  /// </summary>
  public virtual void OnErrRtnDebtExtend(CTORATstpInputDebtExtendField pInputDebtExtend, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnDebtExtend", swigMethodTypes52))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnDebtExtendSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputDebtExtendField.getCPtr(pInputDebtExtend), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnDebtExtend(swigCPtr, CTORATstpInputDebtExtendField.getCPtr(pInputDebtExtend), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Single-record debt extend notification; a null record becomes a zero handle.
  /// </summary>
  public virtual void OnRtnDebtExtend(CTORATstpDebtExtendField pDebtExtend) {
    if (SwigDerivedClassHasMethod("OnRtnDebtExtend", swigMethodTypes53))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnDebtExtendSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpDebtExtendField.getCPtr(pDebtExtend));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnDebtExtend(swigCPtr, CTORATstpDebtExtendField.getCPtr(pDebtExtend));
  }

  /// <summary>
  /// Max order volume inquiry response, with three arguments and no last-flag.
  /// </summary>
  public virtual void OnRspInquiryMaxOrderVolume(CTORATstpRspInquiryMaxOrderVolumeField pRspInquiryMaxOrderVolumeField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspInquiryMaxOrderVolume", swigMethodTypes54))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryMaxOrderVolumeSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspInquiryMaxOrderVolumeField.getCPtr(pRspInquiryMaxOrderVolumeField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryMaxOrderVolume(swigCPtr, CTORATstpRspInquiryMaxOrderVolumeField.getCPtr(pRspInquiryMaxOrderVolumeField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Unlike the other inquiry responses, this one carries bIsLast, so its swigMethodTypes55 array
  /// has four entries.
  /// </summary>
  public virtual void OnRspInquiryStockPosition(CTORATstpRspInquiryStockPositionField pRspInquiryStockPositionField, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryStockPosition", swigMethodTypes55))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryStockPositionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspInquiryStockPositionField.getCPtr(pRspInquiryStockPositionField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryStockPosition(swigCPtr, CTORATstpRspInquiryStockPositionField.getCPtr(pRspInquiryStockPositionField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// JZ fund inquiry response with three arguments, forwarded as handles.
  /// </summary>
  public virtual void OnRspInquiryJZFund(CTORATstpRspInquiryJZFundField pRspInquiryJZFundField, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspInquiryJZFund", swigMethodTypes56))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryJZFundSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspInquiryJZFundField.getCPtr(pRspInquiryJZFundField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryJZFund(swigCPtr, CTORATstpRspInquiryJZFundField.getCPtr(pRspInquiryJZFundField), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Order fund detail query rows, in the standard four-argument query shape.
  /// </summary>
  public virtual void OnRspQryOrderFundDetail(CTORATstpOrderFundDetailField pOrderFundDetail, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOrderFundDetail", swigMethodTypes57))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrderFundDetailSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpOrderFundDetailField.getCPtr(pOrderFundDetail), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrderFundDetail(swigCPtr, CTORATstpOrderFundDetailField.getCPtr(pOrderFundDetail), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Credit repayment query rows; null records go to native code as zero handles.
  /// </summary>
  public virtual void OnRspQryCreditRepayment(CTORATstpCreditRepaymentField pCreditRepayment, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditRepayment", swigMethodTypes58))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryCreditRepaymentSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpCreditRepaymentField.getCPtr(pCreditRepayment), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryCreditRepayment(swigCPtr, CTORATstpCreditRepaymentField.getCPtr(pCreditRepayment), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Position transfer detail query rows, matched by swigMethodTypes59.
  /// </summary>
  public virtual void OnRspQryPositionTransferDetail(CTORATstpPositionTransferDetailField pPositionTransferDetail, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryPositionTransferDetail", swigMethodTypes59))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPositionTransferDetailSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpPositionTransferDetailField.getCPtr(pPositionTransferDetail), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPositionTransferDetail(swigCPtr, CTORATstpPositionTransferDetailField.getCPtr(pPositionTransferDetail), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Single-record position transfer notification.
  /// </summary>
  public virtual void OnRtnTransferPosition(CTORATstpTransferPositionField pTransferPosition) {
    if (SwigDerivedClassHasMethod("OnRtnTransferPosition", swigMethodTypes60))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTransferPositionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTransferPositionField.getCPtr(pTransferPosition));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTransferPosition(swigCPtr, CTORATstpTransferPositionField.getCPtr(pTransferPosition));
  }

  /// <summary>
  /// Error return for a position transfer input, with three arguments.
  /// </summary>
  public virtual void OnErrRtnTransferPosition(CTORATstpInputTransferPositionField pInputTransferPosition, CTORATstpRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnTransferPosition", swigMethodTypes61))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnTransferPositionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputTransferPositionField.getCPtr(pInputTransferPosition), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnTransferPosition(swigCPtr, CTORATstpInputTransferPositionField.getCPtr(pInputTransferPosition), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Trading fee query rows, in the same four-argument query shape.
  /// </summary>
  public virtual void OnRspQryTradingFee(CTORATstpTradingFeeField pTradingFee, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTradingFee", swigMethodTypes62))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTradingFeeSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTradingFeeField.getCPtr(pTradingFee), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTradingFee(swigCPtr, CTORATstpTradingFeeField.getCPtr(pTradingFee), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Last callback, index 63. Adding a callback after it needs a new delegate type, field, type
  /// array, connect check and director_connect argument, all with index 64 and kept in the same
  /// order.
  /// </summary>
  public virtual void OnRspQryInvestorTradingFee(CTORATstpInvestorTradingFeeField pInvestorTradingFee, CTORATstpRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestorTradingFee", swigMethodTypes63))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorTradingFeeSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInvestorTradingFeeField.getCPtr(pInvestorTradingFee), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorTradingFee(swigCPtr, CTORATstpInvestorTradingFeeField.getCPtr(pInvestorTradingFee), CTORATstpRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// The order matters here: the native object must exist before SwigDirectorConnect, which passes
  /// swigCPtr to native code. Because this runs in the base constructor, GetType() already reports
  /// the subclass, so its overrides are seen even though the subclass constructor body has not run
  /// yet.
  /// </summary>
  public CTORATstpTraderSpi() : this(TSTPPINVOKE.new_CTORATstpTraderSpi(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each check below pairs one On* method with its swigMethodTypes array, and only overridden
  /// methods get a delegate; the rest stay null. The final director_connect call passes all 64
  /// slots positionally, so their order must match the delegate numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    // A null delegate tells native code to keep its own default for that event, so no managed
    // transition happens for callbacks that are not overridden.
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCTORATstpTraderSpi_0(SwigDirectorMethodOnFrontConnected);
    if (SwigDerivedClassHasMethod("OnRspGetConnectionInfo", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCTORATstpTraderSpi_1(SwigDirectorMethodOnRspGetConnectionInfo);
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCTORATstpTraderSpi_2(SwigDirectorMethodOnFrontDisconnected);
    if (SwigDerivedClassHasMethod("OnRspError", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCTORATstpTraderSpi_3(SwigDirectorMethodOnRspError);
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCTORATstpTraderSpi_4(SwigDirectorMethodOnRspUserLogin);
    if (SwigDerivedClassHasMethod("OnRspQryInvestor", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCTORATstpTraderSpi_5(SwigDirectorMethodOnRspQryInvestor);
    if (SwigDerivedClassHasMethod("OnRspQryPosition", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCTORATstpTraderSpi_6(SwigDirectorMethodOnRspQryPosition);
    if (SwigDerivedClassHasMethod("OnRspQryTradingAccount", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCTORATstpTraderSpi_7(SwigDirectorMethodOnRspQryTradingAccount);
    if (SwigDerivedClassHasMethod("OnRspQrySecurity", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCTORATstpTraderSpi_8(SwigDirectorMethodOnRspQrySecurity);
    if (SwigDerivedClassHasMethod("OnRspQryRationalInfo", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCTORATstpTraderSpi_9(SwigDirectorMethodOnRspQryRationalInfo);
    if (SwigDerivedClassHasMethod("OnRspQryShareholderAccount", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCTORATstpTraderSpi_10(SwigDirectorMethodOnRspQryShareholderAccount);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorRealTimeCreditInfo", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCTORATstpTraderSpi_11(SwigDirectorMethodOnRspQryInvestorRealTimeCreditInfo);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorCreditInfo", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCTORATstpTraderSpi_12(SwigDirectorMethodOnRspQryInvestorCreditInfo);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorCreditInterestRate", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCTORATstpTraderSpi_13(SwigDirectorMethodOnRspQryInvestorCreditInterestRate);
    if (SwigDerivedClassHasMethod("OnRspQryIPOInfo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCTORATstpTraderSpi_14(SwigDirectorMethodOnRspQryIPOInfo);
    if (SwigDerivedClassHasMethod("OnRspQryIPOQuota", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCTORATstpTraderSpi_15(SwigDirectorMethodOnRspQryIPOQuota);
    if (SwigDerivedClassHasMethod("OnRspQryIPONumberResult", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateCTORATstpTraderSpi_16(SwigDirectorMethodOnRspQryIPONumberResult);
    if (SwigDerivedClassHasMethod("OnRspQryIPOMatchNumberResult", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateCTORATstpTraderSpi_17(SwigDirectorMethodOnRspQryIPOMatchNumberResult);
    if (SwigDerivedClassHasMethod("OnRspQryCreditDebt", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateCTORATstpTraderSpi_18(SwigDirectorMethodOnRspQryCreditDebt);
    if (SwigDerivedClassHasMethod("OnRspQryBrokerCreditSecurity", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateCTORATstpTraderSpi_19(SwigDirectorMethodOnRspQryBrokerCreditSecurity);
    if (SwigDerivedClassHasMethod("OnRspQryCreditPositionQuota", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateCTORATstpTraderSpi_20(SwigDirectorMethodOnRspQryCreditPositionQuota);
    if (SwigDerivedClassHasMethod("OnRtnCondOrder", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateCTORATstpTraderSpi_21(SwigDirectorMethodOnRtnCondOrder);
    if (SwigDerivedClassHasMethod("OnRspQryConditionOrder", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateCTORATstpTraderSpi_22(SwigDirectorMethodOnRspQryConditionOrder);
    if (SwigDerivedClassHasMethod("OnRspCondOrderAction", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateCTORATstpTraderSpi_23(SwigDirectorMethodOnRspCondOrderAction);
    if (SwigDerivedClassHasMethod("OnErrRtnCondOrderInsert", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateCTORATstpTraderSpi_24(SwigDirectorMethodOnErrRtnCondOrderInsert);
    if (SwigDerivedClassHasMethod("OnRspCondOrderInsert", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateCTORATstpTraderSpi_25(SwigDirectorMethodOnRspCondOrderInsert);
    if (SwigDerivedClassHasMethod("OnRspQryBondConversionInfo", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateCTORATstpTraderSpi_26(SwigDirectorMethodOnRspQryBondConversionInfo);
    if (SwigDerivedClassHasMethod("OnRspQryBondPutbackInfo", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateCTORATstpTraderSpi_27(SwigDirectorMethodOnRspQryBondPutbackInfo);
    if (SwigDerivedClassHasMethod("OnRspUserPasswordUpdate", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateCTORATstpTraderSpi_28(SwigDirectorMethodOnRspUserPasswordUpdate);
    if (SwigDerivedClassHasMethod("OnRspQryOrder", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateCTORATstpTraderSpi_29(SwigDirectorMethodOnRspQryOrder);
    if (SwigDerivedClassHasMethod("OnRspQryTrade", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateCTORATstpTraderSpi_30(SwigDirectorMethodOnRspQryTrade);
    if (SwigDerivedClassHasMethod("OnRspOrderInsert", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateCTORATstpTraderSpi_31(SwigDirectorMethodOnRspOrderInsert);
    if (SwigDerivedClassHasMethod("OnErrRtnOrderInsert", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateCTORATstpTraderSpi_32(SwigDirectorMethodOnErrRtnOrderInsert);
    // Example: a subclass that overrides only OnRtnOrder leaves swigDelegate0 to swigDelegate32
    // and swigDelegate34 to swigDelegate63 null, and sets swigDelegate33 to
    // SwigDirectorMethodOnRtnOrder.
    if (SwigDerivedClassHasMethod("OnRtnOrder", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateCTORATstpTraderSpi_33(SwigDirectorMethodOnRtnOrder);
    if (SwigDerivedClassHasMethod("OnRtnTrade", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateCTORATstpTraderSpi_34(SwigDirectorMethodOnRtnTrade);
    if (SwigDerivedClassHasMethod("OnRspQryOrderAction", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateCTORATstpTraderSpi_35(SwigDirectorMethodOnRspQryOrderAction);
    if (SwigDerivedClassHasMethod("OnRspOrderAction", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateCTORATstpTraderSpi_36(SwigDirectorMethodOnRspOrderAction);
    if (SwigDerivedClassHasMethod("OnErrRtnOrderAction", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateCTORATstpTraderSpi_37(SwigDirectorMethodOnErrRtnOrderAction);
    if (SwigDerivedClassHasMethod("OnRspCreditTransfer", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateCTORATstpTraderSpi_38(SwigDirectorMethodOnRspCreditTransfer);
    if (SwigDerivedClassHasMethod("OnRtnCreditTransfer", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateCTORATstpTraderSpi_39(SwigDirectorMethodOnRtnCreditTransfer);
    if (SwigDerivedClassHasMethod("OnErrRtnCreditTransfer", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateCTORATstpTraderSpi_40(SwigDirectorMethodOnErrRtnCreditTransfer);
    if (SwigDerivedClassHasMethod("OnRspQryCreditTransfer", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateCTORATstpTraderSpi_41(SwigDirectorMethodOnRspQryCreditTransfer);
    if (SwigDerivedClassHasMethod("OnErrRtnCancelCreditTransfer", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateCTORATstpTraderSpi_42(SwigDirectorMethodOnErrRtnCancelCreditTransfer);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorCondOrderLimitParam", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateCTORATstpTraderSpi_43(SwigDirectorMethodOnRspQryInvestorCondOrderLimitParam);
    if (SwigDerivedClassHasMethod("OnRspInquiryBankAccountFund", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateCTORATstpTraderSpi_44(SwigDirectorMethodOnRspInquiryBankAccountFund);
    if (SwigDerivedClassHasMethod("OnRspQryFundTransferDetail", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateCTORATstpTraderSpi_45(SwigDirectorMethodOnRspQryFundTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspQryPeripheryFundTransferDetail", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateCTORATstpTraderSpi_46(SwigDirectorMethodOnRspQryPeripheryFundTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspTransferFund", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateCTORATstpTraderSpi_47(SwigDirectorMethodOnRspTransferFund);
    if (SwigDerivedClassHasMethod("OnErrRtnTransferFund", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateCTORATstpTraderSpi_48(SwigDirectorMethodOnErrRtnTransferFund);
    if (SwigDerivedClassHasMethod("OnRtnTransferFund", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateCTORATstpTraderSpi_49(SwigDirectorMethodOnRtnTransferFund);
    if (SwigDerivedClassHasMethod("OnRspQryDebtExtend", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateCTORATstpTraderSpi_50(SwigDirectorMethodOnRspQryDebtExtend);
    if (SwigDerivedClassHasMethod("OnRspDebtExtend", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateCTORATstpTraderSpi_51(SwigDirectorMethodOnRspDebtExtend);
    if (SwigDerivedClassHasMethod("OnErrRtnDebtExtend", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateCTORATstpTraderSpi_52(SwigDirectorMethodOnErrRtnDebtExtend);
    if (SwigDerivedClassHasMethod("OnRtnDebtExtend", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateCTORATstpTraderSpi_53(SwigDirectorMethodOnRtnDebtExtend);
    if (SwigDerivedClassHasMethod("OnRspInquiryMaxOrderVolume", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateCTORATstpTraderSpi_54(SwigDirectorMethodOnRspInquiryMaxOrderVolume);
    if (SwigDerivedClassHasMethod("OnRspInquiryStockPosition", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateCTORATstpTraderSpi_55(SwigDirectorMethodOnRspInquiryStockPosition);
    if (SwigDerivedClassHasMethod("OnRspInquiryJZFund", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateCTORATstpTraderSpi_56(SwigDirectorMethodOnRspInquiryJZFund);
    if (SwigDerivedClassHasMethod("OnRspQryOrderFundDetail", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateCTORATstpTraderSpi_57(SwigDirectorMethodOnRspQryOrderFundDetail);
    if (SwigDerivedClassHasMethod("OnRspQryCreditRepayment", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateCTORATstpTraderSpi_58(SwigDirectorMethodOnRspQryCreditRepayment);
    if (SwigDerivedClassHasMethod("OnRspQryPositionTransferDetail", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateCTORATstpTraderSpi_59(SwigDirectorMethodOnRspQryPositionTransferDetail);
    if (SwigDerivedClassHasMethod("OnRtnTransferPosition", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateCTORATstpTraderSpi_60(SwigDirectorMethodOnRtnTransferPosition);
    if (SwigDerivedClassHasMethod("OnErrRtnTransferPosition", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateCTORATstpTraderSpi_61(SwigDirectorMethodOnErrRtnTransferPosition);
    if (SwigDerivedClassHasMethod("OnRspQryTradingFee", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateCTORATstpTraderSpi_62(SwigDirectorMethodOnRspQryTradingFee);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorTradingFee", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateCTORATstpTraderSpi_63(SwigDirectorMethodOnRspQryInvestorTradingFee);
    // The delegates are kept in fields rather than locals, so they stay reachable while native
    // code holds their function pointers. A collected delegate would leave native code calling
    // into freed thunks.
    TSTPPINVOKE.CTORATstpTraderSpi_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63);
  }

  /// <summary>
  /// Returns whether the runtime type truly overrides the named On* method with exactly the given
  /// parameter types. Example: for class MySpi : CTORATstpTraderSpi overriding
  /// OnRtnOrder(CTORATstpOrderField), a call with "OnRtnOrder" and swigMethodTypes33 finds
  /// MySpi.OnRtnOrder, whose base definition is declared in CTORATstpTraderSpi, and returns true.
  /// On a plain CTORATstpTraderSpi the same call returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() gives the runtime subclass, and for a virtual method reflection lists the most
    // derived override, so an override in an intermediate class is also found.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;

      // The name filter comes first; the parameter check below then separates overloads that share
      // the name.
      if (methodInfo.Name != methodName)
        continue;

      var parameters = methodInfo.GetParameters();
      // Checking the arity before the loop lets both arrays be indexed in step.
      if (parameters.Length != methodTypes.Length)
        continue;

      bool parametersMatch = true;
      for (var i = 0; i < parameters.Length; i++) {
        // Types must be exactly equal: a parameter of a base or derived type fails, so an overload
        // such as OnRtnOrder(object) is ignored.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }

      if (!parametersMatch)
        continue;

      // Three conditions must hold. The method is virtual; it is declared in a proper subclass,
      // which rules out the base class's own bodies; and its base definition is declared
      // elsewhere, which rules out a method declared new virtual that hides the base method
      // instead of overriding it.
      if (methodInfo.IsVirtual && (methodInfo.DeclaringType.IsSubclassOf(typeof(CTORATstpTraderSpi))) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }

    // No true override: no delegate is built for this slot, and the base On* body takes the plain
    // native entry.
    return false;
  }

  /// <summary>
  /// Called by native code through swigDelegate0. There are no arguments to convert, so it goes
  /// straight to the virtual OnFrontConnected, which dispatches to the subclass override.
  /// </summary>
  private void SwigDirectorMethodOnFrontConnected() {
    OnFrontConnected();
  }

  /// <summary>
  /// Native pointers arrive as IntPtr. Zero becomes null, and anything else becomes a wrapper built
  /// with cMemoryOwn false, so disposing or finalizing it never deletes the native record. The
  /// wrapper is valid only as long as native code keeps that record.
  /// </summary>
  private void SwigDirectorMethodOnRspGetConnectionInfo(IntPtr pConnectionInfoField, IntPtr pRspInfo, int nRequestID) {
    OnRspGetConnectionInfo((pConnectionInfoField == IntPtr.Zero) ? null : new CTORATstpConnectionInfoField(pConnectionInfoField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Value-only callback: nReason is an int and needs no wrapping.
  /// </summary>
  private void SwigDirectorMethodOnFrontDisconnected(int nReason) {
    OnFrontDisconnected(nReason);
  }

  /// <summary>
  /// Wraps pRspInfo as a non-owning CTORATstpRspInfoField, or passes null for a zero pointer, then
  /// calls OnRspError with the other two values unchanged.
  /// </summary>
  private void SwigDirectorMethodOnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspError((pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Both pointers become borrowed wrappers or null. An override that stores them beyond the call
  /// keeps handles into memory it does not own.
  /// </summary>
  private void SwigDirectorMethodOnRspUserLogin(IntPtr pRspUserLoginField, IntPtr pRspInfo, int nRequestID) {
    OnRspUserLogin((pRspUserLoginField == IntPtr.Zero) ? null : new CTORATstpRspUserLoginField(pRspUserLoginField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Entry for swigDelegate5: builds a borrowed CTORATstpInvestorField and a borrowed
  /// CTORATstpRspInfoField, or passes null for either one, then calls the override.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestor(IntPtr pInvestor, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestor((pInvestor == IntPtr.Zero) ? null : new CTORATstpInvestorField(pInvestor, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Each position row gets a new non-owning wrapper on every call; no wrapper is reused across
  /// calls.
  /// </summary>
  private void SwigDirectorMethodOnRspQryPosition(IntPtr pPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryPosition((pPosition == IntPtr.Zero) ? null : new CTORATstpPositionField(pPosition, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The same conversion for trading account rows: a zero pointer becomes null, and a wrapper never
  /// deletes the native record.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryTradingAccount((pTradingAccount == IntPtr.Zero) ? null : new CTORATstpTradingAccountField(pTradingAccount, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Builds the security and response wrappers with cMemoryOwn false before dispatching to
  /// OnRspQrySecurity.
  /// </summary>
  private void SwigDirectorMethodOnRspQrySecurity(IntPtr pSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQrySecurity((pSecurity == IntPtr.Zero) ? null : new CTORATstpSecurityField(pSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The second pointer is named pRspInfoField here, but it is wrapped as a CTORATstpRspInfoField
  /// exactly as in the other handlers.
  /// </summary>
  private void SwigDirectorMethodOnRspQryRationalInfo(IntPtr pRationalInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryRationalInfo((pRationalInfoField == IntPtr.Zero) ? null : new CTORATstpRationalInfoField(pRationalInfoField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Converts the shareholder account pointer and the response pointer, and passes nRequestID and
  /// bIsLast through.
  /// </summary>
  private void SwigDirectorMethodOnRspQryShareholderAccount(IntPtr pShareholderAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryShareholderAccount((pShareholderAccount == IntPtr.Zero) ? null : new CTORATstpShareholderAccountField(pShareholderAccount, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Entry for swigDelegate11; the real-time credit info record is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorRealTimeCreditInfo(IntPtr pInvestorRealTimeCreditInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestorRealTimeCreditInfo((pInvestorRealTimeCreditInfo == IntPtr.Zero) ? null : new CTORATstpInvestorRealTimeCreditInfoField(pInvestorRealTimeCreditInfo, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Wraps the credit info row and the response info as borrowed objects, or null when a pointer is
  /// zero.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorCreditInfo(IntPtr pInvestorCreditInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestorCreditInfo((pInvestorCreditInfo == IntPtr.Zero) ? null : new CTORATstpInvestorCreditInfoField(pInvestorCreditInfo, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The interest-rate record arrives as a raw pointer and is wrapped without taking ownership.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorCreditInterestRate(IntPtr pInvestorCreditInterestRate, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestorCreditInterestRate((pInvestorCreditInterestRate == IntPtr.Zero) ? null : new CTORATstpInvestorCreditInterestRateField(pInvestorCreditInterestRate, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// First of the four IPO handlers. Each one converts its own record type and the shared response
  /// info the same way.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIPOInfo(IntPtr pIPOInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryIPOInfo((pIPOInfo == IntPtr.Zero) ? null : new CTORATstpIPOInfoField(pIPOInfo, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// A zero pIPOQuota reaches the override as null, so an override must allow for a null record.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIPOQuota(IntPtr pIPOQuota, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryIPOQuota((pIPOQuota == IntPtr.Zero) ? null : new CTORATstpIPOQuotaField(pIPOQuota, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Wraps the number-result row as a non-owning CTORATstpIPONumberResultField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIPONumberResult(IntPtr pIPONumberResult, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryIPONumberResult((pIPONumberResult == IntPtr.Zero) ? null : new CTORATstpIPONumberResultField(pIPONumberResult, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Wraps the match-number-result row the same way before calling the override.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIPOMatchNumberResult(IntPtr pIPOMatchNumberResult, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryIPOMatchNumberResult((pIPOMatchNumberResult == IntPtr.Zero) ? null : new CTORATstpIPOMatchNumberResultField(pIPOMatchNumberResult, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Converts the credit debt pointer; disposing the resulting wrapper leaves the native record in
  /// place.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditDebt(IntPtr pCreditDebt, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditDebt((pCreditDebt == IntPtr.Zero) ? null : new CTORATstpCreditDebtField(pCreditDebt, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Entry for swigDelegate19: borrowed broker credit security wrapper plus response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryBrokerCreditSecurity(IntPtr pBrokerCreditSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryBrokerCreditSecurity((pBrokerCreditSecurity == IntPtr.Zero) ? null : new CTORATstpBrokerCreditSecurityField(pBrokerCreditSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Entry for swigDelegate20; the position quota row is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditPositionQuota(IntPtr pCreditPositionQuota, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditPositionQuota((pCreditPositionQuota == IntPtr.Zero) ? null : new CTORATstpCreditPositionQuotaField(pCreditPositionQuota, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Single-pointer handler: only pConditionOrder is converted, to null or to a borrowed wrapper.
  /// </summary>
  private void SwigDirectorMethodOnRtnCondOrder(IntPtr pConditionOrder) {
    OnRtnCondOrder((pConditionOrder == IntPtr.Zero) ? null : new CTORATstpConditionOrderField(pConditionOrder, false));
  }

  /// <summary>
  /// Same record type as the notification above, with the response info, request id and last-flag
  /// added.
  /// </summary>
  private void SwigDirectorMethodOnRspQryConditionOrder(IntPtr pConditionOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryConditionOrder((pConditionOrder == IntPtr.Zero) ? null : new CTORATstpConditionOrderField(pConditionOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Three-argument handler; no bIsLast is passed because the delegate type carries none.
  /// </summary>
  private void SwigDirectorMethodOnRspCondOrderAction(IntPtr pInputCondOrderActionField, IntPtr pRspInfo, int nRequestID) {
    OnRspCondOrderAction((pInputCondOrderActionField == IntPtr.Zero) ? null : new CTORATstpInputCondOrderActionField(pInputCondOrderActionField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Wraps the rejected condition order input and its response info without ownership.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnCondOrderInsert(IntPtr pInputCondOrder, IntPtr pRspInfo, int nRequestID) {
    OnErrRtnCondOrderInsert((pInputCondOrder == IntPtr.Zero) ? null : new CTORATstpInputCondOrderField(pInputCondOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Converts the same input type as the error handler above, for the regular response.
  /// </summary>
  private void SwigDirectorMethodOnRspCondOrderInsert(IntPtr pInputCondOrderField, IntPtr pRspInfo, int nRequestID) {
    OnRspCondOrderInsert((pInputCondOrderField == IntPtr.Zero) ? null : new CTORATstpInputCondOrderField(pInputCondOrderField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Bond conversion info row and response info become borrowed wrappers or null.
  /// </summary>
  private void SwigDirectorMethodOnRspQryBondConversionInfo(IntPtr pBondConversionInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryBondConversionInfo((pBondConversionInfo == IntPtr.Zero) ? null : new CTORATstpBondConversionInfoField(pBondConversionInfo, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Bond putback info row, converted in the same way.
  /// </summary>
  private void SwigDirectorMethodOnRspQryBondPutbackInfo(IntPtr pBondPutbackInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryBondPutbackInfo((pBondPutbackInfo == IntPtr.Zero) ? null : new CTORATstpBondPutbackInfoField(pBondPutbackInfo, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Wraps the password update record as a non-owning object before calling
  /// OnRspUserPasswordUpdate.
  /// </summary>
  private void SwigDirectorMethodOnRspUserPasswordUpdate(IntPtr pUserPasswordUpdateField, IntPtr pRspInfo, int nRequestID) {
    OnRspUserPasswordUpdate((pUserPasswordUpdateField == IntPtr.Zero) ? null : new CTORATstpUserPasswordUpdateField(pUserPasswordUpdateField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Order query rows become borrowed CTORATstpOrderField wrappers, the same type that OnRtnOrder
  /// receives.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOrder(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOrder((pOrder == IntPtr.Zero) ? null : new CTORATstpOrderField(pOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Trade query rows become borrowed CTORATstpTradeField wrappers.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTrade(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryTrade((pTrade == IntPtr.Zero) ? null : new CTORATstpTradeField(pTrade, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Converts the order insert input and the response info; nRequestID passes through.
  /// </summary>
  private void SwigDirectorMethodOnRspOrderInsert(IntPtr pInputOrderField, IntPtr pRspInfo, int nRequestID) {
    OnRspOrderInsert((pInputOrderField == IntPtr.Zero) ? null : new CTORATstpInputOrderField(pInputOrderField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Error path for an order insert, with the same conversions as the regular response.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo, int nRequestID) {
    OnErrRtnOrderInsert((pInputOrder == IntPtr.Zero) ? null : new CTORATstpInputOrderField(pInputOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Entry for swigDelegate33: a single order record, null when the pointer is zero.
  /// </summary>
  private void SwigDirectorMethodOnRtnOrder(IntPtr pOrder) {
    OnRtnOrder((pOrder == IntPtr.Zero) ? null : new CTORATstpOrderField(pOrder, false));
  }

  /// <summary>
  /// Entry for swigDelegate34: a single trade record, null when the pointer is zero.
  /// </summary>
  private void SwigDirectorMethodOnRtnTrade(IntPtr pTrade) {
    OnRtnTrade((pTrade == IntPtr.Zero) ? null : new CTORATstpTradeField(pTrade, false));
  }

  /// <summary>
  /// Order action query rows are wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOrderAction(IntPtr pOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOrderAction((pOrderAction == IntPtr.Zero) ? null : new CTORATstpOrderActionField(pOrderAction, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Converts the order action input and the response info for the regular response.
  /// </summary>
  private void SwigDirectorMethodOnRspOrderAction(IntPtr pInputOrderActionField, IntPtr pRspInfo, int nRequestID) {
    OnRspOrderAction((pInputOrderActionField == IntPtr.Zero) ? null : new CTORATstpInputOrderActionField(pInputOrderActionField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Error path for an order action, using the same input type.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnOrderAction(IntPtr pInputOrderAction, IntPtr pRspInfo, int nRequestID) {
    OnErrRtnOrderAction((pInputOrderAction == IntPtr.Zero) ? null : new CTORATstpInputOrderActionField(pInputOrderAction, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Wraps the credit transfer input and its response info.
  /// </summary>
  private void SwigDirectorMethodOnRspCreditTransfer(IntPtr pInputCreditTransferField, IntPtr pRspInfo, int nRequestID) {
    OnRspCreditTransfer((pInputCreditTransferField == IntPtr.Zero) ? null : new CTORATstpInputCreditTransferField(pInputCreditTransferField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Single credit transfer record, wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRtnCreditTransfer(IntPtr pCreditTransfer) {
    OnRtnCreditTransfer((pCreditTransfer == IntPtr.Zero) ? null : new CTORATstpCreditTransferField(pCreditTransfer, false));
  }

  /// <summary>
  /// Error path for a credit transfer input.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnCreditTransfer(IntPtr pInputCreditTransfer, IntPtr pRspInfo, int nRequestID) {
    OnErrRtnCreditTransfer((pInputCreditTransfer == IntPtr.Zero) ? null : new CTORATstpInputCreditTransferField(pInputCreditTransfer, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Credit transfer query rows, plus the request id and the last-flag.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditTransfer(IntPtr pCreditTransfer, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditTransfer((pCreditTransfer == IntPtr.Zero) ? null : new CTORATstpCreditTransferField(pCreditTransfer, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Wraps the cancel-transfer input record, the only handler that uses that type.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnCancelCreditTransfer(IntPtr pInputCancelCreditTransfer, IntPtr pRspInfo, int nRequestID) {
    OnErrRtnCancelCreditTransfer((pInputCancelCreditTransfer == IntPtr.Zero) ? null : new CTORATstpInputCancelCreditTransferField(pInputCancelCreditTransfer, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Condition order limit parameter rows become borrowed wrappers.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorCondOrderLimitParam(IntPtr pInvestorCondOrderLimitParam, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestorCondOrderLimitParam((pInvestorCondOrderLimitParam == IntPtr.Zero) ? null : new CTORATstpInvestorCondOrderLimitParamField(pInvestorCondOrderLimitParam, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Bank account fund inquiry result and response info, converted without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryBankAccountFund(IntPtr pRspInquiryBankAccountFundField, IntPtr pRspInfo, int nRequestID) {
    OnRspInquiryBankAccountFund((pRspInquiryBankAccountFundField == IntPtr.Zero) ? null : new CTORATstpRspInquiryBankAccountFundField(pRspInquiryBankAccountFundField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Fund transfer detail rows, converted and passed on with bIsLast.
  /// </summary>
  private void SwigDirectorMethodOnRspQryFundTransferDetail(IntPtr pFundTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryFundTransferDetail((pFundTransferDetail == IntPtr.Zero) ? null : new CTORATstpFundTransferDetailField(pFundTransferDetail, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Periphery fund transfer detail rows, converted the same way.
  /// </summary>
  private void SwigDirectorMethodOnRspQryPeripheryFundTransferDetail(IntPtr pPeripheryFundTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryPeripheryFundTransferDetail((pPeripheryFundTransferDetail == IntPtr.Zero) ? null : new CTORATstpPeripheryFundTransferDetailField(pPeripheryFundTransferDetail, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Fund transfer input and its response info for the regular response.
  /// </summary>
  private void SwigDirectorMethodOnRspTransferFund(IntPtr pInputTransferFundField, IntPtr pRspInfo, int nRequestID) {
    OnRspTransferFund((pInputTransferFundField == IntPtr.Zero) ? null : new CTORATstpInputTransferFundField(pInputTransferFundField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Error path for a fund transfer input.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnTransferFund(IntPtr pInputTransferFund, IntPtr pRspInfo, int nRequestID) {
    OnErrRtnTransferFund((pInputTransferFund == IntPtr.Zero) ? null : new CTORATstpInputTransferFundField(pInputTransferFund, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Single fund transfer record, null when the pointer is zero.
  /// </summary>
  private void SwigDirectorMethodOnRtnTransferFund(IntPtr pTransferFund) {
    OnRtnTransferFund((pTransferFund == IntPtr.Zero) ? null : new CTORATstpTransferFundField(pTransferFund, false));
  }

  /// <summary>
  /// Debt extend query rows become borrowed wrappers.
  /// </summary>
  private void SwigDirectorMethodOnRspQryDebtExtend(IntPtr pDebtExtend, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryDebtExtend((pDebtExtend == IntPtr.Zero) ? null : new CTORATstpDebtExtendField(pDebtExtend, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Debt extend input for the regular response.
  /// </summary>
  private void SwigDirectorMethodOnRspDebtExtend(IntPtr pInputDebtExtendField, IntPtr pRspInfo, int nRequestID) {
    OnRspDebtExtend((pInputDebtExtendField == IntPtr.Zero) ? null : new CTORATstpInputDebtExtendField(pInputDebtExtendField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Error path for a debt extend input.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnDebtExtend(IntPtr pInputDebtExtend, IntPtr pRspInfo, int nRequestID) {
    OnErrRtnDebtExtend((pInputDebtExtend == IntPtr.Zero) ? null : new CTORATstpInputDebtExtendField(pInputDebtExtend, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Single debt extend record, wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRtnDebtExtend(IntPtr pDebtExtend) {
    OnRtnDebtExtend((pDebtExtend == IntPtr.Zero) ? null : new CTORATstpDebtExtendField(pDebtExtend, false));
  }

  /// <summary>
  /// Max order volume inquiry result and response info.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryMaxOrderVolume(IntPtr pRspInquiryMaxOrderVolumeField, IntPtr pRspInfo, int nRequestID) {
    OnRspInquiryMaxOrderVolume((pRspInquiryMaxOrderVolumeField == IntPtr.Zero) ? null : new CTORATstpRspInquiryMaxOrderVolumeField(pRspInquiryMaxOrderVolumeField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Stock position inquiry result; this handler passes bIsLast, unlike the other inquiry handlers.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryStockPosition(IntPtr pRspInquiryStockPositionField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspInquiryStockPosition((pRspInquiryStockPositionField == IntPtr.Zero) ? null : new CTORATstpRspInquiryStockPositionField(pRspInquiryStockPositionField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// JZ fund inquiry result, converted without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryJZFund(IntPtr pRspInquiryJZFundField, IntPtr pRspInfo, int nRequestID) {
    OnRspInquiryJZFund((pRspInquiryJZFundField == IntPtr.Zero) ? null : new CTORATstpRspInquiryJZFundField(pRspInquiryJZFundField, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Order fund detail rows and the response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOrderFundDetail(IntPtr pOrderFundDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOrderFundDetail((pOrderFundDetail == IntPtr.Zero) ? null : new CTORATstpOrderFundDetailField(pOrderFundDetail, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Credit repayment rows; a zero pointer becomes null.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditRepayment(IntPtr pCreditRepayment, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditRepayment((pCreditRepayment == IntPtr.Zero) ? null : new CTORATstpCreditRepaymentField(pCreditRepayment, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Position transfer detail rows, wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRspQryPositionTransferDetail(IntPtr pPositionTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryPositionTransferDetail((pPositionTransferDetail == IntPtr.Zero) ? null : new CTORATstpPositionTransferDetailField(pPositionTransferDetail, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Single position transfer record.
  /// </summary>
  private void SwigDirectorMethodOnRtnTransferPosition(IntPtr pTransferPosition) {
    OnRtnTransferPosition((pTransferPosition == IntPtr.Zero) ? null : new CTORATstpTransferPositionField(pTransferPosition, false));
  }

  /// <summary>
  /// Error path for a position transfer input.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnTransferPosition(IntPtr pInputTransferPosition, IntPtr pRspInfo, int nRequestID) {
    OnErrRtnTransferPosition((pInputTransferPosition == IntPtr.Zero) ? null : new CTORATstpInputTransferPositionField(pInputTransferPosition, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID);
  }

  /// <summary>
  /// Trading fee rows and the response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTradingFee(IntPtr pTradingFee, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryTradingFee((pTradingFee == IntPtr.Zero) ? null : new CTORATstpTradingFeeField(pTradingFee, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Investor trading fee rows; this is the last handler, tied to swigDelegate63.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorTradingFee(IntPtr pInvestorTradingFee, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestorTradingFee((pInvestorTradingFee == IntPtr.Zero) ? null : new CTORATstpInvestorTradingFeeField(pInvestorTradingFee, false), (pRspInfo == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Native callback signatures. Every record arrives as an IntPtr, and the numeric suffix ties
  /// each delegate type to the field, swigMethodTypes array, connect check and director handler
  /// with the same number.
  /// </summary>
  public delegate void SwigDelegateCTORATstpTraderSpi_0();
  public delegate void SwigDelegateCTORATstpTraderSpi_1(IntPtr pConnectionInfoField, IntPtr pRspInfo, int nRequestID);
  /// <summary>
  /// The only signature with no pointer at all, so its handler does no conversion.
  /// </summary>
  public delegate void SwigDelegateCTORATstpTraderSpi_2(int nReason);
  public delegate void SwigDelegateCTORATstpTraderSpi_3(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_4(IntPtr pRspUserLoginField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_5(IntPtr pInvestor, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_6(IntPtr pPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_7(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_8(IntPtr pSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_9(IntPtr pRationalInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_10(IntPtr pShareholderAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_11(IntPtr pInvestorRealTimeCreditInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_12(IntPtr pInvestorCreditInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_13(IntPtr pInvestorCreditInterestRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_14(IntPtr pIPOInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_15(IntPtr pIPOQuota, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_16(IntPtr pIPONumberResult, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_17(IntPtr pIPOMatchNumberResult, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_18(IntPtr pCreditDebt, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_19(IntPtr pBrokerCreditSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_20(IntPtr pCreditPositionQuota, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  /// <summary>
  /// One of the single-pointer signatures used by the notification callbacks, which carry neither
  /// response info nor a request id.
  /// </summary>
  public delegate void SwigDelegateCTORATstpTraderSpi_21(IntPtr pConditionOrder);
  public delegate void SwigDelegateCTORATstpTraderSpi_22(IntPtr pConditionOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_23(IntPtr pInputCondOrderActionField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_24(IntPtr pInputCondOrder, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_25(IntPtr pInputCondOrderField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_26(IntPtr pBondConversionInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_27(IntPtr pBondPutbackInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_28(IntPtr pUserPasswordUpdateField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_29(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_30(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_31(IntPtr pInputOrderField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_32(IntPtr pInputOrder, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_33(IntPtr pOrder);
  public delegate void SwigDelegateCTORATstpTraderSpi_34(IntPtr pTrade);
  public delegate void SwigDelegateCTORATstpTraderSpi_35(IntPtr pOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_36(IntPtr pInputOrderActionField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_37(IntPtr pInputOrderAction, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_38(IntPtr pInputCreditTransferField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_39(IntPtr pCreditTransfer);
  public delegate void SwigDelegateCTORATstpTraderSpi_40(IntPtr pInputCreditTransfer, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_41(IntPtr pCreditTransfer, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_42(IntPtr pInputCancelCreditTransfer, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_43(IntPtr pInvestorCondOrderLimitParam, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_44(IntPtr pRspInquiryBankAccountFundField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_45(IntPtr pFundTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_46(IntPtr pPeripheryFundTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_47(IntPtr pInputTransferFundField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_48(IntPtr pInputTransferFund, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_49(IntPtr pTransferFund);
  public delegate void SwigDelegateCTORATstpTraderSpi_50(IntPtr pDebtExtend, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_51(IntPtr pInputDebtExtendField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_52(IntPtr pInputDebtExtend, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_53(IntPtr pDebtExtend);
  public delegate void SwigDelegateCTORATstpTraderSpi_54(IntPtr pRspInquiryMaxOrderVolumeField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_55(IntPtr pRspInquiryStockPositionField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_56(IntPtr pRspInquiryJZFundField, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_57(IntPtr pOrderFundDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_58(IntPtr pCreditRepayment, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_59(IntPtr pPositionTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_60(IntPtr pTransferPosition);
  public delegate void SwigDelegateCTORATstpTraderSpi_61(IntPtr pInputTransferPosition, IntPtr pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_62(IntPtr pTradingFee, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_63(IntPtr pInvestorTradingFee, IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>
  /// Each field stays null unless the matching On* method is overridden. It is held for this
  /// object's lifetime so that the marshalled callback stays alive.
  /// </summary>
  private SwigDelegateCTORATstpTraderSpi_0 swigDelegate0;
  private SwigDelegateCTORATstpTraderSpi_1 swigDelegate1;
  private SwigDelegateCTORATstpTraderSpi_2 swigDelegate2;
  private SwigDelegateCTORATstpTraderSpi_3 swigDelegate3;
  private SwigDelegateCTORATstpTraderSpi_4 swigDelegate4;
  private SwigDelegateCTORATstpTraderSpi_5 swigDelegate5;
  private SwigDelegateCTORATstpTraderSpi_6 swigDelegate6;
  private SwigDelegateCTORATstpTraderSpi_7 swigDelegate7;
  private SwigDelegateCTORATstpTraderSpi_8 swigDelegate8;
  private SwigDelegateCTORATstpTraderSpi_9 swigDelegate9;
  private SwigDelegateCTORATstpTraderSpi_10 swigDelegate10;
  private SwigDelegateCTORATstpTraderSpi_11 swigDelegate11;
  private SwigDelegateCTORATstpTraderSpi_12 swigDelegate12;
  private SwigDelegateCTORATstpTraderSpi_13 swigDelegate13;
  private SwigDelegateCTORATstpTraderSpi_14 swigDelegate14;
  private SwigDelegateCTORATstpTraderSpi_15 swigDelegate15;
  private SwigDelegateCTORATstpTraderSpi_16 swigDelegate16;
  private SwigDelegateCTORATstpTraderSpi_17 swigDelegate17;
  private SwigDelegateCTORATstpTraderSpi_18 swigDelegate18;
  private SwigDelegateCTORATstpTraderSpi_19 swigDelegate19;
  private SwigDelegateCTORATstpTraderSpi_20 swigDelegate20;
  private SwigDelegateCTORATstpTraderSpi_21 swigDelegate21;
  private SwigDelegateCTORATstpTraderSpi_22 swigDelegate22;
  private SwigDelegateCTORATstpTraderSpi_23 swigDelegate23;
  private SwigDelegateCTORATstpTraderSpi_24 swigDelegate24;
  private SwigDelegateCTORATstpTraderSpi_25 swigDelegate25;
  private SwigDelegateCTORATstpTraderSpi_26 swigDelegate26;
  private SwigDelegateCTORATstpTraderSpi_27 swigDelegate27;
  private SwigDelegateCTORATstpTraderSpi_28 swigDelegate28;
  private SwigDelegateCTORATstpTraderSpi_29 swigDelegate29;
  private SwigDelegateCTORATstpTraderSpi_30 swigDelegate30;
  private SwigDelegateCTORATstpTraderSpi_31 swigDelegate31;
  private SwigDelegateCTORATstpTraderSpi_32 swigDelegate32;
  private SwigDelegateCTORATstpTraderSpi_33 swigDelegate33;
  private SwigDelegateCTORATstpTraderSpi_34 swigDelegate34;
  private SwigDelegateCTORATstpTraderSpi_35 swigDelegate35;
  private SwigDelegateCTORATstpTraderSpi_36 swigDelegate36;
  private SwigDelegateCTORATstpTraderSpi_37 swigDelegate37;
  private SwigDelegateCTORATstpTraderSpi_38 swigDelegate38;
  private SwigDelegateCTORATstpTraderSpi_39 swigDelegate39;
  private SwigDelegateCTORATstpTraderSpi_40 swigDelegate40;
  private SwigDelegateCTORATstpTraderSpi_41 swigDelegate41;
  private SwigDelegateCTORATstpTraderSpi_42 swigDelegate42;
  private SwigDelegateCTORATstpTraderSpi_43 swigDelegate43;
  private SwigDelegateCTORATstpTraderSpi_44 swigDelegate44;
  private SwigDelegateCTORATstpTraderSpi_45 swigDelegate45;
  private SwigDelegateCTORATstpTraderSpi_46 swigDelegate46;
  private SwigDelegateCTORATstpTraderSpi_47 swigDelegate47;
  private SwigDelegateCTORATstpTraderSpi_48 swigDelegate48;
  private SwigDelegateCTORATstpTraderSpi_49 swigDelegate49;
  private SwigDelegateCTORATstpTraderSpi_50 swigDelegate50;
  private SwigDelegateCTORATstpTraderSpi_51 swigDelegate51;
  private SwigDelegateCTORATstpTraderSpi_52 swigDelegate52;
  private SwigDelegateCTORATstpTraderSpi_53 swigDelegate53;
  private SwigDelegateCTORATstpTraderSpi_54 swigDelegate54;
  private SwigDelegateCTORATstpTraderSpi_55 swigDelegate55;
  private SwigDelegateCTORATstpTraderSpi_56 swigDelegate56;
  private SwigDelegateCTORATstpTraderSpi_57 swigDelegate57;
  private SwigDelegateCTORATstpTraderSpi_58 swigDelegate58;
  private SwigDelegateCTORATstpTraderSpi_59 swigDelegate59;
  private SwigDelegateCTORATstpTraderSpi_60 swigDelegate60;
  private SwigDelegateCTORATstpTraderSpi_61 swigDelegate61;
  private SwigDelegateCTORATstpTraderSpi_62 swigDelegate62;
  private SwigDelegateCTORATstpTraderSpi_63 swigDelegate63;

  /// <summary>
  /// Each array lists the exact parameter types of one On* method, in order. An edited signature
  /// that no longer matches its array makes SwigDerivedClassHasMethod miss the override, and that
  /// callback silently falls back to the native default. This empty array matches only the
  /// parameterless OnFrontConnected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// Static and shared by all instances; these arrays are only read, during detection and dispatch.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CTORATstpConnectionInfoField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CTORATstpRspUserLoginField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CTORATstpInvestorField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CTORATstpPositionField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CTORATstpTradingAccountField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CTORATstpSecurityField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CTORATstpRationalInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CTORATstpShareholderAccountField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CTORATstpInvestorRealTimeCreditInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CTORATstpInvestorCreditInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CTORATstpInvestorCreditInterestRateField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(CTORATstpIPOInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CTORATstpIPOQuotaField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(CTORATstpIPONumberResultField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(CTORATstpIPOMatchNumberResultField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(CTORATstpCreditDebtField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(CTORATstpBrokerCreditSecurityField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(CTORATstpCreditPositionQuotaField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(CTORATstpConditionOrderField) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(CTORATstpConditionOrderField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(CTORATstpInputCondOrderActionField), typeof(CTORATstpRspInfoField), typeof(int) };
  /// <summary>
  /// Identical to swigMethodTypes24, so only the method name separates the two condition order
  /// insert callbacks.
  /// </summary>
  private static Type[] swigMethodTypes24 = new Type[] { typeof(CTORATstpInputCondOrderField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(CTORATstpInputCondOrderField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(CTORATstpBondConversionInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(CTORATstpBondPutbackInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(CTORATstpUserPasswordUpdateField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(CTORATstpOrderField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(CTORATstpTradeField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(CTORATstpInputOrderField), typeof(CTORATstpRspInfoField), typeof(int) };
  /// <summary>
  /// Identical to swigMethodTypes31; the order insert response and its error return differ only by
  /// name.
  /// </summary>
  private static Type[] swigMethodTypes32 = new Type[] { typeof(CTORATstpInputOrderField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(CTORATstpOrderField) };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(CTORATstpTradeField) };
  private static Type[] swigMethodTypes35 = new Type[] { typeof(CTORATstpOrderActionField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(CTORATstpInputOrderActionField), typeof(CTORATstpRspInfoField), typeof(int) };
  /// <summary>
  /// Identical to swigMethodTypes36; the same pairing applies to the order action callbacks.
  /// </summary>
  private static Type[] swigMethodTypes37 = new Type[] { typeof(CTORATstpInputOrderActionField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(CTORATstpInputCreditTransferField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(CTORATstpCreditTransferField) };
  /// <summary>
  /// Identical to swigMethodTypes38, for the credit transfer response and its error return.
  /// </summary>
  private static Type[] swigMethodTypes40 = new Type[] { typeof(CTORATstpInputCreditTransferField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(CTORATstpCreditTransferField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(CTORATstpInputCancelCreditTransferField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(CTORATstpInvestorCondOrderLimitParamField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(CTORATstpRspInquiryBankAccountFundField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(CTORATstpFundTransferDetailField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(CTORATstpPeripheryFundTransferDetailField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(CTORATstpInputTransferFundField), typeof(CTORATstpRspInfoField), typeof(int) };
  /// <summary>
  /// Identical to swigMethodTypes47, for the fund transfer response and its error return.
  /// </summary>
  private static Type[] swigMethodTypes48 = new Type[] { typeof(CTORATstpInputTransferFundField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(CTORATstpTransferFundField) };
  private static Type[] swigMethodTypes50 = new Type[] { typeof(CTORATstpDebtExtendField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(CTORATstpInputDebtExtendField), typeof(CTORATstpRspInfoField), typeof(int) };
  /// <summary>
  /// Identical to swigMethodTypes51, for the debt extend response and its error return.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(CTORATstpInputDebtExtendField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(CTORATstpDebtExtendField) };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(CTORATstpRspInquiryMaxOrderVolumeField), typeof(CTORATstpRspInfoField), typeof(int) };
  /// <summary>
  /// Four entries, unlike the other inquiry arrays, because OnRspInquiryStockPosition also takes
  /// bIsLast.
  /// </summary>
  private static Type[] swigMethodTypes55 = new Type[] { typeof(CTORATstpRspInquiryStockPositionField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(CTORATstpRspInquiryJZFundField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(CTORATstpOrderFundDetailField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(CTORATstpCreditRepaymentField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(CTORATstpPositionTransferDetailField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes60 = new Type[] { typeof(CTORATstpTransferPositionField) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(CTORATstpInputTransferPositionField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(CTORATstpTradingFeeField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(CTORATstpInvestorTradingFeeField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
}

}
