/*
 * Wraps a native query record that has one user identifier string, read and written through
 * pelbelixPINVOKE. The handle and ownership flag set at construction decide whether Dispose, the
 * finalizer or swigRelease deletes the native record or only drops the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryBrokerUserFunctionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryBrokerUserFunctionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the live handle without any ownership transfer, so this wrapper must outlive the
  /// native call.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryBrokerUserFunctionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned handle H this returns H, leaves the wrapper zeroed, and skips deletion.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryBrokerUserFunctionField obj) {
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

  ~CQCVDQryBrokerUserFunctionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Whenever the handle is already zero, nothing happens, so calling Dispose twice is harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryBrokerUserFunctionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The value goes straight to native storage, and no copy is kept here.
  /// </summary>
  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDQryBrokerUserFunctionField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBrokerUserFunctionField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new record is owned, so this wrapper is responsible for deleting it.
  /// </summary>
  public CQCVDQryBrokerUserFunctionField() : this(pelbelixPINVOKE.new_CQCVDQryBrokerUserFunctionField(), true) {
  }

}

}
