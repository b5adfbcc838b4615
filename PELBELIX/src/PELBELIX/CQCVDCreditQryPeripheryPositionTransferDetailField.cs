/*
 * Wraps a native record carrying investor, shareholder, security, transfer-direction and
 * business-unit fields, forwarding every property access to pelbelixPINVOKE. Only a handle and an
 * ownership flag live in managed memory. The native record is deleted at most once, from
 * Dispose(bool), and only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDCreditQryPeripheryPositionTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared whenever the record is deleted or handed off, which limits the delete to at most one.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditQryPeripheryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryPeripheryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer together with ownership, leaving this wrapper empty; a non-owning wrapper
  /// throws.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditQryPeripheryPositionTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose zeroes swigCPtr; otherwise a zero handle would be returned.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditQryPeripheryPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is suppressed because the native record has already been released.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises disposal with the finalizer and with other threads.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryPeripheryPositionTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPeripheryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPeripheryPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPeripheryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPeripheryPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPeripheryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPeripheryPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Direction travels as a single char code.
  /// </summary>
  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPeripheryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPeripheryPositionTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPeripheryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPeripheryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native record and marks it as owned by this wrapper.
  /// </summary>
  public CQCVDCreditQryPeripheryPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDCreditQryPeripheryPositionTransferDetailField(), true) {
  }

}

}
