/*
 * Wraps a native captcha response record whose broker, user, length and captcha-content fields are
 * read and written through thosttraderapiPINVOKE on each access. It uses the same
 * owned-or-borrowed handle scheme as the other record wrappers, and an owned record is deleted by
 * Dispose or the finalizer.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;

public class CThostFtdcRspGenUserCaptchaField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRspGenUserCaptchaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRspGenUserCaptchaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed record. Otherwise it detaches this wrapper and returns the handle for
  /// another owner to delete.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRspGenUserCaptchaField obj) {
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

  ~CThostFtdcRspGenUserCaptchaField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcRspGenUserCaptchaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspGenUserCaptchaField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspGenUserCaptchaField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspGenUserCaptchaField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspGenUserCaptchaField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Set separately from CaptchaInfo. The CaptchaInfo setter here never touches this field, so a
  /// caller writing both must keep them consistent itself.
  /// </summary>
  public int CaptchaInfoLen {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspGenUserCaptchaField_CaptchaInfoLen_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspGenUserCaptchaField_CaptchaInfoLen_get(swigCPtr);
    } 
  }

  public string CaptchaInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspGenUserCaptchaField_CaptchaInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspGenUserCaptchaField_CaptchaInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public CThostFtdcRspGenUserCaptchaField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspGenUserCaptchaField(), true) {
  }

}

}
