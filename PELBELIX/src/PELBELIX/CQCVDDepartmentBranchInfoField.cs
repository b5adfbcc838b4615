/*
 * Wraps one unmanaged record that pairs a department (DepartmentID, DepartmentName) with an inner
 * branch (InnerBranchID, InnerBranchName), all strings. Each property reads or writes that record
 * through pelbelixPINVOKE on every access. Whether Dispose or the finalizer deletes the record
 * depends on the ownership flag set at construction. In either case the handle is then zeroed.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDDepartmentBranchInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDDepartmentBranchInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this as the HandleRef wrapper keeps the object from being collected while native
    // code is using cPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDDepartmentBranchInfoField obj) {
    // Gives native calls the raw handle; null becomes a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDDepartmentBranchInfoField obj) {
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

  ~CQCVDDepartmentBranchInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Without this the finalizer would run later and call Dispose(false) on a handle that is
    // already cleared.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDDepartmentBranchInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDDepartmentBranchInfoField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDepartmentBranchInfoField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentName {
    set {
      pelbelixPINVOKE.CQCVDDepartmentBranchInfoField_DepartmentName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDepartmentBranchInfoField_DepartmentName_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerBranchID {
    set {
      pelbelixPINVOKE.CQCVDDepartmentBranchInfoField_InnerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDepartmentBranchInfoField_InnerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerBranchName {
    set {
      pelbelixPINVOKE.CQCVDDepartmentBranchInfoField_InnerBranchName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDepartmentBranchInfoField_InnerBranchName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The true flag makes this instance responsible for deleting the new record unless swigRelease
  /// hands it off.
  /// </summary>
  public CQCVDDepartmentBranchInfoField() : this(pelbelixPINVOKE.new_CQCVDDepartmentBranchInfoField(), true) {
  }

}

}
