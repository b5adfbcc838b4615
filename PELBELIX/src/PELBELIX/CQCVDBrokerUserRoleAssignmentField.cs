/*
 * Wraps a native record that links a user code to an int role number and a role description
 * string. Each property get or set is one pelbelixPINVOKE call on the wrapped handle. The handle
 * and an ownership flag decide whether Dispose, or the finalizer if Dispose is never called,
 * passes the pointer to delete_CQCVDBrokerUserRoleAssignmentField.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDBrokerUserRoleAssignmentField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers that already exist. When cMemoryOwn is false, the caller stays responsible
  /// for freeing the native object.
  /// </summary>
  internal CQCVDBrokerUserRoleAssignmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDBrokerUserRoleAssignmentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the pointer out. Clearing swigCMemOwn before Dispose makes Dispose skip the delete,
  /// and the saved HandleRef is returned. A null object yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBrokerUserRoleAssignmentField obj) {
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

  ~CQCVDBrokerUserRoleAssignmentField() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit release the finalizer is suppressed, so cleanup does not run a second time
  /// from the finalizer thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Holding the instance lock and clearing the flag before the delete call means only the first of
  /// several Dispose calls ever deletes.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBrokerUserRoleAssignmentField(swigCPtr);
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
      pelbelixPINVOKE.CQCVDBrokerUserRoleAssignmentField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserRoleAssignmentField_UserID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 角色编号
/// </summary>
  public int RoleID {
    // The role number is passed through as an int with no check here.
    set {
      pelbelixPINVOKE.CQCVDBrokerUserRoleAssignmentField_RoleID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDBrokerUserRoleAssignmentField_RoleID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 角色说明
/// </summary>
  public string RoleDescription {
    set {
      pelbelixPINVOKE.CQCVDBrokerUserRoleAssignmentField_RoleDescription_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserRoleAssignmentField_RoleDescription_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 用户角色分配信息
/// </summary>
  public CQCVDBrokerUserRoleAssignmentField() : this(pelbelixPINVOKE.new_CQCVDBrokerUserRoleAssignmentField(), true) {
  }

}

}
