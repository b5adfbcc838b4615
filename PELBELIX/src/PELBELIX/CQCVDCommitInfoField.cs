/*
 * Wraps a small native record of an order serial, a commit status character and a status message.
 * Each property is read from or written to native memory through pelbelixPINVOKE. Disposal deletes
 * the record only when this wrapper owns it, and a repeated call does nothing because the handle
 * is zeroed the first time.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDCommitInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCommitInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCommitInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws if the memory is not owned; otherwise it disposes
  /// without deleting and returns the prior handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCommitInfoField obj) {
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

  ~CQCVDCommitInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCommitInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int OrderSerial {
    set {
      pelbelixPINVOKE.CQCVDCommitInfoField_OrderSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommitInfoField_OrderSerial_get(swigCPtr);
    } 
  }

  public char CommitStatus {
    set {
      pelbelixPINVOKE.CQCVDCommitInfoField_CommitStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommitInfoField_CommitStatus_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDCommitInfoField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommitInfoField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, which is deleted when this wrapper is disposed or
  /// finalized.
  /// </summary>
  public CQCVDCommitInfoField() : this(pelbelixPINVOKE.new_CQCVDCommitInfoField(), true) {
  }

}

}
