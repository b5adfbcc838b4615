/*
 * Wraps one native market-data record so C# code can read and write its fields. The object holds
 * only a pointer and an ownership flag. Every property getter and setter forwards to a matching
 * TSTPPINVOKE function with that pointer, so no field value is stored on the managed side.
 * Instances made with the public constructor allocate the native record and own it, while the
 * internal constructor wraps a pointer supplied by other code, owned or not. Dispose, or the
 * finalizer if Dispose is never called, frees an owned record at most once and then zeroes the
 * pointer.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRapidMarketDataField : IDisposable {
  /// <summary>
  /// Pointer to the native record, wrapped in a HandleRef so this object stays reachable until a
  /// P/Invoke call that receives it returns; it becomes IntPtr.Zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for freeing the native record; Dispose clears it
  /// before deleting, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without allocating; pass cMemoryOwn true only if this
  /// wrapper should delete the record on Dispose, and false when the memory belongs elsewhere, in
  /// which case Dispose merely forgets the pointer.
  /// </summary>
  internal CTORATstpRapidMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps the handle for passing to native calls; a null wrapper maps to a zero handle instead
  /// of throwing, so callers can pass a missing argument straight through.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpRapidMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are never disposed: the GC runs this on its finalizer thread, and it
  /// releases an owned record through the same path as Dispose.
  /// </summary>
  ~CTORATstpRapidMarketDataField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native record now and suppresses the finalizer, since nothing is left for it to do;
  /// calling it again is harmless because the handle is already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: after new CTORATstpRapidMarketDataField(), the handle is non-zero and swigCMemOwn is
  /// true, so the first call deletes the record and zeroes the handle, and a second call finds a
  /// zero handle and does nothing. A borrowed wrapper (owner flag false) skips the delete and only
  /// zeroes its handle. The disposing argument is not consulted, so the finalizer and Dispose take
  /// identical steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper serializes concurrent Dispose calls, so two threads cannot both see a
    // live owned handle and delete it twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if that call throws, a later
          // Dispose will not try to free the same record again; it will only zero the handle.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRapidMarketDataField(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed for any later Dispose call, whether or
        // not this wrapper owned the memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get returns a string read from the native record, and each set writes the given string
  /// into it. Nothing is cached, so a write made through another wrapper of the same pointer shows
  /// on the next get. Every property below follows this same forwarding pattern.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single character held as char; any conversion to the native field's type happens in the
  /// TSTPPINVOKE call or its marshalling, not here.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passed through unchanged as a 32-bit int; no unit or format is applied on this side.
  /// </summary>
  public int DataTimeStamp {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_DataTimeStamp_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_DataTimeStamp_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Prices in this class are plain doubles passed through unchanged, with no rounding applied on
  /// the managed side.
  /// </summary>
  public double PreClosePrice {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_PreClosePrice_get(swigCPtr);
    } 
  }

  public double OpenPrice {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_OpenPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Counts and volumes here use 64-bit long, giving a much larger range than the int used by
  /// DataTimeStamp and the BidCount/AskCount properties.
  /// </summary>
  public long NumTrades {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_NumTrades_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_NumTrades_get(swigCPtr);
    } 
  }

  public long TotalVolumeTrade {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_TotalVolumeTrade_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_TotalVolumeTrade_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Unlike the volume totals, this total is a double, so it can carry fractional amounts.
  /// </summary>
  public double TotalValueTrade {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_TotalValueTrade_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_TotalValueTrade_get(swigCPtr);
    } 
  }

  public double HighestPrice {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_HighestPrice_get(swigCPtr);
    } 
  }

  public double LowestPrice {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_LowestPrice_get(swigCPtr);
    } 
  }

  public double LastPrice {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_LastPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_LastPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Start of the depth fields. BidPrice, BidVolume and BidCount, and their Ask counterparts, each
  /// run from 1 to 10, with prices as double, volumes as long and counts as int. They are declared
  /// in an interleaved order (AskPrice2 comes before BidPrice2, for example), but each property
  /// calls the accessor carrying its own name, so declaration order has no effect.
  /// </summary>
  public double BidPrice1 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice1_get(swigCPtr);
    } 
  }

  public long BidVolume1 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume1_get(swigCPtr);
    } 
  }

  public double AskPrice1 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice1_get(swigCPtr);
    } 
  }

  public long AskVolume1 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume1_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Level 2 onward follows the level 1 pattern; nothing here checks that levels are filled in
  /// order or that deeper prices relate in any way to level 1.
  /// </summary>
  public double AskPrice2 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice2_get(swigCPtr);
    } 
  }

  public long AskVolume2 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume2_get(swigCPtr);
    } 
  }

  public double AskPrice3 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice3_get(swigCPtr);
    } 
  }

  public long AskVolume3 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume3_get(swigCPtr);
    } 
  }

  public double BidPrice2 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice2_get(swigCPtr);
    } 
  }

  public long BidVolume2 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume2_get(swigCPtr);
    } 
  }

  public double BidPrice3 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice3_get(swigCPtr);
    } 
  }

  public long BidVolume3 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume3_get(swigCPtr);
    } 
  }

  public double AskPrice4 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice4_get(swigCPtr);
    } 
  }

  public long AskVolume4 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume4_get(swigCPtr);
    } 
  }

  public double AskPrice5 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice5_get(swigCPtr);
    } 
  }

  public long AskVolume5 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume5_get(swigCPtr);
    } 
  }

  public double BidPrice4 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice4_get(swigCPtr);
    } 
  }

  public long BidVolume4 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume4_get(swigCPtr);
    } 
  }

  public double BidPrice5 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice5_get(swigCPtr);
    } 
  }

  public long BidVolume5 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume5_get(swigCPtr);
    } 
  }

  public double AskPrice6 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice6_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice6_get(swigCPtr);
    } 
  }

  public long AskVolume6 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume6_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume6_get(swigCPtr);
    } 
  }

  public double AskPrice7 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice7_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice7_get(swigCPtr);
    } 
  }

  public long AskVolume7 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume7_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume7_get(swigCPtr);
    } 
  }

  public double BidPrice6 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice6_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice6_get(swigCPtr);
    } 
  }

  public long BidVolume6 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume6_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume6_get(swigCPtr);
    } 
  }

  public double BidPrice7 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice7_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice7_get(swigCPtr);
    } 
  }

  public long BidVolume7 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume7_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume7_get(swigCPtr);
    } 
  }

  public double AskPrice8 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice8_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice8_get(swigCPtr);
    } 
  }

  public long AskVolume8 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume8_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume8_get(swigCPtr);
    } 
  }

  public double AskPrice9 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice9_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice9_get(swigCPtr);
    } 
  }

  public long AskVolume9 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume9_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume9_get(swigCPtr);
    } 
  }

  public double BidPrice8 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice8_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice8_get(swigCPtr);
    } 
  }

  public long BidVolume8 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume8_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume8_get(swigCPtr);
    } 
  }

  public double BidPrice9 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice9_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice9_get(swigCPtr);
    } 
  }

  public long BidVolume9 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume9_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume9_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Level 10 is the deepest bid and ask level exposed by this class.
  /// </summary>
  public double BidPrice10 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice10_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidPrice10_get(swigCPtr);
    } 
  }

  public long BidVolume10 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume10_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidVolume10_get(swigCPtr);
    } 
  }

  public double AskPrice10 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice10_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskPrice10_get(swigCPtr);
    } 
  }

  public long AskVolume10 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume10_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskVolume10_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The limit prices are stored like any other price; no setter here checks that LowerLimitPrice
  /// stays below UpperLimitPrice or that LastPrice lies between them.
  /// </summary>
  public double UpperLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_UpperLimitPrice_get(swigCPtr);
    } 
  }

  public double LowerLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_LowerLimitPrice_get(swigCPtr);
    } 
  }

  public double ClosePrice {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_ClosePrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Another single-character field, passed through as char like ExchangeID.
  /// </summary>
  public char MDSecurityStat {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_MDSecurityStat_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_MDSecurityStat_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passed through as a double, like the price fields.
  /// </summary>
  public double IOPV {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_IOPV_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_IOPV_get(swigCPtr);
    } 
  }

  /// <summary>
  /// InnerSell and OuterBuy are 64-bit longs, read from and written to the native record like the
  /// volume fields.
  /// </summary>
  public long InnerSell {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_InnerSell_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_InnerSell_get(swigCPtr);
    } 
  }

  public long OuterBuy {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_OuterBuy_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_OuterBuy_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BidCount and AskCount use int rather than long, so each level's count is limited to the int
  /// range on this side.
  /// </summary>
  public int BidCount1 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount1_get(swigCPtr);
    } 
  }

  public int AskCount1 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount1_get(swigCPtr);
    } 
  }

  public int AskCount2 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount2_get(swigCPtr);
    } 
  }

  public int AskCount3 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount3_get(swigCPtr);
    } 
  }

  public int BidCount2 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount2_get(swigCPtr);
    } 
  }

  public int BidCount3 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount3_get(swigCPtr);
    } 
  }

  public int AskCount4 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount4_get(swigCPtr);
    } 
  }

  public int AskCount5 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount5_get(swigCPtr);
    } 
  }

  public int BidCount4 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount4_get(swigCPtr);
    } 
  }

  public int BidCount5 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount5_get(swigCPtr);
    } 
  }

  public int AskCount6 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount6_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount6_get(swigCPtr);
    } 
  }

  public int AskCount7 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount7_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount7_get(swigCPtr);
    } 
  }

  public int BidCount6 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount6_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount6_get(swigCPtr);
    } 
  }

  public int BidCount7 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount7_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount7_get(swigCPtr);
    } 
  }

  public int AskCount8 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount8_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount8_get(swigCPtr);
    } 
  }

  public int AskCount9 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount9_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount9_get(swigCPtr);
    } 
  }

  public int BidCount8 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount8_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount8_get(swigCPtr);
    } 
  }

  public int BidCount9 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount9_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount9_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BidCount10 and AskCount10 are the deepest counts, matching level 10 of the price and volume
  /// fields.
  /// </summary>
  public int BidCount10 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount10_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_BidCount10_get(swigCPtr);
    } 
  }

  public int AskCount10 {
    set {
      TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount10_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRapidMarketDataField_AskCount10_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record through TSTPPINVOKE and takes ownership of it, so this
  /// instance must be disposed, or left to the finalizer, to free it. Its fields start with
  /// whatever values the native constructor gives them.
  /// </summary>
  public CTORATstpRapidMarketDataField() : this(TSTPPINVOKE.new_CTORATstpRapidMarketDataField(), true) {
  }

}

}
