/*
 * Wraps a native record of two string fields, reserve1 and IPAddress, each read and written
 * through thosttraderapiPINVOKE on the pointer in swigCPtr. The public constructor allocates and
 * owns that record, while the internal one wraps a pointer it is handed and owns it only if
 * cMemoryOwn is true. Dispose and the finalizer delete the record only while it is owned.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcLoginForbiddenIPField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcLoginForbiddenIPField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the caller gets a null pointer rather than a
  /// NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcLoginForbiddenIPField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcLoginForbiddenIPField obj) {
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

  ~CThostFtdcLoginForbiddenIPField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after explicit disposal avoids a second, redundant Dispose(false)
  /// pass from the finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcLoginForbiddenIPField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcLoginForbiddenIPField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcLoginForbiddenIPField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcLoginForbiddenIPField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcLoginForbiddenIPField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcLoginForbiddenIPField() : this(thosttraderapiPINVOKE.new_CThostFtdcLoginForbiddenIPField(), true) {
  }

}

}
