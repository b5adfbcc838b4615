/*
 * Wraps a native record of two string fields, DepartmentID and InnerBranchID, through swigCPtr.
 * Reads and writes go straight through pelbelixPINVOKE. swigCMemOwn decides whether disposal
 * deletes the native record.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryDepartmentBranchInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryDepartmentBranchInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryDepartmentBranchInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when called on an object that does not own its memory. Otherwise it disposes without
  /// deleting and returns the handle for the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryDepartmentBranchInfoField obj) {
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

  ~CQCVDQryDepartmentBranchInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises Dispose with the finalizer. After the first run the handle is zero and
  /// later runs do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryDepartmentBranchInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDQryDepartmentBranchInfoField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryDepartmentBranchInfoField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerBranchID {
    set {
      pelbelixPINVOKE.CQCVDQryDepartmentBranchInfoField_InnerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryDepartmentBranchInfoField_InnerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryDepartmentBranchInfoField() : this(pelbelixPINVOKE.new_CQCVDQryDepartmentBranchInfoField(), true) {
  }

}
}
