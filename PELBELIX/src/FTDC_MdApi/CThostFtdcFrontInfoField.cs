/*
 * Wraps an unmanaged record holding a front address and two integer frequency fields, each exposed
 * as a property whose getter and setter call into thostmdapiPINVOKE with the held handle. The
 * wrapper owns the record when the public constructor makes it, or only refers to one supplied
 * through the internal constructor. Dispose and the finalizer delete the record only in the owned
 * case, and both then zero the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

/// <summary>
///前置信息
/// </summary>
public class CThostFtdcFrontInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposal must delete the record; Dispose and swigRelease clear it, so the record
  /// cannot be deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcFrontInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcFrontInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcFrontInfoField obj) {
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
  /// Reached only if Dispose was never called, since Dispose suppresses finalization; it takes the
  /// same path, so an owned record still gets deleted.
  /// </summary>
  ~CThostFtdcFrontInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcFrontInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
///前置地址
/// </summary>
  public string FrontAddr {
    set {
      thostmdapiPINVOKE.CThostFtdcFrontInfoField_FrontAddr_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcFrontInfoField_FrontAddr_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///查询频率
/// </summary>
  public int QryFreq {
    set {
      thostmdapiPINVOKE.CThostFtdcFrontInfoField_QryFreq_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcFrontInfoField_QryFreq_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///FTD数据包频率
/// </summary>
  public int FTDPkgFreq {
    set {
      thostmdapiPINVOKE.CThostFtdcFrontInfoField_FTDPkgFreq_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcFrontInfoField_FTDPkgFreq_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcFrontInfoField() : this(thostmdapiPINVOKE.new_CThostFtdcFrontInfoField(), true) {
  }

}

}
