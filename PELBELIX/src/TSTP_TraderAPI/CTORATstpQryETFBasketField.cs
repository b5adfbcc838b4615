/*
 * Wraps a native query record with one char and two string fields, all stored natively and reached
 * through TSTPPINVOKE with swigCPtr. The wrapper either owns the record, from its public
 * constructor or an owning adopt, and deletes it once on Dispose or finalization, or merely points
 * at it and only zeroes its handle.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryETFBasketField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CTORATstpQryETFBasketField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryETFBasketField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryETFBasketField obj) {
    if (obj != null) {
      // Throwing here stops a wrapper that never owned the record from handing out ownership of
      // it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Because the flag was just cleared, this Dispose only zeroes the handle; the caller now
      // holds the pointer returned below.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpQryETFBasketField() {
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
          TSTPPINVOKE.delete_CTORATstpQryETFBasketField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryETFBasketField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryETFBasketField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ETFSecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryETFBasketField_ETFSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryETFBasketField_ETFSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryETFBasketField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryETFBasketField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the new record from the start, so it is freed when disposed or finalized.
  /// </summary>
  public CTORATstpQryETFBasketField() : this(TSTPPINVOKE.new_CTORATstpQryETFBasketField(), true) {
  }

}

}
