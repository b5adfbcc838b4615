/*
 * Exposes a native authentication-request struct to managed code through five string fields, each
 * read and written through the native pointer rather than cached. The native memory is deleted
 * once, and only by whoever owns it. The public constructor takes ownership, while the internal
 * one can wrap a pointer whose owner keeps it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcReqAuthenticateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcReqAuthenticateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// code throwing a managed exception.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcReqAuthenticateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcReqAuthenticateField obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcReqAuthenticateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from both deleting the native instance.
  /// Zeroing the handle afterwards turns every later Dispose into a no-op, and an unowned pointer
  /// is dropped without being deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReqAuthenticateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqAuthenticateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqAuthenticateField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqAuthenticateField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqAuthenticateField_UserID_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqAuthenticateField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqAuthenticateField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string AuthCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqAuthenticateField_AuthCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqAuthenticateField_AuthCode_get(swigCPtr);
    } 
  }

  public string AppID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqAuthenticateField_AppID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqAuthenticateField_AppID_get(swigCPtr);
    } 
  }

  public CThostFtdcReqAuthenticateField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqAuthenticateField(), true) {
  }

}

}
