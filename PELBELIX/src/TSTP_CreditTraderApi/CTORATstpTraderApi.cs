/*
 * Wraps a native trading API object so C# can call it: the object's native pointer sits in a
 * HandleRef, and each call goes on to a matching TSTPPINVOKE entry point. Callers get an instance
 * from one of the CreateTstpTraderApi overloads, which give null when the native side returns a
 * zero pointer. The instance then offers registration, topic subscription, Init and Join, and the
 * wrapper itself enforces no order among these calls. Each Req method passes the native pointer of
 * a request field object plus a caller-chosen request ID, and returns the native int unchanged.
 * Instances made by the factories do not own the native object, so Dispose only forgets the
 * pointer, while Release is the separate call that reaches the native side.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds one native pointer and a flag saying whether this wrapper owns it. Every instance method
/// below reads swigCPtr, so once Dispose has cleared it, later calls pass a zero handle to the
/// native side.
/// </summary>
public class CTORATstpTraderApi : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the garbage collector keeps the wrapper alive
  /// for the length of each platform call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for the native object's lifetime; all five factory
  /// methods below set it to false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal so that only code in this assembly can wrap a raw pointer. The factories pass false
  /// for cMemoryOwn, so those instances never own their native object.
  /// </summary>
  internal CTORATstpTraderApi(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the handle to pass to native calls. A null wrapper maps to a zero handle
  /// instead of throwing, so a null argument reaches native code as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpTraderApi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership of the native pointer away from a wrapper that owns it and hands the handle to
  /// the caller. A null wrapper yields a zero handle, and a wrapper without ownership makes it
  /// throw.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpTraderApi obj) {
    if (obj != null) {
      // Ownership can only be given up by a wrapper that has it; factory-made instances never do,
      // so calling this on them always throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied out before Dispose, because Dispose replaces swigCPtr with a zero
      // handle and the pointer would otherwise be lost.
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose takes its non-owning branch and only
      // forgets the pointer; the caller now holds the returned handle instead.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs Dispose(false) when the garbage collector finalizes a wrapper that was never disposed.
  /// Dispose(bool) ignores the flag, so this path behaves the same as an explicit Dispose.
  /// </summary>
  ~CTORATstpTraderApi() {
    Dispose(false);
  }

  /// <summary>
  /// Clears the wrapper's pointer, then suppresses finalization, because the finalizer would only
  /// repeat the same work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only touches the wrapper's state, never the native object. A non-zero handle is forgotten, and
  /// a zero handle makes this a no-op, so calling it twice does nothing the second time.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock makes an explicit Dispose on one thread and another Dispose on a second thread
    // check and clear swigCPtr one at a time, so the handle is cleared only once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // For an owning wrapper the flag is cleared first and then a MethodAccessException is
        // thrown. The handle is left as it was, and a second Dispose finds the flag false and
        // clears the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Replacing the handle with a zero pointer is what turns later instance calls into calls
        // on a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Longest overload: flow path, encryption flag, communication mode character and interface
  /// address all go straight to the native creator. A zero pointer from it comes back as null, so
  /// callers must check the result before use.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi(string pszFlowPath, bool bEncrypt, char eTradeCommMode, string pszInterfaceAddr) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_0(pszFlowPath, bEncrypt, eTradeCommMode, pszInterfaceAddr);
    // false marks the new wrapper as non-owning, so Dispose on it will never try to destroy the
    // native object.
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
  }

  /// <summary>
  /// Drops the interface address and calls a separate native entry point rather than forwarding to
  /// the longer overload, so any value used for the omitted argument is decided on the native side.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi(string pszFlowPath, bool bEncrypt, char eTradeCommMode) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_1(pszFlowPath, bEncrypt, eTradeCommMode);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
  }

  /// <summary>
  /// Takes only the flow path and encryption flag and calls its own native entry point; the
  /// null-on-zero rule is the same as for the longer overloads.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi(string pszFlowPath, bool bEncrypt) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_2(pszFlowPath, bEncrypt);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
  }

  /// <summary>
  /// Takes only the flow path, passed unchanged to the native side, which also decides how a null
  /// or empty string is handled.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi(string pszFlowPath) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_3(pszFlowPath);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
  }

  /// <summary>
  /// Passes no arguments at all, so every creation setting comes from the native entry point it
  /// calls.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi() {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_4();
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
  }

  /// <summary>
  /// Static, so it can be called before any instance exists; the native string is returned as is.
  /// </summary>
  public static string GetApiVersion() {
    string ret = TSTPPINVOKE.CTORATstpTraderApi_GetApiVersion();
    return ret;
  }

  /// <summary>
  /// Sends the native release call through the current handle. It does not clear swigCPtr or change
  /// swigCMemOwn, so the wrapper still holds the old pointer afterwards unless Dispose is also
  /// called.
  /// </summary>
  public virtual void Release() {
    TSTPPINVOKE.CTORATstpTraderApi_Release(swigCPtr);
  }

  /// <summary>
  /// Forwards to the native Init with no arguments and returns nothing, so success or failure is
  /// not visible from this call.
  /// </summary>
  public virtual void Init() {
    TSTPPINVOKE.CTORATstpTraderApi_Init(swigCPtr);
  }

  /// <summary>
  /// Returns the native int unchanged, so its meaning comes from the native side.
  /// </summary>
  public virtual int Join() {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_Join(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The front address string is passed through without any checking here; this method may be
  /// called more than once, and each call forwards separately.
  /// </summary>
  public virtual void RegisterFront(string pszFrontAddress) {
    TSTPPINVOKE.CTORATstpTraderApi_RegisterFront(swigCPtr, pszFrontAddress);
  }

  /// <summary>
  /// Like RegisterFront, but sends the address to the native name-server registration entry point
  /// instead.
  /// </summary>
  public virtual void RegisterNameServer(string pszNsAddress) {
    TSTPPINVOKE.CTORATstpTraderApi_RegisterNameServer(swigCPtr, pszNsAddress);
  }

  /// <summary>
  /// Passes only the native handle of pSpi, and this class keeps no reference to the SPI object
  /// itself. A null pSpi goes through getCPtr and becomes a zero pointer.
  /// </summary>
  public virtual void RegisterSpi(CTORATstpTraderSpi pSpi) {
    TSTPPINVOKE.CTORATstpTraderApi_RegisterSpi(swigCPtr, CTORATstpTraderSpi.getCPtr(pSpi));
  }

  /// <summary>
  /// The enum is cast to int, so the native side receives the enum's underlying integer value for
  /// the chosen resume type.
  /// </summary>
  public virtual void SubscribePrivateTopic(TORA_TE_RESUME_TYPE nResumeType) {
    TSTPPINVOKE.CTORATstpTraderApi_SubscribePrivateTopic(swigCPtr, (int)nResumeType);
  }

  /// <summary>
  /// Same int conversion as the private-topic subscription, sent to the public-topic entry point.
  /// </summary>
  public virtual void SubscribePublicTopic(TORA_TE_RESUME_TYPE nResumeType) {
    TSTPPINVOKE.CTORATstpTraderApi_SubscribePublicTopic(swigCPtr, (int)nResumeType);
  }

  /// <summary>
  /// The only request method with no field object: just the request ID is sent, and the native int
  /// return is passed back unchanged.
  /// </summary>
  public virtual int ReqGetConnectionInfo(int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqGetConnectionInfo(swigCPtr, nRequestID);
    return ret;
  }

  /// <summary>
  /// Sends the login field's native handle with nRequestID. The wrapper neither generates nor
  /// checks request IDs, so the caller chooses them, for example 1 for the first request and then
  /// counting up.
  /// </summary>
  public virtual int ReqUserLogin(CTORATstpReqUserLoginField pReqUserLoginField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqUserLogin(swigCPtr, CTORATstpReqUserLoginField.getCPtr(pReqUserLoginField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The logout field's handle goes through getCPtr, so a null field is sent as a zero pointer
  /// rather than causing an exception here.
  /// </summary>
  public virtual int ReqUserLogout(CTORATstpUserLogoutField pUserLogoutField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqUserLogout(swigCPtr, CTORATstpUserLogoutField.getCPtr(pUserLogoutField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The password update field is passed by native handle only, so whatever its fields hold when
  /// this is called is what the native side reads.
  /// </summary>
  public virtual int ReqUserPasswordUpdate(CTORATstpUserPasswordUpdateField pUserPasswordUpdateField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqUserPasswordUpdate(swigCPtr, CTORATstpUserPasswordUpdateField.getCPtr(pUserPasswordUpdateField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Forwards the device serial request field and request ID; the return value is whatever the
  /// native call produced.
  /// </summary>
  public virtual int ReqInputDeviceSerial(CTORATstpReqInputDeviceSerialField pReqInputDeviceSerialField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInputDeviceSerial(swigCPtr, CTORATstpReqInputDeviceSerialField.getCPtr(pReqInputDeviceSerialField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Order insertion: the input order field's native pointer and the request ID are handed over in
  /// one call, and the int result comes straight back to the caller.
  /// </summary>
  public virtual int ReqOrderInsert(CTORATstpInputOrderField pInputOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqOrderInsert(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrderField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Order actions use their own field type and entry point, separate from order insertion, so the
  /// two cannot be swapped at compile time.
  /// </summary>
  public virtual int ReqOrderAction(CTORATstpInputOrderActionField pInputOrderActionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqOrderAction(swigCPtr, CTORATstpInputOrderActionField.getCPtr(pInputOrderActionField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Condition orders use a distinct field type and native entry point from plain orders in
  /// ReqOrderInsert.
  /// </summary>
  public virtual int ReqCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqCondOrderInsert(swigCPtr, CTORATstpInputCondOrderField.getCPtr(pInputCondOrderField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Takes the condition order action field and returns the native result with no further handling.
  /// </summary>
  public virtual int ReqCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqCondOrderAction(swigCPtr, CTORATstpInputCondOrderActionField.getCPtr(pInputCondOrderActionField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Fund and position transfers, just below, take different field types and reach different native
  /// functions.
  /// </summary>
  public virtual int ReqTransferFund(CTORATstpInputTransferFundField pInputTransferFundField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqTransferFund(swigCPtr, CTORATstpInputTransferFundField.getCPtr(pInputTransferFundField), nRequestID);
    return ret;
  }

  public virtual int ReqTransferPosition(CTORATstpInputTransferPositionField pInputTransferPositionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqTransferPosition(swigCPtr, CTORATstpInputTransferPositionField.getCPtr(pInputTransferPositionField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The inquiry methods from here to ReqInquiryMaxTransferFundAmount each take a field type of
  /// their own and otherwise follow the same forward-and-return path.
  /// </summary>
  public virtual int ReqInquiryJZFund(CTORATstpReqInquiryJZFundField pReqInquiryJZFundField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInquiryJZFund(swigCPtr, CTORATstpReqInquiryJZFundField.getCPtr(pReqInquiryJZFundField), nRequestID);
    return ret;
  }

  public virtual int ReqInquiryBankAccountFund(CTORATstpReqInquiryBankAccountFundField pReqInquiryBankAccountFundField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInquiryBankAccountFund(swigCPtr, CTORATstpReqInquiryBankAccountFundField.getCPtr(pReqInquiryBankAccountFundField), nRequestID);
    return ret;
  }

  public virtual int ReqInquiryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField pReqInquiryMaxOrderVolumeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInquiryMaxOrderVolume(swigCPtr, CTORATstpReqInquiryMaxOrderVolumeField.getCPtr(pReqInquiryMaxOrderVolumeField), nRequestID);
    return ret;
  }

  public virtual int ReqInquiryStockPosition(CTORATstpReqInquiryStockPositionField pReqInquiryStockPositionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInquiryStockPosition(swigCPtr, CTORATstpReqInquiryStockPositionField.getCPtr(pReqInquiryStockPositionField), nRequestID);
    return ret;
  }

  public virtual int ReqInquiryMaxTransferFundAmount(CTORATstpReqInquiryMaxTransferFundAmountField pReqInquiryMaxTransferFundAmountField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInquiryMaxTransferFundAmount(swigCPtr, CTORATstpReqInquiryMaxTransferFundAmountField.getCPtr(pReqInquiryMaxTransferFundAmountField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Credit transfer and its cancellation, just below, go through separate field types and entry
  /// points.
  /// </summary>
  public virtual int ReqCreditTransfer(CTORATstpInputCreditTransferField pInputCreditTransferField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqCreditTransfer(swigCPtr, CTORATstpInputCreditTransferField.getCPtr(pInputCreditTransferField), nRequestID);
    return ret;
  }

  public virtual int ReqCancelCreditTransfer(CTORATstpInputCancelCreditTransferField pInputCancelCreditTransferField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqCancelCreditTransfer(swigCPtr, CTORATstpInputCancelCreditTransferField.getCPtr(pInputCancelCreditTransferField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Debt extension requests are forwarded unchanged; ReqCancelDebtExtend below uses a separate
  /// cancel field type.
  /// </summary>
  public virtual int ReqDebtExtend(CTORATstpInputDebtExtendField pInputDebtExtendField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqDebtExtend(swigCPtr, CTORATstpInputDebtExtendField.getCPtr(pInputDebtExtendField), nRequestID);
    return ret;
  }

  public virtual int ReqCancelDebtExtend(CTORATstpInputCancelDebtExtendField pInputCancelDebtExtendField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqCancelDebtExtend(swigCPtr, CTORATstpInputCancelDebtExtendField.getCPtr(pInputCancelDebtExtendField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Sends the plan type change field's handle and the request ID to the native call.
  /// </summary>
  public virtual int ReqChangePlanType(CTORATstpReqChangePlanTypeField pReqChangePlanTypeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqChangePlanType(swigCPtr, CTORATstpReqChangePlanTypeField.getCPtr(pReqChangePlanTypeField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The ReqQry methods from here to the end all share one shape: the query field's native handle
  /// and the request ID go out, and the native int comes back unchanged.
  /// </summary>
  public virtual int ReqQryExchange(CTORATstpQryExchangeField pQryExchangeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryExchange(swigCPtr, CTORATstpQryExchangeField.getCPtr(pQryExchangeField), nRequestID);
    return ret;
  }

  public virtual int ReqQrySecurity(CTORATstpQrySecurityField pQrySecurityField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQrySecurity(swigCPtr, CTORATstpQrySecurityField.getCPtr(pQrySecurityField), nRequestID);
    return ret;
  }

  public virtual int ReqQryIPOInfo(CTORATstpQryIPOInfoField pQryIPOInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryIPOInfo(swigCPtr, CTORATstpQryIPOInfoField.getCPtr(pQryIPOInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryUser(CTORATstpQryUserField pQryUserField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryUser(swigCPtr, CTORATstpQryUserField.getCPtr(pQryUserField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestor(CTORATstpQryInvestorField pQryInvestorField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestor(swigCPtr, CTORATstpQryInvestorField.getCPtr(pQryInvestorField), nRequestID);
    return ret;
  }

  public virtual int ReqQryShareholderAccount(CTORATstpQryShareholderAccountField pQryShareholderAccountField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryShareholderAccount(swigCPtr, CTORATstpQryShareholderAccountField.getCPtr(pQryShareholderAccountField), nRequestID);
    return ret;
  }

  public virtual int ReqQryRationalInfo(CTORATstpQryRationalInfoField pQryRationalInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryRationalInfo(swigCPtr, CTORATstpQryRationalInfoField.getCPtr(pQryRationalInfoField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Queries orders, while ReqQryOrderAction below queries order actions; each uses its own field
  /// type and native entry point.
  /// </summary>
  public virtual int ReqQryOrder(CTORATstpQryOrderField pQryOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryOrder(swigCPtr, CTORATstpQryOrderField.getCPtr(pQryOrderField), nRequestID);
    return ret;
  }

  public virtual int ReqQryOrderAction(CTORATstpQryOrderActionField pQryOrderActionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryOrderAction(swigCPtr, CTORATstpQryOrderActionField.getCPtr(pQryOrderActionField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Trade, trading account and position queries each take their own filter field; a null filter is
  /// sent as a zero pointer.
  /// </summary>
  public virtual int ReqQryTrade(CTORATstpQryTradeField pQryTradeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryTrade(swigCPtr, CTORATstpQryTradeField.getCPtr(pQryTradeField), nRequestID);
    return ret;
  }

  public virtual int ReqQryTradingAccount(CTORATstpQryTradingAccountField pQryTradingAccountField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryTradingAccount(swigCPtr, CTORATstpQryTradingAccountField.getCPtr(pQryTradingAccountField), nRequestID);
    return ret;
  }

  public virtual int ReqQryPosition(CTORATstpQryPositionField pQryPositionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPosition(swigCPtr, CTORATstpQryPositionField.getCPtr(pQryPositionField), nRequestID);
    return ret;
  }

  public virtual int ReqQryTradingFee(CTORATstpQryTradingFeeField pQryTradingFeeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryTradingFee(swigCPtr, CTORATstpQryTradingFeeField.getCPtr(pQryTradingFeeField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorTradingFee(CTORATstpQryInvestorTradingFeeField pQryInvestorTradingFeeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorTradingFee(swigCPtr, CTORATstpQryInvestorTradingFeeField.getCPtr(pQryInvestorTradingFeeField), nRequestID);
    return ret;
  }

  public virtual int ReqQryIPOQuota(CTORATstpQryIPOQuotaField pQryIPOQuotaField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryIPOQuota(swigCPtr, CTORATstpQryIPOQuotaField.getCPtr(pQryIPOQuotaField), nRequestID);
    return ret;
  }

  public virtual int ReqQryOrderFundDetail(CTORATstpQryOrderFundDetailField pQryOrderFundDetailField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryOrderFundDetail(swigCPtr, CTORATstpQryOrderFundDetailField.getCPtr(pQryOrderFundDetailField), nRequestID);
    return ret;
  }

  public virtual int ReqQryFundTransferDetail(CTORATstpQryFundTransferDetailField pQryFundTransferDetailField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryFundTransferDetail(swigCPtr, CTORATstpQryFundTransferDetailField.getCPtr(pQryFundTransferDetailField), nRequestID);
    return ret;
  }

  public virtual int ReqQryPositionTransferDetail(CTORATstpQryPositionTransferDetailField pQryPositionTransferDetailField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPositionTransferDetail(swigCPtr, CTORATstpQryPositionTransferDetailField.getCPtr(pQryPositionTransferDetailField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The periphery transfer detail queries use field types separate from the plain position and
  /// fund transfer detail queries above them.
  /// </summary>
  public virtual int ReqQryPeripheryPositionTransferDetail(CTORATstpQryPeripheryPositionTransferDetailField pQryPeripheryPositionTransferDetailField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPeripheryPositionTransferDetail(swigCPtr, CTORATstpQryPeripheryPositionTransferDetailField.getCPtr(pQryPeripheryPositionTransferDetailField), nRequestID);
    return ret;
  }

  public virtual int ReqQryPeripheryFundTransferDetail(CTORATstpQryPeripheryFundTransferDetailField pQryPeripheryFundTransferDetailField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPeripheryFundTransferDetail(swigCPtr, CTORATstpQryPeripheryFundTransferDetailField.getCPtr(pQryPeripheryFundTransferDetailField), nRequestID);
    return ret;
  }

  public virtual int ReqQryBondConversionInfo(CTORATstpQryBondConversionInfoField pQryBondConversionInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryBondConversionInfo(swigCPtr, CTORATstpQryBondConversionInfoField.getCPtr(pQryBondConversionInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryBondPutbackInfo(CTORATstpQryBondPutbackInfoField pQryBondPutbackInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryBondPutbackInfo(swigCPtr, CTORATstpQryBondPutbackInfoField.getCPtr(pQryBondPutbackInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorCondOrderLimitParam(CTORATstpQryInvestorCondOrderLimitParamField pQryInvestorCondOrderLimitParamField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorCondOrderLimitParam(swigCPtr, CTORATstpQryInvestorCondOrderLimitParamField.getCPtr(pQryInvestorCondOrderLimitParamField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Condition order queries are separate from ReqQryOrder and use the condition-order field type.
  /// </summary>
  public virtual int ReqQryConditionOrder(CTORATstpQryConditionOrderField pQryConditionOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryConditionOrder(swigCPtr, CTORATstpQryConditionOrderField.getCPtr(pQryConditionOrderField), nRequestID);
    return ret;
  }

  public virtual int ReqQryCondOrderAction(CTORATstpQryCondOrderActionField pQryCondOrderActionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCondOrderAction(swigCPtr, CTORATstpQryCondOrderActionField.getCPtr(pQryCondOrderActionField), nRequestID);
    return ret;
  }

  public virtual int ReqQryTradingNotice(CTORATstpQryTradingNoticeField pQryTradingNoticeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryTradingNotice(swigCPtr, CTORATstpQryTradingNoticeField.getCPtr(pQryTradingNoticeField), nRequestID);
    return ret;
  }

  public virtual int ReqQryIPONumberResult(CTORATstpQryIPONumberResultField pQryIPONumberResultField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryIPONumberResult(swigCPtr, CTORATstpQryIPONumberResultField.getCPtr(pQryIPONumberResultField), nRequestID);
    return ret;
  }

  public virtual int ReqQryIPOMatchNumberResult(CTORATstpQryIPOMatchNumberResultField pQryIPOMatchNumberResultField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryIPOMatchNumberResult(swigCPtr, CTORATstpQryIPOMatchNumberResultField.getCPtr(pQryIPOMatchNumberResultField), nRequestID);
    return ret;
  }

  public virtual int ReqQryShareholderSpecPrivilege(CTORATstpQryShareholderSpecPrivilegeField pQryShareholderSpecPrivilegeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryShareholderSpecPrivilege(swigCPtr, CTORATstpQryShareholderSpecPrivilegeField.getCPtr(pQryShareholderSpecPrivilegeField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Queries credit transfers; ReqQryCancelCreditTransfer below queries their cancellations through
  /// a different field type.
  /// </summary>
  public virtual int ReqQryCreditTransfer(CTORATstpQryCreditTransferField pQryCreditTransferField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCreditTransfer(swigCPtr, CTORATstpQryCreditTransferField.getCPtr(pQryCreditTransferField), nRequestID);
    return ret;
  }

  public virtual int ReqQryCancelCreditTransfer(CTORATstpQryCancelCreditTransferField pQryCancelCreditTransferField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCancelCreditTransfer(swigCPtr, CTORATstpQryCancelCreditTransferField.getCPtr(pQryCancelCreditTransferField), nRequestID);
    return ret;
  }

  public virtual int ReqQrySurplusPosition(CTORATstpQrySurplusPositionField pQrySurplusPositionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQrySurplusPosition(swigCPtr, CTORATstpQrySurplusPositionField.getCPtr(pQrySurplusPositionField), nRequestID);
    return ret;
  }

  public virtual int ReqQryCreditDiscountCouponInfo(CTORATstpQryCreditDiscountCouponInfoField pQryCreditDiscountCouponInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCreditDiscountCouponInfo(swigCPtr, CTORATstpQryCreditDiscountCouponInfoField.getCPtr(pQryCreditDiscountCouponInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorCreditDiscountCoupon(CTORATstpQryInvestorCreditDiscountCouponField pQryInvestorCreditDiscountCouponField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorCreditDiscountCoupon(swigCPtr, CTORATstpQryInvestorCreditDiscountCouponField.getCPtr(pQryInvestorCreditDiscountCouponField), nRequestID);
    return ret;
  }

  public virtual int ReqQryWhiteListSecurityCtrl(CTORATstpQryWhiteListSecurityCtrlField pQryWhiteListSecurityCtrlField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryWhiteListSecurityCtrl(swigCPtr, CTORATstpQryWhiteListSecurityCtrlField.getCPtr(pQryWhiteListSecurityCtrlField), nRequestID);
    return ret;
  }

  public virtual int ReqQryCreditRatingInfo(CTORATstpQryCreditRatingInfoField pQryCreditRatingInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCreditRatingInfo(swigCPtr, CTORATstpQryCreditRatingInfoField.getCPtr(pQryCreditRatingInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorCreditInfo(CTORATstpQryInvestorCreditInfoField pQryInvestorCreditInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorCreditInfo(swigCPtr, CTORATstpQryInvestorCreditInfoField.getCPtr(pQryInvestorCreditInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQrySecurityFairPrice(CTORATstpQrySecurityFairPriceField pQrySecurityFairPriceField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQrySecurityFairPrice(swigCPtr, CTORATstpQrySecurityFairPriceField.getCPtr(pQrySecurityFairPriceField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorCollateralRiskParam(CTORATstpQryInvestorCollateralRiskParamField pQryInvestorCollateralRiskParamField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorCollateralRiskParam(swigCPtr, CTORATstpQryInvestorCollateralRiskParamField.getCPtr(pQryInvestorCollateralRiskParamField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorCreditInterestRate(CTORATstpQryInvestorCreditInterestRateField pQryInvestorCreditInterestRateField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorCreditInterestRate(swigCPtr, CTORATstpQryInvestorCreditInterestRateField.getCPtr(pQryInvestorCreditInterestRateField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorCreditBenefitInterestRate(CTORATstpQryInvestorCreditBenefitInterestRateField pQryInvestorCreditBenefitInterestRateField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorCreditBenefitInterestRate(swigCPtr, CTORATstpQryInvestorCreditBenefitInterestRateField.getCPtr(pQryInvestorCreditBenefitInterestRateField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Credit debt, fund quota, position quota and repayment queries each reach their own native
  /// function with their own field type.
  /// </summary>
  public virtual int ReqQryCreditDebt(CTORATstpQryCreditDebtField pQryCreditDebtField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCreditDebt(swigCPtr, CTORATstpQryCreditDebtField.getCPtr(pQryCreditDebtField), nRequestID);
    return ret;
  }

  public virtual int ReqQryCreditFundQuota(CTORATstpQryCreditFundQuotaField pQryCreditFundQuotaField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCreditFundQuota(swigCPtr, CTORATstpQryCreditFundQuotaField.getCPtr(pQryCreditFundQuotaField), nRequestID);
    return ret;
  }

  public virtual int ReqQryCreditPositionQuota(CTORATstpQryCreditPositionQuotaField pQryCreditPositionQuotaField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCreditPositionQuota(swigCPtr, CTORATstpQryCreditPositionQuotaField.getCPtr(pQryCreditPositionQuotaField), nRequestID);
    return ret;
  }

  public virtual int ReqQryCreditRepayment(CTORATstpQryCreditRepaymentField pQryCreditRepaymentField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCreditRepayment(swigCPtr, CTORATstpQryCreditRepaymentField.getCPtr(pQryCreditRepaymentField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorCreditMarginRate(CTORATstpQryInvestorCreditMarginRateField pQryInvestorCreditMarginRateField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorCreditMarginRate(swigCPtr, CTORATstpQryInvestorCreditMarginRateField.getCPtr(pQryInvestorCreditMarginRateField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorCollateralConversionRate(CTORATstpQryInvestorCollateralConversionRateField pQryInvestorCollateralConversionRateField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorCollateralConversionRate(swigCPtr, CTORATstpQryInvestorCollateralConversionRateField.getCPtr(pQryInvestorCollateralConversionRateField), nRequestID);
    return ret;
  }

  public virtual int ReqQryShareholderSecurityBlackList(CTORATstpQryShareholderSecurityBlackListField pQryShareholderSecurityBlackListField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryShareholderSecurityBlackList(swigCPtr, CTORATstpQryShareholderSecurityBlackListField.getCPtr(pQryShareholderSecurityBlackListField), nRequestID);
    return ret;
  }

  public virtual int ReqQryBrokerCreditSecurity(CTORATstpQryBrokerCreditSecurityField pQryBrokerCreditSecurityField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryBrokerCreditSecurity(swigCPtr, CTORATstpQryBrokerCreditSecurityField.getCPtr(pQryBrokerCreditSecurityField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Queries debt extensions, matching ReqDebtExtend above; the cancel variant below matches
  /// ReqCancelDebtExtend.
  /// </summary>
  public virtual int ReqQryDebtExtend(CTORATstpQryDebtExtendField pQryDebtExtendField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryDebtExtend(swigCPtr, CTORATstpQryDebtExtendField.getCPtr(pQryDebtExtendField), nRequestID);
    return ret;
  }

  public virtual int ReqQryCancelDebtExtend(CTORATstpQryCancelDebtExtendField pQryCancelDebtExtendField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCancelDebtExtend(swigCPtr, CTORATstpQryCancelDebtExtendField.getCPtr(pQryCancelDebtExtendField), nRequestID);
    return ret;
  }

  public virtual int ReqQrySecurityCirculateAssetParam(CTORATstpQrySecurityCirculateAssetParamField pQrySecurityCirculateAssetParamField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQrySecurityCirculateAssetParam(swigCPtr, CTORATstpQrySecurityCirculateAssetParamField.getCPtr(pQrySecurityCirculateAssetParamField), nRequestID);
    return ret;
  }

  public virtual int ReqQrySecurityCirculateAssetInfo(CTORATstpQrySecurityCirculateAssetInfoField pQrySecurityCirculateAssetInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQrySecurityCirculateAssetInfo(swigCPtr, CTORATstpQrySecurityCirculateAssetInfoField.getCPtr(pQrySecurityCirculateAssetInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorRealTimeCreditInfo(CTORATstpQryInvestorRealTimeCreditInfoField pQryInvestorRealTimeCreditInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorRealTimeCreditInfo(swigCPtr, CTORATstpQryInvestorRealTimeCreditInfoField.getCPtr(pQryInvestorRealTimeCreditInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorBusinessScaleConcentrationParam(CTORATstpQryInvestorBusinessScaleConcentrationParamField pQryInvestorBusinessScaleConcentrationParamField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorBusinessScaleConcentrationParam(swigCPtr, CTORATstpQryInvestorBusinessScaleConcentrationParamField.getCPtr(pQryInvestorBusinessScaleConcentrationParamField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Last request method: it forwards the credit plan info query field and request ID and returns
  /// the native result, the same shape as every ReqQry call before it.
  /// </summary>
  public virtual int ReqQryCreditPlanInfo(CTORATstpQryCreditPlanInfoField pQryCreditPlanInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryCreditPlanInfo(swigCPtr, CTORATstpQryCreditPlanInfoField.getCPtr(pQryCreditPlanInfoField), nRequestID);
    return ret;
  }

}

}
