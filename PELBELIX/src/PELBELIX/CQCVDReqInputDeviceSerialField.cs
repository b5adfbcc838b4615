/*
 * Wraps a pointer to an unmanaged object holding three strings: a user ID, a device ID and a
 * certificate serial. Each is read and written through pelbelixPINVOKE using swigCPtr. The object
 * is deleted on Dispose or finalization when swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqInputDeviceSerialField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A wrapper built with cMemoryOwn false never deletes cPtr, so its properties depend on the
  /// owner keeping that object alive.
  /// </summary>
  internal CQCVDReqInputDeviceSerialField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqInputDeviceSerialField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqInputDeviceSerialField obj) {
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

  ~CQCVDReqInputDeviceSerialField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete call. If that call throws, a later Dispose finds the
  /// flag false, skips the delete and only zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqInputDeviceSerialField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDReqInputDeviceSerialField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInputDeviceSerialField_UserID_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      pelbelixPINVOKE.CQCVDReqInputDeviceSerialField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInputDeviceSerialField_DeviceID_get(swigCPtr);
    } 
  }

  public string CertSerial {
    set {
      pelbelixPINVOKE.CQCVDReqInputDeviceSerialField_CertSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInputDeviceSerialField_CertSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates the unmanaged object and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDReqInputDeviceSerialField() : this(pelbelixPINVOKE.new_CQCVDReqInputDeviceSerialField(), true) {
  }

}

}
