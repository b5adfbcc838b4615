/*
 * Wraps a native record of investor, shareholder, order number, insert-time bounds, business unit
 * and security fields, all passed as strings. Each property is a pass-through pelbelixPINVOKE call
 * using swigCPtr, so nothing is cached on the managed side. The constructor used decides whether
 * this wrapper owns the record. The owner deletes it once through Dispose or the finalizer.
 * swigRelease gives ownership away.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryCustodyTransferField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. cMemoryOwn decides whether disposing this wrapper deletes the
  /// record.
  /// </summary>
  internal CQCVDQryCustodyTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryCustodyTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After this call the object holds a zero handle, and the returned handle is the only reference
  /// to the live record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryCustodyTransferField obj) {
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

  ~CQCVDQryCustodyTransferField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owned check is separate from the zero check, so a non-owning wrapper still drops its
  /// handle but never deletes memory it does not own.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryCustodyTransferField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryCustodyTransferField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCustodyTransferField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryCustodyTransferField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCustodyTransferField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDQryCustodyTransferField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCustodyTransferField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDQryCustodyTransferField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCustodyTransferField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDQryCustodyTransferField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCustodyTransferField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryCustodyTransferField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCustodyTransferField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryCustodyTransferField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCustodyTransferField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocation and ownership happen together here: the new record is owned from the start.
  /// </summary>
  public CQCVDQryCustodyTransferField() : this(pelbelixPINVOKE.new_CQCVDQryCustodyTransferField(), true) {
  }

}

}
