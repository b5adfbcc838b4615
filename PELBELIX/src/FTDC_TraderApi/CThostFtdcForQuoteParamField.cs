/*
 * Wraps one native record reached through a pointer and exposes its six fields as properties. Each
 * getter and setter calls straight into the native library, so no field value is held on the
 * managed side. The public constructor makes a wrapper that owns the native memory, while the
 * internal constructor with cMemoryOwn false only borrows a pointer. Dispose, the finalizer and
 * swigRelease share the ownership flag and the handle, and each clears them, so this wrapper runs
 * the native delete at most once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcForQuoteParamField : IDisposable {
  /// <summary>
  /// The HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive while a native call using it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object itself, and false when some other party
  /// owns it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcForQuoteParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcForQuoteParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller and throws when this wrapper does not own the memory. The flag
  /// is cleared before Dispose so that the native object survives. The returned copy still holds
  /// the old pointer, even though the wrapper's own handle becomes zero.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcForQuoteParamField obj) {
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

  ~CThostFtdcForQuoteParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from both reaching delete. Clearing the
    // flag first and zeroing the handle afterwards makes any repeat call do nothing. The disposing
    // argument is never read, so both paths do the same work.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcForQuoteParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public double LastPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_LastPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_LastPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PriceInterval {
    set {
      thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_PriceInterval_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_PriceInterval_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcForQuoteParamField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so disposing this wrapper frees it.
  /// </summary>
  public CThostFtdcForQuoteParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcForQuoteParamField(), true) {
  }

}

}
