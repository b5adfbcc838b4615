/*
 * Holds a native response structure carrying a request number and a user identifier. Properties
 * expose these to .NET by calling TSTPPINVOKE with the held handle on every access.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInputDeviceSerialField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag checked by Dispose, so only an owning wrapper deletes the native struct.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpRspInputDeviceSerialField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInputDeviceSerialField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException for a wrapper that borrows its memory, since there is no ownership
  /// to give away. A null argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpRspInputDeviceSerialField obj) {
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

  ~CTORATstpRspInputDeviceSerialField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspInputDeviceSerialField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Int stored as given in the native struct, with no range check here.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpRspInputDeviceSerialField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspInputDeviceSerialField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpRspInputDeviceSerialField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspInputDeviceSerialField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native struct and owns it.
  /// </summary>
  public CTORATstpRspInputDeviceSerialField() : this(TSTPPINVOKE.new_CTORATstpRspInputDeviceSerialField(), true) {
  }

}

}
