/*
 * Wraps a native query record whose single field, ExchangeID, is read and written through
 * TSTPPINVOKE on swigCPtr. Lifetime follows the same ownership flag as the other wrappers: owned
 * records are deleted once, by Dispose or the finalizer, and released or borrowed ones are only
 * forgotten.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryExchangeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CTORATstpQryExchangeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryExchangeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// With obj null the result is a zero handle and nothing throws; otherwise ownership leaves this
  /// object.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryExchangeField obj) {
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

  ~CTORATstpQryExchangeField() {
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
          TSTPPINVOKE.delete_CTORATstpQryExchangeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A char field: get and set pass a single char value across to native code.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryExchangeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryExchangeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryExchangeField() : this(TSTPPINVOKE.new_CTORATstpQryExchangeField(), true) {
  }

}

}
