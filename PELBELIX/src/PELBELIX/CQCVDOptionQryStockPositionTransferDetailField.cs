/*
 * Wraps a native record of six fields, four strings and two chars, where each property getter and
 * setter calls pelbelixPINVOKE with swigCPtr. The wrapper shares only its handle and ownership
 * flag with the disposal methods; Dispose(bool) reads both under a lock, deleting the record when
 * owned and then zeroing the handle. swigRelease lets another owner take the pointer, after which
 * this object no longer frees it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryStockPositionTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the record; the public constructor sets it true, and the
  /// internal constructor sets it from its caller.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ties the pointer to this wrapper in a HandleRef so the garbage collector cannot finalize the
  /// wrapper while a native call is using the pointer.
  /// </summary>
  internal CQCVDOptionQryStockPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryStockPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException if this wrapper does not own the record; otherwise it returns the
  /// handle and leaves the record undeleted for the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryStockPositionTransferDetailField obj) {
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
  /// The finalizer runs only when Dispose was skipped; it takes the same locked path, so an owned
  /// record is still deleted once.
  /// </summary>
  ~CQCVDOptionQryStockPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before the delete call and zeroing the handle after it means any later call,
  /// from either path, finds nothing left to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryStockPositionTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char, like TransferPositionType, passed to and read from native code through its own
  /// pelbelixPINVOKE setter and getter.
  /// </summary>
  public char SPStockTransferReason {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_SPStockTransferReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_SPStockTransferReason_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char TransferPositionType {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionTransferDetailField_TransferPositionType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a record through new_CQCVDOptionQryStockPositionTransferDetailField and takes
  /// ownership, so Dispose deletes it.
  /// </summary>
  public CQCVDOptionQryStockPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionQryStockPositionTransferDetailField(), true) {
  }

}

}
