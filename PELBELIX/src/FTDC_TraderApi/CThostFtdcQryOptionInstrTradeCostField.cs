namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native query record that pairs identifier strings (broker, investor, exchange, invest
/// unit, instrument, reserve1) with a char HedgeFlag and two double prices, InputPrice and
/// UnderlyingPrice. None of these values live in managed fields. Each property forwards to a native
/// accessor with the stored handle, so every read returns what the native record holds at that
/// moment. Ownership of the native record is fixed at construction and can be given up only through
/// swigRelease. After that call the wrapper is disposed and holds a zero handle.
/// </summary>
public class CThostFtdcQryOptionInstrTradeCostField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer from native code; pass true only if this wrapper is to delete that record.
  /// </summary>
  internal CThostFtdcQryOptionInstrTradeCostField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryOptionInstrTradeCostField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryOptionInstrTradeCostField obj) {
    if (obj != null) {
      // Refuses when the record is borrowed, since there is no ownership to transfer; nothing is
      // changed before the throw.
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

  ~CThostFtdcQryOptionInstrTradeCostField() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit disposal frees the native record at once and takes the object off the finalization
  /// queue, since the finalizer would have nothing left to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose or release already ran, so repeated calls return
      // without touching native code.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryOptionInstrTradeCostField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_InvestorID_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_reserve1_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_HedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Doubles cross to native code by value; the stored price is whatever the native field holds,
  /// with no rounding applied here.
  /// </summary>
  public double InputPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_InputPrice_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_InputPrice_get(swigCPtr);
    } 
  }

  public double UnderlyingPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_UnderlyingPrice_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_UnderlyingPrice_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_InvestUnitID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradeCostField_InstrumentID_get(swigCPtr);
    } 
  }

  public CThostFtdcQryOptionInstrTradeCostField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryOptionInstrTradeCostField(), true) {
  }

}
}
