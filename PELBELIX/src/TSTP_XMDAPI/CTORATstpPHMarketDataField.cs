/*
 * Wraps a pointer to a native market-data record and reads or writes each of its fields through
 * TSTPPINVOKE. The parameterless constructor allocates a new record and owns it. A wrapper built
 * through the internal constructor owns the record only when told to. Dispose, or the finalizer if
 * Dispose is never called, releases an owned record once and then zeroes the handle. getCPtr hands
 * the raw handle to other TSTPPINVOKE calls.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpPHMarketDataField record; holds the fields its callers use.
/// </summary>
public class CTORATstpPHMarketDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native record; with false the caller keeps
  /// ownership and Dispose only forgets the pointer.
  /// </summary>
  internal CTORATstpPHMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so calls can pass "no record".
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPHMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpPHMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls delete at most once. Ownership is cleared before the
  /// delete, so a repeat call skips it. The handle is zeroed even for a non-owning wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPHMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property goes to the native record on every get and set, so nothing is cached here and
  /// two reads can differ if native code changed the field. After Dispose the calls receive a zero
  /// handle.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPHMarketDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPHMarketDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single characters go across as char, just as the native record stores them.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPHMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPHMarketDataField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is an int while BidVolume and AskVolume are long, so their ranges differ.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPHMarketDataField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpPHMarketDataField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public double UpperLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpPHMarketDataField_UpperLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowerLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpPHMarketDataField_LowerLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public string UpdateTime {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPHMarketDataField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The milliseconds are kept apart from the UpdateTime string.
  /// </summary>
  public int UpdateMillisec {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPHMarketDataField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePrice {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpPHMarketDataField_ClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public char MDSecurityStat {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_MDSecurityStat_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPHMarketDataField_MDSecurityStat_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_BidVolume_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpPHMarketDataField_BidVolume_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_AskVolume_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpPHMarketDataField_AskVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int HWLevel {
    set {
      TSTPPINVOKE.CTORATstpPHMarketDataField_HWLevel_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPHMarketDataField_HWLevel_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public CTORATstpPHMarketDataField() : this(TSTPPINVOKE.new_CTORATstpPHMarketDataField(), true) {
  }

}

}
