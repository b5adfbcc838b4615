/*
 * Wraps a native transfer-detail query request whose only field is FutureAccount, read and written
 * through thosttraderapiPINVOKE with the stored handle. The wrapper frees the native record on
 * Dispose or finalization only when it owns it. swigRelease lets a caller take over an owned
 * record's pointer, and getCPtr exposes the handle for other native calls.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcTransferQryDetailReqField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CThostFtdcTransferQryDetailReqField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTransferQryDetailReqField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcTransferQryDetailReqField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcTransferQryDetailReqField() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization. It still
    // deletes an owned record.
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
          thosttraderapiPINVOKE.delete_CThostFtdcTransferQryDetailReqField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string FutureAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferQryDetailReqField_FutureAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferQryDetailReqField_FutureAccount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Chains to the internal constructor with ownership true, so this wrapper is responsible for
  /// deleting the newly allocated record.
  /// </summary>
  public CThostFtdcTransferQryDetailReqField() : this(thosttraderapiPINVOKE.new_CThostFtdcTransferQryDetailReqField(), true) {
  }
}

}
