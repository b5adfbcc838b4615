/*
 * Represents a native settlement-confirmation record with broker, investor, confirm date, confirm
 * time and FromSec fields. Each property reads or writes the native record through
 * thostmdapiPINVOKE at the moment of access. Deletion of the record depends on swigCMemOwn: an
 * owning wrapper deletes it on Dispose or finalization, while swigRelease passes the pointer on
 * without deleting it.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSettlementInfoConfirmFromSecField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A cMemoryOwn of false marks the pointer as borrowed, so this wrapper will never delete it.
  /// </summary>
  internal CThostFtdcSettlementInfoConfirmFromSecField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSettlementInfoConfirmFromSecField obj) {
    // Null maps to a zero handle, so an absent record becomes a null native pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSettlementInfoConfirmFromSecField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away. Otherwise an exception is thrown and
      // nothing changes.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must precede Dispose. Otherwise Dispose would delete the record whose handle is about to
      // be returned.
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
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Whether reached from Dispose or from the finalizer, it takes the lock and checks the handle,
  /// so a second call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSettlementInfoConfirmFromSecField(swigCPtr);
        }
        // Resetting the handle after any delete means later property calls pass a zero pointer
        // instead of freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ConfirmDate {
    set {
      thostmdapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_ConfirmDate_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_ConfirmDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ConfirmTime {
    set {
      thostmdapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_ConfirmTime_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_ConfirmTime_get(swigCPtr);
      return ret;
    } 
  }

  public int FromSec {
    set {
      thostmdapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_FromSec_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSettlementInfoConfirmFromSecField_FromSec_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record and owns it. The caller should Dispose it, or it will be deleted
  /// when the object is finalized.
  /// </summary>
  public CThostFtdcSettlementInfoConfirmFromSecField() : this(thostmdapiPINVOKE.new_CThostFtdcSettlementInfoConfirmFromSecField(), true) {
  }

}

}
