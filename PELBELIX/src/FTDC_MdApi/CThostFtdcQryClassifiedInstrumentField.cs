/*
 * Wraps a native instrument query record, exposing four string identifiers and two single-char
 * type codes as properties backed by a native handle. The wrapper owns the record it creates
 * through the public constructor, and deletes it on Dispose or finalisation unless swigRelease has
 * handed it away.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryClassifiedInstrumentField : IDisposable {
  /// <summary>
  /// Zeroed by Dispose, after which the accessors pass that zero handle to the native calls.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryClassifiedInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryClassifiedInstrumentField obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A wrapper that does not own its memory cannot release it and throws instead. A null argument
  /// returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryClassifiedInstrumentField obj) {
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

  /// <summary>
  /// Acts only when Dispose was skipped, deleting an owned record at collection time.
  /// </summary>
  ~CThostFtdcQryClassifiedInstrumentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock guards the check-then-delete against concurrent callers. Clearing the flag before the
  /// delete stops any second attempt.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcQryClassifiedInstrumentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Classification codes are single chars and are not validated here.
  /// </summary>
  public char TradingType {
    set {
      thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_TradingType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_TradingType_get(swigCPtr);
      return ret;
    } 
  }

  public char ClassType {
    set {
      thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_ClassType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcQryClassifiedInstrumentField_ClassType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the record and takes ownership of it.
  /// </summary>
  public CThostFtdcQryClassifiedInstrumentField() : this(thostmdapiPINVOKE.new_CThostFtdcQryClassifiedInstrumentField(), true) {
  }

}

}
