/*
 * Wraps one native index-price record behind a pointer so C# code can read and write its fields,
 * with each property get or set forwarded to a native accessor in thosttraderapiPINVOKE on that
 * pointer. The wrapper deletes the native record on Dispose or finalization, but only while it
 * still owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcIndexPriceField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record: the public constructor sets it, the
  /// internal one takes the caller's choice, and swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcIndexPriceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcIndexPriceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws if this wrapper does not own the memory, clears the
  /// flag before Dispose so the record is not deleted, and returns the saved pointer; a null object
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcIndexPriceField obj) {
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

  ~CThostFtdcIndexPriceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Resetting the handle on both branches makes a second call a no-op, so the record is deleted
    // at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcIndexPriceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcIndexPriceField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcIndexPriceField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcIndexPriceField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcIndexPriceField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcIndexPriceField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcIndexPriceField_ClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcIndexPriceField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcIndexPriceField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so disposing this object deletes
  /// that record.
  /// </summary>
  public CThostFtdcIndexPriceField() : this(thosttraderapiPINVOKE.new_CThostFtdcIndexPriceField(), true) {
  }

}

}
