/*
 * Wraps a native record with the same broker, user and password strings as a plain password
 * update, plus an int FromSec field. Each property reads or writes the native struct on every
 * access. Owned native memory is deleted once, by Dispose or the finalizer, unless swigRelease
 * hands the pointer to other code first.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcUserPasswordUpdateFromSecField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete runs, so a second Dispose or the finalizer never deletes
  /// again.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcUserPasswordUpdateFromSecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcUserPasswordUpdateFromSecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For example, a wrapper built by the public constructor owns its struct: swigRelease clears the
  /// flag, Dispose then zeroes the handle without deleting, and the caller gets the still-live
  /// pointer. A non-owning wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcUserPasswordUpdateFromSecField obj) {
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

  ~CThostFtdcUserPasswordUpdateFromSecField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcUserPasswordUpdateFromSecField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_UserID_get(swigCPtr);
    } 
  }

  public string OldPassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_OldPassword_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_OldPassword_get(swigCPtr);
    } 
  }

  public string NewPassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_NewPassword_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_NewPassword_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passed through as a plain int, with no range check in the wrapper.
  /// </summary>
  public int FromSec {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_FromSec_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_FromSec_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native struct owned by this instance.
  /// </summary>
  public CThostFtdcUserPasswordUpdateFromSecField() : this(thosttraderapiPINVOKE.new_CThostFtdcUserPasswordUpdateFromSecField(), true) {
  }

}

}
