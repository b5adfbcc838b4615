/*
 * Wraps a native query record with an exchange code, a fund ID and a main fund ID, and each
 * property reads or writes its field through TSTPPINVOKE. The wrapper stores the pointer with an
 * ownership flag set by its constructor: true for records it allocates, and as given for pointers
 * passed in. Dispose and the finalizer both go through Dispose(bool), which deletes an owned
 * record at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryLofFundInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryLofFundInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryLofFundInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For a wrapper that owns its record, this returns the pointer and gives up ownership, so the
  /// caller becomes responsible for deleting it; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryLofFundInfoField obj) {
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

  ~CTORATstpQryLofFundInfoField() {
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
          TSTPPINVOKE.delete_CTORATstpQryLofFundInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryLofFundInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryLofFundInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string FundID {
    set {
      TSTPPINVOKE.CTORATstpQryLofFundInfoField_FundID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryLofFundInfoField_FundID_get(swigCPtr);
      return ret;
    } 
  }

  public string MainFundID {
    set {
      TSTPPINVOKE.CTORATstpQryLofFundInfoField_MainFundID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryLofFundInfoField_MainFundID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned, so disposing this wrapper deletes it.
  /// </summary>
  public CTORATstpQryLofFundInfoField() : this(TSTPPINVOKE.new_CTORATstpQryLofFundInfoField(), true) {
  }	

}

}
