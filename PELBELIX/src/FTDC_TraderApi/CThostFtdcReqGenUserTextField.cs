/*
 * Managed holder for a native record of trading day, broker and user strings, reached through
 * thosttraderapiPINVOKE calls on one stored pointer. Ownership decides whether disposal deletes
 * the native memory. Once disposed, the pointer is zero and later property calls pass that zero
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcReqGenUserTextField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcReqGenUserTextField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcReqGenUserTextField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. The flag is cleared first so the Dispose call only detaches without
  /// deleting. Null returns a zero handle, and an object that does not own its memory throws
  /// ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReqGenUserTextField obj) {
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

  ~CThostFtdcReqGenUserTextField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from both Dispose and the finalizer. Zeroing the handle afterwards makes any second call
  /// a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReqGenUserTextField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqGenUserTextField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqGenUserTextField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqGenUserTextField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqGenUserTextField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }
  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqGenUserTextField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqGenUserTextField_UserID_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Allocates a fresh native record and marks it owned, so disposing this object frees it.
  /// </summary>
  public CThostFtdcReqGenUserTextField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqGenUserTextField(), true) {
  }
}

}
