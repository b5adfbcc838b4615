/*
 * Represents a native settlement-confirmation record through a handle and an ownership flag. The
 * broker, investor, date, time and FromSec values are kept only in native memory. Each property
 * getter and setter is one call into thosttraderapiPINVOKE using that handle. All release paths
 * meet in Dispose(bool), which frees an owned record once and then marks the wrapper empty.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSettlementInfoConfirmFromSecField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is stored without any check. A zero pointer gives a wrapper that Dispose treats as
  /// already empty.
  /// </summary>
  internal CThostFtdcSettlementInfoConfirmFromSecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSettlementInfoConfirmFromSecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After a successful release, this wrapper's handle is zero and it no longer owns anything. The
  /// returned HandleRef carries the record to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSettlementInfoConfirmFromSecField obj) {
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

  ~CThostFtdcSettlementInfoConfirmFromSecField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes competing Dispose calls, so the ownership check and the
    // clear happen as one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSettlementInfoConfirmFromSecField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Date and time are plain strings, and no format is checked here.
  /// </summary>
  public string ConfirmDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_ConfirmDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_ConfirmDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ConfirmTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_ConfirmTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_ConfirmTime_get(swigCPtr);
      return ret;
    } 
  }

  public int FromSec {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_FromSec_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_FromSec_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, so this wrapper should be disposed to release it
  /// promptly rather than waiting for finalization.
  /// </summary>
  public CThostFtdcSettlementInfoConfirmFromSecField() : this(thosttraderapiPINVOKE.new_CThostFtdcSettlementInfoConfirmFromSecField(), true) {
  }

}

}
