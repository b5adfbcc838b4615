/*
 * Wraps a native record carrying broker, user, old password and new password strings, and reads
 * and writes each field through thosttraderapiPINVOKE. No managed copy of any field is kept; the
 * values exist only in the native struct. Owned memory is deleted once by Dispose or the
 * finalizer, or handed away by swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcUserPasswordUpdateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn must match which side frees the struct.
  /// </summary>
  internal CThostFtdcUserPasswordUpdateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcUserPasswordUpdateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcUserPasswordUpdateField obj) {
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

  ~CThostFtdcUserPasswordUpdateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock together with the zero check makes repeated or concurrent disposal delete the struct
  /// at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcUserPasswordUpdateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both password setters write straight into the native struct and keep nothing in this class.
  /// </summary>
  public string OldPassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateField_OldPassword_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateField_OldPassword_get(swigCPtr);
    } 
  }

  public string NewPassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateField_NewPassword_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateField_NewPassword_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native struct; dispose it to free that memory.
  /// </summary>
  public CThostFtdcUserPasswordUpdateField() : this(thosttraderapiPINVOKE.new_CThostFtdcUserPasswordUpdateField(), true) {
  }

}

}
