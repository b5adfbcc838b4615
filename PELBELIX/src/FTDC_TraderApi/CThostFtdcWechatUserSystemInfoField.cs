/*
 * Wraps a native record of a broker ID, user ID, a client system-info string with its own length
 * field, and the client's IP port, login time, app ID, public IP and login remark. Each property
 * reads or writes one native field through a P/Invoke call on the held pointer. The public
 * constructor allocates and owns a new native object, while the internal one wraps an existing
 * pointer with the ownership the caller chooses. Dispose, the finalizer and swigRelease share the
 * ownership flag, so the wrapper deletes the native object at most once and holds a zero pointer
 * afterwards.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcWechatUserSystemInfoField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable for the length of each
  /// native call; it is zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object; false for borrowed pointers or after
  /// ownership was released.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcWechatUserSystemInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcWechatUserSystemInfoField obj) {
    // A null wrapper becomes a zero pointer instead of throwing, so native code receives a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes the
  /// pointer and deletes nothing, and the original pointer is returned. Throws if the wrapper never
  /// owned the memory.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcWechatUserSystemInfoField obj) {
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

  ~CThostFtdcWechatUserSystemInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two dispose calls from both deleting, and the zero check makes any repeat
    // call do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed pointers are only forgotten, never deleted.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcWechatUserSystemInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This class does not keep this length in step with WechatCltSysInfo, so a caller changing one
  /// must set the other too.
  /// </summary>
  public int WechatCltSysInfoLen {
    set {
      thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_WechatCltSysInfoLen_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_WechatCltSysInfoLen_get(swigCPtr);
    } 
  }

  public string WechatCltSysInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_WechatCltSysInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_WechatCltSysInfo_get(swigCPtr);
    } 
  }

  public int ClientIPPort {
    set {
      thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientIPPort_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientIPPort_get(swigCPtr);
    } 
  }

  public string ClientLoginTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientLoginTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientLoginTime_get(swigCPtr);
    } 
  }

  public string ClientAppID {
    set {
      thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientAppID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientAppID_get(swigCPtr);
    } 
  }

  public string ClientPublicIP {
    set {
      thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientPublicIP_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientPublicIP_get(swigCPtr);
    } 
  }

  public string ClientLoginRemark {
    set {
      thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientLoginRemark_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWechatUserSystemInfoField_ClientLoginRemark_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public CThostFtdcWechatUserSystemInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcWechatUserSystemInfoField(), true) {
  }

}

}
