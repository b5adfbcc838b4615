/*
 * Wraps a native record holding trading day, broker and user strings in a managed object. Every
 * property get or set goes through thosttraderapiPINVOKE using the stored native pointer. The
 * public constructor allocates the record and owns it, while the internal one adopts an existing
 * pointer with a given ownership flag. Dispose or the finalizer deletes the record only when
 * owned, then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcReqGenUserCaptchaField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcReqGenUserCaptchaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcReqGenUserCaptchaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to a caller that will own it. Clearing the flag before Dispose stops the
  /// delete but still empties this wrapper. Null yields a zero handle, and an unowned object
  /// throws.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReqGenUserCaptchaField obj) {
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

  ~CThostFtdcReqGenUserCaptchaField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes check-and-clear atomic, so repeated or concurrent disposal deletes the record
    // at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReqGenUserCaptchaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqGenUserCaptchaField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqGenUserCaptchaField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqGenUserCaptchaField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqGenUserCaptchaField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqGenUserCaptchaField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReqGenUserCaptchaField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcReqGenUserCaptchaField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqGenUserCaptchaField(), true) {
  }

}

}
