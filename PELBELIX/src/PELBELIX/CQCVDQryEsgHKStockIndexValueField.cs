/*
 * Wraps a native query record with date strings, a char EsgType, a SecurityCodeList string and the
 * int fields PageCount and PageLocate. Each get or set is a direct pelbelixPINVOKE call that takes
 * swigCPtr. The swigCMemOwn flag, set at construction, decides whether disposal deletes the native
 * object. swigRelease, Dispose() and the finalizer all reach the same locked Dispose(bool), which
 * runs its cleanup only while the handle is nonzero.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDQryEsgHKStockIndexValueField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn, cleared by swigRelease or by the first Dispose that deletes the native
  /// object; once false, this wrapper never deletes it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryEsgHKStockIndexValueField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryEsgHKStockIndexValueField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// With an owned wrapper around pointer P, the HandleRef to P is saved, ownership is cleared, and
  /// Dispose zeroes swigCPtr without deleting. The saved HandleRef is returned, and the caller
  /// becomes responsible for P.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryEsgHKStockIndexValueField obj) {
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

  ~CQCVDQryEsgHKStockIndexValueField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The handle check makes disposal idempotent: after the first pass swigCPtr is zero and
      // every later call skips both the delete and the reset.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryEsgHKStockIndexValueField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string StartDate {
    set {
      pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_StartDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_StartDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_EndDate_get(swigCPtr);
    } 
  }

  public char EsgType {
    set {
      pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_EsgType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_EsgType_get(swigCPtr);
    } 
  }

  public string SecurityCodeList {
    set {
      pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_SecurityCodeList_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_SecurityCodeList_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgHKStockIndexValueField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates through new_CQCVDQryEsgHKStockIndexValueField and passes true, so this wrapper owns
  /// the result and frees it on Dispose or finalization.
  /// </summary>
  public CQCVDQryEsgHKStockIndexValueField() : this(pelbelixPINVOKE.new_CQCVDQryEsgHKStockIndexValueField(), true) {
  }

}
}
