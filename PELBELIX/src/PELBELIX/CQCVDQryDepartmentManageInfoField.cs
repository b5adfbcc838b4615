/*
 * Wraps a native record with two string properties, ManageDepartmentID and InnerBranchID, behind a
 * HandleRef; every read and write calls pelbelixPINVOKE with that handle, so values live only in
 * native memory. The public constructor creates and owns the native object, while the internal
 * constructor wraps an existing pointer with the ownership the caller chooses. Dispose, the
 * finalizer and swigRelease all end in the locked Dispose(bool), which deletes only owned memory
 * and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDQryDepartmentManageInfoField : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// each P/Invoke call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryDepartmentManageInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryDepartmentManageInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryDepartmentManageInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that Dispose only zeroes swigCPtr and skips the
      // delete; the pointer captured just above goes back to the caller intact.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryDepartmentManageInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryDepartmentManageInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ManageDepartmentID {
    set {
      pelbelixPINVOKE.CQCVDQryDepartmentManageInfoField_ManageDepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDepartmentManageInfoField_ManageDepartmentID_get(swigCPtr);
    } 
  }

  public string InnerBranchID {
    set {
      pelbelixPINVOKE.CQCVDQryDepartmentManageInfoField_InnerBranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDepartmentManageInfoField_InnerBranchID_get(swigCPtr);
    } 
  }

  public CQCVDQryDepartmentManageInfoField() : this(pelbelixPINVOKE.new_CQCVDQryDepartmentManageInfoField(), true) {
  }

}
}
