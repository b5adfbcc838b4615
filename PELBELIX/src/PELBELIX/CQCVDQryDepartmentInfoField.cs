/*
 * Wraps a native record holding one string field, DepartmentID. The field is read and written
 * through pelbelixPINVOKE, and the record is deleted on disposal only if owned.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryDepartmentInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryDepartmentInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryDepartmentInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the record survives and its original handle is returned to
  /// the caller.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryDepartmentInfoField obj) {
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

  ~CQCVDQryDepartmentInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The delete is reached only while the handle is non-zero and owned. The handle is zeroed
  /// afterwards, so repeated disposal has no further effect.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryDepartmentInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDQryDepartmentInfoField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryDepartmentInfoField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryDepartmentInfoField() : this(pelbelixPINVOKE.new_CQCVDQryDepartmentInfoField(), true) {
  }

}
}
