/*
 * Wraps a native trader API object in a managed class and forwards each instance call through a
 * P/Invoke entry point on TSTPPINVOKE, passing the stored native handle as the first argument.
 * Public instances come from the static CreateTstpTraderApi overloads. These return null when the
 * native side yields a zero pointer, and otherwise mark the wrapper as not owning native memory.
 * Register and Subscribe methods pass strings, enum values or other wrapper objects to the native
 * object. Req methods pass a request field plus a caller-chosen request ID and return the native
 * int unchanged. Dispose only clears the managed handle and never calls native code.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The only state is the native handle and the ownership flag. Every forwarding method is virtual,
/// so a subclass can intercept a call before it reaches native code.
/// </summary>
public class CTORATstpTraderApi : IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native pointer. HandleRef keeps the wrapper from being collected
  /// while a P/Invoke call that receives it is still running. Once Dispose zeroes this field, every
  /// later instance call passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is treated as responsible for the native object's lifetime. Every
  /// public factory sets it to false. Only the internal constructor can set it to true, and Dispose
  /// throws while it is true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Callers inside the assembly choose ownership. Passing true makes the first Dispose call throw,
  /// which is why the factories below all pass false.
  /// </summary>
  internal CTORATstpTraderApi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Accessor that tolerates null: a null wrapper becomes a HandleRef holding IntPtr.Zero. A native
  /// call then receives a null pointer instead of the managed side throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpTraderApi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership out of the wrapper. It copies the handle before Dispose zeroes the field and
  /// clears ownership so Dispose does not throw, then returns the saved copy. A wrapper that never
  /// owned its memory, such as one from the factories, makes this throw. A null wrapper yields a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpTraderApi obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Has to come before Dispose, which throws MethodAccessException while ownership is still
      // set.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path. It runs only if Dispose() was never called, because that call suppresses
  /// finalization.
  /// </summary>
  ~CTORATstpTraderApi() {
    Dispose(false);
  }

  /// <summary>
  /// Zeroes the handle first, then tells the GC this object no longer needs finalizing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance so a Dispose call and the finalizer see one consistent
  /// handle. The disposing flag is never read, so both paths behave alike. With a non-zero handle
  /// and ownership set, it clears ownership and throws, leaving the handle in place, so a second
  /// call then zeroes it. A non-owned handle is just zeroed. Because no native call happens here,
  /// Release must run before Dispose, since Dispose zeroes the handle Release reads.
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
  /// Each of the six overloads calls its own native entry point taking a shorter prefix of one
  /// argument list: flow path, encrypt flag, communication mode, interface address, extended-order
  /// flag. Omitted trailing arguments are not marshaled at all. A zero native pointer maps to null,
  /// so callers must check the result. The wrapper never owns the native object.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi(string pszFlowPath, bool bEncrypt, char eTradeCommMode, string pszInterfaceAddr, bool bUsingOrderEx) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_0(pszFlowPath, bEncrypt, eTradeCommMode, pszInterfaceAddr, bUsingOrderEx);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
}

  /// <summary>
  /// Drops only bUsingOrderEx from the longest form; the remaining four arguments are sent as
  /// given, and a zero pointer still maps to null.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi(string pszFlowPath, bool bEncrypt, char eTradeCommMode, string pszInterfaceAddr) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_1(pszFlowPath, bEncrypt, eTradeCommMode, pszInterfaceAddr);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
}

  /// <summary>
  /// Sends the flow path, encrypt flag and communication mode character; no interface address is
  /// passed.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi(string pszFlowPath, bool bEncrypt, char eTradeCommMode) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_2(pszFlowPath, bEncrypt, eTradeCommMode);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
}

  /// <summary>
  /// Sends only the flow path and encrypt flag.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi(string pszFlowPath, bool bEncrypt) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_3(pszFlowPath, bEncrypt);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
}

  /// <summary>
  /// Sends only the flow path string. A null string is passed to native code as is, since nothing
  /// here checks it.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi(string pszFlowPath) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_4(pszFlowPath);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
}

  /// <summary>
  /// Takes no arguments, so every setting is left to the native entry point; like the other
  /// overloads it returns null for a zero pointer.
  /// </summary>
  public static CTORATstpTraderApi CreateTstpTraderApi() {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpTraderApi_CreateTstpTraderApi__SWIG_5();
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpTraderApi(cPtr, false);
}

  /// <summary>
  /// Static, so it needs no instance or handle and can be called before any factory runs. The
  /// marshaled string is returned without change.
  /// </summary>
  public static string GetApiVersion() {
    string ret = TSTPPINVOKE.CTORATstpTraderApi_GetApiVersion();
    return ret;
  }

  /// <summary>
  /// Passes the handle to the native release entry point but neither zeroes swigCPtr nor changes
  /// ownership. The wrapper still holds the same pointer afterward, and a later instance call would
  /// pass it again.
  /// </summary>
  public virtual void Release() {
    TSTPPINVOKE.CTORATstpTraderApi_Release(swigCPtr);
  }

  /// <summary>
  /// Sends only the handle and returns nothing, so this wrapper gives the caller no status for the
  /// call.
  /// </summary>
  public virtual void Init() {
    TSTPPINVOKE.CTORATstpTraderApi_Init(swigCPtr);
  }

  /// <summary>
  /// Returns the native int unchanged; this class gives its value no meaning of its own.
  /// </summary>
  public virtual int Join() {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_Join(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The address string is marshaled as it is, with no checking or trimming, so a null or malformed
  /// value reaches native code unchanged.
  /// </summary>
  public virtual void RegisterFront(string pszFrontAddress) {
    TSTPPINVOKE.CTORATstpTraderApi_RegisterFront(swigCPtr, pszFrontAddress);
  }

  /// <summary>
  /// Same unchecked string forwarding as RegisterFront, sent to the name-server entry point
  /// instead.
  /// </summary>
  public virtual void RegisterNameServer(string pszNsAddress) {
    TSTPPINVOKE.CTORATstpTraderApi_RegisterNameServer(swigCPtr, pszNsAddress);
  }

  /// <summary>
  /// Turns the field wrapper into its native pointer through that type's own getCPtr. This method
  /// keeps no reference to the field object after the call returns.
  /// </summary>
  public virtual void RegisterFensUserInfo(CTORATstpFensUserInfoField pFensUserInfoField) {
    TSTPPINVOKE.CTORATstpTraderApi_RegisterFensUserInfo(swigCPtr, CTORATstpFensUserInfoField.getCPtr(pFensUserInfoField));
  }

  /// <summary>
  /// HandleRef keeps pSpi's wrapper reachable only while this call runs, and this class stores no
  /// reference to it. Any lifetime beyond the call depends on references held elsewhere.
  /// </summary>
  public virtual void RegisterSpi(CTORATstpTraderSpi pSpi) {
    TSTPPINVOKE.CTORATstpTraderApi_RegisterSpi(swigCPtr, CTORATstpTraderSpi.getCPtr(pSpi));
  }

  /// <summary>
  /// The enum is cast to int before marshaling, so native code receives its underlying numeric
  /// value. A value outside the defined members passes through unchecked.
  /// </summary>
  public virtual void SubscribePrivateTopic(TORA_TE_RESUME_TYPE nResumeType) {
    TSTPPINVOKE.CTORATstpTraderApi_SubscribePrivateTopic(swigCPtr, (int)nResumeType);
  }

  /// <summary>
  /// Same int conversion as SubscribePrivateTopic, sent to the public-topic entry point.
  /// </summary>
  public virtual void SubscribePublicTopic(TORA_TE_RESUME_TYPE nResumeType) {
    TSTPPINVOKE.CTORATstpTraderApi_SubscribePublicTopic(swigCPtr, (int)nResumeType);
  }

  /// <summary>
  /// Takes only a request ID with no field object. Like every Req method below, it forwards
  /// nRequestID untouched and returns the native int without interpreting it. Choosing and tracking
  /// IDs is left to the caller.
  /// </summary>
  public virtual int ReqGetConnectionInfo(int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqGetConnectionInfo(swigCPtr, nRequestID);
    return ret;
  }

  /// <summary>
  /// The login field wrapper becomes a native pointer via that type's getCPtr. The pairing of field
  /// pointer plus request ID repeats in every Req method that follows.
  /// </summary>
  public virtual int ReqUserLogin(CTORATstpReqUserLoginField pReqUserLoginField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqUserLogin(swigCPtr, CTORATstpReqUserLoginField.getCPtr(pReqUserLoginField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Logout uses its own field type rather than reusing the login one; the call shape is otherwise
  /// the same.
  /// </summary>
  public virtual int ReqUserLogout(CTORATstpUserLogoutField pUserLogoutField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqUserLogout(swigCPtr, CTORATstpUserLogoutField.getCPtr(pUserLogoutField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The field object is read only through its pointer during the call, and this method keeps no
  /// reference to it.
  /// </summary>
  public virtual int ReqUserPasswordUpdate(CTORATstpUserPasswordUpdateField pUserPasswordUpdateField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqUserPasswordUpdate(swigCPtr, CTORATstpUserPasswordUpdateField.getCPtr(pUserPasswordUpdateField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Same shape as the other Req calls; the device-serial field is passed by pointer along with the
  /// request ID.
  /// </summary>
  public virtual int ReqInputDeviceSerial(CTORATstpReqInputDeviceSerialField pReqInputDeviceSerialField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInputDeviceSerial(swigCPtr, CTORATstpReqInputDeviceSerialField.getCPtr(pReqInputDeviceSerialField), nRequestID);
    return ret;
  }

  /// <summary>
  /// ReqOrderInsert and ReqPublicOfferedFundOrderInsert take the same CTORATstpInputOrderField type
  /// but call different native entry points. Which method is called, not the field contents,
  /// selects the native handler.
  /// </summary>
  public virtual int ReqOrderInsert(CTORATstpInputOrderField pInputOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqOrderInsert(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrderField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Same field type as ReqOrderInsert, with a separate native entry point.
  /// </summary>
  public virtual int ReqPublicOfferedFundOrderInsert(CTORATstpInputOrderField pInputOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqPublicOfferedFundOrderInsert(swigCPtr, CTORATstpInputOrderField.getCPtr(pInputOrderField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Takes CTORATstpInputOrderActionField, which is distinct from the
  /// CTORATstpInputOrderActionExField used by ReqOrderActionEx below.
  /// </summary>
  public virtual int ReqOrderAction(CTORATstpInputOrderActionField pInputOrderActionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqOrderAction(swigCPtr, CTORATstpInputOrderActionField.getCPtr(pInputOrderActionField), nRequestID);
    return ret;
  }

  /// <summary>
  /// ReqCondOrderInsert and ReqCondOrderAction form a pair, each with its own field type and entry
  /// point.
  /// </summary>
  public virtual int ReqCondOrderInsert(CTORATstpInputCondOrderField pInputCondOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqCondOrderInsert(swigCPtr, CTORATstpInputCondOrderField.getCPtr(pInputCondOrderField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Action counterpart for conditional orders; it uses its own field type.
  /// </summary>
  public virtual int ReqCondOrderAction(CTORATstpInputCondOrderActionField pInputCondOrderActionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqCondOrderAction(swigCPtr, CTORATstpInputCondOrderActionField.getCPtr(pInputCondOrderActionField), nRequestID);
    return ret;
  }

  /// <summary>
  /// ReqNegoOrderInsert and ReqNegoOrderAction form another insert/action pair, with separate field
  /// types.
  /// </summary>
  public virtual int ReqNegoOrderInsert(CTORATstpInputNegoOrderField pInputNegoOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqNegoOrderInsert(swigCPtr, CTORATstpInputNegoOrderField.getCPtr(pInputNegoOrderField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Action counterpart for the Nego insert above; same pointer-plus-ID shape.
  /// </summary>
  public virtual int ReqNegoOrderAction(CTORATstpInputNegoOrderActionField pInputNegoOrderActionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqNegoOrderAction(swigCPtr, CTORATstpInputNegoOrderActionField.getCPtr(pInputNegoOrderActionField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The Ex insert and action methods take Ex field types and call entry points separate from
  /// ReqOrderInsert and ReqOrderAction. The factory's bUsingOrderEx flag is only sent to native
  /// code and never checked here. Either path can be called however the instance was created.
  /// </summary>
  public virtual int ReqOrderInsertEx(CTORATstpInputOrderExField pInputOrderExField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqOrderInsertEx(swigCPtr, CTORATstpInputOrderExField.getCPtr(pInputOrderExField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Ex counterpart of ReqOrderAction; it takes the Ex action field type.
  /// </summary>
  public virtual int ReqOrderActionEx(CTORATstpInputOrderActionExField pInputOrderActionExField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqOrderActionEx(swigCPtr, CTORATstpInputOrderActionExField.getCPtr(pInputOrderActionExField), nRequestID);
    return ret;
  }

  /// <summary>
  /// ReqTransferFund and ReqTransferPosition each take their own input field type and entry point.
  /// </summary>
  public virtual int ReqTransferFund(CTORATstpInputTransferFundField pInputTransferFundField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqTransferFund(swigCPtr, CTORATstpInputTransferFundField.getCPtr(pInputTransferFundField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Position counterpart of ReqTransferFund.
  /// </summary>
  public virtual int ReqTransferPosition(CTORATstpInputTransferPositionField pInputTransferPositionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqTransferPosition(swigCPtr, CTORATstpInputTransferPositionField.getCPtr(pInputTransferPositionField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The ReqInquiry methods each pass a dedicated request field type, converted by that type's
  /// getCPtr, along with the request ID.
  /// </summary>
  public virtual int ReqInquiryJZFund(CTORATstpReqInquiryJZFundField pReqInquiryJZFundField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInquiryJZFund(swigCPtr, CTORATstpReqInquiryJZFundField.getCPtr(pReqInquiryJZFundField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Same inquiry shape with the bank-account request field.
  /// </summary>
  public virtual int ReqInquiryBankAccountFund(CTORATstpReqInquiryBankAccountFundField pReqInquiryBankAccountFundField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInquiryBankAccountFund(swigCPtr, CTORATstpReqInquiryBankAccountFundField.getCPtr(pReqInquiryBankAccountFundField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Same inquiry shape; the result is the native int, not any volume figure, since replies are not
  /// returned through this method.
  /// </summary>
  public virtual int ReqInquiryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField pReqInquiryMaxOrderVolumeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInquiryMaxOrderVolume(swigCPtr, CTORATstpReqInquiryMaxOrderVolumeField.getCPtr(pReqInquiryMaxOrderVolumeField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Unlike its neighbours, its field type has no Req prefix. The call shape is still field pointer
  /// plus request ID.
  /// </summary>
  public virtual int ReqInquiryTradeConcentration(CTORATstpInquiryTradeConcentrationField pInquiryTradeConcentrationField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInquiryTradeConcentration(swigCPtr, CTORATstpInquiryTradeConcentrationField.getCPtr(pInquiryTradeConcentrationField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Passes the request field by pointer; this wrapper does not check or convert any values inside
  /// it.
  /// </summary>
  public virtual int ReqModifyOpenPosCost(CTORATstpReqModifyOpenPosCostField pReqModifyOpenPosCostField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqModifyOpenPosCost(swigCPtr, CTORATstpReqModifyOpenPosCostField.getCPtr(pReqModifyOpenPosCostField), nRequestID);
    return ret;
  }

  /// <summary>
  /// ReqInputNodeFundAssignment submits an input field. ReqInquiryNodeFundAssignment below queries
  /// with a separate request field type.
  /// </summary>
  public virtual int ReqInputNodeFundAssignment(CTORATstpInputNodeFundAssignmentField pInputNodeFundAssignmentField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInputNodeFundAssignment(swigCPtr, CTORATstpInputNodeFundAssignmentField.getCPtr(pInputNodeFundAssignmentField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Query counterpart of ReqInputNodeFundAssignment with its own field type.
  /// </summary>
  public virtual int ReqInquiryNodeFundAssignment(CTORATstpReqInquiryNodeFundAssignmentField pReqInquiryNodeFundAssignmentField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqInquiryNodeFundAssignment(swigCPtr, CTORATstpReqInquiryNodeFundAssignmentField.getCPtr(pReqInquiryNodeFundAssignmentField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Every ReqQry method from here to the end has the same shape: one query field type per method,
  /// converted by its own getCPtr, plus the request ID, with the native int returned unchanged.
  /// </summary>
  public virtual int ReqQryExchange(CTORATstpQryExchangeField pQryExchangeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryExchange(swigCPtr, CTORATstpQryExchangeField.getCPtr(pQryExchangeField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Security query; same pointer-plus-ID forwarding.
  /// </summary>
  public virtual int ReqQrySecurity(CTORATstpQrySecurityField pQrySecurityField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQrySecurity(swigCPtr, CTORATstpQrySecurityField.getCPtr(pQrySecurityField), nRequestID);
    return ret;
  }

  public virtual int ReqQryIPOInfo(CTORATstpQryIPOInfoField pQryIPOInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryIPOInfo(swigCPtr, CTORATstpQryIPOInfoField.getCPtr(pQryIPOInfoField), nRequestID);
    return ret;
  }

  /// <summary>
  /// User and investor queries use separate field types even though the call shape matches.
  /// </summary>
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
  /// Order, order-action and trade queries each have their own field type and entry point.
  /// </summary>
  public virtual int ReqQryOrder(CTORATstpQryOrderField pQryOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryOrder(swigCPtr, CTORATstpQryOrderField.getCPtr(pQryOrderField), nRequestID);
    return ret;
  }

  public virtual int ReqQryOrderAction(CTORATstpQryOrderActionField pQryOrderActionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryOrderAction(swigCPtr, CTORATstpQryOrderActionField.getCPtr(pQryOrderActionField), nRequestID);
    return ret;
  }

  public virtual int ReqQryTrade(CTORATstpQryTradeField pQryTradeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryTrade(swigCPtr, CTORATstpQryTradeField.getCPtr(pQryTradeField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Account and position queries are separate methods, each with its own field type.
  /// </summary>
  public virtual int ReqQryTradingAccount(CTORATstpQryTradingAccountField pQryTradingAccountField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryTradingAccount(swigCPtr, CTORATstpQryTradingAccountField.getCPtr(pQryTradingAccountField), nRequestID);
    return ret;
  }

  public virtual int ReqQryPosition(CTORATstpQryPositionField pQryPositionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPosition(swigCPtr, CTORATstpQryPositionField.getCPtr(pQryPositionField), nRequestID);
    return ret;
  }

  /// <summary>
  /// ReqQryTradingFee and ReqQryInvestorTradingFee take different field types and reach separate
  /// entry points.
  /// </summary>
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

  /// <summary>
  /// The detail queries that follow each take a dedicated field type, including separate periphery
  /// variants for position and fund transfers.
  /// </summary>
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

  public virtual int ReqQryPeripheryPositionTransferDetail(CTORATstpQryPeripheryPositionTransferDetailField pQryPeripheryPositionTransferDetailField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPeripheryPositionTransferDetail(swigCPtr, CTORATstpQryPeripheryPositionTransferDetailField.getCPtr(pQryPeripheryPositionTransferDetailField), nRequestID);
    return ret;
  }

  public virtual int ReqQryPeripheryFundTransferDetail(CTORATstpQryPeripheryFundTransferDetailField pQryPeripheryFundTransferDetailField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPeripheryFundTransferDetail(swigCPtr, CTORATstpQryPeripheryFundTransferDetailField.getCPtr(pQryPeripheryFundTransferDetailField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Bond conversion and putback queries use separate field types.
  /// </summary>
  public virtual int ReqQryBondConversionInfo(CTORATstpQryBondConversionInfoField pQryBondConversionInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryBondConversionInfo(swigCPtr, CTORATstpQryBondConversionInfoField.getCPtr(pQryBondConversionInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryBondPutbackInfo(CTORATstpQryBondPutbackInfoField pQryBondPutbackInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryBondPutbackInfo(swigCPtr, CTORATstpQryBondPutbackInfoField.getCPtr(pQryBondPutbackInfoField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The limit-param and condition-order queries reach entry points separate from the ReqCondOrder
  /// insert and action calls above.
  /// </summary>
  public virtual int ReqQryInvestorCondOrderLimitParam(CTORATstpQryInvestorCondOrderLimitParamField pQryInvestorCondOrderLimitParamField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorCondOrderLimitParam(swigCPtr, CTORATstpQryInvestorCondOrderLimitParamField.getCPtr(pQryInvestorCondOrderLimitParamField), nRequestID);
    return ret;
  }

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

  /// <summary>
  /// ReqQryIPONumberResult and ReqQryIPOMatchNumberResult are separate entry points with separate
  /// field types.
  /// </summary>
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

  public virtual int ReqQryMarket(CTORATstpQryMarketField pQryMarketField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryMarket(swigCPtr, CTORATstpQryMarketField.getCPtr(pQryMarketField), nRequestID);
    return ret;
  }

  /// <summary>
  /// ETF file and ETF basket are queried by two separate methods, each with its own field type.
  /// </summary>
  public virtual int ReqQryETFFile(CTORATstpQryETFFileField pQryETFFileField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryETFFile(swigCPtr, CTORATstpQryETFFileField.getCPtr(pQryETFFileField), nRequestID);
    return ret;
  }

  public virtual int ReqQryETFBasket(CTORATstpQryETFBasketField pQryETFBasketField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryETFBasket(swigCPtr, CTORATstpQryETFBasketField.getCPtr(pQryETFBasketField), nRequestID);
    return ret;
  }

  public virtual int ReqQryInvestorPositionLimit(CTORATstpQryInvestorPositionLimitField pQryInvestorPositionLimitField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryInvestorPositionLimit(swigCPtr, CTORATstpQryInvestorPositionLimitField.getCPtr(pQryInvestorPositionLimitField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Imc params and exchange-rate queries use distinct field types.
  /// </summary>
  public virtual int ReqQryImcParams(CTORATstpQryImcParamsField pQryImcParamsField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryImcParams(swigCPtr, CTORATstpQryImcParamsField.getCPtr(pQryImcParamsField), nRequestID);
    return ret;
  }

  public virtual int ReqQryImcExchangeRate(CTORATstpQryImcExchangeRateField pQryImcExchangeRateField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryImcExchangeRate(swigCPtr, CTORATstpQryImcExchangeRateField.getCPtr(pQryImcExchangeRateField), nRequestID);
    return ret;
  }

  public virtual int ReqQryHKPriceTickInfo(CTORATstpQryHKPriceTickInfoField pQryHKPriceTickInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryHKPriceTickInfo(swigCPtr, CTORATstpQryHKPriceTickInfoField.getCPtr(pQryHKPriceTickInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryLofFundInfo(CTORATstpQryLofFundInfoField pQryLofFundInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryLofFundInfo(swigCPtr, CTORATstpQryLofFundInfoField.getCPtr(pQryLofFundInfoField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Pledge position and pledge info are separate queries with separate field types.
  /// </summary>
  public virtual int ReqQryPledgePosition(CTORATstpQryPledgePositionField pQryPledgePositionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPledgePosition(swigCPtr, CTORATstpQryPledgePositionField.getCPtr(pQryPledgePositionField), nRequestID);
    return ret;
  }

  public virtual int ReqQryPledgeInfo(CTORATstpQryPledgeInfoField pQryPledgeInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPledgeInfo(swigCPtr, CTORATstpQryPledgeInfoField.getCPtr(pQryPledgeInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQrySystemNodeInfo(CTORATstpQrySystemNodeInfoField pQrySystemNodeInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQrySystemNodeInfo(swigCPtr, CTORATstpQrySystemNodeInfoField.getCPtr(pQrySystemNodeInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryStandardBondPosition(CTORATstpQryStandardBondPositionField pQryStandardBondPositionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryStandardBondPosition(swigCPtr, CTORATstpQryStandardBondPositionField.getCPtr(pQryStandardBondPositionField), nRequestID);
    return ret;
  }

  public virtual int ReqQryPrematurityRepoOrder(CTORATstpQryPrematurityRepoOrderField pQryPrematurityRepoOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPrematurityRepoOrder(swigCPtr, CTORATstpQryPrematurityRepoOrderField.getCPtr(pQryPrematurityRepoOrderField), nRequestID);
    return ret;
  }

  /// <summary>
  /// ReqQryNegoOrder, ReqQryNegoOrderAction and ReqQryNegoTrade are query-side counterparts of the
  /// Nego insert and action methods, each with its own field type.
  /// </summary>
  public virtual int ReqQryNegoOrder(CTORATstpQryNegoOrderField pQryNegoOrderField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryNegoOrder(swigCPtr, CTORATstpQryNegoOrderField.getCPtr(pQryNegoOrderField), nRequestID);
    return ret;
  }

  public virtual int ReqQryNegoOrderAction(CTORATstpQryNegoOrderActionField pQryNegoOrderActionField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryNegoOrderAction(swigCPtr, CTORATstpQryNegoOrderActionField.getCPtr(pQryNegoOrderActionField), nRequestID);
    return ret;
  }

  public virtual int ReqQryNegoTrade(CTORATstpQryNegoTradeField pQryNegoTradeField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryNegoTrade(swigCPtr, CTORATstpQryNegoTradeField.getCPtr(pQryNegoTradeField), nRequestID);
    return ret;
  }

  public virtual int ReqQryNegotiationParam(CTORATstpQryNegotiationParamField pQryNegotiationParamField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryNegotiationParam(swigCPtr, CTORATstpQryNegotiationParamField.getCPtr(pQryNegotiationParamField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Public-offered-fund info and trade-detail queries are separate entry points.
  /// </summary>
  public virtual int ReqQryPublicOfferedFundInfo(CTORATstpQryPublicOfferedFundInfoField pQryPublicOfferedFundInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPublicOfferedFundInfo(swigCPtr, CTORATstpQryPublicOfferedFundInfoField.getCPtr(pQryPublicOfferedFundInfoField), nRequestID);
    return ret;
  }

  public virtual int ReqQryPublicOfferedFundTradeDetail(CTORATstpQryPublicOfferedFundTradeDetailField pQryPublicOfferedFundTradeDetailField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryPublicOfferedFundTradeDetail(swigCPtr, CTORATstpQryPublicOfferedFundTradeDetailField.getCPtr(pQryPublicOfferedFundTradeDetailField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Last query wrapper; like the rest, it forwards the field pointer and request ID and returns
  /// the native int unchanged.
  /// </summary>
  public virtual int ReqQryTenderInfo(CTORATstpQryTenderInfoField pQryTenderInfoField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpTraderApi_ReqQryTenderInfo(swigCPtr, CTORATstpQryTenderInfoField.getCPtr(pQryTenderInfoField), nRequestID);
    return ret;
  }

}

}
