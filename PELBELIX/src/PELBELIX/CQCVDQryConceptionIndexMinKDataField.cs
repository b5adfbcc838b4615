/*
 * Wraps a native record of text, single-character and integer fields, reached through an unmanaged
 * pointer. The wrapper keeps no copies: each property get or set calls pelbelixPINVOKE with
 * swigCPtr, so reads show the native record as it is at that moment. swigCMemOwn decides whether
 * Dispose, the finalizer or swigRelease deletes the record. Each of them leaves the handle at zero
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryConceptionIndexMinKDataField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper. Because the HandleRef names this object, the wrapper
  /// stays reachable until each native call using it returns, so the finalizer cannot delete the
  /// record partway through a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record. It is cleared before
  /// the delete runs, or when swigRelease hands ownership to a caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryConceptionIndexMinKDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryConceptionIndexMinKDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws if this wrapper does not own the memory.
  /// Otherwise it clears the flag first, so the Dispose call below only zeroes the handle and does
  /// not delete, and then returns the original handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryConceptionIndexMinKDataField obj) {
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

  ~CQCVDQryConceptionIndexMinKDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Once the handle is zero, a second Dispose, or a finalizer running after Dispose, does
    // nothing. Clearing the flag before the delete means the record is never deleted twice by this
    // wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryConceptionIndexMinKDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginDate {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_BeginDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_BeginDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginTime {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_BeginTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_BeginTime_get(swigCPtr);
      return ret;
    } 
  }

  public string EndTime {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_EndTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_EndTime_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryConceptionIndexMinKDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so Dispose or finalization deletes it.
  /// </summary>
  public CQCVDQryConceptionIndexMinKDataField() : this(pelbelixPINVOKE.new_CQCVDQryConceptionIndexMinKDataField(), true) {
  }

}

}
