/*
 * Wraps a native role record holding an int role number, a description and a Functions string,
 * with every property read or written through pelbelixPINVOKE on the held handle. The public
 * constructor creates an owned native object. The internal constructor wraps an existing pointer.
 * Dispose and the finalizer share one locked release path that deletes only owned memory.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDBrokerUserRoleField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. Ownership depends on cMemoryOwn, which controls whether disposal
  /// deletes the native object.
  /// </summary>
  internal CQCVDBrokerUserRoleField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDBrokerUserRoleField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle to a new owner after clearing this wrapper's ownership and disposing it. It
  /// throws ApplicationException if the memory was not owned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBrokerUserRoleField obj) {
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

  ~CQCVDBrokerUserRoleField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check turns repeat calls into no-ops. The handle is reset even when the memory
  /// was not owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBrokerUserRoleField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// 角色编号
/// </summary>
  public int RoleID {
    set {
      pelbelixPINVOKE.CQCVDBrokerUserRoleField_RoleID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDBrokerUserRoleField_RoleID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 角色说明
/// </summary>
  public string RoleDescription {
    set {
      pelbelixPINVOKE.CQCVDBrokerUserRoleField_RoleDescription_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserRoleField_RoleDescription_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 功能代码列表
/// </summary>
  public string Functions {
    // Functions is stored as a single string. This class does not split or parse it.
    set {
      pelbelixPINVOKE.CQCVDBrokerUserRoleField_Functions_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserRoleField_Functions_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 用户角色设置信息
/// </summary>
  public CQCVDBrokerUserRoleField() : this(pelbelixPINVOKE.new_CQCVDBrokerUserRoleField(), true) {
  }

}

}
