/*
 * Exposes a compact market-data record (exchange, security id and name, a set of double prices and
 * an update time string) as properties over a native object. Each get or set forwards swigCPtr to
 * one matching TSTPPINVOKE accessor, so reading several prices makes several separate calls. The
 * public constructor creates an owned native instance, while the internal one adopts a pointer
 * with a given ownership flag. Disposal deletes only an owned pointer, at most once, and leaves a
 * zero handle behind.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSimplifyMarketDataField : IDisposable {
  /// <summary>
  /// A zero handle here means the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, this wrapper never calls the delete function for cPtr.
  /// </summary>
  internal CTORATstpSimplifyMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSimplifyMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSimplifyMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Held so that concurrent disposals cannot both pass the nonzero check below.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a later call cannot delete again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSimplifyMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A single char with no validation in the wrapper.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each double is returned as the accessor gives it, with no rounding or scaling. A derived
  /// figure needs two reads: LastPrice 10.5 and PreClosePrice 10.0 give a change of 0.5, which the
  /// caller computes from two TSTPPINVOKE calls.
  /// </summary>
  public double PreClosePrice {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_PreClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LastPrice {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_LastPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_LastPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice1 {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_BidPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_BidPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice1 {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_AskPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_AskPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public double HighestPrice {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_HighestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowestPrice {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_LowestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double UpperLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_UpperLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowerLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_LowerLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePrice {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_ClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementPrice {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_SettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_SettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The time arrives as a string and is not parsed here, so the caller must turn it into a time
  /// value.
  /// </summary>
  public string UpdateTime {
    set {
      TSTPPINVOKE.CTORATstpSimplifyMarketDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSimplifyMarketDataField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the new native instance, so Dispose or the finalizer will pass it to the delete function.
  /// </summary>
  public CTORATstpSimplifyMarketDataField() : this(TSTPPINVOKE.new_CTORATstpSimplifyMarketDataField(), true) {
  }

}

}
