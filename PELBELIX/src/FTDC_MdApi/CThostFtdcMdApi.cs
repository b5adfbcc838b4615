/*
 * Wraps a native market-data API object in a managed class by holding its pointer and passing that
 * pointer to the matching thostmdapiPINVOKE entry point on each call. Instances come only from the
 * static CreateFtdcMdApi overloads. Those return null when the native factory yields a zero
 * pointer, and otherwise mark the wrapper as not owning the native object. Dispose only forgets
 * the pointer. Release is the member that hands it to a native release entry.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcMdApi : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each P/Invoke call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Records whether this wrapper is responsible for the native object; every factory here sets it
  /// false.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcMdApi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcMdApi obj) {
    // A null wrapper maps to a zero pointer, so parameter objects passed as null reach native code
    // as null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: it throws unless owned, then clears the flag before Dispose so
  /// Dispose takes the non-throwing path, and returns the handle captured beforehand.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcMdApi obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcMdApi() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// For an owned object this throws MethodAccessException without zeroing the handle. The flag is
  /// cleared first, so a later finalizer pass skips the throw and just zeroes it. For factory-made
  /// wrappers the flag is false, so only the handle is cleared.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // With a zero handle, any later Dispose call finds nothing to do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static CThostFtdcMdApi CreateFtdcMdApi(string pszFlowPath, bool bIsUsingUdp, bool bIsMulticast, bool bIsProductionMode) {
    IntPtr cPtr = thostmdapiPINVOKE.CThostFtdcMdApi_CreateFtdcMdApi__SWIG_0(pszFlowPath, bIsUsingUdp, bIsMulticast, bIsProductionMode);
    return (cPtr == IntPtr.Zero) ? null : new CThostFtdcMdApi(cPtr, false);
  }

  /// <summary>
  /// Each shorter overload calls its own native entry point rather than forwarding to a longer
  /// overload with filled-in values.
  /// </summary>
  public static CThostFtdcMdApi CreateFtdcMdApi(string pszFlowPath, bool bIsUsingUdp, bool bIsMulticast) {
    IntPtr cPtr = thostmdapiPINVOKE.CThostFtdcMdApi_CreateFtdcMdApi__SWIG_1(pszFlowPath, bIsUsingUdp, bIsMulticast);
    return (cPtr == IntPtr.Zero) ? null : new CThostFtdcMdApi(cPtr, false);
  }

  public static CThostFtdcMdApi CreateFtdcMdApi(string pszFlowPath, bool bIsUsingUdp) {
    IntPtr cPtr = thostmdapiPINVOKE.CThostFtdcMdApi_CreateFtdcMdApi__SWIG_2(pszFlowPath, bIsUsingUdp);
    return (cPtr == IntPtr.Zero) ? null : new CThostFtdcMdApi(cPtr, false);
  }

  public static CThostFtdcMdApi CreateFtdcMdApi(string pszFlowPath) {
    IntPtr cPtr = thostmdapiPINVOKE.CThostFtdcMdApi_CreateFtdcMdApi__SWIG_3(pszFlowPath);
    return (cPtr == IntPtr.Zero) ? null : new CThostFtdcMdApi(cPtr, false);
  }

  public static CThostFtdcMdApi CreateFtdcMdApi() {
    IntPtr cPtr = thostmdapiPINVOKE.CThostFtdcMdApi_CreateFtdcMdApi__SWIG_4();
    return (cPtr == IntPtr.Zero) ? null : new CThostFtdcMdApi(cPtr, false);
  }

  public static string GetApiVersion() {
    return thostmdapiPINVOKE.CThostFtdcMdApi_GetApiVersion();
  }

  /// <summary>
  /// Dispose never calls this, so the native object is only told to release through this method.
  /// </summary>
  public virtual void Release() {
    thostmdapiPINVOKE.CThostFtdcMdApi_Release(swigCPtr);
  }

  public virtual void Init() {
    thostmdapiPINVOKE.CThostFtdcMdApi_Init(swigCPtr);
  }

  public virtual int Join() {
    return thostmdapiPINVOKE.CThostFtdcMdApi_Join(swigCPtr);
  }

  public virtual string GetTradingDay() {
    return thostmdapiPINVOKE.CThostFtdcMdApi_GetTradingDay(swigCPtr);
  }

  public virtual void RegisterFront(string pszFrontAddress) {
    thostmdapiPINVOKE.CThostFtdcMdApi_RegisterFront(swigCPtr, pszFrontAddress);
  }

  public virtual void RegisterNameServer(string pszNsAddress) {
    thostmdapiPINVOKE.CThostFtdcMdApi_RegisterNameServer(swigCPtr, pszNsAddress);
  }

  /// <summary>
  /// The field's own getCPtr supplies the native pointer, or zero for null.
  /// </summary>
  public virtual void RegisterFensUserInfo(CThostFtdcFensUserInfoField pFensUserInfo) {
    thostmdapiPINVOKE.CThostFtdcMdApi_RegisterFensUserInfo(swigCPtr, CThostFtdcFensUserInfoField.getCPtr(pFensUserInfo));
  }

  public virtual void RegisterSpi(CThostFtdcMdSpi pSpi) {
    thostmdapiPINVOKE.CThostFtdcMdApi_RegisterSpi(swigCPtr, CThostFtdcMdSpi.getCPtr(pSpi));
  }

  /// <summary>
  /// nCount is passed as given and is not checked against ppInstrumentID.Length here; the int from
  /// native code is returned unchanged. The other three subscription methods follow the same
  /// pattern.
  /// </summary>
  public virtual int SubscribeMarketData(string[] ppInstrumentID, int nCount) {
    return thostmdapiPINVOKE.CThostFtdcMdApi_SubscribeMarketData(swigCPtr, ppInstrumentID, nCount);
  }

  public virtual int UnSubscribeMarketData(string[] ppInstrumentID, int nCount) {
    return thostmdapiPINVOKE.CThostFtdcMdApi_UnSubscribeMarketData(swigCPtr, ppInstrumentID, nCount);
  }

  public virtual int SubscribeForQuoteRsp(string[] ppInstrumentID, int nCount) {
    return thostmdapiPINVOKE.CThostFtdcMdApi_SubscribeForQuoteRsp(swigCPtr, ppInstrumentID, nCount);
  }

  public virtual int UnSubscribeForQuoteRsp(string[] ppInstrumentID, int nCount) {
    return thostmdapiPINVOKE.CThostFtdcMdApi_UnSubscribeForQuoteRsp(swigCPtr, ppInstrumentID, nCount);
  }

  /// <summary>
  /// nRequestID is passed through untouched and the native int result is returned without
  /// interpretation.
  /// </summary>
  public virtual int ReqUserLogin(CThostFtdcReqUserLoginField pReqUserLoginField, int nRequestID) {
    return thostmdapiPINVOKE.CThostFtdcMdApi_ReqUserLogin(swigCPtr, CThostFtdcReqUserLoginField.getCPtr(pReqUserLoginField), nRequestID);
  }

  public virtual int ReqUserLogout(CThostFtdcUserLogoutField pUserLogout, int nRequestID) {
    return thostmdapiPINVOKE.CThostFtdcMdApi_ReqUserLogout(swigCPtr, CThostFtdcUserLogoutField.getCPtr(pUserLogout), nRequestID);
  }

  public virtual int ReqQryMulticastInstrument(CThostFtdcQryMulticastInstrumentField pQryMulticastInstrument, int nRequestID) {
    return thostmdapiPINVOKE.CThostFtdcMdApi_ReqQryMulticastInstrument(swigCPtr, CThostFtdcQryMulticastInstrumentField.getCPtr(pQryMulticastInstrument), nRequestID);
  }

}

}
