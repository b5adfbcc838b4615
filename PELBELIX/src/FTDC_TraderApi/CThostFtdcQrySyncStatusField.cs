/*
 * Wraps a native query record that holds a single trading-day string, and tracks with a flag
 * whether this wrapper owns the unmanaged memory. Dispose deletes the record when it is owned,
 * then clears the handle. It also suppresses finalization, so the finalizer does not repeat the
 * work.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQrySyncStatusField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySyncStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle; otherwise the stored handle is returned and ownership is
  /// unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQrySyncStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQrySyncStatusField obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called. Passing false changes nothing about what is freed,
  /// since Dispose(bool) does not read that argument.
  /// </summary>
  ~CThostFtdcQrySyncStatusField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQrySyncStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySyncStatusField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQrySyncStatusField_TradingDay_get(swigCPtr);
    } 
  }

  public CThostFtdcQrySyncStatusField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySyncStatusField(), true) {
  }

}

}
