/*
 * Wraps one native for-quote parameter query record as a disposable .NET object. Each property
 * reads or writes one field of the native struct through thosttraderapiPINVOKE, and the wrapper
 * records whether it must free that struct. Build it with the public constructor, set the fields,
 * then dispose it; once disposed the handle is zero and the properties should not be used.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryForQuoteParamField : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays alive until a
  /// native call that received the pointer has finished.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryForQuoteParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryForQuoteParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership of the native struct to the caller. It throws if this wrapper never owned the
  /// struct. It clears the flag first, so Dispose only zeroes the handle and deletes nothing. It
  /// then returns the copy of the handle taken before that reset. Null input yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryForQuoteParamField obj) {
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

  ~CThostFtdcQryForQuoteParamField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryForQuoteParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property here, each get or set crosses into native code; nothing is cached on the
  /// managed side.
  /// </summary>
  public string BrokerID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteParamField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string reserve1 { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteParamField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteParamField_reserve1_get(swigCPtr);
      return ret;
    } 
  }
  
  public string ExchangeID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InstrumentID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryForQuoteParamField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryForQuoteParamField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryForQuoteParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryForQuoteParamField(), true) {
  }

}

}
