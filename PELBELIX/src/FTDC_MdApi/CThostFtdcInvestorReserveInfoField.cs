/*
 * Wraps a native record holding broker, user and reserve-info strings. Each property access is
 * forwarded to a native getter or setter. The record is deleted on Dispose or finalization only
 * when this wrapper owns it.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorReserveInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record; it is false for wrappers around memory that
  /// is freed elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcInvestorReserveInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorReserveInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInvestorReserveInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership is already cleared, so this Dispose only zeroes the handle while the saved
      // pointer goes back to the caller.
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
      // A zero handle means the wrapper was already disposed or released, so a repeated Dispose
      // does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorReserveInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorReserveInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorReserveInfoField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorReserveInfoField_UserID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorReserveInfoField_UserID_get(swigCPtr);
    } 
  }

  public string ReserveInfo {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorReserveInfoField_ReserveInfo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorReserveInfoField_ReserveInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns and deletes on disposal.
  /// </summary>
  public CThostFtdcInvestorReserveInfoField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorReserveInfoField(), true) {
  }

}

}
