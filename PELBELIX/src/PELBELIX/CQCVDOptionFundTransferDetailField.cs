/*
 * Exposes one native fund-transfer detail record to managed code as a disposable object whose
 * properties pass straight through to the native fields via pelbelixPINVOKE. Ownership follows the
 * same rules as the option-exercise wrapper: an owning instance deletes its native record once, on
 * Dispose or finalization. swigRelease hands ownership to the caller and empties the wrapper.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionFundTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will delete cPtr; a borrowed pointer is only detached by
  /// this wrapper and is never freed by it.
  /// </summary>
  internal CQCVDOptionFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle; lending the handle leaves ownership with this wrapper.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowing wrapper. Otherwise it clears ownership before calling Dispose, so
  /// Dispose only zeroes the handle, and it returns the handle that was live beforehand, now owned
  /// by the caller.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionFundTransferDetailField obj) {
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
  /// Fallback cleanup for an instance that was never disposed explicitly.
  /// </summary>
  ~CQCVDOptionFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Second and later calls find a zero handle and do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so the delete runs at most once.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionFundTransferDetailField(swigCPtr);
        }
        // A borrowed pointer is dropped here without being freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters and setters touch native memory on every call and keep no managed copy of the field.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_TradingDay_get(swigCPtr);
    } 
  }

  public int FundSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_FundSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_FundSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_SessionID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TransferDirection, TransferStatus and OperateSource are single-character codes whose meanings
  /// the shown code does not define.
  /// </summary>
  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Amount is the only double field here; the native value is passed through as-is, with no
  /// rounding or sign check by the wrapper.
  /// </summary>
  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_Amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_Amount_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_TransferStatus_get(swigCPtr);
    } 
  }

  public char OperateSource {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_OperateSource_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_OperateSource_get(swigCPtr);
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_OperatorID_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_OperateTime_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_StatusMsg_get(swigCPtr);
    } 
  }

  public string ExternalSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_ExternalSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_ExternalSerial_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_RequestID_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionFundTransferDetailField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, which this wrapper deletes on Dispose or finalization.
  /// </summary>
  public CQCVDOptionFundTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionFundTransferDetailField(), true) {
  }

}

}
