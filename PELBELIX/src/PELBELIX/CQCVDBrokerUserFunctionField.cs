/*
 * Wraps a native record that pairs a user code with a function code, exposing both as string
 * properties that forward to pelbelixPINVOKE with the held handle. The wrapper owns the native
 * object when it is built by the public constructor, and may or may not own it when built
 * internally. Dispose or the finalizer releases it once under a lock.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDBrokerUserFunctionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Ownership is taken only when cMemoryOwn is true.
  /// </summary>
  internal CQCVDBrokerUserFunctionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDBrokerUserFunctionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership to the caller: the flag is cleared before Dispose so nothing is deleted,
  /// and the original handle is returned. It throws if the memory was never owned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBrokerUserFunctionField obj) {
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

  ~CQCVDBrokerUserFunctionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletion runs only for an owned, nonzero handle. The handle is zeroed in both cases, so later
  /// property calls pass a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBrokerUserFunctionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// 用户代码
/// </summary>
  public string UserID {
    // Each access is a direct native call. No copy of the value is kept in this object.
    set {
      pelbelixPINVOKE.CQCVDBrokerUserFunctionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserFunctionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 功能代码
/// </summary>
  public string FunctionID {
    set {
      pelbelixPINVOKE.CQCVDBrokerUserFunctionField_FunctionID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBrokerUserFunctionField_FunctionID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 用户功能信息
/// </summary>
  public CQCVDBrokerUserFunctionField() : this(pelbelixPINVOKE.new_CQCVDBrokerUserFunctionField(), true) {
  }

}

}
