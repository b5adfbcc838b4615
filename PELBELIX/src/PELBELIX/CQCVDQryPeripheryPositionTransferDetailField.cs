/*
 * Wraps a native object behind a HandleRef. Its five properties are thin pelbelixPINVOKE calls
 * using the stored handle, so nothing is cached in managed memory. Ownership set at construction
 * decides whether Dispose or the finalizer deletes the object. swigRelease moves that ownership to
 * the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryPeripheryPositionTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing false leaves deletion to the pointer's real owner; this wrapper will only forget the
  /// pointer on dispose.
  /// </summary>
  internal CQCVDQryPeripheryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryPeripheryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryPeripheryPositionTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null maps to a zero handle, matching what getCPtr returns for null.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryPeripheryPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, the delete and the zeroing one step, so two concurrent disposals
    // cannot both delete the object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryPeripheryPositionTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryPeripheryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryPeripheryPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryPeripheryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryPeripheryPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryPeripheryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryPeripheryPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDQryPeripheryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryPeripheryPositionTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryPeripheryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryPeripheryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native object and marks it owned, so this wrapper is responsible for deleting
  /// it.
  /// </summary>
  public CQCVDQryPeripheryPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDQryPeripheryPositionTransferDetailField(), true) {
  }

}

}
