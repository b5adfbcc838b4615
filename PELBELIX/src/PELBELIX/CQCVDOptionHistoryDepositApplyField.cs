/*
 * Wraps one native deposit-apply history record so that every property get or set is forwarded
 * through pelbelixPINVOKE using the stored handle. Lifetime works as in the other record wrappers
 * here: Dispose or the finalizer deletes an owned record, a borrowed record is only forgotten, and
 * swigRelease passes ownership to the caller by clearing the flag before disposing.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDOptionHistoryDepositApplyField : IDisposable {
  /// <summary>
  /// Held as a HandleRef tied to this wrapper, so garbage collection cannot finalize the wrapper
  /// during a native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record or only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionHistoryDepositApplyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionHistoryDepositApplyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the record is borrowed, since ownership that is not held cannot be passed on;
  /// otherwise it returns the handle read before Dispose zeroes it.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionHistoryDepositApplyField obj) {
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
  /// Backstop for wrappers that were never disposed explicitly.
  /// </summary>
  ~CQCVDOptionHistoryDepositApplyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked, repeatable teardown: the first call on an owned wrapper deletes the record and zeroes
  /// the handle, and any later call sees the zero handle and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionHistoryDepositApplyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No value is cached in the wrapper; the native record is the only storage for these fields.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ApplyNo is 64-bit, while DealResult, PageLocate and PageTotal are 32-bit ints.
  /// </summary>
  public long ApplyNo {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_ApplyNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_ApplyNo_get(swigCPtr);
    } 
  }

  public string Organizer {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_Organizer_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_Organizer_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_BankID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_BankID_get(swigCPtr);
    } 
  }

  public string DepositAcct {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_DepositAcct_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_DepositAcct_get(swigCPtr);
    } 
  }

  public string BankAcct {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_BankAcct_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_BankAcct_get(swigCPtr);
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_Currency_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_Currency_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A double, so amounts are approximate in binary; comparisons need a tolerance rather than exact
  /// equality.
  /// </summary>
  public double TransferAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_TransferAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_TransferAmount_get(swigCPtr);
    } 
  }

  public string TransferDepartment {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_TransferDepartment_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_TransferDepartment_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates and times are plain strings passed through unchanged.
  /// </summary>
  public string applyDate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_applyDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_applyDate_get(swigCPtr);
    } 
  }

  public string applyTime {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_applyTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_applyTime_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_OperateDate_get(swigCPtr);
    } 
  }

  public string CreateTime {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_CreateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_CreateTime_get(swigCPtr);
    } 
  }

  public int DealResult {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_DealResult_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_DealResult_get(swigCPtr);
    } 
  }

  public string ResultExplain {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_ResultExplain_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_ResultExplain_get(swigCPtr);
    } 
  }

  public string ExternalDealResult {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_ExternalDealResult_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_ExternalDealResult_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Also a double, with the same rounding behaviour as TransferAmount.
  /// </summary>
  public double FundBalances {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_FundBalances_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_FundBalances_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_DepartmentID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDepositApplyField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record; disposing it frees the native memory at once instead of
  /// waiting for finalization.
  /// </summary>
  public CQCVDOptionHistoryDepositApplyField() : this(pelbelixPINVOKE.new_CQCVDOptionHistoryDepositApplyField(), true) {
  }

}

}
