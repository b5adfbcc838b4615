/*
 * Gives managed code read and write access to one native market-data snapshot record. It holds
 * identifiers, session prices, five bid and five ask levels, timing fields and several further
 * figures. Every property passes the HandleRef pointer to a matching TSTPPINVOKE get or set call,
 * so nothing is cached and each read returns the native value at that moment. The public
 * constructor allocates and owns a record, and the internal constructor adopts a pointer with an
 * ownership flag. Dispose or the finalizer deletes an owned record exactly once, after which the
 * properties must not be used.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpMarketDataField record; holds the fields its callers use.
/// </summary>
public class CTORATstpMarketDataField : IDisposable {
  /// <summary>
  /// Native address of the snapshot. HandleRef keeps this wrapper reachable through each of the
  /// many property calls, so finalization cannot delete the record while a get or set is in
  /// progress. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native record. Records adopted
  /// with false are left for their allocator to free.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as given; nothing is allocated or copied here.
  /// </summary>
  internal CTORATstpMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned record if the wrapper is collected without Dispose having been called.
  /// </summary>
  ~CTORATstpMarketDataField() {
    Dispose(false);
  }

  /// <summary>
  /// Releases now and suppresses finalization, so the finalizer does not run Dispose(false) again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace with an owned record: the first call sees a non-zero handle, clears the flag, deletes
  /// the record and zeroes the handle. A later call sees zero and returns. With a borrowed record
  /// the handle is zeroed and no delete happens. The lock serializes the finalizer with a user
  /// call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// TradingDay, SecurityID and SecurityName are strings read and written through native calls on
  /// every access. ExchangeID is a single char.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpMarketDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpMarketDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpMarketDataField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Prices throughout this record are doubles, so comparisons between them are exact binary
  /// comparisons; for example 10.1 typed as a literal may not equal a value the native side
  /// computed as 10.1.
  /// </summary>
  public double PreClosePrice {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_PreClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenPrice {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_OpenPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is an int, while TradingCount and the per-level volumes below are longs. Values read
  /// here therefore cannot exceed 2147483647, and code that sums Volume with the long fields should
  /// widen it first.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpMarketDataField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public long TradingCount {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_TradingCount_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_TradingCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LastPrice, HighestPrice and LowestPrice are separate fields. Nothing here keeps them ordered,
  /// so a reader should not assume Lowest is at most Last or Last at most Highest.
  /// </summary>
  public double LastPrice {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_LastPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_LastPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double HighestPrice {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_HighestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowestPrice {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_LowestPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Level one of the bid and ask prices. Its volumes, BidVolume1 and AskVolume1, come a few
  /// properties later rather than beside the prices.
  /// </summary>
  public double BidPrice1 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_BidPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_BidPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice1 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_AskPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_AskPrice1_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The two limit prices are stored independently of the quote levels. This class does not check
  /// any quote against them.
  /// </summary>
  public double UpperLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_UpperLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowerLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_LowerLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PERatio1, PERatio2, PriceUpDown1 and PriceUpDown2 are plain doubles passed straight through to
  /// and from the native record.
  /// </summary>
  public double PERatio1 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_PERatio1_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_PERatio1_get(swigCPtr);
      return ret;
    } 
  }

  public double PERatio2 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_PERatio2_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_PERatio2_get(swigCPtr);
      return ret;
    } 
  }

  public double PriceUpDown1 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_PriceUpDown1_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_PriceUpDown1_get(swigCPtr);
      return ret;
    } 
  }

  public double PriceUpDown2 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_PriceUpDown2_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_PriceUpDown2_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenInterest {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_OpenInterest_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_OpenInterest_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// From here to level five, each level has a double price and a long volume per side. Five levels
  /// give twenty properties: BidPriceN, BidVolumeN, AskPriceN and AskVolumeN for N from 1 to 5.
  /// </summary>
  public long BidVolume1 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_BidVolume1_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_BidVolume1_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume1 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_AskVolume1_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_AskVolume1_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Level two starts the price-then-volume pairs: bid price, bid volume, ask price, ask volume.
  /// </summary>
  public double BidPrice2 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_BidPrice2_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_BidPrice2_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume2 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_BidVolume2_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_BidVolume2_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice2 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_AskPrice2_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_AskPrice2_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume2 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_AskVolume2_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_AskVolume2_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Level three follows the same four-property pattern as level two.
  /// </summary>
  public double BidPrice3 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_BidPrice3_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_BidPrice3_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume3 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_BidVolume3_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_BidVolume3_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice3 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_AskPrice3_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_AskPrice3_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume3 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_AskVolume3_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_AskVolume3_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Level four follows the same pattern.
  /// </summary>
  public double BidPrice4 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_BidPrice4_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_BidPrice4_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume4 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_BidVolume4_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_BidVolume4_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice4 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_AskPrice4_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_AskPrice4_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume4 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_AskVolume4_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_AskVolume4_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Level five is the deepest level this record exposes. There is no BidPrice6 or AskPrice6
  /// accessor.
  /// </summary>
  public double BidPrice5 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_BidPrice5_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_BidPrice5_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume5 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_BidVolume5_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_BidVolume5_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice5 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_AskPrice5_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_AskPrice5_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume5 {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_AskVolume5_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_AskVolume5_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The time is split into a string and a separate int, UpdateMillisec, so building a full
  /// timestamp requires reading both. Each read is its own native call, so the two values come from
  /// separate reads.
  /// </summary>
  public string UpdateTime {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpMarketDataField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public int UpdateMillisec {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpMarketDataField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePrice {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_ClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementPrice {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_SettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_SettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MDSecurityStat is a single char code.
  /// </summary>
  public char MDSecurityStat {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_MDSecurityStat_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpMarketDataField_MDSecurityStat_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This IOPV double sits in the market-data record alongside PreCloseIOPV; it is separate from
  /// the IOPV field of the three-field IOPV record.
  /// </summary>
  public double IOPV {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_IOPV_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_IOPV_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// HWLevel is an int passed through unchanged.
  /// </summary>
  public int HWLevel {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_HWLevel_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpMarketDataField_HWLevel_get(swigCPtr);
      return ret;
    } 
  }

  public double PreCloseIOPV {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_PreCloseIOPV_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_PreCloseIOPV_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The two weighted-average prices are doubles read from the native record. This class does not
  /// derive them from the five quote levels above.
  /// </summary>
  public double Top5AskWtdAvgPx {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_Top5AskWtdAvgPx_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_Top5AskWtdAvgPx_get(swigCPtr);
      return ret;
    } 
  }

  public double Top5BidWtdAvgPx {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_Top5BidWtdAvgPx_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpMarketDataField_Top5BidWtdAvgPx_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LastOfferVolume, LastBidVolume, ETFPurVolume and ETFRedVolume are longs, like the per-level
  /// volumes, and unlike the int Volume field.
  /// </summary>
  public long LastOfferVolume {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_LastOfferVolume_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_LastOfferVolume_get(swigCPtr);
      return ret;
    } 
  }

  public long LastBidVolume {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_LastBidVolume_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_LastBidVolume_get(swigCPtr);
      return ret;
    } 
  }

  public long ETFPurVolume {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_ETFPurVolume_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_ETFPurVolume_get(swigCPtr);
      return ret;
    } 
  }

  public long ETFRedVolume {
    set {
      TSTPPINVOKE.CTORATstpMarketDataField_ETFRedVolume_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpMarketDataField_ETFRedVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native snapshot owned by this wrapper; dispose it after use so the native
  /// memory is released promptly.
  /// </summary>
  public CTORATstpMarketDataField() : this(TSTPPINVOKE.new_CTORATstpMarketDataField(), true) {
  }

}

}
