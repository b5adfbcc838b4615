/*
 * Bridges native trader callbacks into overridable managed methods. The public constructor creates
 * an owned native callback object and then uses reflection to find which On* methods the runtime
 * subclass overrides. For each one it builds a delegate to a private SwigDirectorMethod*
 * forwarder, and it hands all 53 delegate slots to TSTPPINVOKE in one connect call, with unused
 * slots left null. A native callback enters a forwarder, which wraps raw pointers as non-owning
 * field objects (null for a zero pointer) and calls the virtual On* method. The base On* methods
 * go the other way, into native code.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

/// <summary>
/// Managed side of the native callback object. Subclass it and override the On* methods you need;
/// only overridden methods are routed from native code back into managed code.
/// </summary>
public class CTORATstpTraderSpi : IDisposable {
  /// <summary>
  /// The native callback object this instance stands for. It is passed to every TSTPPINVOKE call
  /// here, including the connect call, and Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True for objects made by the public constructor. Wrappers built from an existing pointer
  /// through the internal constructor can be borrowed, and then they never delete the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// This constructor does not run SwigDirectorConnect, so an instance made here registers no
  /// delegates of its own and its swigDelegateN fields all stay null.
  /// </summary>
  internal CTORATstpTraderSpi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which lets a null callback object be passed to native code as a
  /// null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpTraderSpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was not called; it deletes the native object, if this instance owns
  /// it, through the same path as Dispose.
  /// </summary>
  ~CTORATstpTraderSpi() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under the instance lock. An owned object is marked unowned before TSTPPINVOKE deletes it,
  /// and the handle is then zeroed, so a later Dispose or finalizer run finds a zero handle and
  /// does nothing. The delegate fields are not cleared here.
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
  /// Takes no arguments and pairs with swigMethodTypes0, delegate slot 0 and
  /// SwigDirectorMethodOnFrontConnected. An override is detected only if it also takes no
  /// parameters.
  /// </summary>
  public virtual void OnFrontConnected() {
    // SwigDerivedClassHasMethod is true exactly when a subclass overrides this method. In that
    // case the explicit entry point is used: it runs the native base implementation directly
    // rather than through virtual dispatch, so base.OnFrontConnected() called from an override
    // cannot loop back into that override. With no override, the plain entry point is used. The
    // reflection scan is repeated on every call.
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      TSTPPINVOKE.CTORATstpTraderSpi_OnFrontConnectedSwigExplicitCTORATstpTraderSpi(swigCPtr);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnFrontConnected(swigCPtr);
  }

  /// <summary>
  /// Both field arguments go through getCPtr, so passing null for either one sends a null pointer;
  /// nRequestID is passed as it is. Detection compares against swigMethodTypes1, so an override
  /// must take exactly (CTORATstpConnectionInfoField, CTORATstpRspInfoField, int).
  /// </summary>
  public virtual void OnRspGetConnectionInfo(CTORATstpConnectionInfoField pConnectionInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspGetConnectionInfo", swigMethodTypes1))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspGetConnectionInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpConnectionInfoField.getCPtr(pConnectionInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspGetConnectionInfo(swigCPtr, CTORATstpConnectionInfoField.getCPtr(pConnectionInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// The only callback whose sole argument is an int. nReason travels unchanged in both directions:
  /// from the forwarder into an override, and from here into native code.
  /// </summary>
  public virtual void OnFrontDisconnected(int nReason) {
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes2))
      TSTPPINVOKE.CTORATstpTraderSpi_OnFrontDisconnectedSwigExplicitCTORATstpTraderSpi(swigCPtr, nReason);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnFrontDisconnected(swigCPtr, nReason);
  }

  /// <summary>
  /// Carries only the response-info record plus nRequestID and bIsLast, with no payload record. The
  /// lookup uses swigMethodTypes3, whose first entry is CTORATstpRspInfoField.
  /// </summary>
  public virtual void OnRspError(CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspError", swigMethodTypes3))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspErrorSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspError(swigCPtr, CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Three-argument form without bIsLast, matching swigMethodTypes4. An override written with an
  /// extra bool parameter would fail the count check in SwigDerivedClassHasMethod and stay
  /// unconnected, so native login responses would never reach it.
  /// </summary>
  public virtual void OnRspUserLogin(CTORATstpRspUserLoginField pRspUserLoginField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes4))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspUserLoginSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspUserLoginField.getCPtr(pRspUserLoginField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspUserLogin(swigCPtr, CTORATstpRspUserLoginField.getCPtr(pRspUserLoginField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Four-argument query form: payload record, response info, nRequestID and bIsLast, in the order
  /// listed in swigMethodTypes5. An override with the parameters in a different order is not
  /// matched, because the types are compared position by position.
  /// </summary>
  public virtual void OnRspQrySecurity(CTORATstpSecurityField pSecurityField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQrySecurity", swigMethodTypes5))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQrySecuritySwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpSecurityField.getCPtr(pSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQrySecurity(swigCPtr, CTORATstpSecurityField.getCPtr(pSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Passes the ETF file record to native code through getCPtr. When the argument came from the
  /// forwarder it is a non-owning wrapper, and getCPtr returns the very pointer native code
  /// supplied, so nothing is copied or freed on the managed side.
  /// </summary>
  public virtual void OnRspQryETFFile(CTORATstpETFFileField pETFFileField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryETFFile", swigMethodTypes6))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryETFFileSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpETFFileField.getCPtr(pETFFileField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryETFFile(swigCPtr, CTORATstpETFFileField.getCPtr(pETFFileField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Uses slot 7 throughout: swigMethodTypes7 for detection, swigDelegate7 for the connection and
  /// SwigDirectorMethodOnRspQryETFBasket for the inbound path. The index must stay aligned across
  /// all three, or an override would be detected under one slot and wired under another.
  /// </summary>
  public virtual void OnRspQryETFBasket(CTORATstpETFBasketField pETFBasketField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryETFBasket", swigMethodTypes7))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryETFBasketSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpETFBasketField.getCPtr(pETFBasketField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryETFBasket(swigCPtr, CTORATstpETFBasketField.getCPtr(pETFBasketField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Has the same four-argument shape as the other query responses; only the first parameter type,
  /// CTORATstpBondConversionInfoField, distinguishes its swigMethodTypes8 entry.
  /// </summary>
  public virtual void OnRspQryBondConversionInfo(CTORATstpBondConversionInfoField pBondConversionInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryBondConversionInfo", swigMethodTypes8))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryBondConversionInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpBondConversionInfoField.getCPtr(pBondConversionInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryBondConversionInfo(swigCPtr, CTORATstpBondConversionInfoField.getCPtr(pBondConversionInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// A method with the same name but a different first parameter type counts as a separate overload
  /// and is not detected, because every parameter type must equal swigMethodTypes9 exactly.
  /// </summary>
  public virtual void OnRspQryRationalInfo(CTORATstpRationalInfoField pRationalInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryRationalInfo", swigMethodTypes9))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryRationalInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRationalInfoField.getCPtr(pRationalInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryRationalInfo(swigCPtr, CTORATstpRationalInfoField.getCPtr(pRationalInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Inquiry responses like this one take three arguments and no bIsLast. The payload type is
  /// CTORATstpRspInquiryMaxOrderVolumeField, as listed in swigMethodTypes10.
  /// </summary>
  public virtual void OnRspInquiryMaxOrderVolume(CTORATstpRspInquiryMaxOrderVolumeField pRspInquiryMaxOrderVolumeField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspInquiryMaxOrderVolume", swigMethodTypes10))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryMaxOrderVolumeSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspInquiryMaxOrderVolumeField.getCPtr(pRspInquiryMaxOrderVolumeField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryMaxOrderVolume(swigCPtr, CTORATstpRspInquiryMaxOrderVolumeField.getCPtr(pRspInquiryMaxOrderVolumeField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Pairs with slot 11. The payload handle comes from
  /// CTORATstpInvestorCondOrderLimitParamField.getCPtr, which returns a zero handle when the
  /// argument is null.
  /// </summary>
  public virtual void OnRspQryInvestorCondOrderLimitParam(CTORATstpInvestorCondOrderLimitParamField pInvestorCondOrderLimitParamField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestorCondOrderLimitParam", swigMethodTypes11))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorCondOrderLimitParamSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInvestorCondOrderLimitParamField.getCPtr(pInvestorCondOrderLimitParamField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorCondOrderLimitParam(swigCPtr, CTORATstpInvestorCondOrderLimitParamField.getCPtr(pInvestorCondOrderLimitParamField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// When no subclass overrides this method, the plain native entry point is called, and delegate
  /// slot 12 is passed as null in the connect call, so no native investor response is routed into
  /// managed code.
  /// </summary>
  public virtual void OnRspQryInvestor(CTORATstpInvestorField pInvestorField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestor", swigMethodTypes12))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInvestorField.getCPtr(pInvestorField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestor(swigCPtr, CTORATstpInvestorField.getCPtr(pInvestorField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Overrides inherited from an intermediate subclass still count. The reflection scan runs on the
  /// runtime type and accepts any declaring type that derives from CTORATstpTraderSpi, so a class
  /// two levels down inherits its parent's routing.
  /// </summary>
  public virtual void OnRspQryShareholderAccount(CTORATstpShareholderAccountField pShareholderAccountField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryShareholderAccount", swigMethodTypes13))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryShareholderAccountSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpShareholderAccountField.getCPtr(pShareholderAccountField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryShareholderAccount(swigCPtr, CTORATstpShareholderAccountField.getCPtr(pShareholderAccountField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards the trading-account record, response info, nRequestID and bIsLast unchanged. The only
  /// decision made here is which of the two native entry points to call.
  /// </summary>
  public virtual void OnRspQryTradingAccount(CTORATstpTradingAccountField pTradingAccountField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTradingAccount", swigMethodTypes14))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTradingAccountSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTradingAccountField.getCPtr(pTradingAccountField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTradingAccount(swigCPtr, CTORATstpTradingAccountField.getCPtr(pTradingAccountField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Pairs with swigMethodTypes15 and swigDelegate15. A subclass that hides this method with new
  /// virtual instead of override is not detected, because such a method is its own base definition.
  /// </summary>
  public virtual void OnRspQryPosition(CTORATstpPositionField pPositionField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryPosition", swigMethodTypes15))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPositionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpPositionField.getCPtr(pPositionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPosition(swigCPtr, CTORATstpPositionField.getCPtr(pPositionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Three-argument inquiry response that takes CTORATstpRspInquiryJZFundField first. Matching
  /// relies on that exact type, as recorded in swigMethodTypes16.
  /// </summary>
  public virtual void OnRspInquiryJZFund(CTORATstpRspInquiryJZFundField pRspInquiryJZFundField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspInquiryJZFund", swigMethodTypes16))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryJZFundSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspInquiryJZFundField.getCPtr(pRspInquiryJZFundField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryJZFund(swigCPtr, CTORATstpRspInquiryJZFundField.getCPtr(pRspInquiryJZFundField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Both the payload and the response info may be null on the way out; each one becomes a zero
  /// handle through its own getCPtr.
  /// </summary>
  public virtual void OnRspQryIPOQuota(CTORATstpIPOQuotaField pIPOQuotaField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIPOQuota", swigMethodTypes17))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOQuotaSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpIPOQuotaField.getCPtr(pIPOQuotaField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOQuota(swigCPtr, CTORATstpIPOQuotaField.getCPtr(pIPOQuotaField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 18. Each call first scans all public and non-public instance methods of the runtime type
  /// before reaching native code, exactly as the other base On* methods do.
  /// </summary>
  public virtual void OnRspQryIPONumberResult(CTORATstpIPONumberResultField pIPONumberResultField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIPONumberResult", swigMethodTypes18))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPONumberResultSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpIPONumberResultField.getCPtr(pIPONumberResultField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPONumberResult(swigCPtr, CTORATstpIPONumberResultField.getCPtr(pIPONumberResultField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Shares the four-argument layout of OnRspQryIPONumberResult but has a different payload type,
  /// so the two are told apart by swigMethodTypes19 versus swigMethodTypes18.
  /// </summary>
  public virtual void OnRspQryIPOMatchNumberResult(CTORATstpIPOMatchNumberResultField pIPOMatchNumberResultField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIPOMatchNumberResult", swigMethodTypes19))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOMatchNumberResultSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpIPOMatchNumberResultField.getCPtr(pIPOMatchNumberResultField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOMatchNumberResult(swigCPtr, CTORATstpIPOMatchNumberResultField.getCPtr(pIPOMatchNumberResultField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Three-argument inquiry response with CTORATstpRspInquiryBankAccountFundField first. nRequestID
  /// is the last argument, and there is no bIsLast.
  /// </summary>
  public virtual void OnRspInquiryBankAccountFund(CTORATstpRspInquiryBankAccountFundField pRspInquiryBankAccountFundField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspInquiryBankAccountFund", swigMethodTypes20))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryBankAccountFundSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpRspInquiryBankAccountFundField.getCPtr(pRspInquiryBankAccountFundField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspInquiryBankAccountFund(swigCPtr, CTORATstpRspInquiryBankAccountFundField.getCPtr(pRspInquiryBankAccountFundField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Slot 21. An override here makes SwigDirectorConnect build swigDelegate21 once in the
  /// constructor, and makes this base method take the explicit path every time it runs.
  /// </summary>
  public virtual void OnRspQryPrematurityRepoOrder(CTORATstpPrematurityRepoOrderField pPrematurityRepoOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryPrematurityRepoOrder", swigMethodTypes21))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPrematurityRepoOrderSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpPrematurityRepoOrderField.getCPtr(pPrematurityRepoOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPrematurityRepoOrder(swigCPtr, CTORATstpPrematurityRepoOrderField.getCPtr(pPrematurityRepoOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// The payload is CTORATstpPeripheryFundTransferDetailField, a different type from the one in
  /// OnRspQryFundTransferDetail, so each of the two methods is matched and connected on its own.
  /// </summary>
  public virtual void OnRspQryPeripheryFundTransferDetail(CTORATstpPeripheryFundTransferDetailField pPeripheryFundTransferDetailField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryPeripheryFundTransferDetail", swigMethodTypes22))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPeripheryFundTransferDetailSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpPeripheryFundTransferDetailField.getCPtr(pPeripheryFundTransferDetailField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPeripheryFundTransferDetail(swigCPtr, CTORATstpPeripheryFundTransferDetailField.getCPtr(pPeripheryFundTransferDetailField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 23. Forwards its four arguments unchanged and converts only the two records to handles.
  /// </summary>
  public virtual void OnRspQryFundTransferDetail(CTORATstpFundTransferDetailField pFundTransferDetailField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryFundTransferDetail", swigMethodTypes23))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryFundTransferDetailSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpFundTransferDetailField.getCPtr(pFundTransferDetailField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryFundTransferDetail(swigCPtr, CTORATstpFundTransferDetailField.getCPtr(pFundTransferDetailField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Single-argument form with no response info, request id or last flag; swigMethodTypes24 lists
  /// only CTORATstpTransferFundField.
  /// </summary>
  public virtual void OnRtnTransferFund(CTORATstpTransferFundField pTransferFundField) {
    if (SwigDerivedClassHasMethod("OnRtnTransferFund", swigMethodTypes24))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTransferFundSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTransferFundField.getCPtr(pTransferFundField));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTransferFund(swigCPtr, CTORATstpTransferFundField.getCPtr(pTransferFundField));
  }

  /// <summary>
  /// Takes the input transfer record rather than the one OnRtnTransferFund receives. Its signature
  /// equals that of OnErrRtnTransferFund, so during detection only the method name tells slots 25
  /// and 26 apart.
  /// </summary>
  public virtual void OnRspTransferFund(CTORATstpInputTransferFundField pInputTransferFundField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspTransferFund", swigMethodTypes25))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspTransferFundSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputTransferFundField.getCPtr(pInputTransferFundField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspTransferFund(swigCPtr, CTORATstpInputTransferFundField.getCPtr(pInputTransferFundField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Has the same parameter list as OnRspTransferFund. Overriding one of the two connects only that
  /// one, because the name is checked before the parameters.
  /// </summary>
  public virtual void OnErrRtnTransferFund(CTORATstpInputTransferFundField pInputTransferFundField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnTransferFund", swigMethodTypes26))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnTransferFundSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputTransferFundField.getCPtr(pInputTransferFundField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnTransferFund(swigCPtr, CTORATstpInputTransferFundField.getCPtr(pInputTransferFundField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Three-argument response carrying a CTORATstpUserPasswordUpdateField; no bIsLast is passed in
  /// either direction.
  /// </summary>
  public virtual void OnRspUserPasswordUpdate(CTORATstpUserPasswordUpdateField pUserPasswordUpdateField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspUserPasswordUpdate", swigMethodTypes27))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspUserPasswordUpdateSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpUserPasswordUpdateField.getCPtr(pUserPasswordUpdateField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspUserPasswordUpdate(swigCPtr, CTORATstpUserPasswordUpdateField.getCPtr(pUserPasswordUpdateField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Uses the same CTORATstpOrderField type as OnRtnOrder but adds response info, nRequestID and
  /// bIsLast. The parameter-count check keeps it distinct from the one-argument form.
  /// </summary>
  public virtual void OnRspQryOrder(CTORATstpOrderField pOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOrder", swigMethodTypes28))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrderSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpOrderField.getCPtr(pOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrder(swigCPtr, CTORATstpOrderField.getCPtr(pOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Query counterpart of OnRtnTrade. It takes four arguments against one, so neither method can
  /// match the other's type array.
  /// </summary>
  public virtual void OnRspQryTrade(CTORATstpTradeField pTradeField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTrade", swigMethodTypes29))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTradeSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTradeField.getCPtr(pTradeField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTrade(swigCPtr, CTORATstpTradeField.getCPtr(pTradeField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Takes the input order record. Its signature is identical to OnErrRtnOrderInsert, so detection
  /// for slot 30 rests on the method name alone.
  /// </summary>
  public virtual void OnRspOrderInsert(CTORATstpInputOrderField pInputOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspOrderInsert", swigMethodTypes30))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspOrderInsertSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspOrderInsert(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Slot 31. Payload, response info and nRequestID reach native code in that order, and null
  /// records become zero handles.
  /// </summary>
  public virtual void OnErrRtnOrderInsert(CTORATstpInputOrderField pInputOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnOrderInsert", swigMethodTypes31))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnOrderInsertSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnOrderInsert(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// One-argument OnRtn form taking a CTORATstpOrderField. The argument may be null, in which case
  /// a zero handle is sent.
  /// </summary>
  public virtual void OnRtnOrder(CTORATstpOrderField pOrderField) {
    if (SwigDerivedClassHasMethod("OnRtnOrder", swigMethodTypes32))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnOrderSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpOrderField.getCPtr(pOrderField));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnOrder(swigCPtr, CTORATstpOrderField.getCPtr(pOrderField));
  }

  /// <summary>
  /// Slot 33. Mirrors OnRtnOrder with a CTORATstpTradeField and no request id.
  /// </summary>
  public virtual void OnRtnTrade(CTORATstpTradeField pTradeField) {
    if (SwigDerivedClassHasMethod("OnRtnTrade", swigMethodTypes33))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTradeSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTradeField.getCPtr(pTradeField));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTrade(swigCPtr, CTORATstpTradeField.getCPtr(pTradeField));
  }

  /// <summary>
  /// Query response carrying the stored order-action record. Its payload type differs from the
  /// input record used by OnRspOrderAction, and of the two only this method carries bIsLast.
  /// </summary>
  public virtual void OnRspQryOrderAction(CTORATstpOrderActionField pOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOrderAction", swigMethodTypes34))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrderActionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpOrderActionField.getCPtr(pOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrderAction(swigCPtr, CTORATstpOrderActionField.getCPtr(pOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Three-argument response on the input order-action record. It shares its signature with
  /// OnErrRtnOrderAction and is kept apart from it by name.
  /// </summary>
  public virtual void OnRspOrderAction(CTORATstpInputOrderActionField pInputOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspOrderAction", swigMethodTypes35))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspOrderActionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputOrderActionField.getCPtr(pInputOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspOrderAction(swigCPtr, CTORATstpInputOrderActionField.getCPtr(pInputOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Slot 36. Forwards the input order-action record, response info and nRequestID, and picks the
  /// explicit entry point only when a subclass overrides this method.
  /// </summary>
  public virtual void OnErrRtnOrderAction(CTORATstpInputOrderActionField pInputOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnOrderAction", swigMethodTypes36))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnOrderActionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputOrderActionField.getCPtr(pInputOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnOrderAction(swigCPtr, CTORATstpInputOrderActionField.getCPtr(pInputOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Condition-order counterpart of OnRspOrderAction, taking CTORATstpInputCondOrderActionField,
  /// with the same three-argument layout.
  /// </summary>
  public virtual void OnRspCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspCondOrderAction", swigMethodTypes37))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspCondOrderActionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputCondOrderActionField.getCPtr(pInputCondOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspCondOrderAction(swigCPtr, CTORATstpInputCondOrderActionField.getCPtr(pInputCondOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Slot 38. Its signature is identical to OnRspCondOrderAction's, so an override of either one is
  /// recognized only under its own name.
  /// </summary>
  public virtual void OnErrRtnCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnCondOrderAction", swigMethodTypes38))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnCondOrderActionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputCondOrderActionField.getCPtr(pInputCondOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnCondOrderAction(swigCPtr, CTORATstpInputCondOrderActionField.getCPtr(pInputCondOrderActionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Takes the input condition-order record, pairs with swigMethodTypes39, and shares its layout
  /// with OnErrRtnCondOrderInsert.
  /// </summary>
  public virtual void OnRspCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspCondOrderInsert", swigMethodTypes39))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspCondOrderInsertSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputCondOrderField.getCPtr(pInputCondOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspCondOrderInsert(swigCPtr, CTORATstpInputCondOrderField.getCPtr(pInputCondOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Slot 40. Converts the two records to handles and passes nRequestID through unchanged.
  /// </summary>
  public virtual void OnErrRtnCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnCondOrderInsert", swigMethodTypes40))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnCondOrderInsertSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputCondOrderField.getCPtr(pInputCondOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnCondOrderInsert(swigCPtr, CTORATstpInputCondOrderField.getCPtr(pInputCondOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// One-argument form carrying CTORATstpConditionOrderField, the same type that
  /// OnRspQryConditionOrder receives as its first argument.
  /// </summary>
  public virtual void OnRtnCondOrder(CTORATstpConditionOrderField pConditionOrderField) {
    if (SwigDerivedClassHasMethod("OnRtnCondOrder", swigMethodTypes41))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnCondOrderSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpConditionOrderField.getCPtr(pConditionOrderField));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnCondOrder(swigCPtr, CTORATstpConditionOrderField.getCPtr(pConditionOrderField));
  }

  /// <summary>
  /// Four-argument query response whose first type matches OnRtnCondOrder; the parameter count
  /// separates the two during detection.
  /// </summary>
  public virtual void OnRspQryConditionOrder(CTORATstpConditionOrderField pConditionOrderField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryConditionOrder", swigMethodTypes42))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryConditionOrderSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpConditionOrderField.getCPtr(pConditionOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryConditionOrder(swigCPtr, CTORATstpConditionOrderField.getCPtr(pConditionOrderField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 43. Standard four-argument query response with a CTORATstpBondPutbackInfoField payload.
  /// </summary>
  public virtual void OnRspQryBondPutbackInfo(CTORATstpBondPutbackInfoField pBondPutbackInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryBondPutbackInfo", swigMethodTypes43))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryBondPutbackInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpBondPutbackInfoField.getCPtr(pBondPutbackInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryBondPutbackInfo(swigCPtr, CTORATstpBondPutbackInfoField.getCPtr(pBondPutbackInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards an order fund detail record with response info, nRequestID and bIsLast; override
  /// detection uses swigMethodTypes44.
  /// </summary>
  public virtual void OnRspQryOrderFundDetail(CTORATstpOrderFundDetailField pOrderFundDetailField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOrderFundDetail", swigMethodTypes44))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrderFundDetailSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpOrderFundDetailField.getCPtr(pOrderFundDetailField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryOrderFundDetail(swigCPtr, CTORATstpOrderFundDetailField.getCPtr(pOrderFundDetailField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 45. The payload type is CTORATstpPositionTransferDetailField, a different type from the
  /// CTORATstpTransferPositionField taken by OnRtnTransferPosition.
  /// </summary>
  public virtual void OnRspQryPositionTransferDetail(CTORATstpPositionTransferDetailField pPositionTransferDetailField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryPositionTransferDetail", swigMethodTypes45))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPositionTransferDetailSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpPositionTransferDetailField.getCPtr(pPositionTransferDetailField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryPositionTransferDetail(swigCPtr, CTORATstpPositionTransferDetailField.getCPtr(pPositionTransferDetailField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// One-argument form. As with the other OnRtn methods, native code gets only the record handle,
  /// which is zero when the argument is null.
  /// </summary>
  public virtual void OnRtnTransferPosition(CTORATstpTransferPositionField pTransferPositionField) {
    if (SwigDerivedClassHasMethod("OnRtnTransferPosition", swigMethodTypes46))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTransferPositionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTransferPositionField.getCPtr(pTransferPositionField));
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRtnTransferPosition(swigCPtr, CTORATstpTransferPositionField.getCPtr(pTransferPositionField));
  }

  /// <summary>
  /// Three-argument error return with the input transfer-position record. In this class no Rsp
  /// method takes that record type.
  /// </summary>
  public virtual void OnErrRtnTransferPosition(CTORATstpInputTransferPositionField pInputTransferPositionField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnTransferPosition", swigMethodTypes47))
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnTransferPositionSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInputTransferPositionField.getCPtr(pInputTransferPositionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnErrRtnTransferPosition(swigCPtr, CTORATstpInputTransferPositionField.getCPtr(pInputTransferPositionField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Slot 48. Four-argument query response with a CTORATstpIPOInfoField payload.
  /// </summary>
  public virtual void OnRspQryIPOInfo(CTORATstpIPOInfoField pIPOInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIPOInfo", swigMethodTypes48))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpIPOInfoField.getCPtr(pIPOInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryIPOInfo(swigCPtr, CTORATstpIPOInfoField.getCPtr(pIPOInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards a CTORATstpImcExchangeRateField record. Like every base On* method, it checks for an
  /// override before choosing the native entry point.
  /// </summary>
  public virtual void OnRspQryImcExchangeRate(CTORATstpImcExchangeRateField pImcExchangeRateField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryImcExchangeRate", swigMethodTypes49))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryImcExchangeRateSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpImcExchangeRateField.getCPtr(pImcExchangeRateField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryImcExchangeRate(swigCPtr, CTORATstpImcExchangeRateField.getCPtr(pImcExchangeRateField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 50. The payload type is CTORATstpTradingFeeField, distinct from the type used by
  /// OnRspQryInvestorTradingFee.
  /// </summary>
  public virtual void OnRspQryTradingFee(CTORATstpTradingFeeField pTradingFeeField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTradingFee", swigMethodTypes50))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTradingFeeSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpTradingFeeField.getCPtr(pTradingFeeField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryTradingFee(swigCPtr, CTORATstpTradingFeeField.getCPtr(pTradingFeeField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Uses CTORATstpInvestorTradingFeeField, so it is matched by swigMethodTypes51 and never
  /// confused with OnRspQryTradingFee.
  /// </summary>
  public virtual void OnRspQryInvestorTradingFee(CTORATstpInvestorTradingFeeField pInvestorTradingFeeField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestorTradingFee", swigMethodTypes51))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorTradingFeeSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpInvestorTradingFeeField.getCPtr(pInvestorTradingFeeField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryInvestorTradingFee(swigCPtr, CTORATstpInvestorTradingFeeField.getCPtr(pInvestorTradingFeeField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// The last slot, 52. A callback added after it needs a new delegate type, field, type array and
  /// forwarder, plus a new if-check and a new argument in the connect call, all with the same
  /// index.
  /// </summary>
  public virtual void OnRspQryHKPriceTickInfo(CTORATstpHKPriceTickInfoField pHKPriceTickInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryHKPriceTickInfo", swigMethodTypes52))
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryHKPriceTickInfoSwigExplicitCTORATstpTraderSpi(swigCPtr, CTORATstpHKPriceTickInfoField.getCPtr(pHKPriceTickInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpTraderSpi_OnRspQryHKPriceTickInfo(swigCPtr, CTORATstpHKPriceTickInfoField.getCPtr(pHKPriceTickInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Creates and owns a native callback object, then connects overrides. The order matters:
  /// SwigDirectorConnect passes swigCPtr to the connect call, so the pointer must exist first.
  /// GetType inside it already returns the subclass type during base construction, so the
  /// subclass's overrides are seen.
  /// </summary>
  public CTORATstpTraderSpi() : this(TSTPPINVOKE.new_CTORATstpTraderSpi(), true) {
    // Runs while the base constructor is still executing, before the body of any subclass
    // constructor.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds a delegate only for each overridden On* method, so native code gets a non-null callback
  /// exactly where managed code has something to run, and the other slots stay null. Each delegate
  /// is stored in its swigDelegateN field as well as passed on, which keeps it reachable by the
  /// garbage collector for as long as this object lives.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the same name and type array as the matching base On* method, so the two
    // always agree on whether an override exists.
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCTORATstpTraderSpi_0(SwigDirectorMethodOnFrontConnected);
    if (SwigDerivedClassHasMethod("OnRspGetConnectionInfo", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCTORATstpTraderSpi_1(SwigDirectorMethodOnRspGetConnectionInfo);
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCTORATstpTraderSpi_2(SwigDirectorMethodOnFrontDisconnected);
    if (SwigDerivedClassHasMethod("OnRspError", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCTORATstpTraderSpi_3(SwigDirectorMethodOnRspError);
    // Example: a subclass that overrides only OnRspUserLogin and OnRtnOrder gets swigDelegate4 and
    // swigDelegate32 set, and the other 51 slots reach the connect call as null.
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCTORATstpTraderSpi_4(SwigDirectorMethodOnRspUserLogin);
    if (SwigDerivedClassHasMethod("OnRspQrySecurity", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCTORATstpTraderSpi_5(SwigDirectorMethodOnRspQrySecurity);
    if (SwigDerivedClassHasMethod("OnRspQryETFFile", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCTORATstpTraderSpi_6(SwigDirectorMethodOnRspQryETFFile);
    if (SwigDerivedClassHasMethod("OnRspQryETFBasket", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCTORATstpTraderSpi_7(SwigDirectorMethodOnRspQryETFBasket);
    if (SwigDerivedClassHasMethod("OnRspQryBondConversionInfo", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCTORATstpTraderSpi_8(SwigDirectorMethodOnRspQryBondConversionInfo);
    if (SwigDerivedClassHasMethod("OnRspQryRationalInfo", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCTORATstpTraderSpi_9(SwigDirectorMethodOnRspQryRationalInfo);
    if (SwigDerivedClassHasMethod("OnRspInquiryMaxOrderVolume", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCTORATstpTraderSpi_10(SwigDirectorMethodOnRspInquiryMaxOrderVolume);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorCondOrderLimitParam", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCTORATstpTraderSpi_11(SwigDirectorMethodOnRspQryInvestorCondOrderLimitParam);
    if (SwigDerivedClassHasMethod("OnRspQryInvestor", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCTORATstpTraderSpi_12(SwigDirectorMethodOnRspQryInvestor);
    if (SwigDerivedClassHasMethod("OnRspQryShareholderAccount", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCTORATstpTraderSpi_13(SwigDirectorMethodOnRspQryShareholderAccount);
    if (SwigDerivedClassHasMethod("OnRspQryTradingAccount", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCTORATstpTraderSpi_14(SwigDirectorMethodOnRspQryTradingAccount);
    if (SwigDerivedClassHasMethod("OnRspQryPosition", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCTORATstpTraderSpi_15(SwigDirectorMethodOnRspQryPosition);
    if (SwigDerivedClassHasMethod("OnRspInquiryJZFund", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateCTORATstpTraderSpi_16(SwigDirectorMethodOnRspInquiryJZFund);
    if (SwigDerivedClassHasMethod("OnRspQryIPOQuota", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateCTORATstpTraderSpi_17(SwigDirectorMethodOnRspQryIPOQuota);
    if (SwigDerivedClassHasMethod("OnRspQryIPONumberResult", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateCTORATstpTraderSpi_18(SwigDirectorMethodOnRspQryIPONumberResult);
    if (SwigDerivedClassHasMethod("OnRspQryIPOMatchNumberResult", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateCTORATstpTraderSpi_19(SwigDirectorMethodOnRspQryIPOMatchNumberResult);
    if (SwigDerivedClassHasMethod("OnRspInquiryBankAccountFund", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateCTORATstpTraderSpi_20(SwigDirectorMethodOnRspInquiryBankAccountFund);
    if (SwigDerivedClassHasMethod("OnRspQryPrematurityRepoOrder", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateCTORATstpTraderSpi_21(SwigDirectorMethodOnRspQryPrematurityRepoOrder);
    if (SwigDerivedClassHasMethod("OnRspQryPeripheryFundTransferDetail", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateCTORATstpTraderSpi_22(SwigDirectorMethodOnRspQryPeripheryFundTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspQryFundTransferDetail", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateCTORATstpTraderSpi_23(SwigDirectorMethodOnRspQryFundTransferDetail);
    if (SwigDerivedClassHasMethod("OnRtnTransferFund", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateCTORATstpTraderSpi_24(SwigDirectorMethodOnRtnTransferFund);
    if (SwigDerivedClassHasMethod("OnRspTransferFund", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateCTORATstpTraderSpi_25(SwigDirectorMethodOnRspTransferFund);
    if (SwigDerivedClassHasMethod("OnErrRtnTransferFund", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateCTORATstpTraderSpi_26(SwigDirectorMethodOnErrRtnTransferFund);
    if (SwigDerivedClassHasMethod("OnRspUserPasswordUpdate", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateCTORATstpTraderSpi_27(SwigDirectorMethodOnRspUserPasswordUpdate);
    if (SwigDerivedClassHasMethod("OnRspQryOrder", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateCTORATstpTraderSpi_28(SwigDirectorMethodOnRspQryOrder);
    if (SwigDerivedClassHasMethod("OnRspQryTrade", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateCTORATstpTraderSpi_29(SwigDirectorMethodOnRspQryTrade);
    if (SwigDerivedClassHasMethod("OnRspOrderInsert", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateCTORATstpTraderSpi_30(SwigDirectorMethodOnRspOrderInsert);
    if (SwigDerivedClassHasMethod("OnErrRtnOrderInsert", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateCTORATstpTraderSpi_31(SwigDirectorMethodOnErrRtnOrderInsert);
    // The forwarder bound here calls OnRtnOrder virtually, so in a deeper hierarchy the most
    // derived override is the one reached.
    if (SwigDerivedClassHasMethod("OnRtnOrder", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateCTORATstpTraderSpi_32(SwigDirectorMethodOnRtnOrder);
    if (SwigDerivedClassHasMethod("OnRtnTrade", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateCTORATstpTraderSpi_33(SwigDirectorMethodOnRtnTrade);
    if (SwigDerivedClassHasMethod("OnRspQryOrderAction", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateCTORATstpTraderSpi_34(SwigDirectorMethodOnRspQryOrderAction);
    if (SwigDerivedClassHasMethod("OnRspOrderAction", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateCTORATstpTraderSpi_35(SwigDirectorMethodOnRspOrderAction);
    if (SwigDerivedClassHasMethod("OnErrRtnOrderAction", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateCTORATstpTraderSpi_36(SwigDirectorMethodOnErrRtnOrderAction);
    if (SwigDerivedClassHasMethod("OnRspCondOrderAction", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateCTORATstpTraderSpi_37(SwigDirectorMethodOnRspCondOrderAction);
    if (SwigDerivedClassHasMethod("OnErrRtnCondOrderAction", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateCTORATstpTraderSpi_38(SwigDirectorMethodOnErrRtnCondOrderAction);
    if (SwigDerivedClassHasMethod("OnRspCondOrderInsert", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateCTORATstpTraderSpi_39(SwigDirectorMethodOnRspCondOrderInsert);
    if (SwigDerivedClassHasMethod("OnErrRtnCondOrderInsert", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateCTORATstpTraderSpi_40(SwigDirectorMethodOnErrRtnCondOrderInsert);
    if (SwigDerivedClassHasMethod("OnRtnCondOrder", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateCTORATstpTraderSpi_41(SwigDirectorMethodOnRtnCondOrder);
    if (SwigDerivedClassHasMethod("OnRspQryConditionOrder", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateCTORATstpTraderSpi_42(SwigDirectorMethodOnRspQryConditionOrder);
    if (SwigDerivedClassHasMethod("OnRspQryBondPutbackInfo", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateCTORATstpTraderSpi_43(SwigDirectorMethodOnRspQryBondPutbackInfo);
    if (SwigDerivedClassHasMethod("OnRspQryOrderFundDetail", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateCTORATstpTraderSpi_44(SwigDirectorMethodOnRspQryOrderFundDetail);
    if (SwigDerivedClassHasMethod("OnRspQryPositionTransferDetail", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateCTORATstpTraderSpi_45(SwigDirectorMethodOnRspQryPositionTransferDetail);
    if (SwigDerivedClassHasMethod("OnRtnTransferPosition", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateCTORATstpTraderSpi_46(SwigDirectorMethodOnRtnTransferPosition);
    if (SwigDerivedClassHasMethod("OnErrRtnTransferPosition", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateCTORATstpTraderSpi_47(SwigDirectorMethodOnErrRtnTransferPosition);
    if (SwigDerivedClassHasMethod("OnRspQryIPOInfo", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateCTORATstpTraderSpi_48(SwigDirectorMethodOnRspQryIPOInfo);
    if (SwigDerivedClassHasMethod("OnRspQryImcExchangeRate", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateCTORATstpTraderSpi_49(SwigDirectorMethodOnRspQryImcExchangeRate);
    if (SwigDerivedClassHasMethod("OnRspQryTradingFee", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateCTORATstpTraderSpi_50(SwigDirectorMethodOnRspQryTradingFee);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorTradingFee", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateCTORATstpTraderSpi_51(SwigDirectorMethodOnRspQryInvestorTradingFee);
    // Last check. Slot 52 must keep its position as the final delegate argument in the connect
    // call below.
    if (SwigDerivedClassHasMethod("OnRspQryHKPriceTickInfo", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateCTORATstpTraderSpi_52(SwigDirectorMethodOnRspQryHKPriceTickInfo);
    // All 53 slots are passed by position, slot 0 first. Swapping two arguments would route native
    // callbacks into forwarders with the wrong signature. This call is made once per instance,
    // from the public constructor.
    TSTPPINVOKE.CTORATstpTraderSpi_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52);
  }

  /// <summary>
  /// Returns true when the runtime type, or any class between it and CTORATstpTraderSpi, overrides
  /// the named method with exactly the listed parameter types. Worked case: MySpi :
  /// CTORATstpTraderSpi overrides OnRtnOrder(CTORATstpOrderField). GetMethods finds
  /// MySpi.OnRtnOrder; its name and single parameter type match swigMethodTypes32, it is virtual,
  /// MySpi derives from CTORATstpTraderSpi, and its base definition is declared in
  /// CTORATstpTraderSpi rather than MySpi, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Both public and non-public instance methods are included, and the scan runs on the runtime
    // type, not on CTORATstpTraderSpi.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips any method with no declaring type, because DeclaringType is dereferenced in the
      // final test.
      if (methodInfo.DeclaringType == null)
        continue;

      // A cheap name comparison runs first, so most of the scanned methods are rejected before
      // their parameters are read.
      if (methodInfo.Name != methodName)
        continue;

      var parameters = methodInfo.GetParameters();
      // Overloads with a different parameter count are skipped before any per-type comparison.
      if (parameters.Length != methodTypes.Length)
        continue;

      bool parametersMatch = true;
      // Each parameter type must be identical to the listed one. A base class, a derived class or
      // a ref form of the type does not match.
      for (var i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }

      if (!parametersMatch)
        continue;

      // Three conditions together mean a real override. The method must be virtual. It must be
      // declared below CTORATstpTraderSpi, and since IsSubclassOf is false for the class itself,
      // the base method is ruled out. Its base definition must live in a different type, and a new
      // virtual method that hides the base one is its own base definition, so it fails this test
      // and is ignored.
      if (methodInfo.IsVirtual && (methodInfo.DeclaringType.IsSubclassOf(typeof(CTORATstpTraderSpi))) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }

    // No matching override: the base On* method uses the plain native entry point, and
    // SwigDirectorConnect leaves that slot null.
    return false;
  }

  /// <summary>
  /// Entry point for native callback slot 0, reached through swigDelegate0. It takes no arguments
  /// and simply calls the virtual OnFrontConnected, which resolves to the subclass override.
  /// </summary>
  private void SwigDirectorMethodOnFrontConnected() {
    OnFrontConnected();
  }

  /// <summary>
  /// Converts each raw pointer either to a wrapper built with cMemoryOwn false or, when it is zero,
  /// to null, and then calls the override. Because the wrappers do not own their records, their
  /// Dispose and finalizer never delete native memory; ownership stays with the native caller.
  /// </summary>
  private void SwigDirectorMethodOnRspGetConnectionInfo(IntPtr pConnectionInfoField, IntPtr pRspInfoField, int nRequestID) {
    OnRspGetConnectionInfo((pConnectionInfoField == IntPtr.Zero) ? null : new CTORATstpConnectionInfoField(pConnectionInfoField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// nReason is an int, so no wrapping is needed and it goes straight to OnFrontDisconnected.
  /// </summary>
  private void SwigDirectorMethodOnFrontDisconnected(int nReason) {
    OnFrontDisconnected(nReason);
  }

  /// <summary>
  /// Only the response-info pointer needs wrapping. A zero pointer reaches OnRspError as null, so
  /// an override must check it before use.
  /// </summary>
  private void SwigDirectorMethodOnRspError(IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspError((pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The two pointers are null-checked independently: a zero login pointer with a non-zero info
  /// pointer gives OnRspUserLogin(null, info, nRequestID).
  /// </summary>
  private void SwigDirectorMethodOnRspUserLogin(IntPtr pRspUserLoginField, IntPtr pRspInfoField, int nRequestID) {
    OnRspUserLogin((pRspUserLoginField == IntPtr.Zero) ? null : new CTORATstpRspUserLoginField(pRspUserLoginField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Wraps the security record and the response info without taking ownership; nRequestID and
  /// bIsLast pass through untouched.
  /// </summary>
  private void SwigDirectorMethodOnRspQrySecurity(IntPtr pSecurityField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQrySecurity((pSecurityField == IntPtr.Zero) ? null : new CTORATstpSecurityField(pSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// A fresh non-owning CTORATstpETFFileField is created on each call, so successive callbacks
  /// never share a wrapper object, even if native code passes the same address twice.
  /// </summary>
  private void SwigDirectorMethodOnRspQryETFFile(IntPtr pETFFileField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryETFFile((pETFFileField == IntPtr.Zero) ? null : new CTORATstpETFFileField(pETFFileField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Same per-call wrapping for the basket record. The CTORATstpETFBasketField properties read
  /// native memory when accessed, so they reflect the record as it stands at the time of the read.
  /// </summary>
  private void SwigDirectorMethodOnRspQryETFBasket(IntPtr pETFBasketField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryETFBasket((pETFBasketField == IntPtr.Zero) ? null : new CTORATstpETFBasketField(pETFBasketField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards to OnRspQryBondConversionInfo after turning zero pointers into null references.
  /// </summary>
  private void SwigDirectorMethodOnRspQryBondConversionInfo(IntPtr pBondConversionInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryBondConversionInfo((pBondConversionInfoField == IntPtr.Zero) ? null : new CTORATstpBondConversionInfoField(pBondConversionInfoField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Inbound path for slot 9. The argument order matches SwigDelegateCTORATstpTraderSpi_9 exactly,
  /// since the delegate's parameters are filled by position.
  /// </summary>
  private void SwigDirectorMethodOnRspQryRationalInfo(IntPtr pRationalInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryRationalInfo((pRationalInfoField == IntPtr.Zero) ? null : new CTORATstpRationalInfoField(pRationalInfoField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Three-argument forwarder: no bIsLast arrives on this slot, matching delegate type 10.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryMaxOrderVolume(IntPtr pRspInquiryMaxOrderVolumeField, IntPtr pRspInfoField, int nRequestID) {
    OnRspInquiryMaxOrderVolume((pRspInquiryMaxOrderVolumeField == IntPtr.Zero) ? null : new CTORATstpRspInquiryMaxOrderVolumeField(pRspInquiryMaxOrderVolumeField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Wraps the condition-order limit parameter record without ownership and calls the override.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorCondOrderLimitParam(IntPtr pInvestorCondOrderLimitParamField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryInvestorCondOrderLimitParam((pInvestorCondOrderLimitParamField == IntPtr.Zero) ? null : new CTORATstpInvestorCondOrderLimitParamField(pInvestorCondOrderLimitParamField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 12 forwarder. Its delegate exists only when OnRspQryInvestor is overridden.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestor(IntPtr pInvestorField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryInvestor((pInvestorField == IntPtr.Zero) ? null : new CTORATstpInvestorField(pInvestorField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Builds non-owning wrappers for the shareholder account and the response info; disposing them
  /// in the override leaves the native records intact.
  /// </summary>
  private void SwigDirectorMethodOnRspQryShareholderAccount(IntPtr pShareholderAccountField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryShareholderAccount((pShareholderAccountField == IntPtr.Zero) ? null : new CTORATstpShareholderAccountField(pShareholderAccountField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards trading-account responses, checking each pointer against IntPtr.Zero separately.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTradingAccount(IntPtr pTradingAccountField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryTradingAccount((pTradingAccountField == IntPtr.Zero) ? null : new CTORATstpTradingAccountField(pTradingAccountField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 15. Wrapping is the only work done here; nRequestID and bIsLast are passed on as
  /// received.
  /// </summary>
  private void SwigDirectorMethodOnRspQryPosition(IntPtr pPositionField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryPosition((pPositionField == IntPtr.Zero) ? null : new CTORATstpPositionField(pPositionField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Inquiry forwarder without bIsLast; a zero JZFund pointer becomes null.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryJZFund(IntPtr pRspInquiryJZFundField, IntPtr pRspInfoField, int nRequestID) {
    OnRspInquiryJZFund((pRspInquiryJZFundField == IntPtr.Zero) ? null : new CTORATstpRspInquiryJZFundField(pRspInquiryJZFundField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Wraps the IPO quota record and calls OnRspQryIPOQuota on the runtime type.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIPOQuota(IntPtr pIPOQuotaField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryIPOQuota((pIPOQuotaField == IntPtr.Zero) ? null : new CTORATstpIPOQuotaField(pIPOQuotaField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 18 forwarder for IPO number results, with the same non-owning wrapping as the other query
  /// responses.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIPONumberResult(IntPtr pIPONumberResultField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryIPONumberResult((pIPONumberResultField == IntPtr.Zero) ? null : new CTORATstpIPONumberResultField(pIPONumberResultField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 19. The wrapper type here must stay CTORATstpIPOMatchNumberResultField, the type that
  /// OnRspQryIPOMatchNumberResult and swigMethodTypes19 both expect.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIPOMatchNumberResult(IntPtr pIPOMatchNumberResultField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryIPOMatchNumberResult((pIPOMatchNumberResultField == IntPtr.Zero) ? null : new CTORATstpIPOMatchNumberResultField(pIPOMatchNumberResultField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Three-argument inquiry forwarder for bank account funds; each pointer is null-checked on its
  /// own.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryBankAccountFund(IntPtr pRspInquiryBankAccountFundField, IntPtr pRspInfoField, int nRequestID) {
    OnRspInquiryBankAccountFund((pRspInquiryBankAccountFundField == IntPtr.Zero) ? null : new CTORATstpRspInquiryBankAccountFundField(pRspInquiryBankAccountFundField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Turns the prematurity repo order pointer into a non-owning wrapper, or into null, and calls
  /// the override.
  /// </summary>
  private void SwigDirectorMethodOnRspQryPrematurityRepoOrder(IntPtr pPrematurityRepoOrderField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryPrematurityRepoOrder((pPrematurityRepoOrderField == IntPtr.Zero) ? null : new CTORATstpPrematurityRepoOrderField(pPrematurityRepoOrderField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 22 forwarder; the periphery detail record is wrapped with ownership off.
  /// </summary>
  private void SwigDirectorMethodOnRspQryPeripheryFundTransferDetail(IntPtr pPeripheryFundTransferDetailField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryPeripheryFundTransferDetail((pPeripheryFundTransferDetailField == IntPtr.Zero) ? null : new CTORATstpPeripheryFundTransferDetailField(pPeripheryFundTransferDetailField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 23 forwarder for fund transfer details, passing nRequestID and bIsLast through untouched.
  /// </summary>
  private void SwigDirectorMethodOnRspQryFundTransferDetail(IntPtr pFundTransferDetailField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryFundTransferDetail((pFundTransferDetailField == IntPtr.Zero) ? null : new CTORATstpFundTransferDetailField(pFundTransferDetailField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Single-pointer forwarder: the transfer-fund record is wrapped, or becomes null, and nothing
  /// else is passed.
  /// </summary>
  private void SwigDirectorMethodOnRtnTransferFund(IntPtr pTransferFundField) {
    OnRtnTransferFund((pTransferFundField == IntPtr.Zero) ? null : new CTORATstpTransferFundField(pTransferFundField, false));
  }

  /// <summary>
  /// Wraps the input transfer record and the response info for OnRspTransferFund.
  /// </summary>
  private void SwigDirectorMethodOnRspTransferFund(IntPtr pInputTransferFundField, IntPtr pRspInfoField, int nRequestID) {
    OnRspTransferFund((pInputTransferFundField == IntPtr.Zero) ? null : new CTORATstpInputTransferFundField(pInputTransferFundField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Same argument handling as the OnRspTransferFund forwarder, but bound to slot 26 and the error
  /// override.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnTransferFund(IntPtr pInputTransferFundField, IntPtr pRspInfoField, int nRequestID) {
    OnErrRtnTransferFund((pInputTransferFundField == IntPtr.Zero) ? null : new CTORATstpInputTransferFundField(pInputTransferFundField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Wraps the password-update record without ownership; the override sees the same record that
  /// native code passed in.
  /// </summary>
  private void SwigDirectorMethodOnRspUserPasswordUpdate(IntPtr pUserPasswordUpdateField, IntPtr pRspInfoField, int nRequestID) {
    OnRspUserPasswordUpdate((pUserPasswordUpdateField == IntPtr.Zero) ? null : new CTORATstpUserPasswordUpdateField(pUserPasswordUpdateField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Slot 28 forwarder. nRequestID and bIsLast reach OnRspQryOrder exactly as native code supplied
  /// them.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOrder(IntPtr pOrderField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryOrder((pOrderField == IntPtr.Zero) ? null : new CTORATstpOrderField(pOrderField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Wraps the trade record and the response info for the trade query response.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTrade(IntPtr pTradeField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryTrade((pTradeField == IntPtr.Zero) ? null : new CTORATstpTradeField(pTradeField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 30. Wraps the input order and the response info before calling OnRspOrderInsert.
  /// </summary>
  private void SwigDirectorMethodOnRspOrderInsert(IntPtr pInputOrderField, IntPtr pRspInfoField, int nRequestID) {
    OnRspOrderInsert((pInputOrderField == IntPtr.Zero) ? null : new CTORATstpInputOrderField(pInputOrderField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Slot 31 forwarder for order-insert errors; argument handling matches slot 30.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnOrderInsert(IntPtr pInputOrderField, IntPtr pRspInfoField, int nRequestID) {
    OnErrRtnOrderInsert((pInputOrderField == IntPtr.Zero) ? null : new CTORATstpInputOrderField(pInputOrderField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// One order pointer, wrapped without ownership or turned into null.
  /// </summary>
  private void SwigDirectorMethodOnRtnOrder(IntPtr pOrderField) {
    OnRtnOrder((pOrderField == IntPtr.Zero) ? null : new CTORATstpOrderField(pOrderField, false));
  }

  /// <summary>
  /// Trade forwarder that builds a new wrapper on each call; managed code never deletes the record
  /// behind it.
  /// </summary>
  private void SwigDirectorMethodOnRtnTrade(IntPtr pTradeField) {
    OnRtnTrade((pTradeField == IntPtr.Zero) ? null : new CTORATstpTradeField(pTradeField, false));
  }

  /// <summary>
  /// Wraps the stored order-action record for the query response in slot 34.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOrderAction(IntPtr pOrderActionField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryOrderAction((pOrderActionField == IntPtr.Zero) ? null : new CTORATstpOrderActionField(pOrderActionField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 35. Wraps the input order-action record and the response info.
  /// </summary>
  private void SwigDirectorMethodOnRspOrderAction(IntPtr pInputOrderActionField, IntPtr pRspInfoField, int nRequestID) {
    OnRspOrderAction((pInputOrderActionField == IntPtr.Zero) ? null : new CTORATstpInputOrderActionField(pInputOrderActionField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Slot 36 error forwarder, taking the same three arguments as slot 35.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnOrderAction(IntPtr pInputOrderActionField, IntPtr pRspInfoField, int nRequestID) {
    OnErrRtnOrderAction((pInputOrderActionField == IntPtr.Zero) ? null : new CTORATstpInputOrderActionField(pInputOrderActionField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Condition-order action response; both pointers are wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRspCondOrderAction(IntPtr pInputCondOrderActionField, IntPtr pRspInfoField, int nRequestID) {
    OnRspCondOrderAction((pInputCondOrderActionField == IntPtr.Zero) ? null : new CTORATstpInputCondOrderActionField(pInputCondOrderActionField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Slot 38 forwarder, with argument handling identical to slot 37.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnCondOrderAction(IntPtr pInputCondOrderActionField, IntPtr pRspInfoField, int nRequestID) {
    OnErrRtnCondOrderAction((pInputCondOrderActionField == IntPtr.Zero) ? null : new CTORATstpInputCondOrderActionField(pInputCondOrderActionField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Wraps the input condition order for the insert response in slot 39.
  /// </summary>
  private void SwigDirectorMethodOnRspCondOrderInsert(IntPtr pInputCondOrderField, IntPtr pRspInfoField, int nRequestID) {
    OnRspCondOrderInsert((pInputCondOrderField == IntPtr.Zero) ? null : new CTORATstpInputCondOrderField(pInputCondOrderField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Slot 40 error forwarder for condition-order inserts.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnCondOrderInsert(IntPtr pInputCondOrderField, IntPtr pRspInfoField, int nRequestID) {
    OnErrRtnCondOrderInsert((pInputCondOrderField == IntPtr.Zero) ? null : new CTORATstpInputCondOrderField(pInputCondOrderField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Wraps a single condition-order pointer for slot 41.
  /// </summary>
  private void SwigDirectorMethodOnRtnCondOrder(IntPtr pConditionOrderField) {
    OnRtnCondOrder((pConditionOrderField == IntPtr.Zero) ? null : new CTORATstpConditionOrderField(pConditionOrderField, false));
  }

  /// <summary>
  /// Query forwarder for condition orders; the record type is the same one that slot 41 uses.
  /// </summary>
  private void SwigDirectorMethodOnRspQryConditionOrder(IntPtr pConditionOrderField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryConditionOrder((pConditionOrderField == IntPtr.Zero) ? null : new CTORATstpConditionOrderField(pConditionOrderField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 43. Wraps the bond putback record and the response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryBondPutbackInfo(IntPtr pBondPutbackInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryBondPutbackInfo((pBondPutbackInfoField == IntPtr.Zero) ? null : new CTORATstpBondPutbackInfoField(pBondPutbackInfoField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards order fund detail query results, converting zero pointers to null.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOrderFundDetail(IntPtr pOrderFundDetailField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryOrderFundDetail((pOrderFundDetailField == IntPtr.Zero) ? null : new CTORATstpOrderFundDetailField(pOrderFundDetailField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 45 forwarder for position transfer details.
  /// </summary>
  private void SwigDirectorMethodOnRspQryPositionTransferDetail(IntPtr pPositionTransferDetailField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryPositionTransferDetail((pPositionTransferDetailField == IntPtr.Zero) ? null : new CTORATstpPositionTransferDetailField(pPositionTransferDetailField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Position-transfer forwarder: one pointer and no request id.
  /// </summary>
  private void SwigDirectorMethodOnRtnTransferPosition(IntPtr pTransferPositionField) {
    OnRtnTransferPosition((pTransferPositionField == IntPtr.Zero) ? null : new CTORATstpTransferPositionField(pTransferPositionField, false));
  }

  /// <summary>
  /// Slot 47 error forwarder. Wraps the input transfer-position record and the response info.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnTransferPosition(IntPtr pInputTransferPositionField, IntPtr pRspInfoField, int nRequestID) {
    OnErrRtnTransferPosition((pInputTransferPositionField == IntPtr.Zero) ? null : new CTORATstpInputTransferPositionField(pInputTransferPositionField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Wraps the IPO info record for the slot 48 query response.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIPOInfo(IntPtr pIPOInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryIPOInfo((pIPOInfoField == IntPtr.Zero) ? null : new CTORATstpIPOInfoField(pIPOInfoField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 49 forwarder for the Imc exchange-rate query response.
  /// </summary>
  private void SwigDirectorMethodOnRspQryImcExchangeRate(IntPtr pImcExchangeRateField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryImcExchangeRate((pImcExchangeRateField == IntPtr.Zero) ? null : new CTORATstpImcExchangeRateField(pImcExchangeRateField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Wraps the trading fee record, so the override sees it through a non-owning
  /// CTORATstpTradingFeeField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTradingFee(IntPtr pTradingFeeField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryTradingFee((pTradingFeeField == IntPtr.Zero) ? null : new CTORATstpTradingFeeField(pTradingFeeField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 51 forwarder for investor trading fees.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorTradingFee(IntPtr pInvestorTradingFeeField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryInvestorTradingFee((pInvestorTradingFeeField == IntPtr.Zero) ? null : new CTORATstpInvestorTradingFeeField(pInvestorTradingFeeField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Last forwarder, slot 52. Wraps the HK price tick record and the response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryHKPriceTickInfo(IntPtr pHKPriceTickInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspQryHKPriceTickInfo((pHKPriceTickInfoField == IntPtr.Zero) ? null : new CTORATstpHKPriceTickInfoField(pHKPriceTickInfoField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Each delegate type fixes the native-facing signature of one slot: field records arrive as
  /// IntPtr rather than wrappers, and the forwarder does the wrapping. The number in each name is
  /// the slot index shared by swigMethodTypesN, swigDelegateN and the connect call.
  /// </summary>
  public delegate void SwigDelegateCTORATstpTraderSpi_0();
  public delegate void SwigDelegateCTORATstpTraderSpi_1(IntPtr pConnectionInfoField, IntPtr pRspInfoField, int nRequestID);
  /// <summary>
  /// Slot 2 is the only slot whose sole argument is a bare int.
  /// </summary>
  public delegate void SwigDelegateCTORATstpTraderSpi_2(int nReason);
  /// <summary>
  /// Slot 3 has no payload pointer, only response info, request id and last flag.
  /// </summary>
  public delegate void SwigDelegateCTORATstpTraderSpi_3(IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_4(IntPtr pRspUserLoginField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_5(IntPtr pSecurityField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_6(IntPtr pETFFileField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_7(IntPtr pETFBasketField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_8(IntPtr pBondConversionInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_9(IntPtr pRationalInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_10(IntPtr pRspInquiryMaxOrderVolumeField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_11(IntPtr pInvestorCondOrderLimitParamField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_12(IntPtr pInvestorField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_13(IntPtr pShareholderAccountField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_14(IntPtr pTradingAccountField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_15(IntPtr pPositionField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_16(IntPtr pRspInquiryJZFundField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_17(IntPtr pIPOQuotaField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_18(IntPtr pIPONumberResultField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_19(IntPtr pIPOMatchNumberResultField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_20(IntPtr pRspInquiryBankAccountFundField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_21(IntPtr pPrematurityRepoOrderField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_22(IntPtr pPeripheryFundTransferDetailField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_23(IntPtr pFundTransferDetailField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  /// <summary>
  /// Slots 24, 32, 33, 41 and 46 each take a single pointer; they serve the OnRtn* methods.
  /// </summary>
  public delegate void SwigDelegateCTORATstpTraderSpi_24(IntPtr pTransferFundField);
  public delegate void SwigDelegateCTORATstpTraderSpi_25(IntPtr pInputTransferFundField, IntPtr pRspInfoField, int nRequestID);
  /// <summary>
  /// Slots 25 and 26 share a signature but are distinct delegate types, so each one is bound to its
  /// own forwarder.
  /// </summary>
  public delegate void SwigDelegateCTORATstpTraderSpi_26(IntPtr pInputTransferFundField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_27(IntPtr pUserPasswordUpdateField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_28(IntPtr pOrderField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_29(IntPtr pTradeField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_30(IntPtr pInputOrderField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_31(IntPtr pInputOrderField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_32(IntPtr pOrderField);
  public delegate void SwigDelegateCTORATstpTraderSpi_33(IntPtr pTradeField);
  public delegate void SwigDelegateCTORATstpTraderSpi_34(IntPtr pOrderActionField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_35(IntPtr pInputOrderActionField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_36(IntPtr pInputOrderActionField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_37(IntPtr pInputCondOrderActionField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_38(IntPtr pInputCondOrderActionField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_39(IntPtr pInputCondOrderField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_40(IntPtr pInputCondOrderField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_41(IntPtr pConditionOrderField);
  public delegate void SwigDelegateCTORATstpTraderSpi_42(IntPtr pConditionOrderField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_43(IntPtr pBondPutbackInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_44(IntPtr pOrderFundDetailField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_45(IntPtr pPositionTransferDetailField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_46(IntPtr pTransferPositionField);
  public delegate void SwigDelegateCTORATstpTraderSpi_47(IntPtr pInputTransferPositionField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpTraderSpi_48(IntPtr pIPOInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_49(IntPtr pImcExchangeRateField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_50(IntPtr pTradingFeeField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpTraderSpi_51(IntPtr pInvestorTradingFeeField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  /// <summary>
  /// The last delegate type; its parameter list mirrors SwigDirectorMethodOnRspQryHKPriceTickInfo.
  /// </summary>
  public delegate void SwigDelegateCTORATstpTraderSpi_52(IntPtr pHKPriceTickInfoField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);

  /// <summary>
  /// Each field stays null unless SwigDirectorConnect found an override for its slot. Holding the
  /// delegate here keeps it from being collected while native code may still call it; a delegate
  /// that had only been passed to native code could be collected.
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
  /// <summary>
  /// swigDelegate32 backs OnRtnOrder callbacks and is non-null only when OnRtnOrder is overridden.
  /// </summary>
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
  /// <summary>
  /// Last delegate field; all 53 fields are passed to the connect call in index order.
  /// </summary>
  private SwigDelegateCTORATstpTraderSpi_52 swigDelegate52;

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, one per slot. They are static and shared by
  /// all instances, and each must equal the parameters of its On* method type for type. Slot 0 is
  /// empty, matching the parameterless OnFrontConnected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CTORATstpConnectionInfoField), typeof(CTORATstpRspInfoField), typeof(int) };
  /// <summary>
  /// Slot 2 lists only int, so an override OnFrontDisconnected(long) would not be detected.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(int) };
  /// <summary>
  /// Slot 3 has no payload type; its list starts with CTORATstpRspInfoField.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Three-entry lists such as this one have no bool, matching the responses that take no bIsLast.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CTORATstpRspUserLoginField), typeof(CTORATstpRspInfoField), typeof(int) };
  /// <summary>
  /// Four-entry lists end with int and then bool, for nRequestID and bIsLast.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CTORATstpSecurityField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CTORATstpETFFileField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CTORATstpETFBasketField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CTORATstpBondConversionInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CTORATstpRationalInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CTORATstpRspInquiryMaxOrderVolumeField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CTORATstpInvestorCondOrderLimitParamField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CTORATstpInvestorField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CTORATstpShareholderAccountField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(CTORATstpTradingAccountField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CTORATstpPositionField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(CTORATstpRspInquiryJZFundField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(CTORATstpIPOQuotaField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(CTORATstpIPONumberResultField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(CTORATstpIPOMatchNumberResultField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(CTORATstpRspInquiryBankAccountFundField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(CTORATstpPrematurityRepoOrderField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(CTORATstpPeripheryFundTransferDetailField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(CTORATstpFundTransferDetailField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// One-entry lists such as slot 24 belong to the single-argument OnRtn* methods.
  /// </summary>
  private static Type[] swigMethodTypes24 = new Type[] { typeof(CTORATstpTransferFundField) };
  /// <summary>
  /// Slots 25 and 26 hold identical type lists; the method name is what separates them.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(CTORATstpInputTransferFundField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(CTORATstpInputTransferFundField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(CTORATstpUserPasswordUpdateField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(CTORATstpOrderField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(CTORATstpTradeField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Slots 30 and 31 likewise share one list and are separated by name.
  /// </summary>
  private static Type[] swigMethodTypes30 = new Type[] { typeof(CTORATstpInputOrderField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(CTORATstpInputOrderField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(CTORATstpOrderField) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(CTORATstpTradeField) };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(CTORATstpOrderActionField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes35 = new Type[] { typeof(CTORATstpInputOrderActionField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(CTORATstpInputOrderActionField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(CTORATstpInputCondOrderActionField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(CTORATstpInputCondOrderActionField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(CTORATstpInputCondOrderField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(CTORATstpInputCondOrderField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(CTORATstpConditionOrderField) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(CTORATstpConditionOrderField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(CTORATstpBondPutbackInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(CTORATstpOrderFundDetailField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(CTORATstpPositionTransferDetailField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(CTORATstpTransferPositionField) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(CTORATstpInputTransferPositionField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(CTORATstpIPOInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(CTORATstpImcExchangeRateField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes50 = new Type[] { typeof(CTORATstpTradingFeeField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(CTORATstpInvestorTradingFeeField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Last list, slot 52. An entry out of step with its On* method would leave an override
  /// undetected and its native callback unconnected.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(CTORATstpHKPriceTickInfoField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
}

}
