/*
 * Wraps a native trader API object in a managed class. The class holds a native pointer in a
 * HandleRef, and each instance method forwards to a matching static entry on
 * thosttraderapiPINVOKE, passing that handle first. Request methods also pass the argument's own
 * handle and the caller's request ID. Instances come only from the CreateFtdcTraderApi overloads,
 * because the constructor is internal, and each overload returns null when the native side hands
 * back a zero pointer. Those instances do not own their native memory, so Dispose only forgets the
 * pointer, and the int results of requests go back to the caller untouched.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

/// <summary>
/// Implements IDisposable with the usual finalizer pattern. Its only state is the handle and an
/// ownership flag, and every method below reads that state.
/// </summary>
public class CThostFtdcTraderApi : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. HandleRef keeps the wrapper from being collected
  /// while a native call that received it is still running. Dispose replaces it with a zero handle,
  /// and from then on every forwarding method passes a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is meant to destroy the native object. Every factory in this class
  /// passes false, so for those instances Dispose never reaches its throwing branch. It is
  /// protected, so a subclass can read or set it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal, so code outside the assembly can get an instance only through CreateFtdcTraderApi.
  /// The pointer is stored as given with no zero check here; the factories check for zero before
  /// calling this.
  /// </summary>
  internal CThostFtdcTraderApi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code. A null argument maps to a zero handle
  /// instead of raising NullReferenceException, so native code then receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcTraderApi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native pointer to the caller. It captures the handle, clears the flag
  /// so the following Dispose takes the non-throwing path and zeroes this wrapper's handle, then
  /// returns the captured value. On an instance that does not own its memory it throws
  /// ApplicationException, and that includes every instance the factories here create. Null gives a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTraderApi obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Read before Dispose, because Dispose overwrites swigCPtr with a zero handle and the caller
      // would otherwise get zero back.
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose. With the flag still true, Dispose would throw
      // MethodAccessException instead of clearing the handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It passes false,
  /// though Dispose(bool) never reads that argument.
  /// </summary>
  ~CThostFtdcTraderApi() {
    Dispose(false);
  }

  /// <summary>
  /// Afterwards the wrapper holds a zero handle and the finalizer will not run. The native object
  /// itself is not destroyed by this call.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so a Dispose and a finalizer run, or two Dispose calls, cannot overlap.
  /// A zero handle means already disposed, so repeat calls do nothing. For an owned pointer it
  /// clears the flag and throws MethodAccessException, leaving the handle set; a later call then
  /// sees the flag false and zeroes the handle. For an unowned pointer, the factory case, it just
  /// zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Two-argument overload: the flow path and production-mode flag go to the native factory as
  /// given, with no managed validation. A zero result becomes null, so callers must check for null
  /// before calling any instance method. Otherwise the wrapper is built with ownership false, so
  /// disposing it never destroys the native object.
  /// </summary>
  public static CThostFtdcTraderApi CreateFtdcTraderApi(string pszFlowPath, bool bIsProductionMode) {
    IntPtr cPtr = thosttraderapiPINVOKE.CThostFtdcTraderApi_CreateFtdcTraderApi__SWIG_0(pszFlowPath, bIsProductionMode);
    if (cPtr == IntPtr.Zero) {
      return null;
    } else {
      return new CThostFtdcTraderApi(cPtr, false);
    }
  }

  /// <summary>
  /// Calls a separate native entry that takes only the flow path, so no production-mode flag is
  /// sent. Null handling and non-owning construction match the two-argument overload.
  /// </summary>
  public static CThostFtdcTraderApi CreateFtdcTraderApi(string pszFlowPath) {
    IntPtr cPtr = thosttraderapiPINVOKE.CThostFtdcTraderApi_CreateFtdcTraderApi__SWIG_1(pszFlowPath);
    if (cPtr == IntPtr.Zero) {
      return null;
    } else {
      return new CThostFtdcTraderApi(cPtr, false);
    }
  }

  /// <summary>
  /// Takes no arguments and calls a third native entry. Like the other overloads, it returns null
  /// for a zero pointer and a non-owning wrapper otherwise.
  /// </summary>
  public static CThostFtdcTraderApi CreateFtdcTraderApi() {
    IntPtr cPtr = thosttraderapiPINVOKE.CThostFtdcTraderApi_CreateFtdcTraderApi__SWIG_2();
    if (cPtr == IntPtr.Zero) {
      return null;
    } else {
      return new CThostFtdcTraderApi(cPtr, false);
    }
  }

  /// <summary>
  /// Static, so it needs no instance and can be called before any CreateFtdcTraderApi. The string
  /// comes straight from the native call, with marshalling as declared on thosttraderapiPINVOKE.
  /// </summary>
  public static string GetApiVersion() {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_GetApiVersion();
  }

  /// <summary>
  /// Forwards the current handle to the native release entry. It changes neither swigCPtr nor
  /// swigCMemOwn, so the wrapper keeps its pointer afterwards and Dispose behaves as before.
  /// </summary>
  public virtual void Release() {
    thosttraderapiPINVOKE.CThostFtdcTraderApi_Release(swigCPtr);
  }

  /// <summary>
  /// Passes only the handle. Like every instance method here it does not check for a zero handle,
  /// so after Dispose a zero pointer reaches native code.
  /// </summary>
  public virtual void Init() {
    thosttraderapiPINVOKE.CThostFtdcTraderApi_Init(swigCPtr);
  }

  /// <summary>
  /// Returns the native int unchanged. The wrapper adds no waiting, timeout or interpretation of
  /// its own.
  /// </summary>
  public virtual int Join() {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_Join(swigCPtr);
  }

  /// <summary>
  /// Nothing is cached, so each call asks the native side again. The string arrives through the
  /// marshalling declared on thosttraderapiPINVOKE.
  /// </summary>
  public virtual string GetTradingDay() {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_GetTradingDay(swigCPtr);
  }

  /// <summary>
  /// Returns nothing. The only data exchanged is the handle of pFrontInfo, obtained through
  /// CThostFtdcFrontInfoField.getCPtr.
  /// </summary>
  public virtual void GetFrontInfo(CThostFtdcFrontInfoField pFrontInfo) {
    thosttraderapiPINVOKE.CThostFtdcTraderApi_GetFrontInfo(swigCPtr, CThostFtdcFrontInfoField.getCPtr(pFrontInfo));
  }

  /// <summary>
  /// The address string passes through without any format check in managed code. Each call forwards
  /// on its own, so calling it several times sends several registrations.
  /// </summary>
  public virtual void RegisterFront(string pszFrontAddress) {
    thosttraderapiPINVOKE.CThostFtdcTraderApi_RegisterFront(swigCPtr, pszFrontAddress);
  }

  /// <summary>
  /// Like RegisterFront, the string goes straight to native code; no managed check is made on it.
  /// </summary>
  public virtual void RegisterNameServer(string pszNsAddress) {
    thosttraderapiPINVOKE.CThostFtdcTraderApi_RegisterNameServer(swigCPtr, pszNsAddress);
  }

  /// <summary>
  /// Passes the user info field's handle and returns nothing, so this method reports no success or
  /// failure to the caller.
  /// </summary>
  public virtual void RegisterFensUserInfo(CThostFtdcFensUserInfoField pFensUserInfo) {
    thosttraderapiPINVOKE.CThostFtdcTraderApi_RegisterFensUserInfo(swigCPtr, CThostFtdcFensUserInfoField.getCPtr(pFensUserInfo));
  }

  /// <summary>
  /// Passes the handle from CThostFtdcTraderSpi.getCPtr for pSpi. This wrapper stores no managed
  /// reference to pSpi, so keeping that object alive after the call is up to the caller.
  /// </summary>
  public virtual void RegisterSpi(CThostFtdcTraderSpi pSpi) {
    thosttraderapiPINVOKE.CThostFtdcTraderApi_RegisterSpi(swigCPtr, CThostFtdcTraderSpi.getCPtr(pSpi));
  }

  /// <summary>
  /// The enum is cast to int before crossing to native code, so native code sees the numeric values
  /// of the THOST_TE_RESUME_TYPE members. An int cast into the enum that names no member is not
  /// rejected here.
  /// </summary>
  public virtual void SubscribePrivateTopic(THOST_TE_RESUME_TYPE nResumeType) {
    thosttraderapiPINVOKE.CThostFtdcTraderApi_SubscribePrivateTopic(swigCPtr, (int)nResumeType);
  }

  /// <summary>
  /// Uses the same int conversion as SubscribePrivateTopic, sent to the public-topic native entry
  /// instead.
  /// </summary>
  public virtual void SubscribePublicTopic(THOST_TE_RESUME_TYPE nResumeType) {
    thosttraderapiPINVOKE.CThostFtdcTraderApi_SubscribePublicTopic(swigCPtr, (int)nResumeType);
  }

  /// <summary>
  /// Request methods from here on share one shape: the field's handle and nRequestID go to a native
  /// entry, and its int result is returned unchanged. This class neither checks nor generates
  /// nRequestID, so choosing distinct IDs is up to the caller.
  /// </summary>
  public virtual int ReqAuthenticate(CThostFtdcReqAuthenticateField pReqAuthenticateField, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqAuthenticate(swigCPtr, CThostFtdcReqAuthenticateField.getCPtr(pReqAuthenticateField), nRequestID);
  }

  /// <summary>
  /// Takes no request ID, unlike the Req methods. It shares CThostFtdcUserSystemInfoField with
  /// SubmitUserSystemInfo but calls a different native entry.
  /// </summary>
  public virtual int RegisterUserSystemInfo(CThostFtdcUserSystemInfoField pUserSystemInfo) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_RegisterUserSystemInfo(swigCPtr, CThostFtdcUserSystemInfoField.getCPtr(pUserSystemInfo));
  }

  /// <summary>
  /// Takes the same field type as RegisterUserSystemInfo. Which of the two applies is decided only
  /// by the native entry called, not by anything in the argument.
  /// </summary>
  public virtual int SubmitUserSystemInfo(CThostFtdcUserSystemInfoField pUserSystemInfo) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_SubmitUserSystemInfo(swigCPtr, CThostFtdcUserSystemInfoField.getCPtr(pUserSystemInfo));
  }

  /// <summary>
  /// Same shape as RegisterUserSystemInfo, with no request ID and its own field type,
  /// CThostFtdcWechatUserSystemInfoField.
  /// </summary>
  public virtual int RegisterWechatUserSystemInfo(CThostFtdcWechatUserSystemInfoField pUserSystemInfo) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_RegisterWechatUserSystemInfo(swigCPtr, CThostFtdcWechatUserSystemInfoField.getCPtr(pUserSystemInfo));
  }

  /// <summary>
  /// Pairs with RegisterWechatUserSystemInfo as SubmitUserSystemInfo pairs with
  /// RegisterUserSystemInfo: same field type, different native entry.
  /// </summary>
  public virtual int SubmitWechatUserSystemInfo(CThostFtdcWechatUserSystemInfoField pUserSystemInfo) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_SubmitWechatUserSystemInfo(swigCPtr, CThostFtdcWechatUserSystemInfoField.getCPtr(pUserSystemInfo));
  }

  /// <summary>
  /// Returns the native int directly. This wrapper gives no meaning to particular values, so
  /// callers must interpret them.
  /// </summary>
  public virtual int ReqUserLogin(CThostFtdcReqUserLoginField pReqUserLoginField, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqUserLogin(swigCPtr, CThostFtdcReqUserLoginField.getCPtr(pReqUserLoginField), nRequestID);
  }

  /// <summary>
  /// Takes CThostFtdcUserLogoutField rather than a Req-prefixed type like ReqUserLogin does; the
  /// forwarding is otherwise identical.
  /// </summary>
  public virtual int ReqUserLogout(CThostFtdcUserLogoutField pUserLogout, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqUserLogout(swigCPtr, CThostFtdcUserLogoutField.getCPtr(pUserLogout), nRequestID);
  }

  /// <summary>
  /// The user-password and trading-account-password updates use distinct field types and distinct
  /// native entries. Nothing in managed code links them.
  /// </summary>
  public virtual int ReqUserPasswordUpdate(CThostFtdcUserPasswordUpdateField pUserPasswordUpdate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqUserPasswordUpdate(swigCPtr, CThostFtdcUserPasswordUpdateField.getCPtr(pUserPasswordUpdate), nRequestID);
  }

  /// <summary>
  /// Forwards the trading account password field with nRequestID; the result is the native int as
  /// returned.
  /// </summary>
  public virtual int ReqTradingAccountPasswordUpdate(CThostFtdcTradingAccountPasswordUpdateField pTradingAccountPasswordUpdate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqTradingAccountPasswordUpdate(swigCPtr, CThostFtdcTradingAccountPasswordUpdateField.getCPtr(pTradingAccountPasswordUpdate), nRequestID);
  }

  /// <summary>
  /// Forwards the auth-method query. Its result feeds no other method in this class.
  /// </summary>
  public virtual int ReqUserAuthMethod(CThostFtdcReqUserAuthMethodField pReqUserAuthMethod, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqUserAuthMethod(swigCPtr, CThostFtdcReqUserAuthMethodField.getCPtr(pReqUserAuthMethod), nRequestID);
  }

  /// <summary>
  /// Nothing here links ReqGenUserCaptcha to ReqUserLoginWithCaptcha. Any data one needs from the
  /// other has to pass through the caller's own field objects.
  /// </summary>
  public virtual int ReqGenUserCaptcha(CThostFtdcReqGenUserCaptchaField pReqGenUserCaptcha, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqGenUserCaptcha(swigCPtr, CThostFtdcReqGenUserCaptchaField.getCPtr(pReqGenUserCaptcha), nRequestID);
  }

  /// <summary>
  /// Same shape as ReqGenUserCaptcha, with its own field type and native entry, and no managed link
  /// to ReqUserLoginWithText.
  /// </summary>
  public virtual int ReqGenUserText(CThostFtdcReqGenUserTextField pReqGenUserText, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqGenUserText(swigCPtr, CThostFtdcReqGenUserTextField.getCPtr(pReqGenUserText), nRequestID);
  }

  /// <summary>
  /// The captcha, text and OTP login variants each have their own field type and native entry. None
  /// of them calls ReqUserLogin, so choosing among them is the caller's decision.
  /// </summary>
  public virtual int ReqUserLoginWithCaptcha(CThostFtdcReqUserLoginWithCaptchaField pReqUserLoginWithCaptcha, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqUserLoginWithCaptcha(swigCPtr, CThostFtdcReqUserLoginWithCaptchaField.getCPtr(pReqUserLoginWithCaptcha), nRequestID);
  }

  public virtual int ReqUserLoginWithText(CThostFtdcReqUserLoginWithTextField pReqUserLoginWithText, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqUserLoginWithText(swigCPtr, CThostFtdcReqUserLoginWithTextField.getCPtr(pReqUserLoginWithText), nRequestID);
  }

  /// <summary>
  /// The OTP variant forwards like the other two; no one-time value is produced or checked in
  /// managed code.
  /// </summary>
  public virtual int ReqUserLoginWithOTP(CThostFtdcReqUserLoginWithOTPField pReqUserLoginWithOTP, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqUserLoginWithOTP(swigCPtr, CThostFtdcReqUserLoginWithOTPField.getCPtr(pReqUserLoginWithOTP), nRequestID);
  }

  /// <summary>
  /// Passes the order field's handle and request ID. The int returned is the native call's own
  /// result, and this class neither stores nor tracks the order.
  /// </summary>
  public virtual int ReqOrderInsert(CThostFtdcInputOrderField pInputOrder, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqOrderInsert(swigCPtr, CThostFtdcInputOrderField.getCPtr(pInputOrder), nRequestID);
  }

  /// <summary>
  /// Parked orders use field types separate from ReqOrderInsert and ReqOrderAction and route to
  /// separate native entries, so one field object cannot be reused across the two families without
  /// a type change.
  /// </summary>
  public virtual int ReqParkedOrderInsert(CThostFtdcParkedOrderField pParkedOrder, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqParkedOrderInsert(swigCPtr, CThostFtdcParkedOrderField.getCPtr(pParkedOrder), nRequestID);
  }

  public virtual int ReqParkedOrderAction(CThostFtdcParkedOrderActionField pParkedOrderAction, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqParkedOrderAction(swigCPtr, CThostFtdcParkedOrderActionField.getCPtr(pParkedOrderAction), nRequestID);
  }

  /// <summary>
  /// Forwards an order action using CThostFtdcInputOrderActionField, distinct from the parked
  /// action type taken by ReqParkedOrderAction.
  /// </summary>
  public virtual int ReqOrderAction(CThostFtdcInputOrderActionField pInputOrderAction, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqOrderAction(swigCPtr, CThostFtdcInputOrderActionField.getCPtr(pInputOrderAction), nRequestID);
  }

  public virtual int ReqQryMaxOrderVolume(CThostFtdcQryMaxOrderVolumeField pQryMaxOrderVolume, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryMaxOrderVolume(swigCPtr, CThostFtdcQryMaxOrderVolumeField.getCPtr(pQryMaxOrderVolume), nRequestID);
  }

  /// <summary>
  /// Forwards the confirm field. No state in this wrapper records that a confirmation was sent.
  /// </summary>
  public virtual int ReqSettlementInfoConfirm(CThostFtdcSettlementInfoConfirmField pSettlementInfoConfirm, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqSettlementInfoConfirm(swigCPtr, CThostFtdcSettlementInfoConfirmField.getCPtr(pSettlementInfoConfirm), nRequestID);
  }

  /// <summary>
  /// The two remove methods take their own field types and do not call ReqParkedOrderInsert or
  /// ReqParkedOrderAction.
  /// </summary>
  public virtual int ReqRemoveParkedOrder(CThostFtdcRemoveParkedOrderField pRemoveParkedOrder, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqRemoveParkedOrder(swigCPtr, CThostFtdcRemoveParkedOrderField.getCPtr(pRemoveParkedOrder), nRequestID);
  }

  public virtual int ReqRemoveParkedOrderAction(CThostFtdcRemoveParkedOrderActionField pRemoveParkedOrderAction, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqRemoveParkedOrderAction(swigCPtr, CThostFtdcRemoveParkedOrderActionField.getCPtr(pRemoveParkedOrderAction), nRequestID);
  }

  /// <summary>
  /// The exec order insert and action methods each map one field type to one native entry, with no
  /// shared managed logic.
  /// </summary>
  public virtual int ReqExecOrderInsert(CThostFtdcInputExecOrderField pInputExecOrder, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqExecOrderInsert(swigCPtr, CThostFtdcInputExecOrderField.getCPtr(pInputExecOrder), nRequestID);
  }

  public virtual int ReqExecOrderAction(CThostFtdcInputExecOrderActionField pInputExecOrderAction, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqExecOrderAction(swigCPtr, CThostFtdcInputExecOrderActionField.getCPtr(pInputExecOrderAction), nRequestID);
  }

  /// <summary>
  /// The for-quote, quote and quote action methods are three independent forwards with three
  /// distinct field types.
  /// </summary>
  public virtual int ReqForQuoteInsert(CThostFtdcInputForQuoteField pInputForQuote, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqForQuoteInsert(swigCPtr, CThostFtdcInputForQuoteField.getCPtr(pInputForQuote), nRequestID);
  }

  public virtual int ReqQuoteInsert(CThostFtdcInputQuoteField pInputQuote, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQuoteInsert(swigCPtr, CThostFtdcInputQuoteField.getCPtr(pInputQuote), nRequestID);
  }

  public virtual int ReqQuoteAction(CThostFtdcInputQuoteActionField pInputQuoteAction, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQuoteAction(swigCPtr, CThostFtdcInputQuoteActionField.getCPtr(pInputQuoteAction), nRequestID);
  }

  /// <summary>
  /// Takes CThostFtdcInputBatchOrderActionField. Any batching is described by that field; no loop
  /// over orders happens here.
  /// </summary>
  public virtual int ReqBatchOrderAction(CThostFtdcInputBatchOrderActionField pInputBatchOrderAction, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqBatchOrderAction(swigCPtr, CThostFtdcInputBatchOrderActionField.getCPtr(pInputBatchOrderAction), nRequestID);
  }

  /// <summary>
  /// The option self-close insert and action methods follow the same single-forward shape, each
  /// with its own field type.
  /// </summary>
  public virtual int ReqOptionSelfCloseInsert(CThostFtdcInputOptionSelfCloseField pInputOptionSelfClose, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqOptionSelfCloseInsert(swigCPtr, CThostFtdcInputOptionSelfCloseField.getCPtr(pInputOptionSelfClose), nRequestID);
  }

  public virtual int ReqOptionSelfCloseAction(CThostFtdcInputOptionSelfCloseActionField pInputOptionSelfCloseAction, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqOptionSelfCloseAction(swigCPtr, CThostFtdcInputOptionSelfCloseActionField.getCPtr(pInputOptionSelfCloseAction), nRequestID);
  }

  /// <summary>
  /// Forwards the comb action insert. ReqQryCombAction further down queries through a separate
  /// field type and entry.
  /// </summary>
  public virtual int ReqCombActionInsert(CThostFtdcInputCombActionField pInputCombAction, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqCombActionInsert(swigCPtr, CThostFtdcInputCombActionField.getCPtr(pInputCombAction), nRequestID);
  }

  /// <summary>
  /// The ReqQry methods from here take a query field handle and nRequestID and return only the
  /// native int; no query data is returned through these methods.
  /// </summary>
  public virtual int ReqQryOrder(CThostFtdcQryOrderField pQryOrder, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryOrder(swigCPtr, CThostFtdcQryOrderField.getCPtr(pQryOrder), nRequestID);
  }

  public virtual int ReqQryTrade(CThostFtdcQryTradeField pQryTrade, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryTrade(swigCPtr, CThostFtdcQryTradeField.getCPtr(pQryTrade), nRequestID);
  }

  /// <summary>
  /// The position query and the position detail and combine detail queries further down use three
  /// different field types and entries.
  /// </summary>
  public virtual int ReqQryInvestorPosition(CThostFtdcQryInvestorPositionField pQryInvestorPosition, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorPosition(swigCPtr, CThostFtdcQryInvestorPositionField.getCPtr(pQryInvestorPosition), nRequestID);
  }

  public virtual int ReqQryTradingAccount(CThostFtdcQryTradingAccountField pQryTradingAccount, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryTradingAccount(swigCPtr, CThostFtdcQryTradingAccountField.getCPtr(pQryTradingAccount), nRequestID);
  }

  public virtual int ReqQryInvestor(CThostFtdcQryInvestorField pQryInvestor, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestor(swigCPtr, CThostFtdcQryInvestorField.getCPtr(pQryInvestor), nRequestID);
  }

  public virtual int ReqQryTradingCode(CThostFtdcQryTradingCodeField pQryTradingCode, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryTradingCode(swigCPtr, CThostFtdcQryTradingCodeField.getCPtr(pQryTradingCode), nRequestID);
  }

  /// <summary>
  /// The margin rate and commission rate queries are independent forwards. Neither caches what it
  /// was asked for.
  /// </summary>
  public virtual int ReqQryInstrumentMarginRate(CThostFtdcQryInstrumentMarginRateField pQryInstrumentMarginRate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInstrumentMarginRate(swigCPtr, CThostFtdcQryInstrumentMarginRateField.getCPtr(pQryInstrumentMarginRate), nRequestID);
  }

  public virtual int ReqQryInstrumentCommissionRate(CThostFtdcQryInstrumentCommissionRateField pQryInstrumentCommissionRate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInstrumentCommissionRate(swigCPtr, CThostFtdcQryInstrumentCommissionRateField.getCPtr(pQryInstrumentCommissionRate), nRequestID);
  }

  public virtual int ReqQryUserSession(CThostFtdcQryUserSessionField pQryUserSession, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryUserSession(swigCPtr, CThostFtdcQryUserSessionField.getCPtr(pQryUserSession), nRequestID);
  }

  public virtual int ReqQryExchange(CThostFtdcQryExchangeField pQryExchange, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryExchange(swigCPtr, CThostFtdcQryExchangeField.getCPtr(pQryExchange), nRequestID);
  }

  public virtual int ReqQryProduct(CThostFtdcQryProductField pQryProduct, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryProduct(swigCPtr, CThostFtdcQryProductField.getCPtr(pQryProduct), nRequestID);
  }

  /// <summary>
  /// Forwards the instrument query field. ReqQryClassifiedInstrument further down uses its own type
  /// and entry.
  /// </summary>
  public virtual int ReqQryInstrument(CThostFtdcQryInstrumentField pQryInstrument, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInstrument(swigCPtr, CThostFtdcQryInstrumentField.getCPtr(pQryInstrument), nRequestID);
  }

  public virtual int ReqQryDepthMarketData(CThostFtdcQryDepthMarketDataField pQryDepthMarketData, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryDepthMarketData(swigCPtr, CThostFtdcQryDepthMarketDataField.getCPtr(pQryDepthMarketData), nRequestID);
  }

  public virtual int ReqQryTraderOffer(CThostFtdcQryTraderOfferField pQryTraderOffer, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryTraderOffer(swigCPtr, CThostFtdcQryTraderOfferField.getCPtr(pQryTraderOffer), nRequestID);
  }

  /// <summary>
  /// The settlement info query and ReqQrySettlementInfoConfirm use separate field types, and
  /// neither calls ReqSettlementInfoConfirm.
  /// </summary>
  public virtual int ReqQrySettlementInfo(CThostFtdcQrySettlementInfoField pQrySettlementInfo, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySettlementInfo(swigCPtr, CThostFtdcQrySettlementInfoField.getCPtr(pQrySettlementInfo), nRequestID);
  }

  public virtual int ReqQryTransferBank(CThostFtdcQryTransferBankField pQryTransferBank, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryTransferBank(swigCPtr, CThostFtdcQryTransferBankField.getCPtr(pQryTransferBank), nRequestID);
  }

  public virtual int ReqQryInvestorPositionDetail(CThostFtdcQryInvestorPositionDetailField pQryInvestorPositionDetail, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorPositionDetail(swigCPtr, CThostFtdcQryInvestorPositionDetailField.getCPtr(pQryInvestorPositionDetail), nRequestID);
  }

  public virtual int ReqQryNotice(CThostFtdcQryNoticeField pQryNotice, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryNotice(swigCPtr, CThostFtdcQryNoticeField.getCPtr(pQryNotice), nRequestID);
  }

  public virtual int ReqQrySettlementInfoConfirm(CThostFtdcQrySettlementInfoConfirmField pQrySettlementInfoConfirm, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySettlementInfoConfirm(swigCPtr, CThostFtdcQrySettlementInfoConfirmField.getCPtr(pQrySettlementInfoConfirm), nRequestID);
  }

  public virtual int ReqQryInvestorPositionCombineDetail(CThostFtdcQryInvestorPositionCombineDetailField pQryInvestorPositionCombineDetail, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorPositionCombineDetail(swigCPtr, CThostFtdcQryInvestorPositionCombineDetailField.getCPtr(pQryInvestorPositionCombineDetail), nRequestID);
  }

  public virtual int ReqQryCFMMCTradingAccountKey(CThostFtdcQryCFMMCTradingAccountKeyField pQryCFMMCTradingAccountKey, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryCFMMCTradingAccountKey(swigCPtr, CThostFtdcQryCFMMCTradingAccountKeyField.getCPtr(pQryCFMMCTradingAccountKey), nRequestID);
  }

  public virtual int ReqQryEWarrantOffset(CThostFtdcQryEWarrantOffsetField pQryEWarrantOffset, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryEWarrantOffset(swigCPtr, CThostFtdcQryEWarrantOffsetField.getCPtr(pQryEWarrantOffset), nRequestID);
  }

  /// <summary>
  /// The investor product group margin and exchange margin rate queries are separate forwards with
  /// their own field types.
  /// </summary>
  public virtual int ReqQryInvestorProductGroupMargin(CThostFtdcQryInvestorProductGroupMarginField pQryInvestorProductGroupMargin, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorProductGroupMargin(swigCPtr, CThostFtdcQryInvestorProductGroupMarginField.getCPtr(pQryInvestorProductGroupMargin), nRequestID);
  }

  public virtual int ReqQryExchangeMarginRate(CThostFtdcQryExchangeMarginRateField pQryExchangeMarginRate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryExchangeMarginRate(swigCPtr, CThostFtdcQryExchangeMarginRateField.getCPtr(pQryExchangeMarginRate), nRequestID);
  }

  public virtual int ReqQryExchangeMarginRateAdjust(CThostFtdcQryExchangeMarginRateAdjustField pQryExchangeMarginRateAdjust, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryExchangeMarginRateAdjust(swigCPtr, CThostFtdcQryExchangeMarginRateAdjustField.getCPtr(pQryExchangeMarginRateAdjust), nRequestID);
  }

  public virtual int ReqQryExchangeRate(CThostFtdcQryExchangeRateField pQryExchangeRate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryExchangeRate(swigCPtr, CThostFtdcQryExchangeRateField.getCPtr(pQryExchangeRate), nRequestID);
  }

  public virtual int ReqQrySecAgentACIDMap(CThostFtdcQrySecAgentACIDMapField pQrySecAgentACIDMap, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySecAgentACIDMap(swigCPtr, CThostFtdcQrySecAgentACIDMapField.getCPtr(pQrySecAgentACIDMap), nRequestID);
  }

  public virtual int ReqQryProductExchRate(CThostFtdcQryProductExchRateField pQryProductExchRate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryProductExchRate(swigCPtr, CThostFtdcQryProductExchRateField.getCPtr(pQryProductExchRate), nRequestID);
  }

  public virtual int ReqQryProductGroup(CThostFtdcQryProductGroupField pQryProductGroup, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryProductGroup(swigCPtr, CThostFtdcQryProductGroupField.getCPtr(pQryProductGroup), nRequestID);
  }

  /// <summary>
  /// The MM commission queries for instruments and options each have their own field type and
  /// native entry.
  /// </summary>
  public virtual int ReqQryMMInstrumentCommissionRate(CThostFtdcQryMMInstrumentCommissionRateField pQryMMInstrumentCommissionRate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryMMInstrumentCommissionRate(swigCPtr, CThostFtdcQryMMInstrumentCommissionRateField.getCPtr(pQryMMInstrumentCommissionRate), nRequestID);
  }

  public virtual int ReqQryMMOptionInstrCommRate(CThostFtdcQryMMOptionInstrCommRateField pQryMMOptionInstrCommRate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryMMOptionInstrCommRate(swigCPtr, CThostFtdcQryMMOptionInstrCommRateField.getCPtr(pQryMMOptionInstrCommRate), nRequestID);
  }

  public virtual int ReqQryInstrumentOrderCommRate(CThostFtdcQryInstrumentOrderCommRateField pQryInstrumentOrderCommRate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInstrumentOrderCommRate(swigCPtr, CThostFtdcQryInstrumentOrderCommRateField.getCPtr(pQryInstrumentOrderCommRate), nRequestID);
  }

  /// <summary>
  /// Reuses CThostFtdcQryTradingAccountField from ReqQryTradingAccount. Only the native entry
  /// differs, so the same field object can be sent to either method.
  /// </summary>
  public virtual int ReqQrySecAgentTradingAccount(CThostFtdcQryTradingAccountField pQryTradingAccount, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySecAgentTradingAccount(swigCPtr, CThostFtdcQryTradingAccountField.getCPtr(pQryTradingAccount), nRequestID);
  }

  /// <summary>
  /// The SecAgent check-mode and trade-info queries follow the usual shape with their own field
  /// types.
  /// </summary>
  public virtual int ReqQrySecAgentCheckMode(CThostFtdcQrySecAgentCheckModeField pQrySecAgentCheckMode, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySecAgentCheckMode(swigCPtr, CThostFtdcQrySecAgentCheckModeField.getCPtr(pQrySecAgentCheckMode), nRequestID);
  }

  public virtual int ReqQrySecAgentTradeInfo(CThostFtdcQrySecAgentTradeInfoField pQrySecAgentTradeInfo, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySecAgentTradeInfo(swigCPtr, CThostFtdcQrySecAgentTradeInfoField.getCPtr(pQrySecAgentTradeInfo), nRequestID);
  }

  public virtual int ReqQryOptionInstrTradeCost(CThostFtdcQryOptionInstrTradeCostField pQryOptionInstrTradeCost, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryOptionInstrTradeCost(swigCPtr, CThostFtdcQryOptionInstrTradeCostField.getCPtr(pQryOptionInstrTradeCost), nRequestID);
  }

  public virtual int ReqQryOptionInstrCommRate(CThostFtdcQryOptionInstrCommRateField pQryOptionInstrCommRate, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryOptionInstrCommRate(swigCPtr, CThostFtdcQryOptionInstrCommRateField.getCPtr(pQryOptionInstrCommRate), nRequestID);
  }

  /// <summary>
  /// The exec order, for-quote, quote and option self-close queries each mirror an insert method
  /// above but take a Qry field type.
  /// </summary>
  public virtual int ReqQryExecOrder(CThostFtdcQryExecOrderField pQryExecOrder, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryExecOrder(swigCPtr, CThostFtdcQryExecOrderField.getCPtr(pQryExecOrder), nRequestID);
  }

  public virtual int ReqQryForQuote(CThostFtdcQryForQuoteField pQryForQuote, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryForQuote(swigCPtr, CThostFtdcQryForQuoteField.getCPtr(pQryForQuote), nRequestID);
  }

  public virtual int ReqQryQuote(CThostFtdcQryQuoteField pQryQuote, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryQuote(swigCPtr, CThostFtdcQryQuoteField.getCPtr(pQryQuote), nRequestID);
  }

  public virtual int ReqQryOptionSelfClose(CThostFtdcQryOptionSelfCloseField pQryOptionSelfClose, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryOptionSelfClose(swigCPtr, CThostFtdcQryOptionSelfCloseField.getCPtr(pQryOptionSelfClose), nRequestID);
  }

  public virtual int ReqQryInvestUnit(CThostFtdcQryInvestUnitField pQryInvestUnit, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestUnit(swigCPtr, CThostFtdcQryInvestUnitField.getCPtr(pQryInvestUnit), nRequestID);
  }

  public virtual int ReqQryCombInstrumentGuard(CThostFtdcQryCombInstrumentGuardField pQryCombInstrumentGuard, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryCombInstrumentGuard(swigCPtr, CThostFtdcQryCombInstrumentGuardField.getCPtr(pQryCombInstrumentGuard), nRequestID);
  }

  public virtual int ReqQryCombAction(CThostFtdcQryCombActionField pQryCombAction, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryCombAction(swigCPtr, CThostFtdcQryCombActionField.getCPtr(pQryCombAction), nRequestID);
  }

  /// <summary>
  /// The transfer serial, account register and contract bank queries are three unrelated forwards,
  /// each with its own field.
  /// </summary>
  public virtual int ReqQryTransferSerial(CThostFtdcQryTransferSerialField pQryTransferSerial, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryTransferSerial(swigCPtr, CThostFtdcQryTransferSerialField.getCPtr(pQryTransferSerial), nRequestID);
  }

  public virtual int ReqQryAccountregister(CThostFtdcQryAccountregisterField pQryAccountregister, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryAccountregister(swigCPtr, CThostFtdcQryAccountregisterField.getCPtr(pQryAccountregister), nRequestID);
  }

  public virtual int ReqQryContractBank(CThostFtdcQryContractBankField pQryContractBank, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryContractBank(swigCPtr, CThostFtdcQryContractBankField.getCPtr(pQryContractBank), nRequestID);
  }

  /// <summary>
  /// The parked order queries use types distinct from the ones taken by ReqParkedOrderInsert and
  /// ReqParkedOrderAction.
  /// </summary>
  public virtual int ReqQryParkedOrder(CThostFtdcQryParkedOrderField pQryParkedOrder, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryParkedOrder(swigCPtr, CThostFtdcQryParkedOrderField.getCPtr(pQryParkedOrder), nRequestID);
  }

  public virtual int ReqQryParkedOrderAction(CThostFtdcQryParkedOrderActionField pQryParkedOrderAction, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryParkedOrderAction(swigCPtr, CThostFtdcQryParkedOrderActionField.getCPtr(pQryParkedOrderAction), nRequestID);
  }

  public virtual int ReqQryTradingNotice(CThostFtdcQryTradingNoticeField pQryTradingNotice, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryTradingNotice(swigCPtr, CThostFtdcQryTradingNoticeField.getCPtr(pQryTradingNotice), nRequestID);
  }

  public virtual int ReqQryBrokerTradingParams(CThostFtdcQryBrokerTradingParamsField pQryBrokerTradingParams, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryBrokerTradingParams(swigCPtr, CThostFtdcQryBrokerTradingParamsField.getCPtr(pQryBrokerTradingParams), nRequestID);
  }

  public virtual int ReqQryBrokerTradingAlgos(CThostFtdcQryBrokerTradingAlgosField pQryBrokerTradingAlgos, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryBrokerTradingAlgos(swigCPtr, CThostFtdcQryBrokerTradingAlgosField.getCPtr(pQryBrokerTradingAlgos), nRequestID);
  }

  /// <summary>
  /// Spelled ReqQuery rather than ReqQry and takes a Query-prefixed field type; the forwarding is
  /// unchanged.
  /// </summary>
  public virtual int ReqQueryCFMMCTradingAccountToken(CThostFtdcQueryCFMMCTradingAccountTokenField pQueryCFMMCTradingAccountToken, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQueryCFMMCTradingAccountToken(swigCPtr, CThostFtdcQueryCFMMCTradingAccountTokenField.getCPtr(pQueryCFMMCTradingAccountToken), nRequestID);
  }

  /// <summary>
  /// Both transfer directions take CThostFtdcReqTransferField. The direction is set only by which
  /// native entry is called, so sending a field to the wrong method is not caught here.
  /// </summary>
  public virtual int ReqFromBankToFutureByFuture(CThostFtdcReqTransferField pReqTransfer, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqFromBankToFutureByFuture(swigCPtr, CThostFtdcReqTransferField.getCPtr(pReqTransfer), nRequestID);
  }

  public virtual int ReqFromFutureToBankByFuture(CThostFtdcReqTransferField pReqTransfer, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqFromFutureToBankByFuture(swigCPtr, CThostFtdcReqTransferField.getCPtr(pReqTransfer), nRequestID);
  }

  /// <summary>
  /// Takes CThostFtdcReqQueryAccountField, not the transfer field used by the two methods above.
  /// </summary>
  public virtual int ReqQueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField pReqQueryAccount, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQueryBankAccountMoneyByFuture(swigCPtr, CThostFtdcReqQueryAccountField.getCPtr(pReqQueryAccount), nRequestID);
  }

  public virtual int ReqQryClassifiedInstrument(CThostFtdcQryClassifiedInstrumentField pQryClassifiedInstrument, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryClassifiedInstrument(swigCPtr, CThostFtdcQryClassifiedInstrumentField.getCPtr(pQryClassifiedInstrument), nRequestID);
  }

  public virtual int ReqQryCombPromotionParam(CThostFtdcQryCombPromotionParamField pQryCombPromotionParam, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryCombPromotionParam(swigCPtr, CThostFtdcQryCombPromotionParamField.getCPtr(pQryCombPromotionParam), nRequestID);
  }

  public virtual int ReqQryRiskSettleInvstPosition(CThostFtdcQryRiskSettleInvstPositionField pQryRiskSettleInvstPosition, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRiskSettleInvstPosition(swigCPtr, CThostFtdcQryRiskSettleInvstPositionField.getCPtr(pQryRiskSettleInvstPosition), nRequestID);
  }

  public virtual int ReqQryRiskSettleProductStatus(CThostFtdcQryRiskSettleProductStatusField pQryRiskSettleProductStatus, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRiskSettleProductStatus(swigCPtr, CThostFtdcQryRiskSettleProductStatusField.getCPtr(pQryRiskSettleProductStatus), nRequestID);
  }

  /// <summary>
  /// The SPBM parameter queries for future, option, intra, inter, portfolio definition and investor
  /// portfolio definition each map one field type to one native entry.
  /// </summary>
  public virtual int ReqQrySPBMFutureParameter(CThostFtdcQrySPBMFutureParameterField pQrySPBMFutureParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySPBMFutureParameter(swigCPtr, CThostFtdcQrySPBMFutureParameterField.getCPtr(pQrySPBMFutureParameter), nRequestID);
  }

  public virtual int ReqQrySPBMOptionParameter(CThostFtdcQrySPBMOptionParameterField pQrySPBMOptionParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySPBMOptionParameter(swigCPtr, CThostFtdcQrySPBMOptionParameterField.getCPtr(pQrySPBMOptionParameter), nRequestID);
  }

  public virtual int ReqQrySPBMIntraParameter(CThostFtdcQrySPBMIntraParameterField pQrySPBMIntraParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySPBMIntraParameter(swigCPtr, CThostFtdcQrySPBMIntraParameterField.getCPtr(pQrySPBMIntraParameter), nRequestID);
  }

  public virtual int ReqQrySPBMInterParameter(CThostFtdcQrySPBMInterParameterField pQrySPBMInterParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySPBMInterParameter(swigCPtr, CThostFtdcQrySPBMInterParameterField.getCPtr(pQrySPBMInterParameter), nRequestID);
  }

  public virtual int ReqQrySPBMPortfDefinition(CThostFtdcQrySPBMPortfDefinitionField pQrySPBMPortfDefinition, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySPBMPortfDefinition(swigCPtr, CThostFtdcQrySPBMPortfDefinitionField.getCPtr(pQrySPBMPortfDefinition), nRequestID);
  }

  public virtual int ReqQrySPBMInvestorPortfDef(CThostFtdcQrySPBMInvestorPortfDefField pQrySPBMInvestorPortfDef, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySPBMInvestorPortfDef(swigCPtr, CThostFtdcQrySPBMInvestorPortfDefField.getCPtr(pQrySPBMInvestorPortfDef), nRequestID);
  }

  public virtual int ReqQryInvestorPortfMarginRatio(CThostFtdcQryInvestorPortfMarginRatioField pQryInvestorPortfMarginRatio, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorPortfMarginRatio(swigCPtr, CThostFtdcQryInvestorPortfMarginRatioField.getCPtr(pQryInvestorPortfMarginRatio), nRequestID);
  }

  public virtual int ReqQryInvestorProdSPBMDetail(CThostFtdcQryInvestorProdSPBMDetailField pQryInvestorProdSPBMDetail, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorProdSPBMDetail(swigCPtr, CThostFtdcQryInvestorProdSPBMDetailField.getCPtr(pQryInvestorProdSPBMDetail), nRequestID);
  }

  /// <summary>
  /// The SPMM margin and parameter queries follow the same one-type-one-entry rule; no shared
  /// managed logic connects them.
  /// </summary>
  public virtual int ReqQryInvestorCommoditySPMMMargin(CThostFtdcQryInvestorCommoditySPMMMarginField pQryInvestorCommoditySPMMMargin, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorCommoditySPMMMargin(swigCPtr, CThostFtdcQryInvestorCommoditySPMMMarginField.getCPtr(pQryInvestorCommoditySPMMMargin), nRequestID);
  }

  public virtual int ReqQryInvestorCommodityGroupSPMMMargin(CThostFtdcQryInvestorCommodityGroupSPMMMarginField pQryInvestorCommodityGroupSPMMMargin, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorCommodityGroupSPMMMargin(swigCPtr, CThostFtdcQryInvestorCommodityGroupSPMMMarginField.getCPtr(pQryInvestorCommodityGroupSPMMMargin), nRequestID);
  }

  public virtual int ReqQrySPMMInstParam(CThostFtdcQrySPMMInstParamField pQrySPMMInstParam, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySPMMInstParam(swigCPtr, CThostFtdcQrySPMMInstParamField.getCPtr(pQrySPMMInstParam), nRequestID);
  }

  public virtual int ReqQrySPMMProductParam(CThostFtdcQrySPMMProductParamField pQrySPMMProductParam, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySPMMProductParam(swigCPtr, CThostFtdcQrySPMMProductParamField.getCPtr(pQrySPMMProductParam), nRequestID);
  }

  public virtual int ReqQrySPBMAddOnInterParameter(CThostFtdcQrySPBMAddOnInterParameterField pQrySPBMAddOnInterParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQrySPBMAddOnInterParameter(swigCPtr, CThostFtdcQrySPBMAddOnInterParameterField.getCPtr(pQrySPBMAddOnInterParameter), nRequestID);
  }

  /// <summary>
  /// The RCAMS queries each forward their own field type with nRequestID and return the native int.
  /// </summary>
  public virtual int ReqQryRCAMSCombProductInfo(CThostFtdcQryRCAMSCombProductInfoField pQryRCAMSCombProductInfo, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRCAMSCombProductInfo(swigCPtr, CThostFtdcQryRCAMSCombProductInfoField.getCPtr(pQryRCAMSCombProductInfo), nRequestID);
  }

  public virtual int ReqQryRCAMSInstrParameter(CThostFtdcQryRCAMSInstrParameterField pQryRCAMSInstrParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRCAMSInstrParameter(swigCPtr, CThostFtdcQryRCAMSInstrParameterField.getCPtr(pQryRCAMSInstrParameter), nRequestID);
  }

  public virtual int ReqQryRCAMSIntraParameter(CThostFtdcQryRCAMSIntraParameterField pQryRCAMSIntraParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRCAMSIntraParameter(swigCPtr, CThostFtdcQryRCAMSIntraParameterField.getCPtr(pQryRCAMSIntraParameter), nRequestID);
  }

  public virtual int ReqQryRCAMSInterParameter(CThostFtdcQryRCAMSInterParameterField pQryRCAMSInterParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRCAMSInterParameter(swigCPtr, CThostFtdcQryRCAMSInterParameterField.getCPtr(pQryRCAMSInterParameter), nRequestID);
  }

  public virtual int ReqQryRCAMSShortOptAdjustParam(CThostFtdcQryRCAMSShortOptAdjustParamField pQryRCAMSShortOptAdjustParam, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRCAMSShortOptAdjustParam(swigCPtr, CThostFtdcQryRCAMSShortOptAdjustParamField.getCPtr(pQryRCAMSShortOptAdjustParam), nRequestID);
  }

  public virtual int ReqQryRCAMSInvestorCombPosition(CThostFtdcQryRCAMSInvestorCombPositionField pQryRCAMSInvestorCombPosition, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRCAMSInvestorCombPosition(swigCPtr, CThostFtdcQryRCAMSInvestorCombPositionField.getCPtr(pQryRCAMSInvestorCombPosition), nRequestID);
  }

  public virtual int ReqQryInvestorProdRCAMSMargin(CThostFtdcQryInvestorProdRCAMSMarginField pQryInvestorProdRCAMSMargin, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorProdRCAMSMargin(swigCPtr, CThostFtdcQryInvestorProdRCAMSMarginField.getCPtr(pQryInvestorProdRCAMSMargin), nRequestID);
  }

  /// <summary>
  /// The RULE parameter and margin queries are independent forwards of the same shape.
  /// </summary>
  public virtual int ReqQryRULEInstrParameter(CThostFtdcQryRULEInstrParameterField pQryRULEInstrParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRULEInstrParameter(swigCPtr, CThostFtdcQryRULEInstrParameterField.getCPtr(pQryRULEInstrParameter), nRequestID);
  }

  public virtual int ReqQryRULEIntraParameter(CThostFtdcQryRULEIntraParameterField pQryRULEIntraParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRULEIntraParameter(swigCPtr, CThostFtdcQryRULEIntraParameterField.getCPtr(pQryRULEIntraParameter), nRequestID);
  }

  public virtual int ReqQryRULEInterParameter(CThostFtdcQryRULEInterParameterField pQryRULEInterParameter, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryRULEInterParameter(swigCPtr, CThostFtdcQryRULEInterParameterField.getCPtr(pQryRULEInterParameter), nRequestID);
  }

  public virtual int ReqQryInvestorProdRULEMargin(CThostFtdcQryInvestorProdRULEMarginField pQryInvestorProdRULEMargin, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorProdRULEMargin(swigCPtr, CThostFtdcQryInvestorProdRULEMarginField.getCPtr(pQryInvestorProdRULEMargin), nRequestID);
  }

  /// <summary>
  /// The portfolio setting, info comm rec and comb leg queries each take their own Qry field type.
  /// </summary>
  public virtual int ReqQryInvestorPortfSetting(CThostFtdcQryInvestorPortfSettingField pQryInvestorPortfSetting, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorPortfSetting(swigCPtr, CThostFtdcQryInvestorPortfSettingField.getCPtr(pQryInvestorPortfSetting), nRequestID);
  }

  public virtual int ReqQryInvestorInfoCommRec(CThostFtdcQryInvestorInfoCommRecField pQryInvestorInfoCommRec, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryInvestorInfoCommRec(swigCPtr, CThostFtdcQryInvestorInfoCommRecField.getCPtr(pQryInvestorInfoCommRec), nRequestID);
  }

  public virtual int ReqQryCombLeg(CThostFtdcQryCombLegField pQryCombLeg, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryCombLeg(swigCPtr, CThostFtdcQryCombLegField.getCPtr(pQryCombLeg), nRequestID);
  }

  /// <summary>
  /// ReqOffsetSetting and ReqCancelOffsetSetting take the same CThostFtdcInputOffsetSettingField.
  /// The cancel path differs only in its native entry, so one field object can be sent to either.
  /// </summary>
  public virtual int ReqOffsetSetting(CThostFtdcInputOffsetSettingField pInputOffsetSetting, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqOffsetSetting(swigCPtr, CThostFtdcInputOffsetSettingField.getCPtr(pInputOffsetSetting), nRequestID);
  }

  public virtual int ReqCancelOffsetSetting(CThostFtdcInputOffsetSettingField pInputOffsetSetting, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqCancelOffsetSetting(swigCPtr, CThostFtdcInputOffsetSettingField.getCPtr(pInputOffsetSetting), nRequestID);
  }

  /// <summary>
  /// Querying offset settings uses its own Qry field type, not the input type shared by the two
  /// methods above.
  /// </summary>
  public virtual int ReqQryOffsetSetting(CThostFtdcQryOffsetSettingField pQryOffsetSetting, int nRequestID) {
    return thosttraderapiPINVOKE.CThostFtdcTraderApi_ReqQryOffsetSetting(swigCPtr, CThostFtdcQryOffsetSettingField.getCPtr(pQryOffsetSetting), nRequestID);
  }

}

}
