/*
 * Wraps one native market-data snapshot for a security and exposes each of its fields as a
 * property whose getter and setter call the matching TSTPPINVOKE accessor. No value is cached, so
 * every read goes to the native record. Lifetime works as in the other field wrappers: a native
 * handle and an ownership flag, with an owned record freed at most once by Dispose or by the
 * finalizer, after which the handle is zero. Prices and ratios are doubles and volumes and counts
 * are longs, and the order book is given as five bid levels and five ask levels of separate
 * properties.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPMarketDataField : IDisposable {
  /// <summary>
  /// Native address of the snapshot; HandleRef keeps this wrapper reachable for the length of each
  /// native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper allocated, or was given ownership of, the native record and must
  /// delete it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the pointer is only borrowed: Dispose zeroes it but never deletes the
  /// record.
  /// </summary>
  internal CTORATstpSPMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle so callers can pass an absent snapshot without a null
  /// check.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was not called; it does the same cleanup as Dispose.
  /// </summary>
  ~CTORATstpSPMarketDataField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize stops the finalizer from running a second, empty cleanup.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized by the lock against the finalizer thread; the first call deletes an owned record
  /// and zeroes the handle, and any later call finds the zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so ownership is never claimed for a record being
          // freed.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPMarketDataField(swigCPtr);
        }
        // Zeroed for both owned and borrowed pointers, so the wrapper stops referring to the
        // record either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, each access is one native call, so code that reads many fields of a
  /// snapshot pays one call per field per read.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_TradingDay_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_SecurityName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Reference prices start here and all use double, so exact comparisons between prices may be
  /// affected by floating-point rounding.
  /// </summary>
  public double PreClosePrice {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_PreClosePrice_get(swigCPtr);
    } 
  }

  public double OpenPrice {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_OpenPrice_get(swigCPtr);
    } 
  }

  public double UpperLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_UpperLimitPrice_get(swigCPtr);
    } 
  }

  public double LowerLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_LowerLimitPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume is a long here, where the lock records use int, so values above the int range fit
  /// without overflow on the managed side.
  /// </summary>
  public long Volume {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_Volume_get(swigCPtr);
    } 
  }

  public double Turnover {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_Turnover_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_Turnover_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TradingCount is a long count kept separately from Volume; this class does not derive one from
  /// the other.
  /// </summary>
  public long TradingCount {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_TradingCount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_TradingCount_get(swigCPtr);
    } 
  }

  public double LastPrice {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_LastPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_LastPrice_get(swigCPtr);
    } 
  }

  public double ClosePrice {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_ClosePrice_get(swigCPtr);
    } 
  }

  public double HighestPrice {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_HighestPrice_get(swigCPtr);
    } 
  }

  public double LowestPrice {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_LowestPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The paired fields with suffixes 1 and 2 are separate doubles; this wrapper does not define how
  /// each pair relates.
  /// </summary>
  public double PERatio1 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_PERatio1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_PERatio1_get(swigCPtr);
    } 
  }

  public double PERatio2 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_PERatio2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_PERatio2_get(swigCPtr);
    } 
  }

  public double PriceUpDown1 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_PriceUpDown1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_PriceUpDown1_get(swigCPtr);
    } 
  }

  public double PriceUpDown2 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_PriceUpDown2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_PriceUpDown2_get(swigCPtr);
    } 
  }

  public double OpenInterest {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_OpenInterest_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_OpenInterest_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The order book runs in five levels, each with its own price (double) and volume (long)
  /// properties. Level 1 declares bid price, ask price, bid volume, then ask volume, while levels 2
  /// to 5 declare bid price, bid volume, ask price, then ask volume. Each accessor is bound by
  /// name, so this order makes no difference.
  /// </summary>
  public double BidPrice1 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_BidPrice1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_BidPrice1_get(swigCPtr);
    } 
  }

  public double AskPrice1 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_AskPrice1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_AskPrice1_get(swigCPtr);
    } 
  }

  public long BidVolume1 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_BidVolume1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_BidVolume1_get(swigCPtr);
    } 
  }

  public long AskVolume1 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_AskVolume1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_AskVolume1_get(swigCPtr);
    } 
  }

  public double BidPrice2 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_BidPrice2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_BidPrice2_get(swigCPtr);
    } 
  }

  public long BidVolume2 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_BidVolume2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_BidVolume2_get(swigCPtr);
    } 
  }

  public double AskPrice2 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_AskPrice2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_AskPrice2_get(swigCPtr);
    } 
  }

  public long AskVolume2 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_AskVolume2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_AskVolume2_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Level 3 of the book follows the same pattern of one price and one volume property per side.
  /// </summary>
  public double BidPrice3 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_BidPrice3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_BidPrice3_get(swigCPtr);
    } 
  }

  public long BidVolume3 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_BidVolume3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_BidVolume3_get(swigCPtr);
    } 
  }

  public double AskPrice3 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_AskPrice3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_AskPrice3_get(swigCPtr);
    } 
  }

  public long AskVolume3 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_AskVolume3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_AskVolume3_get(swigCPtr);
    } 
  }

  public double BidPrice4 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_BidPrice4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_BidPrice4_get(swigCPtr);
    } 
  }

  public long BidVolume4 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_BidVolume4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_BidVolume4_get(swigCPtr);
    } 
  }

  public double AskPrice4 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_AskPrice4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_AskPrice4_get(swigCPtr);
    } 
  }

  public long AskVolume4 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_AskVolume4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_AskVolume4_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Level 5 is the deepest level this wrapper exposes; no indexed access across the levels is
  /// offered.
  /// </summary>
  public double BidPrice5 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_BidPrice5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_BidPrice5_get(swigCPtr);
    } 
  }

  public long BidVolume5 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_BidVolume5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_BidVolume5_get(swigCPtr);
    } 
  }

  public double AskPrice5 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_AskPrice5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_AskPrice5_get(swigCPtr);
    } 
  }

  public long AskVolume5 {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_AskVolume5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_AskVolume5_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The update time is a string and the milliseconds a separate int, so a full timestamp has to be
  /// built by combining the two.
  /// </summary>
  public string UpdateTime {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_UpdateTime_get(swigCPtr);
    } 
  }

  public int UpdateMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_UpdateMillisec_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The security status comes back as a single char code that this wrapper does not interpret.
  /// </summary>
  public char MDSecurityStat {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_MDSecurityStat_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_MDSecurityStat_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SettlementPrice is one more pass-through double with no check on its value.
  /// </summary>
  public double SettlementPrice {
    set {
      TSTPPINVOKE.CTORATstpSPMarketDataField_SettlementPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketDataField_SettlementPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native snapshot through TSTPPINVOKE and owns it, so disposal frees it.
  /// </summary>
  public CTORATstpSPMarketDataField() : this(TSTPPINVOKE.new_CTORATstpSPMarketDataField(), true) {
  }

}

}
