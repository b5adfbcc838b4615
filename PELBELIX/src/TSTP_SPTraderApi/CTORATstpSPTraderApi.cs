/*
 * Wraps a native trader API object so that C# code can drive it through the P/Invoke entry points
 * in TSTPPINVOKE. Each instance holds an unmanaged pointer in a HandleRef, and every instance
 * method passes that handle, plus the native handle of any field object, straight to a matching
 * entry point. Results and return codes come back unchanged. Instances come only from the static
 * CreateTstpSPTraderApi overloads, which mark the wrapper as not owning the native memory, so
 * disposal clears the managed handle but does not free the native object. The class itself does
 * not enforce any order among RegisterSpi, RegisterFront, the Subscribe methods, Init and Join;
 * the native side decides what an out-of-order call does.
 */
namespace TSTP_SPTraderApi {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable only to detach from the native object. Release is the only member that
/// passes the handle to a native release entry point, so the native object's lifetime is governed
/// there and not by Dispose or the finalizer.
/// </summary>
public class CTORATstpSPTraderApi : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. While a native call that receives it is running,
  /// HandleRef keeps the wrapper reachable, so the finalizer cannot run in the middle of that call.
  /// It becomes IntPtr.Zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Records whether this wrapper is responsible for destroying the native object. The factories
  /// always pass false, so on that path disposal never reaches the throwing branch below.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal, so outside code cannot wrap arbitrary pointers; callers go through the factories. A
  /// zero cPtr is never passed from the factories because they return null instead.
  /// </summary>
  internal CTORATstpSPTraderApi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null wrapper maps to a zero handle
  /// rather than throwing, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPTraderApi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It passes
  /// false since other managed objects may already be finalized at that point.
  /// </summary>
  ~CTORATstpSPTraderApi() {
    Dispose(false);
  }

