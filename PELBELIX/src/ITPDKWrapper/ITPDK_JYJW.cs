/*
 * Wraps a native ITPDK_JYJW record with Market and StockType as strings, BeginPrice, EndPrice and
 * PriceTick as doubles, and UpdateTime as an int. Gets and sets go straight to itpdkPINVOKE on the
 * held handle each time. Whether the wrapper owns the record decides whether Dispose or the
 * finalizer deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_JYJW : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_JYJW(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The handle is bound to this wrapper, so the object stays reachable for the length of any
    // native call that uses it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_JYJW obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_JYJW obj) {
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

  ~ITPDK_JYJW() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already disposed or released, so the whole cleanup is
      // skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_JYJW(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_JYJW_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JYJW_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string StockType {
    set {
      itpdkPINVOKE.ITPDK_JYJW_StockType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JYJW_StockType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Nothing here ties BeginPrice, EndPrice and PriceTick together; any double is passed to the
  /// native record as given.
  /// </summary>
  public double BeginPrice {
    set {
      itpdkPINVOKE.ITPDK_JYJW_BeginPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JYJW_BeginPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double EndPrice {
    set {
      itpdkPINVOKE.ITPDK_JYJW_EndPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JYJW_EndPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PriceTick {
    set {
      itpdkPINVOKE.ITPDK_JYJW_PriceTick_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JYJW_PriceTick_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UpdateTime is an int, not a string like the time fields in ITPDK_JGMX.
  /// </summary>
  public int UpdateTime {
    set {
      itpdkPINVOKE.ITPDK_JYJW_UpdateTime_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_JYJW_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record owned by this wrapper.
  /// </summary>
  public ITPDK_JYJW() : this(itpdkPINVOKE.new_ITPDK_JYJW(), true) {
  }

}

}
