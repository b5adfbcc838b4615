/*
 * Manages a native record that carries only the paging fields PageCount and PageLocate. Both are
 * forwarded to pelbelixPINVOKE getters and setters on the stored handle. Lifetime is handled as in
 * the other wrappers: owned records are deleted once on Dispose or finalization, and swigRelease
 * transfers ownership without deleting the record.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryConceptionCodeListField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryConceptionCodeListField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which lets native calls receive an absent record.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryConceptionCodeListField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryConceptionCodeListField obj) {
    if (obj != null) {
      // Throws when this wrapper does not own the record, and leaves the record untouched.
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

  ~CQCVDQryConceptionCodeListField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for owned records. The flag is cleared first, so the record is deleted at
          // most once.
          pelbelixPINVOKE.delete_CQCVDQryConceptionCodeListField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionCodeListField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryConceptionCodeListField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryConceptionCodeListField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryConceptionCodeListField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public CQCVDQryConceptionCodeListField() : this(pelbelixPINVOKE.new_CQCVDQryConceptionCodeListField(), true) {
  }

}

}
