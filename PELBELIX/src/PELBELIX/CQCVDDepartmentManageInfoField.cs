/*
 * Wraps one unmanaged record with four strings: ManageDepartmentID, DepartmentName, InnerBranchID
 * and InnerBranchName. Properties pass straight through pelbelixPINVOKE with the held pointer and
 * keep no managed copy. Instances made by the public constructor own the record and eventually
 * delete it. Instances made from an existing pointer can be non-owning, and swigRelease moves
 * ownership out.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDDepartmentManageInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDDepartmentManageInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDDepartmentManageInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDDepartmentManageInfoField obj) {
    // Null input returns a zero handle without error.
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

  /// <summary>
  /// A fallback for an owning wrapper that was never disposed. It frees the record through the same
  /// locked path as Dispose.
  /// </summary>
  ~CQCVDDepartmentManageInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The check runs under the lock, so only the first Dispose sees a live handle; later calls
      // find zero and return.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDDepartmentManageInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ManageDepartmentID {
    set {
      pelbelixPINVOKE.CQCVDDepartmentManageInfoField_ManageDepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDepartmentManageInfoField_ManageDepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentName {
    set {
      pelbelixPINVOKE.CQCVDDepartmentManageInfoField_DepartmentName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDepartmentManageInfoField_DepartmentName_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerBranchID {
    set {
      pelbelixPINVOKE.CQCVDDepartmentManageInfoField_InnerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDepartmentManageInfoField_InnerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerBranchName {
    set {
      pelbelixPINVOKE.CQCVDDepartmentManageInfoField_InnerBranchName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDepartmentManageInfoField_InnerBranchName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the new record from the start, so the delete in Dispose applies to it.
  /// </summary>
  public CQCVDDepartmentManageInfoField() : this(pelbelixPINVOKE.new_CQCVDDepartmentManageInfoField(), true) {
  }

}

}
