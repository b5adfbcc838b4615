/*
 * Wraps a native query record that carries a single user identifier string, accessed through
 * pelbelixPINVOKE. A native handle and an ownership flag are shared by the constructors, disposal
 * and swigRelease. Ownership decides whether the native record is deleted or merely forgotten when
 * the wrapper lets go of it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryBrokerUserRoleAssignmentField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The flag is copied as given, and only a true value makes this wrapper delete the pointer
  /// later.
  /// </summary>
  internal CQCVDQryBrokerUserRoleAssignmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryBrokerUserRoleAssignmentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for an unowned wrapper, and for a null wrapper it returns a zero handle instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryBrokerUserRoleAssignmentField obj) {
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

  ~CQCVDQryBrokerUserRoleAssignmentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is ignored, so explicit and finalizer cleanup behave identically.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryBrokerUserRoleAssignmentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes go through the handle each time, and nothing is buffered in managed memory.
  /// </summary>
  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDQryBrokerUserRoleAssignmentField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBrokerUserRoleAssignmentField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Pairs native allocation with ownership set to true.
  /// </summary>
  public CQCVDQryBrokerUserRoleAssignmentField() : this(pelbelixPINVOKE.new_CQCVDQryBrokerUserRoleAssignmentField(), true) {
  }

}

}
