/*
 * Wraps a native record with trading day, exchange and product ID strings plus a double HedgeRate.
 * The properties forward each get and set to thostmdapiPINVOKE, so a HedgeRate set to 0.8 is
 * stored in native memory and read back from there. Ownership follows swigCMemOwn: the public
 * constructor owns a new record, Dispose or the finalizer deletes it once, and swigRelease hands
 * the pointer off.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRCAMSInstrParameterField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived classes can read or change whether this instance deletes the native
  /// record when it is disposed.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcRCAMSInstrParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRCAMSInstrParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRCAMSInstrParameterField obj) {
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
  /// The garbage collector calls this only when Dispose was never called, because Dispose
  /// suppresses finalization.
  /// </summary>
  ~CThostFtdcRCAMSInstrParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcRCAMSInstrParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcRCAMSInstrParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRCAMSInstrParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcRCAMSInstrParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRCAMSInstrParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcRCAMSInstrParameterField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRCAMSInstrParameterField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public double HedgeRate {
    set {
      thostmdapiPINVOKE.CThostFtdcRCAMSInstrParameterField_HedgeRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcRCAMSInstrParameterField_HedgeRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocated records start out owned, so a record whose wrapper is never disposed is still freed
  /// later through the finalizer.
  /// </summary>
  public CThostFtdcRCAMSInstrParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcRCAMSInstrParameterField(), true) {
  }

}

}
