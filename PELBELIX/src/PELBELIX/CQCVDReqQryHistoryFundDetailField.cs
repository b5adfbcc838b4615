/*
 * Wraps a native record with investor, date range, business account, order type and paging fields
 * in a managed class that frees it through IDisposable. Properties read and write the native
 * fields directly through pelbelixPINVOKE calls keyed by swigCPtr. The wrapper either owns the
 * native object, when built by the public constructor or with cMemoryOwn true, or only points at
 * it; only an owning wrapper deletes it in Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryHistoryFundDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqQryHistoryFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryHistoryFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryHistoryFundDetailField obj) {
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
  /// Runs only if Dispose was not called, since Dispose suppresses finalization, and passes false
  /// to the shared cleanup.
  /// </summary>
  ~CQCVDReqQryHistoryFundDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native object is freed the finalizer has nothing left to do, so the wrapper is
    // taken off the finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose that gets the lock
          // afterwards cannot delete the object again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryHistoryFundDetailField(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so property calls after Dispose pass
        // a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_EndDate_get(swigCPtr);
    } 
  }

  public string BusinessAccount {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_BusinessAccount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_BusinessAccount_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryFundDetailField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDReqQryHistoryFundDetailField() : this(pelbelixPINVOKE.new_CQCVDReqQryHistoryFundDetailField(), true) {
  }

}
}
