/*
 * Wraps a native market-data API object behind a handle that all instance methods pass to
 * TSTPPINVOKE. Instances come only from the CreateTstpXMdApi factories. The factories return null
 * when the native call yields a zero pointer, and otherwise build a wrapper that does not own the
 * native object. Each other method forwards the handle and its arguments to the matching
 * TSTPPINVOKE function and returns that function's int result unchanged. Field wrappers go through
 * their getCPtr, so a null argument reaches native code as a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_XMDAPI {
public class CTORATstpXMdApi : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call it is passed to,
  /// so the finalizer cannot run mid-call; the handle is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must destroy the native object; the factories below always pass
  /// false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is stored as given, with no check for zero; the factories filter zero out before
  /// calling this.
  /// </summary>
  internal CTORATstpXMdApi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, which is how optional field
  /// arguments reach native code.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpXMdApi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same path as Dispose because the disposing argument is never read.
  /// </summary>
  ~CTORATstpXMdApi() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// With ownership false, as from the factories, this only zeroes the handle, so methods called
  /// later pass a zero handle to native code. With ownership true, the flag is cleared and the
  /// exception is thrown before the handle is zeroed. A second call then skips the throw and zeroes
  /// the handle.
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
  /// Passes both mode characters to native code, and returns null for a zero pointer. Otherwise it
  /// returns a non-owning wrapper, so disposing it never destroys the native object.
  /// </summary>
  public static CTORATstpXMdApi CreateTstpXMdApi(char eMDSubMode, char eDeriveMDSubMode) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpXMdApi_CreateTstpXMdApi__SWIG_0(eMDSubMode, eDeriveMDSubMode);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpXMdApi(cPtr, false);
  }

  /// <summary>
  /// Same as the two-argument factory but passes only the first mode character.
  /// </summary>
  public static CTORATstpXMdApi CreateTstpXMdApi(char eMDSubMode) {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpXMdApi_CreateTstpXMdApi__SWIG_1(eMDSubMode);
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpXMdApi(cPtr, false);
  }

  /// <summary>
  /// Passes no mode characters; null and ownership behave as in the other overloads.
  /// </summary>
  public static CTORATstpXMdApi CreateTstpXMdApi() {
    IntPtr cPtr = TSTPPINVOKE.CTORATstpXMdApi_CreateTstpXMdApi__SWIG_2();
    return (cPtr == IntPtr.Zero) ? null : new CTORATstpXMdApi(cPtr, false);
  }

  /// <summary>
  /// Static and needs no instance; the string comes straight from the native call.
  /// </summary>
  public static string GetApiVersion() {
    string ret = TSTPPINVOKE.CTORATstpXMdApi_GetApiVersion();
    return ret;
  }

  /// <summary>
  /// The stored handle is not cleared here, so the wrapper still holds it after the call, and a
  /// later Dispose only zeroes it.
  /// </summary>
  public virtual void Release() {
    TSTPPINVOKE.CTORATstpXMdApi_Release(swigCPtr);
  }

  /// <summary>
  /// The core string is forwarded unchanged; the parameterless overload below passes nothing for
  /// it.
  /// </summary>
  public virtual void Init(string cpuCores) {
    TSTPPINVOKE.CTORATstpXMdApi_Init__SWIG_0(swigCPtr, cpuCores);
  }

  public virtual void Init() {
    TSTPPINVOKE.CTORATstpXMdApi_Init__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native result as is; nothing here interprets it.
  /// </summary>
  public virtual int Join() {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_Join(swigCPtr);
    return ret;
  }

  public virtual void RegisterFront(string pszFrontAddress) {
    TSTPPINVOKE.CTORATstpXMdApi_RegisterFront(swigCPtr, pszFrontAddress);
  }

  public virtual void RegisterNameServer(string pszNsAddress) {
    TSTPPINVOKE.CTORATstpXMdApi_RegisterNameServer(swigCPtr, pszNsAddress);
  }

  /// <summary>
  /// A null field argument becomes a zero pointer through getCPtr.
  /// </summary>
  public virtual void RegisterFensUserInfo(CTORATstpFensUserInfoField pFensUserInfoField) {
    TSTPPINVOKE.CTORATstpXMdApi_RegisterFensUserInfo(swigCPtr, CTORATstpFensUserInfoField.getCPtr(pFensUserInfoField));
  }

  /// <summary>
  /// All three address strings are forwarded unchanged, in this order; none is checked here.
  /// </summary>
  public virtual void RegisterMulticast(string pszMulticastAddress, string pszInterfaceIP, string pszSourceIp) {
    TSTPPINVOKE.CTORATstpXMdApi_RegisterMulticast(swigCPtr, pszMulticastAddress, pszInterfaceIP, pszSourceIp);
  }

  public virtual void RegisterDeriveServer(string pszDeriveAddress) {
    TSTPPINVOKE.CTORATstpXMdApi_RegisterDeriveServer(swigCPtr, pszDeriveAddress);
  }

  public virtual void RegisterDeriveMulticast(string pszMulticastAddress, string pszInterfaceIP, string pszSourceIp) {
    TSTPPINVOKE.CTORATstpXMdApi_RegisterDeriveMulticast(swigCPtr, pszMulticastAddress, pszInterfaceIP, pszSourceIp);
  }

  /// <summary>
  /// Only the native handle of pSpi is passed; this wrapper keeps no reference to the C# object
  /// itself.
  /// </summary>
  public virtual void RegisterSpi(CTORATstpXMdSpi pSpi) {
    TSTPPINVOKE.CTORATstpXMdApi_RegisterSpi(swigCPtr, CTORATstpXMdSpi.getCPtr(pSpi));
  }

  /// <summary>
  /// nRequestID is forwarded unchanged; the returned int is the native call's result.
  /// </summary>
  public virtual int ReqGetConnectionInfo(int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_ReqGetConnectionInfo(swigCPtr, nRequestID);
    return ret;
  }

  /// <summary>
  /// The login field is passed by handle, so a null field reaches native code as a zero pointer.
  /// </summary>
  public virtual int ReqUserLogin(CTORATstpReqUserLoginField pReqUserLoginField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_ReqUserLogin(swigCPtr, CTORATstpReqUserLoginField.getCPtr(pReqUserLoginField), nRequestID);
    return ret;
  }

  public virtual int ReqUserLogout(CTORATstpUserLogoutField pUserLogoutField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_ReqUserLogout(swigCPtr, CTORATstpUserLogoutField.getCPtr(pUserLogoutField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The array and nCount are forwarded separately, and nothing here compares them: with a
  /// three-element array and nCount 2, native code receives both values as given. The same holds
  /// for every list-based subscribe and unsubscribe method below.
  /// </summary>
  public virtual int SubscribeMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int UnSubscribeMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int SubscribePHMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribePHMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int UnSubscribePHMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribePHMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int SubscribeSpecialMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeSpecialMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int UnSubscribeSpecialMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeSpecialMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int SubscribeSimplifyMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeSimplifyMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int UnSubscribeSimplifyMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeSimplifyMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int SubscribeIOPV(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeIOPV(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int UnSubscribeIOPV(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeIOPV(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int SubscribeSecurityStatus(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeSecurityStatus(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int UnSubscribeSecurityStatus(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeSecurityStatus(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  /// <summary>
  /// Market-level subscription keyed only by the MarketID character, with no security list.
  /// </summary>
  public virtual int SubscribeMarketStatus(char MarketID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeMarketStatus(swigCPtr, MarketID);
    return ret;
  }

  public virtual int UnSubscribeMarketStatus(char MarketID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeMarketStatus(swigCPtr, MarketID);
    return ret;
  }

  public virtual int SubscribeImcParams(char MarketID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeImcParams(swigCPtr, MarketID);
    return ret;
  }

  public virtual int UnSubscribeImcParams(char MarketID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeImcParams(swigCPtr, MarketID);
    return ret;
  }

  /// <summary>
  /// The inquiry field is passed by handle; the PH variant below takes the same field type and
  /// differs only in the native function called.
  /// </summary>
  public virtual int ReqInquiryMarketDataMirror(CTORATstpInquiryMarketDataField pInquiryMarketDataField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_ReqInquiryMarketDataMirror(swigCPtr, CTORATstpInquiryMarketDataField.getCPtr(pInquiryMarketDataField), nRequestID);
    return ret;
  }

  public virtual int ReqInquiryPHMarketDataMirror(CTORATstpInquiryMarketDataField pInquiryMarketDataField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_ReqInquiryPHMarketDataMirror(swigCPtr, CTORATstpInquiryMarketDataField.getCPtr(pInquiryMarketDataField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Uses its own inquiry field type, passed by handle like the others.
  /// </summary>
  public virtual int ReqInquirySpecialMarketDataMirror(CTORATstpInquirySpecialMarketDataField pInquirySpecialMarketDataField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_ReqInquirySpecialMarketDataMirror(swigCPtr, CTORATstpInquirySpecialMarketDataField.getCPtr(pInquirySpecialMarketDataField), nRequestID);
    return ret;
  }

  /// <summary>
  /// The SP methods keep the same array, count and exchange-character signature as the non-SP
  /// subscriptions above.
  /// </summary>
  public virtual int SubscribeSPMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeSPMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int UnSubscribeSPMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeSPMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int SubscribeSPSimplifyMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeSPSimplifyMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int UnSubscribeSPSimplifyMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeSPSimplifyMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int SubscribeSPSecurityStatus(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeSPSecurityStatus(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int UnSubscribeSPSecurityStatus(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeSPSecurityStatus(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  /// <summary>
  /// Takes only a MarketID character, like SubscribeMarketStatus.
  /// </summary>
  public virtual int SubscribeSPMarketStatus(char MarketID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeSPMarketStatus(swigCPtr, MarketID);
    return ret;
  }

  public virtual int UnSubscribeSPMarketStatus(char MarketID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeSPMarketStatus(swigCPtr, MarketID);
    return ret;
  }

  /// <summary>
  /// Reuses the general inquiry field type with the SP native call.
  /// </summary>
  public virtual int ReqInquirySPMarketDataMirror(CTORATstpInquiryMarketDataField pInquiryMarketDataField, int nRequestID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_ReqInquirySPMarketDataMirror(swigCPtr, CTORATstpInquiryMarketDataField.getCPtr(pInquiryMarketDataField), nRequestID);
    return ret;
  }

  /// <summary>
  /// Same array and count forwarding as SubscribeMarketData, with no length check.
  /// </summary>
  public virtual int SubscribeRapidMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_SubscribeRapidMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

  public virtual int UnSubscribeRapidMarketData(string[] ppSecurityID, int nCount, char ExchangeID) {
    int ret = TSTPPINVOKE.CTORATstpXMdApi_UnSubscribeRapidMarketData(swigCPtr, ppSecurityID, nCount, ExchangeID);
    return ret;
  }

}

}
