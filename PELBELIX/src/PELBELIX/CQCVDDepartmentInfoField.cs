/*
 * Wraps one unmanaged record holding two strings, DepartmentID and DepartmentName, which are read
 * and written through pelbelixPINVOKE on each property access. The ownership set at construction
 * decides whether disposal deletes the record or only drops the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDDepartmentInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDDepartmentInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDDepartmentInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDDepartmentInfoField obj) {
    if (obj != null) {
      // Ownership can pass to the caller only if this instance owns the record. Otherwise
      // ApplicationException is thrown and nothing changes.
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

  ~CQCVDDepartmentInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper skips the delete, so the record is freed by whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDDepartmentInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDDepartmentInfoField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDepartmentInfoField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentName {
    set {
      pelbelixPINVOKE.CQCVDDepartmentInfoField_DepartmentName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDepartmentInfoField_DepartmentName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new owned record, so Dispose frees it at a known point, with the finalizer as a
  /// fallback.
  /// </summary>
  public CQCVDDepartmentInfoField() : this(pelbelixPINVOKE.new_CQCVDDepartmentInfoField(), true) {
  }

}

}
