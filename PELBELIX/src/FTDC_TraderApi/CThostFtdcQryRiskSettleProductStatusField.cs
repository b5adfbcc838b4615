/*
 * Wraps a native query record with one ProductID string, read and written through
 * thosttraderapiPINVOKE on every access. Owned records are deleted once by Dispose or the
 * finalizer. Borrowed or released ones are only detached by zeroing the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryRiskSettleProductStatusField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryRiskSettleProductStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryRiskSettleProductStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer for the caller to own. For null input it returns a zero handle and nothing
  /// is disposed.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryRiskSettleProductStatusField obj) {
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

  ~CThostFtdcQryRiskSettleProductStatusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Checking the handle first means a second Dispose finds zero and returns without touching
      // native memory.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryRiskSettleProductStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRiskSettleProductStatusField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRiskSettleProductStatusField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates in native code and passes ownership true to the internal constructor.
  /// </summary>
  public CThostFtdcQryRiskSettleProductStatusField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRiskSettleProductStatusField(), true) {
  }

}

}
