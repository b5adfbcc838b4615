/*
 * Wraps a native record with investor, shareholder, security, transfer-direction and business-unit
 * fields, each property calling a pelbelixPINVOKE getter or setter. Creation, release and disposal
 * follow the same ownership flag. Only an owning wrapper deletes the native record, and it does so
 * only once.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDCreditQryPositionTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn, or to true by the public constructor; false after release or deletion.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditQryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so a missing record can still be passed on.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditQryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ends managed ownership without deleting: the flag is cleared so Dispose only zeroes the
  /// handle, and the saved pointer is returned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditQryPositionTransferDetailField obj) {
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

  ~CQCVDCreditQryPositionTransferDetailField() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic cleanup; calling it again does nothing because the handle is then zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete keeps a second pass from freeing the record again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryPositionTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties read and write the native record directly; nothing is cached here.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public CQCVDCreditQryPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDCreditQryPositionTransferDetailField(), true) {
  }

}

}
