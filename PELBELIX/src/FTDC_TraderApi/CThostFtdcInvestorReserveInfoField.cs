/*
 * Wraps a native record holding a broker ID, a user ID and a reserve-info string, and keeps only a
 * native handle and an ownership flag. Each property forwards the handle to a
 * thosttraderapiPINVOKE accessor, so the strings live in native memory. An owned record is deleted
 * once, by Dispose or by the finalizer, and swigRelease passes ownership out while emptying the
 * wrapper.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorReserveInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInvestorReserveInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorReserveInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own the record. Otherwise it clears ownership before Dispose,
  /// so the handle it returns still points at a live record.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorReserveInfoField obj) {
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

  ~CThostFtdcInvestorReserveInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorReserveInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorReserveInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorReserveInfoField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorReserveInfoField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorReserveInfoField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string ReserveInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorReserveInfoField_ReserveInfo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorReserveInfoField_ReserveInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns and must delete.
  /// </summary>
  public CThostFtdcInvestorReserveInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorReserveInfoField(), true) {
  }

}

}
