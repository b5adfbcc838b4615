/*
 * Wraps a native record of four strings and an int. Each property reads or writes the native field
 * directly through thostmdapiPINVOKE, so strings cross the boundary on every access and are kept
 * only on the native side. The record's lifetime is tied to swigCMemOwn. New creates it as owned,
 * Dispose or the finalizer deletes it at most once, and swigRelease passes the still-live pointer
 * back out.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcUserPasswordUpdateFromSecField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when native code already holds a record; with cMemoryOwn false the wrapper only views
  /// that record and never deletes it.
  /// </summary>
  internal CThostFtdcUserPasswordUpdateFromSecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcUserPasswordUpdateFromSecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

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

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It passes false,
  /// and Dispose(bool) here does the same work either way.
  /// </summary>
  ~CThostFtdcUserPasswordUpdateFromSecField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes a Dispose that races with the finalizer or with another Dispose, so the
    // delete call can happen only once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcUserPasswordUpdateFromSecField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_UserID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_UserID_get(swigCPtr);
    } 
  }

  public string OldPassword {
    set {
      thostmdapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_OldPassword_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_OldPassword_get(swigCPtr);
    } 
  }

  public string NewPassword {
    set {
      thostmdapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_NewPassword_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_NewPassword_get(swigCPtr);
    } 
  }

  public int FromSec {
    set {
      thostmdapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_FromSec_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcUserPasswordUpdateFromSecField_FromSec_get(swigCPtr);
    } 
  }

  public CThostFtdcUserPasswordUpdateFromSecField() : this(thostmdapiPINVOKE.new_CThostFtdcUserPasswordUpdateFromSecField(), true) {
  }

}

}
