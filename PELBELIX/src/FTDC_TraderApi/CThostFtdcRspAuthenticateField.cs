/*
 * Wraps a native record of four string fields and one char field, with every property forwarding
 * to thosttraderapiPINVOKE using the stored pointer. An owning wrapper deletes its record exactly
 * once, whether through Dispose or the finalizer. swigRelease instead hands the pointer out
 * without deleting it. In every case the wrapper is left with a zero handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRspAuthenticateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRspAuthenticateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRspAuthenticateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRspAuthenticateField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null argument has no ownership to give up, so it yields a zero pointer without an error.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcRspAuthenticateField() {
    // An owning wrapper that is never disposed still frees its native record here, though only
    // whenever the collector runs.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if that call fails, a later
          // Dispose cannot try to delete the same record again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRspAuthenticateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspAuthenticateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspAuthenticateField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspAuthenticateField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspAuthenticateField_UserID_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspAuthenticateField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspAuthenticateField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string AppID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspAuthenticateField_AppID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspAuthenticateField_AppID_get(swigCPtr);
    } 
  }

  public char AppType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspAuthenticateField_AppType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspAuthenticateField_AppType_get(swigCPtr);
    } 
  }

  public CThostFtdcRspAuthenticateField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspAuthenticateField(), true) {
  }

}

}
