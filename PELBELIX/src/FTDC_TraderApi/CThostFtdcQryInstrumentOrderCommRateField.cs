/*
 * Wraps a native order-commission-rate query record with broker, investor, instrument and one
 * reserve string field. Properties read and write the native struct through thosttraderapiPINVOKE.
 * The wrapper follows the shared ownership pattern: it is disposable, finalizable, and frees an
 * owned struct only once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryInstrumentOrderCommRateField : IDisposable {
  /// <summary>
  /// Native pointer plus a back-reference to this wrapper, so the wrapper stays reachable during
  /// native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the struct; swigRelease and Dispose clear it to hand off or
  /// end ownership.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryInstrumentOrderCommRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInstrumentOrderCommRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryInstrumentOrderCommRateField obj) {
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

  ~CThostFtdcQryInstrumentOrderCommRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Handles both the explicit and the finalizer path under one lock, checking the handle before
    // any delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryInstrumentOrderCommRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentOrderCommRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentOrderCommRateField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InvestorID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentOrderCommRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentOrderCommRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string reserve1 { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentOrderCommRateField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentOrderCommRateField_reserve1_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InstrumentID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentOrderCommRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentOrderCommRateField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native struct and takes ownership of it.
  /// </summary>
  public CThostFtdcQryInstrumentOrderCommRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInstrumentOrderCommRateField(), true) {
  }

}

}
