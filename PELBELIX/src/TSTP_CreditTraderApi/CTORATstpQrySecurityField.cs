/*
 * Wraps a native struct carrying an exchange character, a security ID string and a product
 * character, each reached through TSTPPINVOKE on every access. Construction either allocates an
 * owned struct or adopts a given pointer. getCPtr lends the handle without changing ownership,
 * while swigRelease gives ownership away. Disposal frees the struct only if it is still owned.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpQrySecurityField : IDisposable {
  /// <summary>
  /// The native address is wrapped in a HandleRef so this object stays reachable for the length of
  /// each interop call. It becomes zero once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CTORATstpQrySecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQrySecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQrySecurityField obj) {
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

  ~CTORATstpQrySecurityField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent disposal. Explicit Dispose and the finalizer take the same
  /// path. The handle is zeroed whether or not the struct was owned, so later calls fall through
  /// the outer check.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQrySecurityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQrySecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySecurityField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Every get and set goes straight to native memory and nothing is cached. The value read back is
  /// therefore whatever the native setter stored.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQrySecurityField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySecurityField_SecurityID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpQrySecurityField_ProductID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySecurityField_ProductID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQrySecurityField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQrySecurityField() : this(TSTPPINVOKE.new_CTORATstpQrySecurityField(), true) {
  }

}

}
