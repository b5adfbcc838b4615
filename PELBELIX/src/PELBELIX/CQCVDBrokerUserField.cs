/*
 * Wraps a native broker-user record that holds string codes and names, single-char type and status
 * codes, and int limits and password periods. Every property forwards to a matching
 * pelbelixPINVOKE getter or setter with the wrapped handle, so the native object is the only store
 * of field values. Lifetime follows one pattern: the public constructor creates and owns a native
 * object, the internal constructor adopts a pointer, and Dispose or the finalizer deletes it only
 * while the ownership flag is still set.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDBrokerUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. cMemoryOwn decides whether Dispose will later pass it to
  /// delete_CQCVDBrokerUserField or only forget it.
  /// </summary>
  internal CQCVDBrokerUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDBrokerUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException unless this wrapper owns the memory. Otherwise it clears ownership
  /// first, so the Dispose call that follows zeroes the handle without deleting, and it returns the
  /// original handle to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBrokerUserField obj) {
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

  ~CQCVDBrokerUserField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize comes after the release, so the finalizer does not run again for an object
  /// that is already cleaned up.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace of two calls on an owning wrapper. The first sees a nonzero handle and the flag true,
  /// clears the flag, deletes and zeroes the handle. The second sees a zero handle and does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBrokerUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// 用户代码
/// </summary>
  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserField_UserID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 用户名称
/// </summary>
  public string UserName {
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_UserName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserField_UserName_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 用户类型
/// </summary>
  public char UserType {
    // The code travels as one char. Nothing here checks which values are accepted.
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_UserType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDBrokerUserField_UserType_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 用户状态
/// </summary>
  public char Status {
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_Status_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDBrokerUserField_Status_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 同时连接会话数限制
/// </summary>
  public int LoginLimit {
    // Passed through as a plain int with no range check in managed code.
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_LoginLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDBrokerUserField_LoginLimit_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 允许连续错误密码次数，超过被冻结
/// </summary>
  public int PasswordFailLimit {
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_PasswordFailLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDBrokerUserField_PasswordFailLimit_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 部门代码
/// </summary>
  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 下级营业部代码
/// </summary>
  public string InnerBranchID {
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_InnerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserField_InnerBranchID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 密码有效期
/// </summary>
  public int PasswordUpdatePeriod {
    // Like the other int fields, read and written directly on the native object each time.
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_PasswordUpdatePeriod_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDBrokerUserField_PasswordUpdatePeriod_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 剩余可用登录天数
/// </summary>
  public int PasswordRemainDays {
    // The value comes from the native record on every read and is not computed here.
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_PasswordRemainDays_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDBrokerUserField_PasswordRemainDays_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 管理部门代码
/// </summary>
  public string ManageDepartmentID {
    // The string is handed over as is. Managed code does no length or null check.
    set {
      pelbelixPINVOKE.CQCVDBrokerUserField_ManageDepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserField_ManageDepartmentID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 经纪人信息
/// </summary>
  public CQCVDBrokerUserField() : this(pelbelixPINVOKE.new_CQCVDBrokerUserField(), true) {
  }

}

}
