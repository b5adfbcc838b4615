/*
 * Wraps a native portfolio trade-parameter record in a disposable managed object whose properties
 * forward every read and write through one native handle. Ownership follows the same rules as the
 * other record wrappers: the public constructor owns its allocation, and swigRelease gives that
 * ownership away.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcPortfTradeParamSettingField : IDisposable {
  /// <summary>
  /// The handle carries this object along, so the wrapper stays reachable for the duration of each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcPortfTradeParamSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcPortfTradeParamSettingField obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed wrapper. For an owned one it returns the live handle and leaves the
  /// wrapper empty, with flag false and a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcPortfTradeParamSettingField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Because the flag is already false, this Dispose only zeroes the handle and does not delete
      // the record being handed out.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, System.IntPtr.Zero);
    }
  }

  ~CThostFtdcPortfTradeParamSettingField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check together make Dispose idempotent. Only the first call on an
  /// owned wrapper reaches the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcPortfTradeParamSettingField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// One char carries the whole value, with no string conversion.
  /// </summary>
  public char Portfolio {
    set {
      thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_Portfolio_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_Portfolio_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Held as int, so any integer value is passed through without being narrowed to true or false.
  /// </summary>
  public int IsActionVerify {
    set {
      thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_IsActionVerify_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_IsActionVerify_get(swigCPtr);
      return ret;
    } 
  }

  public int IsCloseVerify {
    set {
      thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_IsCloseVerify_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcPortfTradeParamSettingField_IsCloseVerify_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The true argument gives this wrapper ownership of the record it has just allocated.
  /// </summary>
  public CThostFtdcPortfTradeParamSettingField() : this(thostmdapiPINVOKE.new_CThostFtdcPortfTradeParamSettingField(), true) {
  }

}

}
