/*
 * Wraps a pointer to an unmanaged object with account, password, address, device and certificate
 * fields. Each field is read and written through a pelbelixPINVOKE call that receives swigCPtr, so
 * the wrapper keeps no copy of any value. swigCMemOwn decides whether Dispose or the finalizer
 * frees the object with delete_CQCVDReqCheckLoginRightField, and swigRelease moves that duty to
 * the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqCheckLoginRightField : IDisposable {
  /// <summary>
  /// Pairs the address with this wrapper, so the wrapper stays reachable while a call that takes
  /// the HandleRef is running; it becomes a zero handle on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the object; it is cleared before the delete, so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDReqCheckLoginRightField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqCheckLoginRightField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. Clearing the flag before Dispose stops the delete, Dispose
  /// zeroes this wrapper's handle, and the returned HandleRef keeps the original address. It throws
  /// if the memory was never owned, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqCheckLoginRightField obj) {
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

  ~CQCVDReqCheckLoginRightField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeat calls do nothing. The handle is zeroed even when the object
  /// was not owned, so the wrapper stops pointing at it either way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqCheckLoginRightField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string LogInAccount {
    set {
      pelbelixPINVOKE.CQCVDReqCheckLoginRightField_LogInAccount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqCheckLoginRightField_LogInAccount_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      pelbelixPINVOKE.CQCVDReqCheckLoginRightField_Password_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqCheckLoginRightField_Password_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDReqCheckLoginRightField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqCheckLoginRightField_MacAddress_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDReqCheckLoginRightField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqCheckLoginRightField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public char AuthMode {
    set {
      pelbelixPINVOKE.CQCVDReqCheckLoginRightField_AuthMode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqCheckLoginRightField_AuthMode_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      pelbelixPINVOKE.CQCVDReqCheckLoginRightField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqCheckLoginRightField_DeviceID_get(swigCPtr);
    } 
  }

  public string CertSerial {
    set {
      pelbelixPINVOKE.CQCVDReqCheckLoginRightField_CertSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqCheckLoginRightField_CertSerial_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDReqCheckLoginRightField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqCheckLoginRightField_OuterIPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new object through pelbelixPINVOKE and passes true for ownership, so disposing
  /// this instance frees it.
  /// </summary>
  public CQCVDReqCheckLoginRightField() : this(pelbelixPINVOKE.new_CQCVDReqCheckLoginRightField(), true) {
  }

}

}
