/*
 * Wraps a native record with shareholder and security identifier strings and a transfer direction
 * character, all read and written through pelbelixPINVOKE accessors on swigCPtr. An owned record
 * is deleted on Dispose or finalization, and the handle is zeroed whether or not it was owned.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
 
public class CQCVDQryPositionTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryPositionTransferDetailField obj) {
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

  ~CQCVDQryPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so the whole block is
      // skipped.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryPositionTransferDetailField(swigCPtr);
        }
        // Cleared whether or not the record was deleted, so this wrapper stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPositionTransferDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPositionTransferDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TransferDirection is a single char in the native record. The setter passes the value as given,
  /// with no check here.
  /// </summary>
  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDQryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPositionTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDQryPositionTransferDetailField(), true) {
  }

}

}