  /// <summary>
  /// After the handle is cleared, the finalizer has nothing left to do. Suppressing it avoids a
  /// second, redundant pass.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with a concurrent or later finalizer. Whichever runs
  /// second sees the zero handle and returns without doing anything, so repeated calls are
  /// harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already detached, which makes this block run at most
      // once per instance.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the throw, so a later call does not hit the same branch
        // again. That later call goes on to zero the handle instead.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Only the managed reference is dropped. Any method called after this passes a zero handle
        // to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The path and flag go to the native factory unchanged. A zero pointer from native code yields
  /// null rather than a wrapper, so callers must check for null before using the result. The
  /// wrapper is created with ownership false.
  /// </summary>
  public static CTORATstpSPTraderApi CreateTstpSPTraderApi(string pszFlowPath, bool bEncrypt) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpSPTraderApi_CreateTstpSPTraderApi__SWIG_0(pszFlowPath, bEncrypt);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpSPTraderApi(cPtr, false);
  }

  /// <summary>
  /// Same null-on-zero contract as the two-argument overload. It calls a separate native entry
  /// point that takes only the path.
  /// </summary>
  public static CTORATstpSPTraderApi CreateTstpSPTraderApi(string pszFlowPath) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpSPTraderApi_CreateTstpSPTraderApi__SWIG_1(pszFlowPath);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpSPTraderApi(cPtr, false);
  }

  /// <summary>
  /// Takes no arguments and reaches a third native entry point, with the same null check and
  /// non-owning wrapper as the other overloads.
  /// </summary>
  public static CTORATstpSPTraderApi CreateTstpSPTraderApi() {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpSPTraderApi_CreateTstpSPTraderApi__SWIG_2();
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpSPTraderApi(cPtr, false);
  }

  /// <summary>
  /// Static and needs no instance, so it can be called before any API object is created. The string
  /// comes back as the native layer marshals it.
  /// </summary>
  public static string GetApiVersion() {
    return TSTPPINVOKE.CTORATstpSPTraderApi_GetApiVersion();
  }

  /// <summary>
  /// Passes the live handle to native release. The wrapper itself is not disposed by this call and
  /// swigCPtr keeps its old value.
  /// </summary>
  public virtual void Release() {
    TSTPPINVOKE.CTORATstpSPTraderApi_Release(swigCPtr);
  }

  /// <summary>
  /// Takes no arguments besides the handle. Whatever was registered before this call, such as the
  /// callback object and addresses, is already held natively when Init runs.
  /// </summary>
  public virtual void Init() {
    TSTPPINVOKE.CTORATstpSPTraderApi_Init(swigCPtr);
  }

  /// <summary>
  /// Returns the native result as an int without interpretation. Whether it blocks is decided
  /// natively.
  /// </summary>
  public virtual int Join() {
    return TSTPPINVOKE.CTORATstpSPTraderApi_Join(swigCPtr);
  }

  /// <summary>
  /// The address string is marshalled and handed over as is. No validation or empty-string check
  /// happens on the managed side.
  /// </summary>
  public virtual void RegisterFront(string pszFrontAddress) {
    TSTPPINVOKE.CTORATstpSPTraderApi_RegisterFront(swigCPtr, pszFrontAddress);
  }

  /// <summary>
  /// Like RegisterFront, this forwards a single string with no managed checks; only the native
  /// entry point differs.
  /// </summary>
  public virtual void RegisterNameServer(string pszNsAddress) {
    TSTPPINVOKE.CTORATstpSPTraderApi_RegisterNameServer(swigCPtr, pszNsAddress);
  }

  /// <summary>
  /// Passes the callback wrapper's native handle, not the managed object. The managed
  /// CTORATstpSPTraderSpi therefore has to stay referenced elsewhere for as long as native code may
  /// call back into it.
  /// </summary>
  public virtual void RegisterSpi(CTORATstpSPTraderSpi pSpi) {
    TSTPPINVOKE.CTORATstpSPTraderApi_RegisterSpi(swigCPtr, CTORATstpSPTraderSpi.getCPtr(pSpi));
  }

  /// <summary>
  /// The enum is cast to its underlying int. A value outside the defined members is forwarded just
  /// the same, because the cast does not check it.
  /// </summary>
  public virtual void SubscribePrivateTopic(TORA_TE_RESUME_TYPE nResumeType) {
    TSTPPINVOKE.CTORATstpSPTraderApi_SubscribePrivateTopic(swigCPtr, (int)nResumeType);
  }

  /// <summary>
  /// Uses the same int conversion as SubscribePrivateTopic, with no range check on the enum value.
  /// </summary>
  public virtual void SubscribePublicTopic(TORA_TE_RESUME_TYPE nResumeType) {
    TSTPPINVOKE.CTORATstpSPTraderApi_SubscribePublicTopic(swigCPtr, (int)nResumeType);
  }

  /// <summary>
  /// The only request method here that takes no field object. It sends just the request ID next to
  /// the API handle and returns the native int unchanged.
  /// </summary>
  public virtual int ReqGetConnectionInfo(int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqGetConnectionInfo(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Shows the pattern every Req method below follows: the field wrapper is turned into its native
  /// handle, the request ID is forwarded untouched, and the native int is returned with no managed
  /// interpretation.
  /// </summary>
  public virtual int ReqUserLogin(CTORATstpSPReqUserLoginField pReqUserLoginField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqUserLogin(swigCPtr, CTORATstpSPReqUserLoginField.getCPtr(pReqUserLoginField), nRequestID);
  }

  /// <summary>
  /// The logout field goes through the field type's own getCPtr. Here the logout type's getCPtr,
  /// not this class's, decides what a null argument becomes.
  /// </summary>
  public virtual int ReqUserLogout(CTORATstpSPUserLogoutField pUserLogoutField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqUserLogout(swigCPtr, CTORATstpSPUserLogoutField.getCPtr(pUserLogoutField), nRequestID);
  }

  /// <summary>
  /// The password update field is marshalled only as a handle. Any values set on it must already be
  /// in place before this call.
  /// </summary>
  public virtual int ReqUserPasswordUpdate(CTORATstpSPUserPasswordUpdateField pUserPasswordUpdateField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqUserPasswordUpdate(swigCPtr, CTORATstpSPUserPasswordUpdateField.getCPtr(pUserPasswordUpdateField), nRequestID);
  }

  /// <summary>
  /// Follows the same handle-plus-ID forwarding as login, with no managed checks on either
  /// argument.
  /// </summary>
  public virtual int ReqInputDeviceSerial(CTORATstpSPReqInputDeviceSerialField pReqInputDeviceSerialField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqInputDeviceSerial(swigCPtr, CTORATstpSPReqInputDeviceSerialField.getCPtr(pReqInputDeviceSerialField), nRequestID);
  }

  /// <summary>
  /// The order field crosses the boundary only as a handle. Changing the managed field object after
  /// this returns has no effect on the request already passed down.
  /// </summary>
  public virtual int ReqOrderInsert(CTORATstpSPInputOrderField pInputOrderField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqOrderInsert(swigCPtr, CTORATstpSPInputOrderField.getCPtr(pInputOrderField), nRequestID);
  }

  /// <summary>
  /// The cancel or modify counterpart of ReqOrderInsert. Each insert/action pair in this class uses
  /// distinct field types and distinct native entry points.
  /// </summary>
  public virtual int ReqOrderAction(CTORATstpSPInputOrderActionField pInputOrderActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqOrderAction(swigCPtr, CTORATstpSPInputOrderActionField.getCPtr(pInputOrderActionField), nRequestID);
  }

  /// <summary>
  /// Exercise requests follow the insert/action pairing used for orders, with ReqExerciseAction
  /// below as the counterpart.
  /// </summary>
  public virtual int ReqExerciseInsert(CTORATstpSPInputExerciseField pInputExerciseField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqExerciseInsert(swigCPtr, CTORATstpSPInputExerciseField.getCPtr(pInputExerciseField), nRequestID);
  }

  public virtual int ReqExerciseAction(CTORATstpSPInputExerciseActionField pInputExerciseActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqExerciseAction(swigCPtr, CTORATstpSPInputExerciseActionField.getCPtr(pInputExerciseActionField), nRequestID);
  }

  /// <summary>
  /// Lock requests use the same insert/action pairing, each pair with its own field type.
  /// </summary>
  public virtual int ReqLockInsert(CTORATstpSPInputLockField pInputLockField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqLockInsert(swigCPtr, CTORATstpSPInputLockField.getCPtr(pInputLockField), nRequestID);
  }

  public virtual int ReqLockAction(CTORATstpSPInputLockActionField pInputLockActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqLockAction(swigCPtr, CTORATstpSPInputLockActionField.getCPtr(pInputLockActionField), nRequestID);
  }

  /// <summary>
  /// Combination orders have their own field types and entry points; they do not reuse the
  /// single-order methods.
  /// </summary>
  public virtual int ReqCombOrderInsert(CTORATstpSPInputCombOrderField pInputCombOrderField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqCombOrderInsert(swigCPtr, CTORATstpSPInputCombOrderField.getCPtr(pInputCombOrderField), nRequestID);
  }

  public virtual int ReqCombOrderAction(CTORATstpSPInputCombOrderActionField pInputCombOrderActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqCombOrderAction(swigCPtr, CTORATstpSPInputCombOrderActionField.getCPtr(pInputCombOrderActionField), nRequestID);
  }

  /// <summary>
  /// Conditional orders are also a separate insert/action pair, with their own field types and
  /// entry points.
  /// </summary>
  public virtual int ReqCondOrderInsert(CTORATstpSPInputCondOrderField pInputCondOrderField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqCondOrderInsert(swigCPtr, CTORATstpSPInputCondOrderField.getCPtr(pInputCondOrderField), nRequestID);
  }

  public virtual int ReqCondOrderAction(CTORATstpSPInputCondOrderActionField pInputCondOrderActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqCondOrderAction(swigCPtr, CTORATstpSPInputCondOrderActionField.getCPtr(pInputCondOrderActionField), nRequestID);
  }

  /// <summary>
  /// The last insert/action pair, for combination exercise, built the same way as the exercise pair
  /// above.
  /// </summary>
  public virtual int ReqCombExerciseInsert(CTORATstpSPInputCombExerciseField pInputCombExerciseField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqCombExerciseInsert(swigCPtr, CTORATstpSPInputCombExerciseField.getCPtr(pInputCombExerciseField), nRequestID);
  }

  public virtual int ReqCombExerciseAction(CTORATstpSPInputCombExerciseActionField pInputCombExerciseActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqCombExerciseAction(swigCPtr, CTORATstpSPInputCombExerciseActionField.getCPtr(pInputCombExerciseActionField), nRequestID);
  }

  /// <summary>
  /// Starts the inquiry group, where each method sends a Req…Field wrapper rather than an
  /// Input…Field. The forwarding is identical to the other request methods.
  /// </summary>
  public virtual int ReqInquiryMaxLockVolume(CTORATstpSPReqInquiryMaxLockVolumeField pReqInquiryMaxLockVolumeField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqInquiryMaxLockVolume(swigCPtr, CTORATstpSPReqInquiryMaxLockVolumeField.getCPtr(pReqInquiryMaxLockVolumeField), nRequestID);
  }

  public virtual int ReqInquiryMaxCoverVolume(CTORATstpSPReqInquiryMaxCoverVolumeField pReqInquiryMaxCoverVolumeField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqInquiryMaxCoverVolume(swigCPtr, CTORATstpSPReqInquiryMaxCoverVolumeField.getCPtr(pReqInquiryMaxCoverVolumeField), nRequestID);
  }

  /// <summary>
  /// The longest request type name in the class. It is still handled as a single handle plus
  /// request ID, with nothing computed in managed code.
  /// </summary>
  public virtual int ReqInquirySplitCombMarginDifference(CTORATstpSPReqInquirySplitCombMarginDifferenceField pReqInquirySplitCombMarginDifferenceField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqInquirySplitCombMarginDifference(swigCPtr, CTORATstpSPReqInquirySplitCombMarginDifferenceField.getCPtr(pReqInquirySplitCombMarginDifferenceField), nRequestID);
  }

  /// <summary>
  /// Transfer requests use Input…Field wrappers like the order requests. The amounts carried in the
  /// field are never read or checked here.
  /// </summary>
  public virtual int ReqTransferFund(CTORATstpSPInputTransferFundField pInputTransferFundField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqTransferFund(swigCPtr, CTORATstpSPInputTransferFundField.getCPtr(pInputTransferFundField), nRequestID);
  }

  public virtual int ReqTransferStockPosition(CTORATstpSPInputTransferStockPositionField pInputTransferStockPositionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqTransferStockPosition(swigCPtr, CTORATstpSPInputTransferStockPositionField.getCPtr(pInputTransferStockPositionField), nRequestID);
  }

  /// <summary>
  /// JZFund is the method's own name. The call sends the field handle and ID exactly as the other
  /// inquiry methods do.
  /// </summary>
  public virtual int ReqInquiryJZFund(CTORATstpSPReqInquiryJZFundField pReqInquiryJZFundField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqInquiryJZFund(swigCPtr, CTORATstpSPReqInquiryJZFundField.getCPtr(pReqInquiryJZFundField), nRequestID);
  }

  public virtual int ReqInquiryBankAccountFund(CTORATstpSPReqInquiryBankAccountFundField pReqInquiryBankAccountFundField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqInquiryBankAccountFund(swigCPtr, CTORATstpSPReqInquiryBankAccountFundField.getCPtr(pReqInquiryBankAccountFundField), nRequestID);
  }

  public virtual int ReqInquiryStockPosition(CTORATstpSPReqInquiryStockPositionField pReqInquiryStockPositionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqInquiryStockPosition(swigCPtr, CTORATstpSPReqInquiryStockPositionField.getCPtr(pReqInquiryStockPositionField), nRequestID);
  }

  /// <summary>
  /// Starts the query group, which uses Qry…Field wrappers. Every query method from here to the end
  /// of the class is a one-line pass-through with the same int result.
  /// </summary>
  public virtual int ReqQryExchange(CTORATstpSPQryExchangeField pQryExchangeField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryExchange(swigCPtr, CTORATstpSPQryExchangeField.getCPtr(pQryExchangeField), nRequestID);
  }

  public virtual int ReqQryMarketData(CTORATstpSPQryMarketDataField pQryMarketDataField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryMarketData(swigCPtr, CTORATstpSPQryMarketDataField.getCPtr(pQryMarketDataField), nRequestID);
  }

  public virtual int ReqQrySecurity(CTORATstpSPQrySecurityField pQrySecurityField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQrySecurity(swigCPtr, CTORATstpSPQrySecurityField.getCPtr(pQrySecurityField), nRequestID);
  }

  public virtual int ReqQryBUProxy(CTORATstpSPQryBUProxyField pQryBUProxyField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryBUProxy(swigCPtr, CTORATstpSPQryBUProxyField.getCPtr(pQryBUProxyField), nRequestID);
  }

  public virtual int ReqQryUser(CTORATstpSPQryUserField pQryUserField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryUser(swigCPtr, CTORATstpSPQryUserField.getCPtr(pQryUserField), nRequestID);
  }

  public virtual int ReqQryInvestor(CTORATstpSPQryInvestorField pQryInvestorField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryInvestor(swigCPtr, CTORATstpSPQryInvestorField.getCPtr(pQryInvestorField), nRequestID);
  }

  public virtual int ReqQryShareholderAccount(CTORATstpSPQryShareholderAccountField pQryShareholderAccountField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryShareholderAccount(swigCPtr, CTORATstpSPQryShareholderAccountField.getCPtr(pQryShareholderAccountField), nRequestID);
  }

  public virtual int ReqQryTradingAccount(CTORATstpSPQryTradingAccountField pQryTradingAccountField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryTradingAccount(swigCPtr, CTORATstpSPQryTradingAccountField.getCPtr(pQryTradingAccountField), nRequestID);
  }

  /// <summary>
  /// Order, trade and position queries are separate methods, each with its own field type and entry
  /// point. A caller issues one per kind of record.
  /// </summary>
  public virtual int ReqQryOrder(CTORATstpSPQryOrderField pQryOrderField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryOrder(swigCPtr, CTORATstpSPQryOrderField.getCPtr(pQryOrderField), nRequestID);
  }

  public virtual int ReqQryTrade(CTORATstpSPQryTradeField pQryTradeField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryTrade(swigCPtr, CTORATstpSPQryTradeField.getCPtr(pQryTradeField), nRequestID);
  }

  public virtual int ReqQryPosition(CTORATstpSPQryPositionField pQryPositionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryPosition(swigCPtr, CTORATstpSPQryPositionField.getCPtr(pQryPositionField), nRequestID);
  }

  public virtual int ReqQryTradingFee(CTORATstpSPQryTradingFeeField pQryTradingFeeField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryTradingFee(swigCPtr, CTORATstpSPQryTradingFeeField.getCPtr(pQryTradingFeeField), nRequestID);
  }

  public virtual int ReqQryInvestorTradingFee(CTORATstpSPQryInvestorTradingFeeField pQryInvestorTradingFeeField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryInvestorTradingFee(swigCPtr, CTORATstpSPQryInvestorTradingFeeField.getCPtr(pQryInvestorTradingFeeField), nRequestID);
  }

  public virtual int ReqQryInvestorMarginFee(CTORATstpSPQryInvestorMarginFeeField pQryInvestorMarginFeeField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryInvestorMarginFee(swigCPtr, CTORATstpSPQryInvestorMarginFeeField.getCPtr(pQryInvestorMarginFeeField), nRequestID);
  }

  public virtual int ReqQryOrderFundDetail(CTORATstpSPQryOrderFundDetailField pQryOrderFundDetailField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryOrderFundDetail(swigCPtr, CTORATstpSPQryOrderFundDetailField.getCPtr(pQryOrderFundDetailField), nRequestID);
  }

  public virtual int ReqQryFundTransferDetail(CTORATstpSPQryFundTransferDetailField pQryFundTransferDetailField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryFundTransferDetail(swigCPtr, CTORATstpSPQryFundTransferDetailField.getCPtr(pQryFundTransferDetailField), nRequestID);
  }

  public virtual int ReqQryPositionTransferDetail(CTORATstpSPQryPositionTransferDetailField pQryPositionTransferDetailField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryPositionTransferDetail(swigCPtr, CTORATstpSPQryPositionTransferDetailField.getCPtr(pQryPositionTransferDetailField), nRequestID);
  }

  /// <summary>
  /// Unlike ReqOrderAction, which submits an action, this query method takes a Qry field for order
  /// actions already recorded.
  /// </summary>
  public virtual int ReqQryOrderAction(CTORATstpSPQryOrderActionField pQryOrderActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryOrderAction(swigCPtr, CTORATstpSPQryOrderActionField.getCPtr(pQryOrderActionField), nRequestID);
  }

  public virtual int ReqQryStockPosition(CTORATstpSPQryStockPositionField pQryStockPositionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryStockPosition(swigCPtr, CTORATstpSPQryStockPositionField.getCPtr(pQryStockPositionField), nRequestID);
  }

  public virtual int ReqQryLock(CTORATstpSPQryLockField pQryLockField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryLock(swigCPtr, CTORATstpSPQryLockField.getCPtr(pQryLockField), nRequestID);
  }

  public virtual int ReqQryExercise(CTORATstpSPQryExerciseField pQryExerciseField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryExercise(swigCPtr, CTORATstpSPQryExerciseField.getCPtr(pQryExerciseField), nRequestID);
  }

  public virtual int ReqQryLockPosition(CTORATstpSPQryLockPositionField pQryLockPositionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryLockPosition(swigCPtr, CTORATstpSPQryLockPositionField.getCPtr(pQryLockPositionField), nRequestID);
  }

  public virtual int ReqQryExerciseAction(CTORATstpSPQryExerciseActionField pQryExerciseActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryExerciseAction(swigCPtr, CTORATstpSPQryExerciseActionField.getCPtr(pQryExerciseActionField), nRequestID);
  }

  public virtual int ReqQryLockAction(CTORATstpSPQryLockActionField pQryLockActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryLockAction(swigCPtr, CTORATstpSPQryLockActionField.getCPtr(pQryLockActionField), nRequestID);
  }

  public virtual int ReqQryStockPositionTransferDetail(CTORATstpSPQryStockPositionTransferDetailField pQryStockPositionTransferDetailField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryStockPositionTransferDetail(swigCPtr, CTORATstpSPQryStockPositionTransferDetailField.getCPtr(pQryStockPositionTransferDetailField), nRequestID);
  }

  public virtual int ReqQryTradingNotice(CTORATstpSPQryTradingNoticeField pQryTradingNoticeField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryTradingNotice(swigCPtr, CTORATstpSPQryTradingNoticeField.getCPtr(pQryTradingNoticeField), nRequestID);
  }

  public virtual int ReqQryStockDisposal(CTORATstpSPQryStockDisposalField pQryStockDisposalField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryStockDisposal(swigCPtr, CTORATstpSPQryStockDisposalField.getCPtr(pQryStockDisposalField), nRequestID);
  }

  public virtual int ReqQryStockDisposalAction(CTORATstpSPQryStockDisposalActionField pQryStockDisposalActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryStockDisposalAction(swigCPtr, CTORATstpSPQryStockDisposalActionField.getCPtr(pQryStockDisposalActionField), nRequestID);
  }

  /// <summary>
  /// The conditional order query and its action query mirror the ReqCondOrderInsert and
  /// ReqCondOrderAction pair, with Qry field types instead of Input ones.
  /// </summary>
  public virtual int ReqQryCondOrder(CTORATstpSPQryCondOrderField pQryCondOrderField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryCondOrder(swigCPtr, CTORATstpSPQryCondOrderField.getCPtr(pQryCondOrderField), nRequestID);
  }

  public virtual int ReqQryCondOrderAction(CTORATstpSPQryCondOrderActionField pQryCondOrderActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryCondOrderAction(swigCPtr, CTORATstpSPQryCondOrderActionField.getCPtr(pQryCondOrderActionField), nRequestID);
  }

  public virtual int ReqQryInvestorLimitPosition(CTORATstpSPQryInvestorLimitPositionField pQryInvestorLimitPositionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryInvestorLimitPosition(swigCPtr, CTORATstpSPQryInvestorLimitPositionField.getCPtr(pQryInvestorLimitPositionField), nRequestID);
  }

  public virtual int ReqQryInvestorLimitAmount(CTORATstpSPQryInvestorLimitAmountField pQryInvestorLimitAmountField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryInvestorLimitAmount(swigCPtr, CTORATstpSPQryInvestorLimitAmountField.getCPtr(pQryInvestorLimitAmountField), nRequestID);
  }

  /// <summary>
  /// This combination query group runs to the end of the class. Each method forwards its field
  /// handle and request ID like the queries above.
  /// </summary>
  public virtual int ReqQryCombOrderAction(CTORATstpSPQryCombOrderActionField pQryCombOrderActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryCombOrderAction(swigCPtr, CTORATstpSPQryCombOrderActionField.getCPtr(pQryCombOrderActionField), nRequestID);
  }

  public virtual int ReqQryCombOrder(CTORATstpSPQryCombOrderField pQryCombOrderField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryCombOrder(swigCPtr, CTORATstpSPQryCombOrderField.getCPtr(pQryCombOrderField), nRequestID);
  }

  public virtual int ReqQryCombPosition(CTORATstpSPQryCombPositionField pQryCombPositionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryCombPosition(swigCPtr, CTORATstpSPQryCombPositionField.getCPtr(pQryCombPositionField), nRequestID);
  }

  public virtual int ReqQryCombPosDetail(CTORATstpSPQryCombPosDetailField pQryCombPosDetailField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryCombPosDetail(swigCPtr, CTORATstpSPQryCombPosDetailField.getCPtr(pQryCombPosDetailField), nRequestID);
  }

  public virtual int ReqQryExerciseAppointment(CTORATstpSPQryExerciseAppointmentField pQryExerciseAppointmentField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryExerciseAppointment(swigCPtr, CTORATstpSPQryExerciseAppointmentField.getCPtr(pQryExerciseAppointmentField), nRequestID);
  }

  public virtual int ReqQryInsufficientCoveredStockPosition(CTORATstpSPQryInsufficientCoveredStockPositionField pQryInsufficientCoveredStockPositionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryInsufficientCoveredStockPosition(swigCPtr, CTORATstpSPQryInsufficientCoveredStockPositionField.getCPtr(pQryInsufficientCoveredStockPositionField), nRequestID);
  }

  public virtual int ReqQryCombSecurity(CTORATstpSPQryCombSecurityField pQryCombSecurityField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryCombSecurity(swigCPtr, CTORATstpSPQryCombSecurityField.getCPtr(pQryCombSecurityField), nRequestID);
  }

  public virtual int ReqQryCombExercise(CTORATstpSPQryCombExerciseField pQryCombExerciseField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryCombExercise(swigCPtr, CTORATstpSPQryCombExerciseField.getCPtr(pQryCombExerciseField), nRequestID);
  }

  /// <summary>
  /// The last query method, the query counterpart of ReqCombExerciseAction, built with the same
  /// handle-and-ID forwarding.
  /// </summary>
  public virtual int ReqQryCombExerciseAction(CTORATstpSPQryCombExerciseActionField pQryCombExerciseActionField, int nRequestID) {
    return TSTPPINVOKE.CTORATstpSPTraderApi_ReqQryCombExerciseAction(swigCPtr, CTORATstpSPQryCombExerciseActionField.getCPtr(pQryCombExerciseActionField), nRequestID);
  }

}

}
