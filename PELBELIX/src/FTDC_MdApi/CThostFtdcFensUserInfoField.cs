/*
 * Wraps an unmanaged record of broker code, user code and login mode, each reached through
 * thostmdapiPINVOKE getter and setter calls on the held handle. Ownership decides whether disposal
 * deletes the record. The parameterless constructor owns what it creates, and swigRelease can pass
 * ownership out, after which Dispose only drops the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

/// <summary>
///FENS用户信息
/// </summary>
public class CThostFtdcFensUserInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposal never deletes the record, which leaves its lifetime to whoever
  /// supplied the pointer.
  /// </summary>
  internal CThostFtdcFensUserInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass on; a null wrapper yields a zero handle rather than a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcFensUserInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcFensUserInfoField obj) {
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

  ~CThostFtdcFensUserInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal. Zeroing the handle afterwards makes any later Dispose do
    // nothing, so an owned record is deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcFensUserInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
///经纪公司代码
/// </summary>
  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcFensUserInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcFensUserInfoField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///用户代码
/// </summary>
  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcFensUserInfoField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcFensUserInfoField_UserID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///登录模式
/// </summary>
  public char LoginMode {
    set {
      thostmdapiPINVOKE.CThostFtdcFensUserInfoField_LoginMode_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcFensUserInfoField_LoginMode_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcFensUserInfoField() : this(thostmdapiPINVOKE.new_CThostFtdcFensUserInfoField(), true) {
  }

}

}
