/*
 * Connects a native market-data callback object to managed code, so that a C# subclass can
 * override any of the 48 virtual On* handlers. The public constructor allocates the native object.
 * SwigDirectorConnect then uses reflection to find which handlers the runtime type overrides, and
 * registers one delegate per overridden handler with the native object, passing null for the rest.
 * Each delegate targets a private SwigDirectorMethod* trampoline. The trampoline wraps raw
 * pointers in non-owning field objects, turns zero pointers into null, and calls the virtual
 * handler. A base handler body calls back into native code. Dispose or the finalizer deletes the
 * native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_XMDAPI {
/// <summary>
/// Derive from this class and override the handlers you need. Handlers left alone keep their native
/// behaviour, because no delegate is registered for them.
/// </summary>
public class CTORATstpXMdSpi : IDisposable {
  /// <summary>
  /// Holds the native pointer inside a HandleRef, so this wrapper stays reachable until each
  /// P/Invoke call that receives the pointer returns. It is reset to a zero handle once the object
  /// is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. It is protected, so
  /// subclasses can read or change it before disposal.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose will delete it. The
  /// public constructor below passes true for the object it allocates itself.
  /// </summary>
  internal CTORATstpXMdSpi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this as the HandleRef wrapper keeps the managed object alive for the length of any
    // native call made with the handle. That way the finalizer cannot delete the native object in
    // the middle of such a call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to hand this object to native calls. A null wrapper becomes a zero handle, which reaches
  /// native code as a null pointer instead of throwing a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpXMdSpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for instances never disposed explicitly, since Dispose suppresses it. Dispose(false)
  /// still deletes the native object when this wrapper owns it.
  /// </summary>
  ~CTORATstpXMdSpi() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release. The finalizer is suppressed afterwards because the native object has already
  /// been deleted or was never owned. A second call is harmless: Dispose(bool) finds a zero handle
  /// and does nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose and the finalizer. The body does not branch on disposing, so both paths
  /// release the native object the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on this serializes an explicit Dispose against the finalizer thread or another
    // caller, so the ownership check and the delete cannot interleave.
    lock(this) {
      // A zero handle means the object was already disposed, and the whole block is skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper, one built with cMemoryOwn false, only forgets the pointer and
        // leaves the native object alive for whoever owns it.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated or re-entered Dispose cannot
          // reach the delete a second time.
          swigCMemOwn = false;
          // Releases the native object through the P/Invoke layer. After this, swigCPtr must not
          // be used, which is why it is zeroed next.
          TSTPPINVOKE.delete_CTORATstpXMdSpi(swigCPtr);
        }
        // Zeroed for owned and borrowed pointers alike. Later calls through this wrapper then pass
        // a null pointer rather than an address the native side may have freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Base handler for the parameterless event. If the runtime type overrides it, this base body is
  /// normally reached through base.OnFrontConnected() from the override. In that case the
  /// SwigExplicit entry is used, which targets the native base implementation; the plain virtual
  /// entry could dispatch back through the registered delegate into the override and loop.
  /// SwigDerivedClassHasMethod repeats its reflection lookup on every call, not once per instance.
  /// </summary>
  public virtual void OnFrontConnected() {
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      TSTPPINVOKE.CTORATstpXMdSpi_OnFrontConnectedSwigExplicitCTORATstpXMdSpi(swigCPtr);
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnFrontConnected(swigCPtr);
  }

  /// <summary>
  /// nReason is an int and crosses to native code unchanged. The same override test as in
  /// OnFrontConnected, using swigMethodTypes1, picks between the explicit and the ordinary native
  /// entry.
  /// </summary>
  public virtual void OnFrontDisconnected(int nReason) {
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes1))
      TSTPPINVOKE.CTORATstpXMdSpi_OnFrontDisconnectedSwigExplicitCTORATstpXMdSpi(swigCPtr, nReason);
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnFrontDisconnected(swigCPtr, nReason);
  }

  /// <summary>
  /// Both field objects are converted with getCPtr, so passing null for either argument sends a
  /// null pointer rather than throwing. nRequestID passes through untouched.
  /// </summary>
  public virtual void OnRspGetConnectionInfo(CTORATstpConnectionInfoField pConnectionInfoField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspGetConnectionInfo", swigMethodTypes2))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspGetConnectionInfoSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpConnectionInfoField.getCPtr(pConnectionInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspGetConnectionInfo(swigCPtr, CTORATstpConnectionInfoField.getCPtr(pConnectionInfoField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// swigMethodTypes3 describes the exact signature the override check looks for:
  /// CTORATstpRspUserLoginField, CTORATstpRspInfoField, int. A subclass overload with other
  /// parameter types is not an override, so GetMethod still finds the base method and the check
  /// returns false.
  /// </summary>
  public virtual void OnRspUserLogin(CTORATstpRspUserLoginField pRspUserLoginField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes3))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUserLoginSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpRspUserLoginField.getCPtr(pRspUserLoginField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUserLogin(swigCPtr, CTORATstpRspUserLoginField.getCPtr(pRspUserLoginField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// The SwigExplicit and plain entries take identical arguments. Only the native target differs,
  /// so a change to the argument list must be made in both branches.
  /// </summary>
  public virtual void OnRspUserLogout(CTORATstpUserLogoutField pUserLogoutField, CTORATstpRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspUserLogout", swigMethodTypes4))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUserLogoutSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpUserLogoutField.getCPtr(pUserLogoutField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUserLogout(swigCPtr, CTORATstpUserLogoutField.getCPtr(pUserLogoutField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Handles a subscription reply with two field arguments and no request id. The override test
  /// uses swigMethodTypes5, and SwigDirectorConnect creates swigDelegate5 only when the same test
  /// succeeds.
  /// </summary>
  public virtual void OnRspSubMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubMarketData", swigMethodTypes5))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Shares its parameter types with OnRspSubMarketData, so only the method name string passed to
  /// SwigDerivedClassHasMethod tells the two apart in the override check.
  /// </summary>
  public virtual void OnRspUnSubMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubMarketData", swigMethodTypes6))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Same dispatch as the other subscription replies, keyed by index 7. The index must agree across
  /// swigMethodTypes7, SwigDelegateCTORATstpXMdSpi_7 and swigDelegate7.
  /// </summary>
  public virtual void OnRspSubPHMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubPHMarketData", swigMethodTypes7))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubPHMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubPHMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// The string literal must equal the method name exactly. For an unknown name, GetMethod returns
  /// null and the DeclaringType access in SwigDerivedClassHasMethod throws.
  /// </summary>
  public virtual void OnRspUnSubPHMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubPHMarketData", swigMethodTypes8))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubPHMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubPHMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Index 9 ties this handler to swigMethodTypes9 here and to swigDelegate9 in
  /// SwigDirectorConnect. Renumbering one without the others would test or register the wrong
  /// handler.
  /// </summary>
  public virtual void OnRspSubSpecialMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubSpecialMarketData", swigMethodTypes9))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSpecialMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSpecialMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Both native entries receive swigCPtr. After Dispose that handle is zero, so calling this on a
  /// disposed object passes a null native pointer as the callback object.
  /// </summary>
  public virtual void OnRspUnSubSpecialMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubSpecialMarketData", swigMethodTypes10))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSpecialMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSpecialMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Nothing is copied on the way down. The native calls receive only the pointers that the two
  /// wrappers already hold.
  /// </summary>
  public virtual void OnRspSubSimplifyMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubSimplifyMarketData", swigMethodTypes11))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSimplifyMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// A subclass that overrides this and still wants the native default behaviour calls
  /// base.OnRspUnSubSimplifyMarketData. That call lands here and takes the SwigExplicit branch.
  /// </summary>
  public virtual void OnRspUnSubSimplifyMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubSimplifyMarketData", swigMethodTypes12))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSimplifyMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// The override decision uses GetType() at call time. It therefore reflects the most derived
  /// class of the instance, not the static type of the reference the caller holds.
  /// </summary>
  public virtual void OnRspSubIOPV(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubIOPV", swigMethodTypes13))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubIOPVSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubIOPV(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// An override declared in an intermediate subclass also counts. DeclaringType is then that
  /// intermediate class, which is still a subclass of CTORATstpXMdSpi.
  /// </summary>
  public virtual void OnRspUnSubIOPV(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubIOPV", swigMethodTypes14))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubIOPVSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubIOPV(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Takes a CTORATstpSpecificSecurityField like the market-data replies. The market-level status
  /// replies further down take CTORATstpSpecificMarketField instead.
  /// </summary>
  public virtual void OnRspSubSecurityStatus(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubSecurityStatus", swigMethodTypes15))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSecurityStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSecurityStatus(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Counterpart of OnRspSubSecurityStatus, keyed by index 16 with an identical parameter list.
  /// </summary>
  public virtual void OnRspUnSubSecurityStatus(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubSecurityStatus", swigMethodTypes16))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSecurityStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSecurityStatus(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Takes CTORATstpSpecificMarketField rather than a security field. swigMethodTypes17 must list
  /// that type first, or GetMethod would not find this method.
  /// </summary>
  public virtual void OnRspSubMarketStatus(CTORATstpSpecificMarketField pSpecificMarketField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubMarketStatus", swigMethodTypes17))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubMarketStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubMarketStatus(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Same shape as OnRspSubMarketStatus. A null pSpecificMarketField or pRspInfoField becomes a
  /// null native pointer through getCPtr.
  /// </summary>
  public virtual void OnRspUnSubMarketStatus(CTORATstpSpecificMarketField pSpecificMarketField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubMarketStatus", swigMethodTypes18))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubMarketStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubMarketStatus(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// A market-field reply handler. The response info wrapper is forwarded the same way as every
  /// other CTORATstpRspInfoField parameter in this class.
  /// </summary>
  public virtual void OnRspSubImcParams(CTORATstpSpecificMarketField pSpecificMarketField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubImcParams", swigMethodTypes19))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubImcParamsSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubImcParams(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Index 20 links this handler to swigMethodTypes20, SwigDelegateCTORATstpXMdSpi_20 and the
  /// twenty-first delegate argument of director_connect.
  /// </summary>
  public virtual void OnRspUnSubImcParams(CTORATstpSpecificMarketField pSpecificMarketField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubImcParams", swigMethodTypes20))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubImcParamsSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubImcParams(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Four-parameter form. nRequestID and bIsLast are value types and cross to native code as given;
  /// only the two field objects are turned into handles.
  /// </summary>
  public virtual void OnRspInquiryMarketDataMirror(CTORATstpMarketDataField pMarketDataField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryMarketDataMirror", swigMethodTypes21))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspInquiryMarketDataMirrorSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpMarketDataField.getCPtr(pMarketDataField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspInquiryMarketDataMirror(swigCPtr, CTORATstpMarketDataField.getCPtr(pMarketDataField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// Takes CTORATstpPHMarketDataField, so swigMethodTypes22 differs from swigMethodTypes21 only in
  /// its first type.
  /// </summary>
  public virtual void OnRspInquiryPHMarketDataMirror(CTORATstpPHMarketDataField pPHMarketDataField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryPHMarketDataMirror", swigMethodTypes22))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspInquiryPHMarketDataMirrorSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpPHMarketDataField.getCPtr(pPHMarketDataField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspInquiryPHMarketDataMirror(swigCPtr, CTORATstpPHMarketDataField.getCPtr(pPHMarketDataField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// The first parameter is named pMarketDataField but typed CTORATstpSpecialMarketDataField. The
  /// override lookup matches on types only, so the parameter name has no effect.
  /// </summary>
  public virtual void OnRspInquirySpecialMarketDataMirror(CTORATstpSpecialMarketDataField pMarketDataField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspInquirySpecialMarketDataMirror", swigMethodTypes23))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspInquirySpecialMarketDataMirrorSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecialMarketDataField.getCPtr(pMarketDataField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspInquirySpecialMarketDataMirror(swigCPtr, CTORATstpSpecialMarketDataField.getCPtr(pMarketDataField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// A subscription reply handler keyed by index 24, with the same two-field shape as
  /// OnRspSubMarketData.
  /// </summary>
  public virtual void OnRspSubSPMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubSPMarketData", swigMethodTypes24))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSPMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSPMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Taking the plain native entry here means the runtime type is exactly CTORATstpXMdSpi or a
  /// subclass without this override. The call then follows ordinary native virtual dispatch.
  /// </summary>
  public virtual void OnRspUnSubSPMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubSPMarketData", swigMethodTypes25))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSPMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSPMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Shares swigMethodTypes content with OnRspSubSimplifyMarketData. The name string is what keeps
  /// the two override checks separate.
  /// </summary>
  public virtual void OnRspSubSPSimplifyMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubSPSimplifyMarketData", swigMethodTypes26))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSPSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSPSimplifyMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Index 27. An override of this method alone causes only swigDelegate27 to be registered for
  /// this pair of subscription replies.
  /// </summary>
  public virtual void OnRspUnSubSPSimplifyMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubSPSimplifyMarketData", swigMethodTypes27))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSPSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSPSimplifyMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Takes the security field, like OnRspSubSecurityStatus, and is tested against
  /// swigMethodTypes28.
  /// </summary>
  public virtual void OnRspSubSPSecurityStatus(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubSPSecurityStatus", swigMethodTypes28))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSPSecurityStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSPSecurityStatus(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Counterpart of OnRspSubSPSecurityStatus. Both null arguments are accepted and passed on as
  /// null pointers.
  /// </summary>
  public virtual void OnRspUnSubSPSecurityStatus(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubSPSecurityStatus", swigMethodTypes29))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSPSecurityStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSPSecurityStatus(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Market-field reply keyed by index 30. Its type list matches swigMethodTypes17 in content but
  /// sits in its own array.
  /// </summary>
  public virtual void OnRspSubSPMarketStatus(CTORATstpSpecificMarketField pSpecificMarketField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubSPMarketStatus", swigMethodTypes30))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSPMarketStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubSPMarketStatus(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Last of the two-argument market-field replies. It forwards its arguments exactly as
  /// OnRspUnSubMarketStatus does.
  /// </summary>
  public virtual void OnRspUnSubSPMarketStatus(CTORATstpSpecificMarketField pSpecificMarketField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubSPMarketStatus", swigMethodTypes31))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSPMarketStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubSPMarketStatus(swigCPtr, CTORATstpSpecificMarketField.getCPtr(pSpecificMarketField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Uses the same CTORATstpMarketDataField as OnRspInquiryMarketDataMirror. swigMethodTypes32
  /// equals swigMethodTypes21 in content, and the method name separates them.
  /// </summary>
  public virtual void OnRspInquirySPMarketDataMirror(CTORATstpMarketDataField pMarketDataField, CTORATstpRspInfoField pRspInfoField, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspInquirySPMarketDataMirror", swigMethodTypes32))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspInquirySPMarketDataMirrorSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpMarketDataField.getCPtr(pMarketDataField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspInquirySPMarketDataMirror(swigCPtr, CTORATstpMarketDataField.getCPtr(pMarketDataField), CTORATstpRspInfoField.getCPtr(pRspInfoField), nRequestID, bIsLast);
  }

  /// <summary>
  /// One-argument push handler, with no response info and no request id, only the data record
  /// handle. Index 33 starts the run of single-pointer slots.
  /// </summary>
  public virtual void OnRtnMarketData(CTORATstpMarketDataField pMarketDataField) {
    if (SwigDerivedClassHasMethod("OnRtnMarketData", swigMethodTypes33))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpMarketDataField.getCPtr(pMarketDataField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnMarketData(swigCPtr, CTORATstpMarketDataField.getCPtr(pMarketDataField));
  }

  /// <summary>
  /// Takes CTORATstpPHMarketDataField and is tested against swigMethodTypes34.
  /// </summary>
  public virtual void OnRtnPHMarketData(CTORATstpPHMarketDataField pPHMarketDataField) {
    if (SwigDerivedClassHasMethod("OnRtnPHMarketData", swigMethodTypes34))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnPHMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpPHMarketDataField.getCPtr(pPHMarketDataField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnPHMarketData(swigCPtr, CTORATstpPHMarketDataField.getCPtr(pPHMarketDataField));
  }

  /// <summary>
  /// Takes CTORATstpSpecialMarketDataField. A null argument is forwarded as a null pointer.
  /// </summary>
  public virtual void OnRtnSpecialMarketData(CTORATstpSpecialMarketDataField pSpecialMarketDataField) {
    if (SwigDerivedClassHasMethod("OnRtnSpecialMarketData", swigMethodTypes35))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSpecialMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecialMarketDataField.getCPtr(pSpecialMarketDataField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSpecialMarketData(swigCPtr, CTORATstpSpecialMarketDataField.getCPtr(pSpecialMarketDataField));
  }

  /// <summary>
  /// Takes CTORATstpSimplifyMarketDataField, the same type as OnRtnSPSimplifyMarketData further
  /// down.
  /// </summary>
  public virtual void OnRtnSimplifyMarketData(CTORATstpSimplifyMarketDataField pSimplifyMarketDataField) {
    if (SwigDerivedClassHasMethod("OnRtnSimplifyMarketData", swigMethodTypes36))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSimplifyMarketDataField.getCPtr(pSimplifyMarketDataField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSimplifyMarketData(swigCPtr, CTORATstpSimplifyMarketDataField.getCPtr(pSimplifyMarketDataField));
  }

  /// <summary>
  /// Single-argument handler for CTORATstpIOPVField, keyed by index 37.
  /// </summary>
  public virtual void OnRtnIOPV(CTORATstpIOPVField pIOPVField) {
    if (SwigDerivedClassHasMethod("OnRtnIOPV", swigMethodTypes37))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnIOPVSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpIOPVField.getCPtr(pIOPVField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnIOPV(swigCPtr, CTORATstpIOPVField.getCPtr(pIOPVField));
  }

  /// <summary>
  /// Takes CTORATstpSecurityStatusField, the same type as OnRtnSPSecurityStatus, with separate
  /// delegate slot 38.
  /// </summary>
  public virtual void OnRtnSecurityStatus(CTORATstpSecurityStatusField pSecurityStatusField) {
    if (SwigDerivedClassHasMethod("OnRtnSecurityStatus", swigMethodTypes38))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSecurityStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSecurityStatusField.getCPtr(pSecurityStatusField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSecurityStatus(swigCPtr, CTORATstpSecurityStatusField.getCPtr(pSecurityStatusField));
  }

  /// <summary>
  /// Takes CTORATstpMarketStatusField. Index 39 must line up with swigMethodTypes39 and
  /// swigDelegate39.
  /// </summary>
  public virtual void OnRtnMarketStatus(CTORATstpMarketStatusField pMarketStatusField) {
    if (SwigDerivedClassHasMethod("OnRtnMarketStatus", swigMethodTypes39))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnMarketStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpMarketStatusField.getCPtr(pMarketStatusField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnMarketStatus(swigCPtr, CTORATstpMarketStatusField.getCPtr(pMarketStatusField));
  }

  /// <summary>
  /// Takes CTORATstpImcParamsField. Override detection uses swigMethodTypes40.
  /// </summary>
  public virtual void OnRtnImcParams(CTORATstpImcParamsField pImcParamsField) {
    if (SwigDerivedClassHasMethod("OnRtnImcParams", swigMethodTypes40))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnImcParamsSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpImcParamsField.getCPtr(pImcParamsField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnImcParams(swigCPtr, CTORATstpImcParamsField.getCPtr(pImcParamsField));
  }

  /// <summary>
  /// Same parameter type as OnRtnMarketData, so swigMethodTypes41 matches swigMethodTypes33 in
  /// content. Each handler still gets its own delegate slot.
  /// </summary>
  public virtual void OnRtnSPMarketData(CTORATstpMarketDataField pMarketDataField) {
    if (SwigDerivedClassHasMethod("OnRtnSPMarketData", swigMethodTypes41))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSPMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpMarketDataField.getCPtr(pMarketDataField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSPMarketData(swigCPtr, CTORATstpMarketDataField.getCPtr(pMarketDataField));
  }

  /// <summary>
  /// Takes CTORATstpSimplifyMarketDataField and dispatches through slot 42.
  /// </summary>
  public virtual void OnRtnSPSimplifyMarketData(CTORATstpSimplifyMarketDataField pSimplifyMarketDataField) {
    if (SwigDerivedClassHasMethod("OnRtnSPSimplifyMarketData", swigMethodTypes42))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSPSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSimplifyMarketDataField.getCPtr(pSimplifyMarketDataField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSPSimplifyMarketData(swigCPtr, CTORATstpSimplifyMarketDataField.getCPtr(pSimplifyMarketDataField));
  }

  /// <summary>
  /// Takes CTORATstpSecurityStatusField, keyed by index 43.
  /// </summary>
  public virtual void OnRtnSPSecurityStatus(CTORATstpSecurityStatusField pSecurityStatusField) {
    if (SwigDerivedClassHasMethod("OnRtnSPSecurityStatus", swigMethodTypes43))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSPSecurityStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSecurityStatusField.getCPtr(pSecurityStatusField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSPSecurityStatus(swigCPtr, CTORATstpSecurityStatusField.getCPtr(pSecurityStatusField));
  }

  /// <summary>
  /// Takes CTORATstpMarketStatusField, keyed by index 44, the last slot of the single-pointer run
  /// before the two-argument slots 45 and 46.
  /// </summary>
  public virtual void OnRtnSPMarketStatus(CTORATstpMarketStatusField pMarketStatusField) {
    if (SwigDerivedClassHasMethod("OnRtnSPMarketStatus", swigMethodTypes44))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSPMarketStatusSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpMarketStatusField.getCPtr(pMarketStatusField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnSPMarketStatus(swigCPtr, CTORATstpMarketStatusField.getCPtr(pMarketStatusField));
  }

  /// <summary>
  /// Two-argument subscription reply in slot 45, after the single-pointer handlers. It uses the
  /// same security field and response info pair as the earlier replies.
  /// </summary>
  public virtual void OnRspSubRapidMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspSubRapidMarketData", swigMethodTypes45))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubRapidMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspSubRapidMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Counterpart of OnRspSubRapidMarketData in slot 46, with the same parameter types.
  /// </summary>
  public virtual void OnRspUnSubRapidMarketData(CTORATstpSpecificSecurityField pSpecificSecurityField, CTORATstpRspInfoField pRspInfoField) {
    if (SwigDerivedClassHasMethod("OnRspUnSubRapidMarketData", swigMethodTypes46))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubRapidMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRspUnSubRapidMarketData(swigCPtr, CTORATstpSpecificSecurityField.getCPtr(pSpecificSecurityField), CTORATstpRspInfoField.getCPtr(pRspInfoField));
  }

  /// <summary>
  /// Slot 47, the last handler. Its index is also the last delegate argument passed to
  /// director_connect.
  /// </summary>
  public virtual void OnRtnRapidMarketData(CTORATstpRapidMarketDataField pRapidMarketDataField) {
    if (SwigDerivedClassHasMethod("OnRtnRapidMarketData", swigMethodTypes47))
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnRapidMarketDataSwigExplicitCTORATstpXMdSpi(swigCPtr, CTORATstpRapidMarketDataField.getCPtr(pRapidMarketDataField));
    else
      TSTPPINVOKE.CTORATstpXMdSpi_OnRtnRapidMarketData(swigCPtr, CTORATstpRapidMarketDataField.getCPtr(pRapidMarketDataField));
  }

  /// <summary>
  /// Allocates a native object and owns it. The chained constructor stores the pointer first, and
  /// SwigDirectorConnect must run after that, because director_connect is given swigCPtr.
  /// </summary>
  public CTORATstpXMdSpi() : this(TSTPPINVOKE.new_CTORATstpXMdSpi(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds a delegate for each handler the runtime type overrides and leaves the other fields
  /// null, then registers all 48 slots in one native call. GetType() already returns the derived
  /// type inside this base constructor, so overrides are detected before the subclass constructor
  /// body runs. For example, a subclass overriding only OnRtnMarketData gets swigDelegate33 set and
  /// the other 47 fields left null.
  /// </summary>
  private void SwigDirectorConnect() {
    // The check uses the same name and type array as the base body of OnFrontConnected, so
    // registration and base dispatch always agree on whether an override exists.
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCTORATstpXMdSpi_0(SwigDirectorMethodOnFrontConnected);
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCTORATstpXMdSpi_1(SwigDirectorMethodOnFrontDisconnected);
    if (SwigDerivedClassHasMethod("OnRspGetConnectionInfo", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCTORATstpXMdSpi_2(SwigDirectorMethodOnRspGetConnectionInfo);
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCTORATstpXMdSpi_3(SwigDirectorMethodOnRspUserLogin);
    if (SwigDerivedClassHasMethod("OnRspUserLogout", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCTORATstpXMdSpi_4(SwigDirectorMethodOnRspUserLogout);
    if (SwigDerivedClassHasMethod("OnRspSubMarketData", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCTORATstpXMdSpi_5(SwigDirectorMethodOnRspSubMarketData);
    if (SwigDerivedClassHasMethod("OnRspUnSubMarketData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCTORATstpXMdSpi_6(SwigDirectorMethodOnRspUnSubMarketData);
    if (SwigDerivedClassHasMethod("OnRspSubPHMarketData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCTORATstpXMdSpi_7(SwigDirectorMethodOnRspSubPHMarketData);
    if (SwigDerivedClassHasMethod("OnRspUnSubPHMarketData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCTORATstpXMdSpi_8(SwigDirectorMethodOnRspUnSubPHMarketData);
    if (SwigDerivedClassHasMethod("OnRspSubSpecialMarketData", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCTORATstpXMdSpi_9(SwigDirectorMethodOnRspSubSpecialMarketData);
    if (SwigDerivedClassHasMethod("OnRspUnSubSpecialMarketData", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCTORATstpXMdSpi_10(SwigDirectorMethodOnRspUnSubSpecialMarketData);
    if (SwigDerivedClassHasMethod("OnRspSubSimplifyMarketData", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCTORATstpXMdSpi_11(SwigDirectorMethodOnRspSubSimplifyMarketData);
    if (SwigDerivedClassHasMethod("OnRspUnSubSimplifyMarketData", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCTORATstpXMdSpi_12(SwigDirectorMethodOnRspUnSubSimplifyMarketData);
    if (SwigDerivedClassHasMethod("OnRspSubIOPV", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCTORATstpXMdSpi_13(SwigDirectorMethodOnRspSubIOPV);
    if (SwigDerivedClassHasMethod("OnRspUnSubIOPV", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCTORATstpXMdSpi_14(SwigDirectorMethodOnRspUnSubIOPV);
    if (SwigDerivedClassHasMethod("OnRspSubSecurityStatus", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCTORATstpXMdSpi_15(SwigDirectorMethodOnRspSubSecurityStatus);
    if (SwigDerivedClassHasMethod("OnRspUnSubSecurityStatus", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateCTORATstpXMdSpi_16(SwigDirectorMethodOnRspUnSubSecurityStatus);
    if (SwigDerivedClassHasMethod("OnRspSubMarketStatus", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateCTORATstpXMdSpi_17(SwigDirectorMethodOnRspSubMarketStatus);
    if (SwigDerivedClassHasMethod("OnRspUnSubMarketStatus", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateCTORATstpXMdSpi_18(SwigDirectorMethodOnRspUnSubMarketStatus);
    if (SwigDerivedClassHasMethod("OnRspSubImcParams", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateCTORATstpXMdSpi_19(SwigDirectorMethodOnRspSubImcParams);
    if (SwigDerivedClassHasMethod("OnRspUnSubImcParams", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateCTORATstpXMdSpi_20(SwigDirectorMethodOnRspUnSubImcParams);
    if (SwigDerivedClassHasMethod("OnRspInquiryMarketDataMirror", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateCTORATstpXMdSpi_21(SwigDirectorMethodOnRspInquiryMarketDataMirror);
    if (SwigDerivedClassHasMethod("OnRspInquiryPHMarketDataMirror", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateCTORATstpXMdSpi_22(SwigDirectorMethodOnRspInquiryPHMarketDataMirror);
    if (SwigDerivedClassHasMethod("OnRspInquirySpecialMarketDataMirror", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateCTORATstpXMdSpi_23(SwigDirectorMethodOnRspInquirySpecialMarketDataMirror);
    if (SwigDerivedClassHasMethod("OnRspSubSPMarketData", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateCTORATstpXMdSpi_24(SwigDirectorMethodOnRspSubSPMarketData);
    if (SwigDerivedClassHasMethod("OnRspUnSubSPMarketData", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateCTORATstpXMdSpi_25(SwigDirectorMethodOnRspUnSubSPMarketData);
    if (SwigDerivedClassHasMethod("OnRspSubSPSimplifyMarketData", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateCTORATstpXMdSpi_26(SwigDirectorMethodOnRspSubSPSimplifyMarketData);
    if (SwigDerivedClassHasMethod("OnRspUnSubSPSimplifyMarketData", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateCTORATstpXMdSpi_27(SwigDirectorMethodOnRspUnSubSPSimplifyMarketData);
    if (SwigDerivedClassHasMethod("OnRspSubSPSecurityStatus", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateCTORATstpXMdSpi_28(SwigDirectorMethodOnRspSubSPSecurityStatus);
    if (SwigDerivedClassHasMethod("OnRspUnSubSPSecurityStatus", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateCTORATstpXMdSpi_29(SwigDirectorMethodOnRspUnSubSPSecurityStatus);
    if (SwigDerivedClassHasMethod("OnRspSubSPMarketStatus", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateCTORATstpXMdSpi_30(SwigDirectorMethodOnRspSubSPMarketStatus);
    if (SwigDerivedClassHasMethod("OnRspUnSubSPMarketStatus", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateCTORATstpXMdSpi_31(SwigDirectorMethodOnRspUnSubSPMarketStatus);
    if (SwigDerivedClassHasMethod("OnRspInquirySPMarketDataMirror", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateCTORATstpXMdSpi_32(SwigDirectorMethodOnRspInquirySPMarketDataMirror);
    // Slots 33 to 44 and 47 take a single pointer argument. Their delegates point at trampolines
    // that wrap just one field.
    if (SwigDerivedClassHasMethod("OnRtnMarketData", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateCTORATstpXMdSpi_33(SwigDirectorMethodOnRtnMarketData);
    if (SwigDerivedClassHasMethod("OnRtnPHMarketData", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateCTORATstpXMdSpi_34(SwigDirectorMethodOnRtnPHMarketData);
    if (SwigDerivedClassHasMethod("OnRtnSpecialMarketData", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateCTORATstpXMdSpi_35(SwigDirectorMethodOnRtnSpecialMarketData);
    if (SwigDerivedClassHasMethod("OnRtnSimplifyMarketData", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateCTORATstpXMdSpi_36(SwigDirectorMethodOnRtnSimplifyMarketData);
    if (SwigDerivedClassHasMethod("OnRtnIOPV", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateCTORATstpXMdSpi_37(SwigDirectorMethodOnRtnIOPV);
    if (SwigDerivedClassHasMethod("OnRtnSecurityStatus", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateCTORATstpXMdSpi_38(SwigDirectorMethodOnRtnSecurityStatus);
    if (SwigDerivedClassHasMethod("OnRtnMarketStatus", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateCTORATstpXMdSpi_39(SwigDirectorMethodOnRtnMarketStatus);
    if (SwigDerivedClassHasMethod("OnRtnImcParams", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateCTORATstpXMdSpi_40(SwigDirectorMethodOnRtnImcParams);
    if (SwigDerivedClassHasMethod("OnRtnSPMarketData", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateCTORATstpXMdSpi_41(SwigDirectorMethodOnRtnSPMarketData);
    if (SwigDerivedClassHasMethod("OnRtnSPSimplifyMarketData", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateCTORATstpXMdSpi_42(SwigDirectorMethodOnRtnSPSimplifyMarketData);
    if (SwigDerivedClassHasMethod("OnRtnSPSecurityStatus", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateCTORATstpXMdSpi_43(SwigDirectorMethodOnRtnSPSecurityStatus);
    if (SwigDerivedClassHasMethod("OnRtnSPMarketStatus", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateCTORATstpXMdSpi_44(SwigDirectorMethodOnRtnSPMarketStatus);
    if (SwigDerivedClassHasMethod("OnRspSubRapidMarketData", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateCTORATstpXMdSpi_45(SwigDirectorMethodOnRspSubRapidMarketData);
    if (SwigDerivedClassHasMethod("OnRspUnSubRapidMarketData", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateCTORATstpXMdSpi_46(SwigDirectorMethodOnRspUnSubRapidMarketData);
    if (SwigDerivedClassHasMethod("OnRtnRapidMarketData", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateCTORATstpXMdSpi_47(SwigDirectorMethodOnRtnRapidMarketData);
    // Arguments follow index order 0 to 47 after the handle. Swapping two of them would route one
    // native event to the wrong managed handler.
    TSTPPINVOKE.CTORATstpXMdSpi_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47);
  }

  /// <summary>
  /// Reports whether handler methodName, with parameter types methodTypes, is declared below
  /// CTORATstpXMdSpi in the runtime type's hierarchy. For a MySpi subclass overriding
  /// OnRtnMarketData, the lookup for that name with swigMethodTypes33 returns MySpi's method and
  /// yields true. The same lookup for OnFrontConnected returns the base method and yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Exact parameter types are required, so overloads with other types are not picked. Public,
    // NonPublic and Instance together cover any visibility of an instance method.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for CTORATstpXMdSpi itself, so a method still declared by the base
    // reports false, while an override at any depth reports true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CTORATstpXMdSpi));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Target of delegate slot 0. The virtual call dispatches to the subclass override whose presence
  /// caused this delegate to be created.
  /// </summary>
  private void SwigDirectorMethodOnFrontConnected() {
    OnFrontConnected();
  }

  /// <summary>
  /// nReason arrives from native code as a plain int and is passed on unchanged.
  /// </summary>
  private void SwigDirectorMethodOnFrontDisconnected(int nReason) {
    OnFrontDisconnected(nReason);
  }

  /// <summary>
  /// Each non-zero pointer is wrapped with the ownership flag false, the same flag this class's own
  /// constructor reads, so the wrapper is not the one to delete the native record. A zero pointer
  /// becomes null, so overrides must expect null arguments.
  /// </summary>
  private void SwigDirectorMethodOnRspGetConnectionInfo(IntPtr pConnectionInfoField, IntPtr pRspInfoField, int nRequestID) {
    OnRspGetConnectionInfo((pConnectionInfoField == IntPtr.Zero) ? null : new CTORATstpConnectionInfoField(pConnectionInfoField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  private void SwigDirectorMethodOnRspUserLogin(IntPtr pRspUserLoginField, IntPtr pRspInfoField, int nRequestID) {
    OnRspUserLogin((pRspUserLoginField == IntPtr.Zero) ? null : new CTORATstpRspUserLoginField(pRspUserLoginField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  private void SwigDirectorMethodOnRspUserLogout(IntPtr pUserLogoutField, IntPtr pRspInfoField, int nRequestID) {
    OnRspUserLogout((pUserLogoutField == IntPtr.Zero) ? null : new CTORATstpUserLogoutField(pUserLogoutField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID);
  }

  /// <summary>
  /// Pattern shared by the two-pointer trampolines: wrap the field, wrap the response info, each
  /// with a null check, then make the virtual call.
  /// </summary>
  private void SwigDirectorMethodOnRspSubMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspSubMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspUnSubMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspSubPHMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspSubPHMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubPHMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspUnSubPHMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspSubSpecialMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspSubSpecialMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubSpecialMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspUnSubSpecialMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspSubSimplifyMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspSubSimplifyMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubSimplifyMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspUnSubSimplifyMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspSubIOPV(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspSubIOPV((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubIOPV(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspUnSubIOPV((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspSubSecurityStatus(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspSubSecurityStatus((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubSecurityStatus(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspUnSubSecurityStatus((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  /// <summary>
  /// Builds a CTORATstpSpecificMarketField rather than a security field, matching the parameter
  /// type of OnRspSubMarketStatus.
  /// </summary>
  private void SwigDirectorMethodOnRspSubMarketStatus(IntPtr pSpecificMarketField, IntPtr pRspInfoField) {
    OnRspSubMarketStatus((pSpecificMarketField == IntPtr.Zero) ? null : new CTORATstpSpecificMarketField(pSpecificMarketField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubMarketStatus(IntPtr pSpecificMarketField, IntPtr pRspInfoField) {
    OnRspUnSubMarketStatus((pSpecificMarketField == IntPtr.Zero) ? null : new CTORATstpSpecificMarketField(pSpecificMarketField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspSubImcParams(IntPtr pSpecificMarketField, IntPtr pRspInfoField) {
    OnRspSubImcParams((pSpecificMarketField == IntPtr.Zero) ? null : new CTORATstpSpecificMarketField(pSpecificMarketField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubImcParams(IntPtr pSpecificMarketField, IntPtr pRspInfoField) {
    OnRspUnSubImcParams((pSpecificMarketField == IntPtr.Zero) ? null : new CTORATstpSpecificMarketField(pSpecificMarketField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  /// <summary>
  /// nRequestID and bIsLast pass straight through. Only the two pointers are wrapped before the
  /// virtual call.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryMarketDataMirror(IntPtr pMarketDataField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspInquiryMarketDataMirror((pMarketDataField == IntPtr.Zero) ? null : new CTORATstpMarketDataField(pMarketDataField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRspInquiryPHMarketDataMirror(IntPtr pPHMarketDataField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspInquiryPHMarketDataMirror((pPHMarketDataField == IntPtr.Zero) ? null : new CTORATstpPHMarketDataField(pPHMarketDataField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The native pointer is wrapped as CTORATstpSpecialMarketDataField to match the handler's
  /// parameter type, whatever the parameter is called.
  /// </summary>
  private void SwigDirectorMethodOnRspInquirySpecialMarketDataMirror(IntPtr pMarketDataField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspInquirySpecialMarketDataMirror((pMarketDataField == IntPtr.Zero) ? null : new CTORATstpSpecialMarketDataField(pMarketDataField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRspSubSPMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspSubSPMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubSPMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspUnSubSPMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspSubSPSimplifyMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspSubSPSimplifyMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubSPSimplifyMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspUnSubSPSimplifyMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspSubSPSecurityStatus(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspSubSPSecurityStatus((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubSPSecurityStatus(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspUnSubSPSecurityStatus((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspSubSPMarketStatus(IntPtr pSpecificMarketField, IntPtr pRspInfoField) {
    OnRspSubSPMarketStatus((pSpecificMarketField == IntPtr.Zero) ? null : new CTORATstpSpecificMarketField(pSpecificMarketField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubSPMarketStatus(IntPtr pSpecificMarketField, IntPtr pRspInfoField) {
    OnRspUnSubSPMarketStatus((pSpecificMarketField == IntPtr.Zero) ? null : new CTORATstpSpecificMarketField(pSpecificMarketField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspInquirySPMarketDataMirror(IntPtr pMarketDataField, IntPtr pRspInfoField, int nRequestID, bool bIsLast) {
    OnRspInquirySPMarketDataMirror((pMarketDataField == IntPtr.Zero) ? null : new CTORATstpMarketDataField(pMarketDataField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// A new non-owning wrapper is created for each event, around the pointer supplied with that
  /// event.
  /// </summary>
  private void SwigDirectorMethodOnRtnMarketData(IntPtr pMarketDataField) {
    OnRtnMarketData((pMarketDataField == IntPtr.Zero) ? null : new CTORATstpMarketDataField(pMarketDataField, false));
  }

  private void SwigDirectorMethodOnRtnPHMarketData(IntPtr pPHMarketDataField) {
    OnRtnPHMarketData((pPHMarketDataField == IntPtr.Zero) ? null : new CTORATstpPHMarketDataField(pPHMarketDataField, false));
  }

  private void SwigDirectorMethodOnRtnSpecialMarketData(IntPtr pSpecialMarketDataField) {
    OnRtnSpecialMarketData((pSpecialMarketDataField == IntPtr.Zero) ? null : new CTORATstpSpecialMarketDataField(pSpecialMarketDataField, false));
  }

  private void SwigDirectorMethodOnRtnSimplifyMarketData(IntPtr pSimplifyMarketDataField) {
    OnRtnSimplifyMarketData((pSimplifyMarketDataField == IntPtr.Zero) ? null : new CTORATstpSimplifyMarketDataField(pSimplifyMarketDataField, false));
  }

  private void SwigDirectorMethodOnRtnIOPV(IntPtr pIOPVField) {
    OnRtnIOPV((pIOPVField == IntPtr.Zero) ? null : new CTORATstpIOPVField(pIOPVField, false));
  }

  private void SwigDirectorMethodOnRtnSecurityStatus(IntPtr pSecurityStatusField) {
    OnRtnSecurityStatus((pSecurityStatusField == IntPtr.Zero) ? null : new CTORATstpSecurityStatusField(pSecurityStatusField, false));
  }

  private void SwigDirectorMethodOnRtnMarketStatus(IntPtr pMarketStatusField) {
    OnRtnMarketStatus((pMarketStatusField == IntPtr.Zero) ? null : new CTORATstpMarketStatusField(pMarketStatusField, false));
  }

  private void SwigDirectorMethodOnRtnImcParams(IntPtr pImcParamsField) {
    OnRtnImcParams((pImcParamsField == IntPtr.Zero) ? null : new CTORATstpImcParamsField(pImcParamsField, false));
  }

  /// <summary>
  /// Wraps the pointer as CTORATstpMarketDataField, the same wrapper type OnRtnMarketData's
  /// trampoline builds.
  /// </summary>
  private void SwigDirectorMethodOnRtnSPMarketData(IntPtr pMarketDataField) {
    OnRtnSPMarketData((pMarketDataField == IntPtr.Zero) ? null : new CTORATstpMarketDataField(pMarketDataField, false));
  }

  private void SwigDirectorMethodOnRtnSPSimplifyMarketData(IntPtr pSimplifyMarketDataField) {
    OnRtnSPSimplifyMarketData((pSimplifyMarketDataField == IntPtr.Zero) ? null : new CTORATstpSimplifyMarketDataField(pSimplifyMarketDataField, false));
  }

  private void SwigDirectorMethodOnRtnSPSecurityStatus(IntPtr pSecurityStatusField) {
    OnRtnSPSecurityStatus((pSecurityStatusField == IntPtr.Zero) ? null : new CTORATstpSecurityStatusField(pSecurityStatusField, false));
  }

  private void SwigDirectorMethodOnRtnSPMarketStatus(IntPtr pMarketStatusField) {
    OnRtnSPMarketStatus((pMarketStatusField == IntPtr.Zero) ? null : new CTORATstpMarketStatusField(pMarketStatusField, false));
  }

  private void SwigDirectorMethodOnRspSubRapidMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspSubRapidMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  private void SwigDirectorMethodOnRspUnSubRapidMarketData(IntPtr pSpecificSecurityField, IntPtr pRspInfoField) {
    OnRspUnSubRapidMarketData((pSpecificSecurityField == IntPtr.Zero) ? null : new CTORATstpSpecificSecurityField(pSpecificSecurityField, false), (pRspInfoField == IntPtr.Zero) ? null : new CTORATstpRspInfoField(pRspInfoField, false));
  }

  /// <summary>
  /// Last trampoline. It wraps CTORATstpRapidMarketDataField for slot 47.
  /// </summary>
  private void SwigDirectorMethodOnRtnRapidMarketData(IntPtr pRapidMarketDataField) {
    OnRtnRapidMarketData((pRapidMarketDataField == IntPtr.Zero) ? null : new CTORATstpRapidMarketDataField(pRapidMarketDataField, false));
  }

  /// <summary>
  /// Delegate signatures for the native callback slots. Field arguments arrive as IntPtr, and ints
  /// and bools as values. Delegate type N pairs with handler index N and with swigMethodTypesN.
  /// </summary>
  public delegate void SwigDelegateCTORATstpXMdSpi_0();
  public delegate void SwigDelegateCTORATstpXMdSpi_1(int nReason);
  public delegate void SwigDelegateCTORATstpXMdSpi_2(IntPtr pConnectionInfoField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpXMdSpi_3(IntPtr pRspUserLoginField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpXMdSpi_4(IntPtr pUserLogoutField, IntPtr pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpXMdSpi_5(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_6(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_7(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_8(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_9(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_10(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_11(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_12(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_13(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_14(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_15(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_16(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_17(IntPtr pSpecificMarketField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_18(IntPtr pSpecificMarketField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_19(IntPtr pSpecificMarketField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_20(IntPtr pSpecificMarketField, IntPtr pRspInfoField);
  /// <summary>
  /// Slots 21, 22, 23 and 32 are the only four-argument callbacks. They add an int request id and a
  /// bool after the two pointers.
  /// </summary>
  public delegate void SwigDelegateCTORATstpXMdSpi_21(IntPtr pMarketDataField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpXMdSpi_22(IntPtr pPHMarketDataField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpXMdSpi_23(IntPtr pMarketDataField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCTORATstpXMdSpi_24(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_25(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_26(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_27(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_28(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_29(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_30(IntPtr pSpecificMarketField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_31(IntPtr pSpecificMarketField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_32(IntPtr pMarketDataField, IntPtr pRspInfoField, int nRequestID, bool bIsLast);
  /// <summary>
  /// From slot 33 on, each callback takes one pointer, except slots 45 and 46, which take two.
  /// </summary>
  public delegate void SwigDelegateCTORATstpXMdSpi_33(IntPtr pMarketDataField);
  public delegate void SwigDelegateCTORATstpXMdSpi_34(IntPtr pPHMarketDataField);
  public delegate void SwigDelegateCTORATstpXMdSpi_35(IntPtr pSpecialMarketDataField);
  public delegate void SwigDelegateCTORATstpXMdSpi_36(IntPtr pSimplifyMarketDataField);
  public delegate void SwigDelegateCTORATstpXMdSpi_37(IntPtr pIOPVField);
  public delegate void SwigDelegateCTORATstpXMdSpi_38(IntPtr pSecurityStatusField);
  public delegate void SwigDelegateCTORATstpXMdSpi_39(IntPtr pMarketStatusField);
  public delegate void SwigDelegateCTORATstpXMdSpi_40(IntPtr pImcParamsField);
  public delegate void SwigDelegateCTORATstpXMdSpi_41(IntPtr pMarketDataField);
  public delegate void SwigDelegateCTORATstpXMdSpi_42(IntPtr pSimplifyMarketDataField);
  public delegate void SwigDelegateCTORATstpXMdSpi_43(IntPtr pSecurityStatusField);
  public delegate void SwigDelegateCTORATstpXMdSpi_44(IntPtr pMarketStatusField);
  public delegate void SwigDelegateCTORATstpXMdSpi_45(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_46(IntPtr pSpecificSecurityField, IntPtr pRspInfoField);
  public delegate void SwigDelegateCTORATstpXMdSpi_47(IntPtr pRapidMarketDataField);

  /// <summary>
  /// Each created delegate is kept in a field, so it lives as long as this object. The garbage
  /// collector then does not reclaim a delegate that was handed to native code. A slot left null
  /// was never registered with a managed target.
  /// </summary>
  private SwigDelegateCTORATstpXMdSpi_0 swigDelegate0;
  private SwigDelegateCTORATstpXMdSpi_1 swigDelegate1;
  private SwigDelegateCTORATstpXMdSpi_2 swigDelegate2;
  private SwigDelegateCTORATstpXMdSpi_3 swigDelegate3;
  private SwigDelegateCTORATstpXMdSpi_4 swigDelegate4;
  private SwigDelegateCTORATstpXMdSpi_5 swigDelegate5;
  private SwigDelegateCTORATstpXMdSpi_6 swigDelegate6;
  private SwigDelegateCTORATstpXMdSpi_7 swigDelegate7;
  private SwigDelegateCTORATstpXMdSpi_8 swigDelegate8;
  private SwigDelegateCTORATstpXMdSpi_9 swigDelegate9;
  private SwigDelegateCTORATstpXMdSpi_10 swigDelegate10;
  private SwigDelegateCTORATstpXMdSpi_11 swigDelegate11;
  private SwigDelegateCTORATstpXMdSpi_12 swigDelegate12;
  private SwigDelegateCTORATstpXMdSpi_13 swigDelegate13;
  private SwigDelegateCTORATstpXMdSpi_14 swigDelegate14;
  private SwigDelegateCTORATstpXMdSpi_15 swigDelegate15;
  private SwigDelegateCTORATstpXMdSpi_16 swigDelegate16;
  private SwigDelegateCTORATstpXMdSpi_17 swigDelegate17;
  private SwigDelegateCTORATstpXMdSpi_18 swigDelegate18;
  private SwigDelegateCTORATstpXMdSpi_19 swigDelegate19;
  private SwigDelegateCTORATstpXMdSpi_20 swigDelegate20;
  private SwigDelegateCTORATstpXMdSpi_21 swigDelegate21;
  private SwigDelegateCTORATstpXMdSpi_22 swigDelegate22;
  private SwigDelegateCTORATstpXMdSpi_23 swigDelegate23;
  private SwigDelegateCTORATstpXMdSpi_24 swigDelegate24;
  private SwigDelegateCTORATstpXMdSpi_25 swigDelegate25;
  private SwigDelegateCTORATstpXMdSpi_26 swigDelegate26;
  private SwigDelegateCTORATstpXMdSpi_27 swigDelegate27;
  private SwigDelegateCTORATstpXMdSpi_28 swigDelegate28;
  private SwigDelegateCTORATstpXMdSpi_29 swigDelegate29;
  private SwigDelegateCTORATstpXMdSpi_30 swigDelegate30;
  private SwigDelegateCTORATstpXMdSpi_31 swigDelegate31;
  private SwigDelegateCTORATstpXMdSpi_32 swigDelegate32;
  private SwigDelegateCTORATstpXMdSpi_33 swigDelegate33;
  private SwigDelegateCTORATstpXMdSpi_34 swigDelegate34;
  private SwigDelegateCTORATstpXMdSpi_35 swigDelegate35;
  private SwigDelegateCTORATstpXMdSpi_36 swigDelegate36;
  private SwigDelegateCTORATstpXMdSpi_37 swigDelegate37;
  private SwigDelegateCTORATstpXMdSpi_38 swigDelegate38;
  private SwigDelegateCTORATstpXMdSpi_39 swigDelegate39;
  private SwigDelegateCTORATstpXMdSpi_40 swigDelegate40;
  private SwigDelegateCTORATstpXMdSpi_41 swigDelegate41;
  private SwigDelegateCTORATstpXMdSpi_42 swigDelegate42;
  private SwigDelegateCTORATstpXMdSpi_43 swigDelegate43;
  private SwigDelegateCTORATstpXMdSpi_44 swigDelegate44;
  private SwigDelegateCTORATstpXMdSpi_45 swigDelegate45;
  private SwigDelegateCTORATstpXMdSpi_46 swigDelegate46;
  private SwigDelegateCTORATstpXMdSpi_47 swigDelegate47;

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. Array N must match the parameters of
  /// handler N exactly. They are static and shared by every instance. This empty array matches the
  /// parameterless OnFrontConnected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// Matches OnFrontDisconnected(int). A change to that handler's signature must be repeated here,
  /// or GetMethod returns null.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(CTORATstpConnectionInfoField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CTORATstpRspUserLoginField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CTORATstpUserLogoutField), typeof(CTORATstpRspInfoField), typeof(int) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(CTORATstpSpecificMarketField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(CTORATstpSpecificMarketField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(CTORATstpSpecificMarketField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(CTORATstpSpecificMarketField), typeof(CTORATstpRspInfoField) };
  /// <summary>
  /// The first four-type list, matching OnRspInquiryMarketDataMirror including the trailing int and
  /// bool.
  /// </summary>
  private static Type[] swigMethodTypes21 = new Type[] { typeof(CTORATstpMarketDataField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(CTORATstpPHMarketDataField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(CTORATstpSpecialMarketDataField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(CTORATstpSpecificMarketField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(CTORATstpSpecificMarketField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(CTORATstpMarketDataField), typeof(CTORATstpRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// The first single-type list. Arrays 33 to 44 and 47 each hold exactly one field type.
  /// </summary>
  private static Type[] swigMethodTypes33 = new Type[] { typeof(CTORATstpMarketDataField) };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(CTORATstpPHMarketDataField) };
  private static Type[] swigMethodTypes35 = new Type[] { typeof(CTORATstpSpecialMarketDataField) };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(CTORATstpSimplifyMarketDataField) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(CTORATstpIOPVField) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(CTORATstpSecurityStatusField) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(CTORATstpMarketStatusField) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(CTORATstpImcParamsField) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(CTORATstpMarketDataField) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(CTORATstpSimplifyMarketDataField) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(CTORATstpSecurityStatusField) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(CTORATstpMarketStatusField) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(CTORATstpSpecificSecurityField), typeof(CTORATstpRspInfoField) };
  /// <summary>
  /// Matches OnRtnRapidMarketData, the last of the 48 handlers.
  /// </summary>
  private static Type[] swigMethodTypes47 = new Type[] { typeof(CTORATstpRapidMarketDataField) };
}
}
