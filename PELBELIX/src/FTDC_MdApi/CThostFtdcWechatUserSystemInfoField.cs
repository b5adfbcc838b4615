/*
 * Wraps a native record of six strings and two ints reached through a handle. Every get and set
 * goes to thostmdapiPINVOKE, so values are stored only in native memory and read fresh each time.
 * The public constructor allocates the record and owns it, and the internal one adopts a pointer
 * from elsewhere. Ownership decides whether Dispose or the finalizer deletes the record.
 * swigRelease hands an owned pointer out while this wrapper keeps only a zero handle.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcWechatUserSystemInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcWechatUserSystemInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcWechatUserSystemInfoField obj) {
    // Example: getCPtr(null) gives a handle whose pointer is zero, while getCPtr(x) gives x's
    // current handle, which is also zero once x is disposed.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcWechatUserSystemInfoField obj) {
    // A null argument skips the ownership check and yields a zero handle, matching getCPtr.
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // With ownership already cleared, this Dispose only resets the handle and suppresses the
      // finalizer, so the record survives for the returned pointer.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcWechatUserSystemInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so even if that call throws, a later Dispose
        // will not try to delete again; it will only reset the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcWechatUserSystemInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_UserID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_UserID_get(swigCPtr);
    } 
  }

  public int WechatCltSysInfoLen {
    set {
      thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_WechatCltSysInfoLen_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_WechatCltSysInfoLen_get(swigCPtr);
    } 
  }

  public string WechatCltSysInfo {
    set {
      thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_WechatCltSysInfo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_WechatCltSysInfo_get(swigCPtr);
    } 
  }

  public int ClientIPPort {
    set {
      thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientIPPort_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientIPPort_get(swigCPtr);
    } 
  }

  public string ClientLoginTime {
    set {
      thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientLoginTime_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientLoginTime_get(swigCPtr);
    } 
  }

  public string ClientAppID {
    set {
      thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientAppID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientAppID_get(swigCPtr);
    } 
  }

  public string ClientPublicIP {
    set {
      thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientPublicIP_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientPublicIP_get(swigCPtr);
    } 
  }

  public string ClientLoginRemark {
    set {
      thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientLoginRemark_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientLoginRemark_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The record comes from the native constructor with cMemoryOwn true, so disposing this wrapper
  /// deletes it.
  /// </summary>
  public CThostFtdcWechatUserSystemInfoField() : this(thostmdapiPINVOKE.new_CThostFtdcWechatUserSystemInfoField(), true) {
  }

}

}
