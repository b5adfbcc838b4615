/*
 * Wraps a query record that lives in native memory and holds two integer paging values, PageCount
 * and PageLocate. Both properties read or write the native field through pelbelixPINVOKE on every
 * access, so the managed side caches nothing. The swigCMemOwn flag decides whether disposal
 * deletes the native record, and Dispose, the finalizer and swigRelease all consult or clear it,
 * so the native delete runs at most once.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryAShareConsecutiveUpField : IDisposable {
  /// <summary>
  /// HandleRef names this wrapper as its owner, so the garbage collector cannot reclaim the wrapper
  /// while a native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryAShareConsecutiveUpField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryAShareConsecutiveUpField obj) {
    // A null wrapper maps to a zero handle instead of throwing, so callers can pass an absent
    // record straight to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryAShareConsecutiveUpField obj) {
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

  ~CQCVDQryAShareConsecutiveUpField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryAShareConsecutiveUpField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAShareConsecutiveUpField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareConsecutiveUpField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareConsecutiveUpField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareConsecutiveUpField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper owns it and deletes it when
  /// disposed or finalized.
  /// </summary>
  public CQCVDQryAShareConsecutiveUpField() : this(pelbelixPINVOKE.new_CQCVDQryAShareConsecutiveUpField(), true) {
  }

}

}
