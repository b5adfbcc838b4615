/*
 * Wraps a native query record that holds an integer role identifier, accessed through
 * pelbelixPINVOKE. Construction stores a handle and an ownership flag. Dispose and the finalizer
 * delete the native record only while this wrapper owns it, and swigRelease moves ownership to the
 * caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryBrokerUserRoleField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef keeps this object alive for the duration of any native call that uses swigCPtr.
  /// </summary>
  internal CQCVDQryBrokerUserRoleField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryBrokerUserRoleField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The old handle is captured first, then ownership is cleared, then Dispose zeroes the field.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryBrokerUserRoleField obj) {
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

  ~CQCVDQryBrokerUserRoleField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before the delete call guards against a second delete on repeated disposal.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryBrokerUserRoleField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The int is forwarded unchanged, and any range rule belongs to native code.
  /// </summary>
  public int RoleID {
    set {
      pelbelixPINVOKE.CQCVDQryBrokerUserRoleField_RoleID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBrokerUserRoleField_RoleID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public CQCVDQryBrokerUserRoleField() : this(pelbelixPINVOKE.new_CQCVDQryBrokerUserRoleField(), true) {
  }

}

}
