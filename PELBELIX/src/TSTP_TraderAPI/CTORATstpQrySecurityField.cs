/*
 * Holds a handle to a native security query record and exposes its exchange, security and product
 * codes as properties. Each get and set calls TSTPPINVOKE, and no copy of the values is kept in
 * managed memory. Ownership follows swigCMemOwn: it is true for records made by the public
 * constructor and caller-chosen for the internal one. Disposal, finalization and release all share
 * Dispose(bool).
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQrySecurityField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQrySecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a missing argument can still be passed on to native calls.
  /// </summary>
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
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// For example, a wrapper built with cMemoryOwn false skips the delete call and only zeroes its
  /// handle, leaving the native record to whoever created it.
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

  public CTORATstpQrySecurityField() : this(TSTPPINVOKE.new_CTORATstpQrySecurityField(), true) {
  }

}

}
