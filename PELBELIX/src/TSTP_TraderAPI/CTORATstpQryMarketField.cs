/*
 * Wraps a native query record that holds only two single-character codes, exchange and market,
 * accessed through TSTPPINVOKE. The public constructor creates an owned record, which Dispose or
 * the finalizer deletes, and swigRelease can pass ownership out.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryMarketField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef names this wrapper as its holder, which keeps the wrapper reachable while a
  /// native call uses the pointer.
  /// </summary>
  internal CTORATstpQryMarketField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryMarketField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryMarketField obj) {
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

  ~CTORATstpQryMarketField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance means two threads disposing at once cannot both see a nonzero handle
    // and delete the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryMarketField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryMarketField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryMarketField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MarketID, like ExchangeID, is a single char rather than a string.
  /// </summary>
  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryMarketField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryMarketField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryMarketField() : this(TSTPPINVOKE.new_CTORATstpQryMarketField(), true) {
  }	

}

}
