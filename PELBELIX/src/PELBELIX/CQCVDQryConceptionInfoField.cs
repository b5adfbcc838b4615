/*
 * Wraps a native record with a single-character ExchangeID, a SecurityID string and two integer
 * fields. Every property is a direct pelbelixPINVOKE call on swigCPtr rather than a stored value.
 * swigCMemOwn controls whether disposal deletes the native record. swigRelease lets another owner
 * take the pointer without a double delete.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryConceptionInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, the native record belongs to someone else, and this wrapper only drops its handle
  /// on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryConceptionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryConceptionInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: on an owned object this returns the live handle, leaves the object with a zero
  /// handle, and leaves the record alive for the new owner. On an object that does not own its
  /// memory it throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryConceptionInfoField obj) {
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

  ~CQCVDQryConceptionInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both reaching the delete. Zeroing
    // the handle afterwards makes later calls skip the whole block.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryConceptionInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Marshalled as one char, not a string, in both directions.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryConceptionInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryConceptionInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryConceptionInfoField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryConceptionInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryConceptionInfoField() : this(pelbelixPINVOKE.new_CQCVDQryConceptionInfoField(), true) {
  }

}

}
