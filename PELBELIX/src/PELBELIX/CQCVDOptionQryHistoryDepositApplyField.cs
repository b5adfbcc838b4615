/*
 * Wraps a native query record for historical deposit applications, whose fields are the investor,
 * an apply date range, order type and paging values. There are no managed copies of these fields.
 * Each accessor calls the matching pelbelixPINVOKE function with swigCPtr. The two constructors
 * differ only in where the pointer comes from and whether the wrapper owns it. That ownership flag
 * decides whether teardown deletes the native record or only forgets the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionQryHistoryDepositApplyField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is recorded before the handle is built; passing false leaves deletion to whoever
  /// supplied cPtr.
  /// </summary>
  internal CQCVDOptionQryHistoryDepositApplyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryHistoryDepositApplyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After this returns, the wrapper holds a zero handle and no ownership, while the caller holds
  /// the still live pointer.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryHistoryDepositApplyField obj) {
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
  /// Runs only when Dispose was never called, since Dispose suppresses finalization, and it takes
  /// the same owned-only delete path.
  /// </summary>
  ~CQCVDOptionQryHistoryDepositApplyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from both seeing the nonzero handle and
  /// deleting twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryHistoryDepositApplyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ApplyBegDate and ApplyEndDate are plain strings; the managed side checks neither their format
  /// nor their order.
  /// </summary>
  public string ApplyBegDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_ApplyBegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_ApplyBegDate_get(swigCPtr);
    } 
  }

  public string ApplyEndDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_ApplyEndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_ApplyEndDate_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_PageCount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Set alongside PageCount, both forwarded as raw ints without bounds checks.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDepositApplyField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDOptionQryHistoryDepositApplyField() : this(pelbelixPINVOKE.new_CQCVDOptionQryHistoryDepositApplyField(), true) {
  }

}

}
