/*
 * Wraps one native record of investor, user, business-unit, management-department and branch
 * codes, and exposes each code as a string property whose getter and setter call pelbelixPINVOKE
 * with the stored handle. The only managed state is the handle and the ownership flag. The public
 * constructor creates a native object and owns it, while the internal constructor adopts an
 * existing pointer with whatever ownership the caller passes. After Dispose or swigRelease the
 * handle is zero.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDBUProxyField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The flag is set before the handle is wrapped. With cMemoryOwn false, disposing this wrapper
  /// only drops the pointer and never passes it to delete_CQCVDBUProxyField.
  /// </summary>
  internal CQCVDBUProxyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDBUProxyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to another owner. The flag is cleared before Dispose, so Dispose
  /// zeroes the handle without deleting, and the saved HandleRef is returned. A null argument gives
  /// a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBUProxyField obj) {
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

  ~CQCVDBUProxyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on the instance keeps the finalizer and an explicit Dispose from deleting the same
  /// pointer twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBUProxyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// 投资者代码
/// </summary>
  public string InvestorID {
    // Nothing is cached in managed code, so each set and each get is a separate native call on the
    // current handle.
    set {
      pelbelixPINVOKE.CQCVDBUProxyField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBUProxyField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 用户代码
/// </summary>
  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDBUProxyField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBUProxyField_UserID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 业务单元代码
/// </summary>
  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDBUProxyField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBUProxyField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 管理部门代码
/// </summary>
  public string ManageDepartmentID {
    set {
      pelbelixPINVOKE.CQCVDBUProxyField_ManageDepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBUProxyField_ManageDepartmentID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 营业部代码
/// </summary>
  public string InnerBranchID {
    set {
      pelbelixPINVOKE.CQCVDBUProxyField_InnerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBUProxyField_InnerBranchID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 用户投资者代理信息
/// </summary>
  public CQCVDBUProxyField() : this(pelbelixPINVOKE.new_CQCVDBUProxyField(), true) {
  }

}

}
