/*
 * Wraps a native record reached through a pointer, exposing six fields as properties whose getters
 * and setters each pass that pointer to a TSTPPINVOKE call. The public constructor allocates a new
 * native record and owns it, while the internal one wraps an existing pointer with or without
 * ownership. Dispose or the finalizer deletes the native record only when owned, then clears the
 * handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpWhiteListSecurityCtrlField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that uses the pointer returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpWhiteListSecurityCtrlField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpWhiteListSecurityCtrlField obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpWhiteListSecurityCtrlField obj) {
    if (obj != null) {
      // Ownership can be handed to the caller only if this wrapper holds it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes Dispose drop the handle without deleting, so the returned
      // pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpWhiteListSecurityCtrlField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes check-and-delete atomic, so concurrent Dispose calls delete at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpWhiteListSecurityCtrlField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_SecurityID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_ShareholderID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_InvestorID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_Direction_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpWhiteListSecurityCtrlField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Passing true means Dispose deletes the record allocated here.
  /// </summary>
  public CTORATstpWhiteListSecurityCtrlField() : this(TSTPPINVOKE.new_CTORATstpWhiteListSecurityCtrlField(), true) {
  }

}
}
