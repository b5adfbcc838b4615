/*
 * Exposes UserID and UserRequestID properties over a native record held through an IntPtr handle,
 * with a flag recording whether this wrapper owns that record. The public constructor allocates
 * the record through TSTPPINVOKE and owns it, while the internal one adopts an existing pointer
 * with whatever ownership it is given. Every property get and set calls TSTPPINVOKE with the
 * handle. Dispose, the finalizer or swigRelease end the wrapper's hold on the record.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInputDeviceSerialField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpRspInputDeviceSerialField(IntPtr cPtr, bool cMemoryOwn) {
    // Only while this flag is true does Dispose call delete_CTORATstpRspInputDeviceSerialField.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInputDeviceSerialField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpRspInputDeviceSerialField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied first because Dispose replaces swigCPtr with a zero handle.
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
    GC.SuppressFinalize(this);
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

  public int UserRequestID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInputDeviceSerialField_UserRequestID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInputDeviceSerialField_UserRequestID_set(swigCPtr, value);
    } 
  }

  public string UserID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInputDeviceSerialField_UserID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInputDeviceSerialField_UserID_set(swigCPtr, value);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpRspInputDeviceSerialField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose or the finalizer deletes the allocation.
  /// </summary>
  public CTORATstpRspInputDeviceSerialField() : this(TSTPPINVOKE.new_CTORATstpRspInputDeviceSerialField(), true) {
  }

}

}
