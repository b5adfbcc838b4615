/*
 * Wraps a native market-data callback object so that C# subclasses can receive its callbacks. The
 * public constructor creates and owns the native object. It then uses reflection to find which On*
 * methods a subclass overrides, builds a delegate for each, and registers all thirteen delegate
 * slots with native code, passing null for the callbacks that are not overridden. When native code
 * fires a callback it calls a delegate, which wraps the raw pointer arguments in non-owning field
 * objects (or null) and calls the virtual On* method. The base On* methods route back into native
 * code, and Dispose frees the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcMdSpi : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as the HandleRef owner, which keeps the wrapper
  /// reachable during each native call so the finalizer cannot delete the object mid-call; it
  /// becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before deletion or on
  /// ownership release, so the native object is deleted at most once from here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, Dispose and the finalizer never
  /// delete it. This constructor does not call SwigDirectorConnect, so no overrides are registered
  /// for objects built this way.
  /// </summary>
  internal CThostFtdcMdSpi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a possibly null wrapper into the handle passed to native calls; null becomes a zero
  /// handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcMdSpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if the wrapper does not own it;
  /// otherwise it clears the flag so the following Dispose only zeroes the handle without deleting,
  /// and returns the handle captured beforehand. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcMdSpi obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose: with the flag still set, Dispose would delete the native object
      // that is about to be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it deletes
  /// an owned native object that was left undisposed.
  /// </summary>
  ~CThostFtdcMdSpi() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises Dispose calls on the same instance, so two threads cannot both see a
    // non-zero handle and delete the same native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so that a repeated or re-entrant call cannot delete
          // again.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcMdSpi(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so a second Dispose does nothing and later
        // calls pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every base On* method follows this pattern. When a subclass overrides the method, this body is
  /// reached only through a base call, and the explicit native entry point runs the native base
  /// implementation directly instead of the virtual dispatch that leads to the registered delegate.
  /// Without an override, the ordinary native entry point is used. Each call repeats the reflection
  /// scan.
  /// </summary>
  public virtual void OnFrontConnected() {
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnFrontConnectedSwigExplicitCThostFtdcMdSpi(swigCPtr);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnFrontConnected(swigCPtr);
  }

  public virtual void OnFrontDisconnected(int nReason) {
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes1))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnFrontDisconnectedSwigExplicitCThostFtdcMdSpi(swigCPtr, nReason);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnFrontDisconnected(swigCPtr, nReason);
  }

  public virtual void OnHeartBeatWarning(int nTimeLapse) {
    if (SwigDerivedClassHasMethod("OnHeartBeatWarning", swigMethodTypes2))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnHeartBeatWarningSwigExplicitCThostFtdcMdSpi(swigCPtr, nTimeLapse);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnHeartBeatWarning(swigCPtr, nTimeLapse);
  }

  /// <summary>
  /// Field arguments are passed as their native handles, and a null argument becomes a zero pointer
  /// through getCPtr; for example, OnRspError(null, 3, true) sends a zero pointer, 3 and true.
  /// </summary>
  public virtual void OnRspUserLogin(CThostFtdcRspUserLoginField pRspUserLogin, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes3))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspUserLoginSwigExplicitCThostFtdcMdSpi(swigCPtr, CThostFtdcRspUserLoginField.getCPtr(pRspUserLogin), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspUserLogin(swigCPtr, CThostFtdcRspUserLoginField.getCPtr(pRspUserLogin), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  public virtual void OnRspUserLogout(CThostFtdcUserLogoutField pUserLogout, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUserLogout", swigMethodTypes4))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspUserLogoutSwigExplicitCThostFtdcMdSpi(swigCPtr, CThostFtdcUserLogoutField.getCPtr(pUserLogout), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspUserLogout(swigCPtr, CThostFtdcUserLogoutField.getCPtr(pUserLogout), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  public virtual void OnRspQryMulticastInstrument(CThostFtdcMulticastInstrumentField pMulticastInstrument, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryMulticastInstrument", swigMethodTypes5))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspQryMulticastInstrumentSwigExplicitCThostFtdcMdSpi(swigCPtr, CThostFtdcMulticastInstrumentField.getCPtr(pMulticastInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspQryMulticastInstrument(swigCPtr, CThostFtdcMulticastInstrumentField.getCPtr(pMulticastInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  public virtual void OnRspError(CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspError", swigMethodTypes6))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspErrorSwigExplicitCThostFtdcMdSpi(swigCPtr, CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspError(swigCPtr, CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  public virtual void OnRspSubMarketData(CThostFtdcSpecificInstrumentField pSpecificInstrument, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubMarketData", swigMethodTypes7))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspSubMarketDataSwigExplicitCThostFtdcMdSpi(swigCPtr, CThostFtdcSpecificInstrumentField.getCPtr(pSpecificInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspSubMarketData(swigCPtr, CThostFtdcSpecificInstrumentField.getCPtr(pSpecificInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  public virtual void OnRspUnSubMarketData(CThostFtdcSpecificInstrumentField pSpecificInstrument, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubMarketData", swigMethodTypes8))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspUnSubMarketDataSwigExplicitCThostFtdcMdSpi(swigCPtr, CThostFtdcSpecificInstrumentField.getCPtr(pSpecificInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspUnSubMarketData(swigCPtr, CThostFtdcSpecificInstrumentField.getCPtr(pSpecificInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  public virtual void OnRspSubForQuoteRsp(CThostFtdcSpecificInstrumentField pSpecificInstrument, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubForQuoteRsp", swigMethodTypes9))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspSubForQuoteRspSwigExplicitCThostFtdcMdSpi(swigCPtr, CThostFtdcSpecificInstrumentField.getCPtr(pSpecificInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspSubForQuoteRsp(swigCPtr, CThostFtdcSpecificInstrumentField.getCPtr(pSpecificInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  public virtual void OnRspUnSubForQuoteRsp(CThostFtdcSpecificInstrumentField pSpecificInstrument, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubForQuoteRsp", swigMethodTypes10))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspUnSubForQuoteRspSwigExplicitCThostFtdcMdSpi(swigCPtr, CThostFtdcSpecificInstrumentField.getCPtr(pSpecificInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRspUnSubForQuoteRsp(swigCPtr, CThostFtdcSpecificInstrumentField.getCPtr(pSpecificInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Pushed market data carries only the field pointer, with no request id or last flag; the
  /// override test uses swigMethodTypes11.
  /// </summary>
  public virtual void OnRtnDepthMarketData(CThostFtdcDepthMarketDataField pDepthMarketData) {
    if (SwigDerivedClassHasMethod("OnRtnDepthMarketData", swigMethodTypes11))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRtnDepthMarketDataSwigExplicitCThostFtdcMdSpi(swigCPtr, CThostFtdcDepthMarketDataField.getCPtr(pDepthMarketData));
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRtnDepthMarketData(swigCPtr, CThostFtdcDepthMarketDataField.getCPtr(pDepthMarketData));
  }

  public virtual void OnRtnForQuoteRsp(CThostFtdcForQuoteRspField pForQuoteRsp) {
    if (SwigDerivedClassHasMethod("OnRtnForQuoteRsp", swigMethodTypes12))
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRtnForQuoteRspSwigExplicitCThostFtdcMdSpi(swigCPtr, CThostFtdcForQuoteRspField.getCPtr(pForQuoteRsp));
    else
      thostmdapiPINVOKE.CThostFtdcMdSpi_OnRtnForQuoteRsp(swigCPtr, CThostFtdcForQuoteRspField.getCPtr(pForQuoteRsp));
  }

  /// <summary>
  /// Creates a native object owned by this wrapper, then registers overrides; the chained
  /// constructor must run first because SwigDirectorConnect passes swigCPtr to native code.
  /// </summary>
  public CThostFtdcMdSpi() : this(thostmdapiPINVOKE.new_CThostFtdcMdSpi(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds one delegate per overridden callback; the fields for callbacks that are not overridden
  /// stay null and are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCThostFtdcMdSpi_0(SwigDirectorMethodOnFrontConnected);
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCThostFtdcMdSpi_1(SwigDirectorMethodOnFrontDisconnected);
    if (SwigDerivedClassHasMethod("OnHeartBeatWarning", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCThostFtdcMdSpi_2(SwigDirectorMethodOnHeartBeatWarning);
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCThostFtdcMdSpi_3(SwigDirectorMethodOnRspUserLogin);
    if (SwigDerivedClassHasMethod("OnRspUserLogout", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCThostFtdcMdSpi_4(SwigDirectorMethodOnRspUserLogout);
    if (SwigDerivedClassHasMethod("OnRspQryMulticastInstrument", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCThostFtdcMdSpi_5(SwigDirectorMethodOnRspQryMulticastInstrument);
    if (SwigDerivedClassHasMethod("OnRspError", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCThostFtdcMdSpi_6(SwigDirectorMethodOnRspError);
    if (SwigDerivedClassHasMethod("OnRspSubMarketData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCThostFtdcMdSpi_7(SwigDirectorMethodOnRspSubMarketData);
    if (SwigDerivedClassHasMethod("OnRspUnSubMarketData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCThostFtdcMdSpi_8(SwigDirectorMethodOnRspUnSubMarketData);
    if (SwigDerivedClassHasMethod("OnRspSubForQuoteRsp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCThostFtdcMdSpi_9(SwigDirectorMethodOnRspSubForQuoteRsp);
    if (SwigDerivedClassHasMethod("OnRspUnSubForQuoteRsp", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCThostFtdcMdSpi_10(SwigDirectorMethodOnRspUnSubForQuoteRsp);
    if (SwigDerivedClassHasMethod("OnRtnDepthMarketData", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCThostFtdcMdSpi_11(SwigDirectorMethodOnRtnDepthMarketData);
    if (SwigDerivedClassHasMethod("OnRtnForQuoteRsp", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCThostFtdcMdSpi_12(SwigDirectorMethodOnRtnForQuoteRsp);
    // All thirteen slots are passed in a fixed order that must match the native registration's
    // parameters; delegate n corresponds to swigMethodTypes n and to the nth On* method.
    thostmdapiPINVOKE.CThostFtdcMdSpi_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a base callback with exactly the given parameter
  /// types. It scans public and non-public instance methods, including inherited ones, and skips
  /// any whose name, parameter count or any parameter type differs.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;

      if (methodInfo.Name != methodName)
        continue;

      var parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;

      bool parametersMatch = true;
      for (var i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }

      if (!parametersMatch)
        continue;

      // Accepts only a virtual method declared in a subclass whose base definition is declared in
      // a different type, meaning a real override. For example, if MySpi overrides
      // OnFrontConnected(), then DeclaringType is MySpi and the base definition is in
      // CThostFtdcMdSpi, so the result is true. The base class's own method fails the subclass
      // test. A new virtual method in MySpi is its own base definition, so the result is false.
      if (methodInfo.IsVirtual && (methodInfo.DeclaringType.IsSubclassOf(typeof(CThostFtdcMdSpi))) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }

    return false;
  }

  /// <summary>
  /// Delegate targets invoked from native code; each one forwards to the virtual On* method so that
  /// the subclass override runs.
  /// </summary>
  private void SwigDirectorMethodOnFrontConnected() {
    OnFrontConnected();
  }

  private void SwigDirectorMethodOnFrontDisconnected(int nReason) {
    OnFrontDisconnected(nReason);
  }

  private void SwigDirectorMethodOnHeartBeatWarning(int nTimeLapse) {
    OnHeartBeatWarning(nTimeLapse);
  }

  private void SwigDirectorMethodOnRspUserLogin(IntPtr pRspUserLogin, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    // Zero pointers become null arguments. Other pointers are wrapped with ownership false, so
    // disposing or finalizing the wrapper never deletes the native struct it points to.
    OnRspUserLogin((pRspUserLogin == IntPtr.Zero) ? null : new CThostFtdcRspUserLoginField(pRspUserLogin, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRspUserLogout(IntPtr pUserLogout, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUserLogout((pUserLogout == IntPtr.Zero) ? null : new CThostFtdcUserLogoutField(pUserLogout, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRspQryMulticastInstrument(IntPtr pMulticastInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryMulticastInstrument((pMulticastInstrument == IntPtr.Zero) ? null : new CThostFtdcMulticastInstrumentField(pMulticastInstrument, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspError((pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRspSubMarketData(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubMarketData((pSpecificInstrument == IntPtr.Zero) ? null : new CThostFtdcSpecificInstrumentField(pSpecificInstrument, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRspUnSubMarketData(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubMarketData((pSpecificInstrument == IntPtr.Zero) ? null : new CThostFtdcSpecificInstrumentField(pSpecificInstrument, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRspSubForQuoteRsp(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubForQuoteRsp((pSpecificInstrument == IntPtr.Zero) ? null : new CThostFtdcSpecificInstrumentField(pSpecificInstrument, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRspUnSubForQuoteRsp(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubForQuoteRsp((pSpecificInstrument == IntPtr.Zero) ? null : new CThostFtdcSpecificInstrumentField(pSpecificInstrument, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRtnDepthMarketData(IntPtr pDepthMarketData) {
    OnRtnDepthMarketData((pDepthMarketData == IntPtr.Zero) ? null : new CThostFtdcDepthMarketDataField(pDepthMarketData, false));
  }

  private void SwigDirectorMethodOnRtnForQuoteRsp(IntPtr pForQuoteRsp) {
    OnRtnForQuoteRsp((pForQuoteRsp == IntPtr.Zero) ? null : new CThostFtdcForQuoteRspField(pForQuoteRsp, false));
  }

  /// <summary>
  /// Delegate signatures for the native callback slots; struct arguments arrive as raw IntPtr
  /// values and are wrapped by the SwigDirectorMethod forwarders.
  /// </summary>
  public delegate void SwigDelegateCThostFtdcMdSpi_0();
  public delegate void SwigDelegateCThostFtdcMdSpi_1(int nReason);
  public delegate void SwigDelegateCThostFtdcMdSpi_2(int nTimeLapse);
  public delegate void SwigDelegateCThostFtdcMdSpi_3(IntPtr pRspUserLogin, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcMdSpi_4(IntPtr pUserLogout, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcMdSpi_5(IntPtr pMulticastInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcMdSpi_6(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcMdSpi_7(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcMdSpi_8(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcMdSpi_9(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcMdSpi_10(IntPtr pSpecificInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcMdSpi_11(IntPtr pDepthMarketData);
  public delegate void SwigDelegateCThostFtdcMdSpi_12(IntPtr pForQuoteRsp);

  /// <summary>
  /// Keeping the delegates in fields keeps them reachable for as long as this object is, because
  /// the garbage collector does not count native copies of a delegate's function pointer as
  /// references.
  /// </summary>
  private SwigDelegateCThostFtdcMdSpi_0 swigDelegate0;
  private SwigDelegateCThostFtdcMdSpi_1 swigDelegate1;
  private SwigDelegateCThostFtdcMdSpi_2 swigDelegate2;
  private SwigDelegateCThostFtdcMdSpi_3 swigDelegate3;
  private SwigDelegateCThostFtdcMdSpi_4 swigDelegate4;
  private SwigDelegateCThostFtdcMdSpi_5 swigDelegate5;
  private SwigDelegateCThostFtdcMdSpi_6 swigDelegate6;
  private SwigDelegateCThostFtdcMdSpi_7 swigDelegate7;
  private SwigDelegateCThostFtdcMdSpi_8 swigDelegate8;
  private SwigDelegateCThostFtdcMdSpi_9 swigDelegate9;
  private SwigDelegateCThostFtdcMdSpi_10 swigDelegate10;
  private SwigDelegateCThostFtdcMdSpi_11 swigDelegate11;
  private SwigDelegateCThostFtdcMdSpi_12 swigDelegate12;

  /// <summary>
  /// Expected parameter types for each callback, in declaration order, which
  /// SwigDerivedClassHasMethod uses to match the exact overload; an empty array matches only a
  /// parameterless method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CThostFtdcRspUserLoginField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CThostFtdcUserLogoutField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CThostFtdcMulticastInstrumentField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CThostFtdcSpecificInstrumentField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CThostFtdcSpecificInstrumentField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CThostFtdcSpecificInstrumentField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CThostFtdcSpecificInstrumentField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CThostFtdcDepthMarketDataField) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CThostFtdcForQuoteRspField) };
}

}
