/*
 * Wraps a native margin-rate query record that selects by broker, investor, exchange, invest unit
 * and instrument, plus a single-character hedge flag. Every get and set is forwarded to
 * thosttraderapiPINVOKE on the held pointer. Ownership decides cleanup. An owning wrapper deletes
 * the struct on Dispose or finalization, and a borrowing one only drops its handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryInstrumentMarginRateField : IDisposable {
  /// <summary>
  /// The handle is zeroed after disposal; later property calls would then pass a null pointer to
  /// native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInstrumentMarginRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInstrumentMarginRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryInstrumentMarginRateField obj) {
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
  /// Calls Dispose(false) when the collector finalizes an object that was never disposed.
  /// </summary>
  ~CThostFtdcQryInstrumentMarginRateField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees native memory now and suppresses the finalizer, so cleanup is not repeated later on the
  /// collector's thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is reset before the delete call, so ownership is gone even if the struct is
        // reached again through this object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryInstrumentMarginRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InvestorID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string reserve1 { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_reserve1_get(swigCPtr);
      return ret;
    } 
  }
  
  /// <summary>
  /// A single char field rather than a string, passed to and from native code as one character.
  /// </summary>
  public char HedgeFlag { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }
  
  public string ExchangeID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InvestUnitID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InstrumentID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentMarginRateField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the new native struct it allocates.
  /// </summary>
  public CThostFtdcQryInstrumentMarginRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInstrumentMarginRateField(), true) {
  }

}

}
