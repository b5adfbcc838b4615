/*
 * Wraps a native record with a single string field, UserID, stored in unmanaged memory and reached
 * through pelbelixPINVOKE. Only records created by the public constructor or marked as owned are
 * deleted on disposal, and the handle is zeroed afterwards.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRspInputDeviceSerialField : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDRspInputDeviceSerialField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRspInputDeviceSerialField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDRspInputDeviceSerialField obj) {
    if (obj != null) {
      // Only an owner may give the pointer away.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose keeps the native record alive for the caller that
      // receives the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDRspInputDeviceSerialField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Repeated disposal finds a zero handle and does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRspInputDeviceSerialField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and set reaches the native field directly.
  /// </summary>
  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDRspInputDeviceSerialField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspInputDeviceSerialField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record owned by this wrapper.
  /// </summary>
  public CQCVDRspInputDeviceSerialField() : this(pelbelixPINVOKE.new_CQCVDRspInputDeviceSerialField(), true) {
  }

}

}
