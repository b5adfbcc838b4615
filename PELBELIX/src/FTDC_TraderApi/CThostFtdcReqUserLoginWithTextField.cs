/*
 * Wraps a native login-request structure in a managed object whose properties read and write its
 * fields through thosttraderapiPINVOKE calls, each call passing the held native handle. The public
 * constructor asks thosttraderapiPINVOKE for a new native instance and owns it, while the internal
 * constructor wraps an existing pointer with ownership chosen by the caller. Explicit Dispose and
 * the finalizer both funnel into Dispose(bool), which deletes the native instance only when owned
 * and then zeroes the handle. swigRelease passes the pointer out after dropping ownership, so the
 * receiver becomes responsible for freeing it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

  public class CThostFtdcReqUserLoginWithTextField : IDisposable {
    /// <summary>
    /// Held as a HandleRef so this wrapper stays reachable for the length of any native call given
    /// it, which keeps the finalizer from freeing the structure mid-call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only while this object must delete the native instance; false for borrowed pointers and
    /// after release or disposal.
    /// </summary>
    protected bool swigCMemOwn;

    internal CThostFtdcReqUserLoginWithTextField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so callers can pass null through as a native null
    /// pointer.
    /// </summary>
    internal static HandleRef getCPtr(CThostFtdcReqUserLoginWithTextField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Ownership can only be handed out once: a wrapper that does not own its memory throws. The
    /// flag is cleared before Dispose so that Dispose zeroes the handle without deleting, and the
    /// handle is captured first because Dispose overwrites the field.
    /// </summary>
    internal static HandleRef swigRelease(CThostFtdcReqUserLoginWithTextField obj) {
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

    /// <summary>
    /// Covers wrappers never disposed explicitly; Dispose(bool) does not consult its argument, so
    /// the native delete happens on this path too.
    /// </summary>
    ~CThostFtdcReqUserLoginWithTextField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Once disposed explicitly there is nothing left for the finalizer to free.
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The zero-handle check makes any second disposal a no-op.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete so the instance cannot be deleted twice through this
            // wrapper.
            swigCMemOwn = false;
            thosttraderapiPINVOKE.delete_CThostFtdcReqUserLoginWithTextField(swigCPtr);
          }
          // Zeroed even when not owned, so a borrowed wrapper stops pointing at memory it does not
          // control.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public string TradingDay {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_TradingDay_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_TradingDay_set(swigCPtr, value);
      } 
    }

    public string BrokerID {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_BrokerID_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_BrokerID_set(swigCPtr, value);
      } 
    }

    public string UserID {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_UserID_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_UserID_set(swigCPtr, value);
      } 
    }

    public string Password {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_Password_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_Password_set(swigCPtr, value);
      } 
    }

    public string UserProductInfo {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_UserProductInfo_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_UserProductInfo_set(swigCPtr, value);
      } 
    }

    public string InterfaceProductInfo {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_InterfaceProductInfo_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_InterfaceProductInfo_set(swigCPtr, value);
      } 
    }

    public string ProtocolInfo {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_ProtocolInfo_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_ProtocolInfo_set(swigCPtr, value);
      } 
    }

    public string MacAddress {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_MacAddress_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_MacAddress_set(swigCPtr, value);
      } 
    }

    public string reserve1 {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_reserve1_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_reserve1_set(swigCPtr, value);
      } 
    }

    public string LoginRemark {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_LoginRemark_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_LoginRemark_set(swigCPtr, value);
      } 
    }

    public string Text {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_Text_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_Text_set(swigCPtr, value);
      } 
    }

    /// <summary>
    /// The only numeric field here; every other property marshals a string.
    /// </summary>
    public int ClientIPPort {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_ClientIPPort_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_ClientIPPort_set(swigCPtr, value);
      } 
    }

    public string ClientIPAddress {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_ClientIPAddress_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqUserLoginWithTextField_ClientIPAddress_set(swigCPtr, value);
      } 
    }

    /// <summary>
    /// Passes true for ownership, so disposing this object deletes the native instance it
    /// allocated.
    /// </summary>
    public CThostFtdcReqUserLoginWithTextField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqUserLoginWithTextField(), true) {
    }

  }

}
