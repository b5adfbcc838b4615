/*
 * Holds a pointer to a native struct with a security ID string and an exchange character, and
 * reads and writes both through TSTPPINVOKE calls rather than keeping managed copies. The public
 * constructor allocates a struct and owns it. The internal constructor adopts an existing pointer
 * with whatever ownership the caller declares. Dispose or the finalizer deletes the struct only
 * while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpQrySecurityFairPriceField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native struct. It is cleared before
  /// deletion or hand-off, so this object never deletes the same struct twice.
  /// </summary>
  protected bool swigCMemOwn;
  internal CTORATstpQrySecurityFairPriceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQrySecurityFairPriceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws if this wrapper is not the owner. Otherwise it clears
  /// the flag before calling Dispose, so Dispose only zeroes the handle and the returned pointer
  /// stays alive. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQrySecurityFairPriceField obj) {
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

  ~CTORATstpQrySecurityFairPriceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQrySecurityFairPriceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQrySecurityFairPriceField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySecurityFairPriceField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQrySecurityFairPriceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySecurityFairPriceField_ExchangeID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQrySecurityFairPriceField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQrySecurityFairPriceField() : this(TSTPPINVOKE.new_CTORATstpQrySecurityFairPriceField(), true) {
  }

}

}
