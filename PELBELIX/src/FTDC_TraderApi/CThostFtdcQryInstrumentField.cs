/*
 * Wraps a native instrument query record with string fields for exchange, instrument, exchange
 * instrument and product identifiers, plus three reserve fields. Each property is a direct
 * pass-through to thosttraderapiPINVOKE. The object owns the native struct when made by the public
 * constructor. Disposing frees an owned struct at most once and leaves the handle zeroed.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryInstrumentField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInstrumentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership so another holder can manage the struct. It needs swigCMemOwn to be true,
  /// otherwise it throws. For example, an owning wrapper has its flag cleared, is disposed without
  /// deletion, and the old handle is returned.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryInstrumentField obj) {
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

  ~CThostFtdcQryInstrumentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, so the body is skipped
      // and repeated Dispose calls are harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryInstrumentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The reserve properties get and set like the other string fields; nothing here gives them
  /// meaning.
  /// </summary>
  public string reserve1 { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_reserve1_get(swigCPtr);
      return ret;
    } 
  }
  
  public string ExchangeID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string reserve2 { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_reserve2_get(swigCPtr);
      return ret;
    } 
  }
  
  public string reserve3 { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_reserve3_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_reserve3_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InstrumentID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string ExchangeInstID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string ProductID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentField_ProductID_get(swigCPtr);
      return ret;
    } 
  }
  
  /// <summary>
  /// Public constructor: new native struct, owned by this wrapper.
  /// </summary>
  public CThostFtdcQryInstrumentField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInstrumentField(), true) {
  }

}

}
