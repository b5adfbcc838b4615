/*
 * Wraps a native record with investor, department, account, currency and transfer-direction
 * fields; each property get or set calls a matching pelbelixPINVOKE accessor. The wrapper keeps
 * only the native handle and an ownership flag. It deletes the record during Dispose or
 * finalization only if it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDCreditQryPeripheryFundTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; when cMemoryOwn is false, this wrapper never deletes the record.
  /// </summary>
  internal CQCVDCreditQryPeripheryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryPeripheryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException for a borrowed record, since ownership that is not held cannot be
  /// passed on; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditQryPeripheryFundTransferDetailField obj) {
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
  /// Finalizer path; frees an owned record that was left undisposed.
  /// </summary>
  ~CQCVDCreditQryPeripheryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so nothing is done.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryPeripheryFundTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPeripheryFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPeripheryFundTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPeripheryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPeripheryFundTransferDetailField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPeripheryFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPeripheryFundTransferDetailField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CurrencyID and TransferDirection are single char codes rather than strings.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPeripheryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPeripheryFundTransferDetailField_CurrencyID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPeripheryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPeripheryFundTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owned from the start: the new native record is deleted when this wrapper is disposed.
  /// </summary>
  public CQCVDCreditQryPeripheryFundTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDCreditQryPeripheryFundTransferDetailField(), true) {
  }

}

}
