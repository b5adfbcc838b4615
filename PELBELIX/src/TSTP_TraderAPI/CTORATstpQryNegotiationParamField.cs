/*
 * Wraps a native record of just an exchange code and a security ID behind a HandleRef; both
 * properties read and write it through TSTPPINVOKE, and the ownership flag decides whether
 * Dispose, the finalizer or swigRelease triggers the native delete.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryNegotiationParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false this wrapper never calls the native delete,
  /// so the pointer's lifetime is governed elsewhere.
  /// </summary>
  internal CTORATstpQryNegotiationParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryNegotiationParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryNegotiationParamField obj) {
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

  ~CTORATstpQryNegotiationParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the delete call, so a re-entered or repeated Dispose cannot
          // delete twice.
          TSTPPINVOKE.delete_CTORATstpQryNegotiationParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryNegotiationParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegotiationParamField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryNegotiationParamField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegotiationParamField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owning constructor: the new native instance is deleted by Dispose or the finalizer.
  /// </summary>
  public CTORATstpQryNegotiationParamField() : this(TSTPPINVOKE.new_CTORATstpQryNegotiationParamField(), true) {
  }

}

}
