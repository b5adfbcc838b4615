/*
 * Wraps a native query record with three char fields, FromCurrency, ToCurrency and MarketID,
 * stored natively and accessed through TSTPPINVOKE with swigCPtr. Ownership of the record is fixed
 * by the constructor, can be passed out through swigRelease, and decides whether Dispose or the
 * finalizer deletes it.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryImcExchangeRateField : IDisposable {
  /// <summary>
  /// Starts as a HandleRef to this object and the native pointer; reset to a zero handle with no
  /// wrapper on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CTORATstpQryImcExchangeRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryImcExchangeRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryImcExchangeRateField obj) {
    if (obj != null) {
      // Guards against handing out a record this wrapper does not own.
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

  ~CTORATstpQryImcExchangeRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete so no later Dispose can repeat it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryImcExchangeRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char FromCurrency {
    set {
      TSTPPINVOKE.CTORATstpQryImcExchangeRateField_FromCurrency_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryImcExchangeRateField_FromCurrency_get(swigCPtr);
      return ret;
    } 
  }

  public char ToCurrency {
    set {
      TSTPPINVOKE.CTORATstpQryImcExchangeRateField_ToCurrency_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryImcExchangeRateField_ToCurrency_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryImcExchangeRateField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryImcExchangeRateField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native record is owned here, so disposing this wrapper frees it.
  /// </summary>
  public CTORATstpQryImcExchangeRateField() : this(TSTPPINVOKE.new_CTORATstpQryImcExchangeRateField(), true) {
  }

}

}
