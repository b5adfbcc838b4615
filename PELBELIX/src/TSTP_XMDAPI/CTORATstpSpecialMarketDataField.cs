/*
 * Exposes a record holding a moving average price with its sample count and an update time split
 * into an UpdateTime string and an UpdateMillisec int, keyed by trading day, security and
 * exchange. Each property forwards swigCPtr to its own TSTPPINVOKE accessor and keeps no managed
 * copy. Ownership decides whether disposal passes the pointer to the delete function, and the
 * handle is zeroed on the first disposal.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSpecialMarketDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts cPtr; when cMemoryOwn is false, disposal only zeroes the handle and leaves the pointer
  /// alone.
  /// </summary>
  internal CTORATstpSpecialMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSpecialMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSpecialMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Runs once per owned pointer, because the ownership flag is cleared just before it.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSpecialMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSpecialMarketDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSpecialMarketDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSpecialMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSpecialMarketDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSpecialMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSpecialMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpSpecialMarketDataField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSpecialMarketDataField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MovingAvgPrice and MovingAvgPriceSamplingNum are read by separate calls; the wrapper does not
  /// tie the average to its sample count.
  /// </summary>
  public double MovingAvgPrice {
    set {
      TSTPPINVOKE.CTORATstpSpecialMarketDataField_MovingAvgPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSpecialMarketDataField_MovingAvgPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int MovingAvgPriceSamplingNum {
    set {
      TSTPPINVOKE.CTORATstpSpecialMarketDataField_MovingAvgPriceSamplingNum_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSpecialMarketDataField_MovingAvgPriceSamplingNum_get(swigCPtr);
      return ret;
    } 
  }

  public string UpdateTime {
    set {
      TSTPPINVOKE.CTORATstpSpecialMarketDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSpecialMarketDataField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Milliseconds are kept apart from UpdateTime, so a full timestamp needs both reads; for
  /// example, a time string with 250 here means 250 ms past that second.
  /// </summary>
  public int UpdateMillisec {
    set {
      TSTPPINVOKE.CTORATstpSpecialMarketDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSpecialMarketDataField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native instance that is deleted on disposal.
  /// </summary>
  public CTORATstpSpecialMarketDataField() : this(TSTPPINVOKE.new_CTORATstpSpecialMarketDataField(), true) {
  }

}

}
