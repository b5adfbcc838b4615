/*
 * Exposes a native record with IndexID, PageCount and PageLocate as properties. Each get or set is
 * a direct pelbelixPINVOKE call on the handle in swigCPtr. Whoever creates the object with the
 * public constructor owns the record and should call Dispose; otherwise the finalizer frees it
 * later. swigRelease can instead hand ownership to the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryConceptionConstituentsInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for borrowed records, in which case disposal only forgets the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryConceptionConstituentsInfoField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryConceptionConstituentsInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryConceptionConstituentsInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The original handle is returned, and the wrapper itself is left disposed and unusable.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryConceptionConstituentsInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The instance lock guards the check-then-delete sequence against a concurrent Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryConceptionConstituentsInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionConstituentsInfoField_IndexID_set(swigCPtr, value);
    } 
    get {
      // The value is read fresh from native memory on every access; nothing is cached here.
      string ret = pelbelixPINVOKE.CQCVDQryConceptionConstituentsInfoField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionConstituentsInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryConceptionConstituentsInfoField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionConstituentsInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryConceptionConstituentsInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryConceptionConstituentsInfoField() : this(pelbelixPINVOKE.new_CQCVDQryConceptionConstituentsInfoField(), true) {
  }

}

}
