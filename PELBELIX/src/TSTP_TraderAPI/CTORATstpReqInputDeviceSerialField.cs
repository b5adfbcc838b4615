/*
 * Wraps a native request record that carries a request number, a user identifier, a device
 * identifier, a certificate serial and a device type code. Managed code fills it in before it is
 * passed on by pointer. The public constructor allocates and owns the record, and getCPtr exposes
 * its handle to native calls. Dispose or the finalizer deletes the record if it is still owned.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

public class CTORATstpReqInputDeviceSerialField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpReqInputDeviceSerialField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpReqInputDeviceSerialField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: on a wrapper made by the public constructor, swigCMemOwn goes from true to false,
  /// Dispose then skips the delete and zeroes this wrapper's handle, and the caller receives the
  /// original pointer. Calling it again on the same wrapper throws, because the flag is now false.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpReqInputDeviceSerialField obj) {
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

  ~CTORATstpReqInputDeviceSerialField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpReqInputDeviceSerialField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every get and set goes straight to the native record, so two wrappers over the same pointer
  /// see each other's writes.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpReqInputDeviceSerialField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpReqInputDeviceSerialField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpReqInputDeviceSerialField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInputDeviceSerialField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string DeviceID {
    set {
      TSTPPINVOKE.CTORATstpReqInputDeviceSerialField_DeviceID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInputDeviceSerialField_DeviceID_get(swigCPtr);
      return ret;
    } 
  }

  public string CertSerial {
    set {
      TSTPPINVOKE.CTORATstpReqInputDeviceSerialField_CertSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInputDeviceSerialField_CertSerial_get(swigCPtr);
      return ret;
    } 
  }

  public char DeviceType {
    set {
      TSTPPINVOKE.CTORATstpReqInputDeviceSerialField_DeviceType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInputDeviceSerialField_DeviceType_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpReqInputDeviceSerialField() : this(TSTPPINVOKE.new_CTORATstpReqInputDeviceSerialField(), true) {
  }

}

}
