/*
 * Carries a request to enter a device serial for a user: a device ID, a certificate serial and a
 * one-character device type. These are stored natively and accessed through TSTPPINVOKE. The
 * public constructor owns the structure it allocates, and Dispose or the finalizer deletes it
 * once.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPReqInputDeviceSerialField : IDisposable {
  /// <summary>
  /// HandleRef prevents this wrapper from being collected while a native call is still using its
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPReqInputDeviceSerialField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPReqInputDeviceSerialField obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was skipped, and follows the same release path.
  /// </summary>
  ~CTORATstpSPReqInputDeviceSerialField() {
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
          TSTPPINVOKE.delete_CTORATstpSPReqInputDeviceSerialField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpSPReqInputDeviceSerialField_UserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPReqInputDeviceSerialField_UserID_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      TSTPPINVOKE.CTORATstpSPReqInputDeviceSerialField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPReqInputDeviceSerialField_DeviceID_get(swigCPtr);
    } 
  }

  public string CertSerial {
    set {
      TSTPPINVOKE.CTORATstpSPReqInputDeviceSerialField_CertSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPReqInputDeviceSerialField_CertSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// DeviceType is a single-character code, not a string.
  /// </summary>
  public char DeviceType {
    set {
      TSTPPINVOKE.CTORATstpSPReqInputDeviceSerialField_DeviceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPReqInputDeviceSerialField_DeviceType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes ownership true to the internal constructor.
  /// </summary>
  public CTORATstpSPReqInputDeviceSerialField() : this(TSTPPINVOKE.new_CTORATstpSPReqInputDeviceSerialField(), true) {
  }

}

}
