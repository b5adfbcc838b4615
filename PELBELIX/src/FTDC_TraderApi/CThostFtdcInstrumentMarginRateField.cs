/*
 * Wraps one native CThostFtdcInstrumentMarginRateField record. Each property forwards a read or
 * write through thosttraderapiPINVOKE using swigCPtr, with no managed cache and no validation. The
 * object frees the record through Dispose or the finalizer only when swigCMemOwn is set, and
 * afterwards swigCPtr holds a zero handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInstrumentMarginRateField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInstrumentMarginRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag is set before the HandleRef, which keeps this object reachable for as long
  /// as a native call that was given the handle is running.
  /// </summary>
  internal CThostFtdcInstrumentMarginRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInstrumentMarginRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInstrumentMarginRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the native delete, and zeroing the handle afterwards, means a
  /// repeated Dispose or a later finalizer finds nothing left to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInstrumentMarginRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InvestorRange and HedgeFlag are single C# chars that are passed to native code without
  /// checking.
  /// </summary>
  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The four margin ratios are independent doubles. The wrapper computes nothing from them and
  /// does not relate the long and short values, so setting LongMarginRatioByMoney leaves the other
  /// three untouched.
  /// </summary>
  public double LongMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_LongMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_LongMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double LongMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_LongMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_LongMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_ShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_ShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_ShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_ShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IsRelative is an int rather than a bool, so any int value is forwarded unchanged.
  /// </summary>
  public int IsRelative {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_IsRelative_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_IsRelative_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID and InvestUnitID are plain strings, each written and read by its own native call.
  /// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentMarginRateField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record, which Dispose later deletes.
  /// </summary>
  public CThostFtdcInstrumentMarginRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcInstrumentMarginRateField(), true) {
  }

}

}
