/*
 * Wraps a native query record with user and department identifiers, getting and setting both
 * strings through pelbelixPINVOKE. Construction stores a handle and an ownership flag. Disposal
 * deletes the native record only when the flag is set, and swigRelease clears the flag to hand the
 * handle to a caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryBrokerUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrapping an existing pointer with cMemoryOwn false makes this a borrowed view, and disposing
  /// it frees nothing.
  /// </summary>
  internal CQCVDQryBrokerUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryBrokerUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After a successful release this wrapper holds a zero handle and no ownership.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryBrokerUserField obj) {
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
  /// Serves as the fallback cleanup when Dispose is skipped.
  /// </summary>
  ~CQCVDQryBrokerUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on this serializes disposals racing on the same wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryBrokerUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every access crosses to native code and passes the current handle.
  /// </summary>
  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDQryBrokerUserField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBrokerUserField_UserID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDQryBrokerUserField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBrokerUserField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Native allocation comes first, then the internal constructor records ownership as true.
  /// </summary>
  public CQCVDQryBrokerUserField() : this(pelbelixPINVOKE.new_CQCVDQryBrokerUserField(), true) {
  }

}

}
