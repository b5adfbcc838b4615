/*
 * Wraps a native combination-promotion query record with exchange and instrument ID properties.
 * Each access forwards to a native call through one handle. An ownership flag decides whether
 * Dispose or the finalizer deletes the record, and swigRelease gives ownership away.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryCombPromotionParamField : IDisposable {
  /// <summary>
  /// Kept alive through each native call by HandleRef; zero once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryCombPromotionParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryCombPromotionParamField obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// On an owned wrapper this returns the pointer and empties the wrapper; on a borrowed one it
  /// throws.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryCombPromotionParamField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, System.IntPtr.Zero);
    }
  }

  ~CThostFtdcQryCombPromotionParamField() {
    Dispose(false);
  }

  public void Dispose() {
    // Suppressing finalisation avoids a second pass once the record has already been released.
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls are harmless because the handle check fails after the first one.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcQryCombPromotionParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryCombPromotionParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryCombPromotionParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like ExchangeID, nothing is cached in managed memory, so each read reflects the native record
  /// as it currently stands.
  /// </summary>
  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryCombPromotionParamField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryCombPromotionParamField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryCombPromotionParamField() : this(thostmdapiPINVOKE.new_CThostFtdcQryCombPromotionParamField(), true) {
  }

}

}
