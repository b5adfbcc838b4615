/*
 * Wraps a native record with seven fields, mixing string and single-char values, and reads and
 * writes them only through pelbelixPINVOKE with the stored pointer. A wrapper made with the public
 * constructor owns and eventually deletes its record. One built through the internal constructor
 * may just borrow a pointer. swigRelease returns the pointer and gives up ownership without
 * deleting.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionQryPositionTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Borrowed pointers, with cMemoryOwn false, are never deleted by this wrapper.
  /// </summary>
  internal CQCVDOptionQryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the live pointer to the caller and leaves this wrapper empty. It throws
  /// ApplicationException when the wrapper does not own the record and returns a zero handle for
  /// null.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryPositionTransferDetailField obj) {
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

  ~CQCVDOptionQryPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized by the lock, this deletes an owned record once, then zeroes the handle. Any later
  /// call sees the zero handle and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryPositionTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TransferDirection, PosiDirection and HedgeFlag each carry a single char passed directly to and
  /// from the native field.
  /// </summary>
  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char PosiDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryPositionTransferDetailField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record and owns it; dispose the object to delete that record.
  /// </summary>
  public CQCVDOptionQryPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionQryPositionTransferDetailField(), true) {
  }

}

}
