/*
 * Presents one native ETF basket record as typed properties: strings, single-character codes, an
 * int volume and three doubles, each read or written in native memory at the moment of access.
 * Records built with the public constructor are owned and freed on Dispose or finalization.
 * Records wrapped from a callback pointer are not owned, so disposing them leaves the native data
 * alone.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpETFBasketField record; holds the fields its callers use.
/// </summary>
public class CTORATstpETFBasketField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpETFBasketField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpETFBasketField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it takes the
  /// same path, so an owned record is still deleted.
  /// </summary>
  ~CTORATstpETFBasketField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The instance lock keeps two concurrent Dispose calls from both passing the non-zero check
    // and deleting the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpETFBasketField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpETFBasketField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID, ETFCurrenceReplaceStatus and MarketID are single char codes; the wrapper passes on
  /// whatever char it is given without checking it.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpETFBasketField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ETFSecurityID and SecurityID are separate strings; setting one does not fill the other.
  /// </summary>
  public string ETFSecurityID {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_ETFSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpETFBasketField_ETFSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpETFBasketField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpETFBasketField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is a 32-bit int, so counts outside the int range cannot be stored through this
  /// property.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpETFBasketField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public char ETFCurrenceReplaceStatus {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_ETFCurrenceReplaceStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpETFBasketField_ETFCurrenceReplaceStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The three double properties get no rounding or range check here; the value that is set is the
  /// value handed to native code.
  /// </summary>
  public double Premium {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_Premium_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpETFBasketField_Premium_get(swigCPtr);
      return ret;
    } 
  }

  public double CreationReplaceAmount {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_CreationReplaceAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpETFBasketField_CreationReplaceAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double RedemptionReplaceAmount {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_RedemptionReplaceAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpETFBasketField_RedemptionReplaceAmount_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpETFBasketField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpETFBasketField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpETFBasketField() : this(TSTPPINVOKE.new_CTORATstpETFBasketField(), true) {
  }

}

}
