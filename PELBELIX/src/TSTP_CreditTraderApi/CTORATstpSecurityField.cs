/*
 * Exposes one native record describing a security as properties on a disposable wrapper:
 * identifiers, per-order-type volume limits, tick and par values, equity figures and price limits.
 * The wrapper keeps only a native handle and an ownership flag. Each getter and setter is a direct
 * TSTPPINVOKE call on that handle, so two reads can differ if native code changes the record
 * between them. The public constructor allocates and owns the record, Dispose or the finalizer
 * deletes it at most once, and swigRelease passes ownership out to a caller.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpSecurityField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false, disposing this wrapper only forgets
  /// the pointer and never deletes the record.
  /// </summary>
  internal CTORATstpSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef holds this wrapper alongside the pointer, so the garbage collector cannot finalize
    // it, and delete the record, while a TSTPPINVOKE call using the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when another call needs the raw handle. Ownership stays with this wrapper, and null maps
  /// to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. Throws when this wrapper owns nothing to give; otherwise it clears
  /// the flag so that Dispose below only zeroes the handle, and returns the copied, still-live
  /// pointer.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpSecurityField obj) {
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

  ~CTORATstpSecurityField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the work is done stops the finalizer from repeating it.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) keeps two concurrent Dispose calls from both seeing a live, owned handle and
  /// deleting the record twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so nothing that runs afterwards can delete
          // the record again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSecurityField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so every later Dispose skips
        // this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// TradingDay, like OpenDate further down, is carried as a string; no date parsing or validation
  /// happens here, so callers must parse it themselves.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSecurityField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The single-character codes ExchangeID, MarketID, ProductID, SecurityType and OrderUnit are
  /// plain char values; no enum in this class gives them meaning.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSecurityField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSecurityField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSecurityField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public string ShortSecurityName {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_ShortSecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSecurityField_ShortSecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public string UnderlyingSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSecurityField_UnderlyingSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSecurityField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSecurityField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSecurityField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_OrderUnit_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSecurityField_OrderUnit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The next eighteen int properties follow one pattern: a trading unit, then a maximum and a
  /// minimum volume. That pattern repeats for buy and sell, and for limit, market and fix-price
  /// orders. This wrapper does not check that the minimum is at or below the maximum, or that
  /// volumes are multiples of the unit.
  /// </summary>
  public int LimitBuyTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_LimitBuyTradingUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_LimitBuyTradingUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxLimitOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxLimitOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MaxLimitOrderBuyVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MinLimitOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinLimitOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MinLimitOrderBuyVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int LimitSellTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_LimitSellTradingUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_LimitSellTradingUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxLimitOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxLimitOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MaxLimitOrderSellVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MinLimitOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinLimitOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MinLimitOrderSellVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MarketBuyTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MarketBuyTradingUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MarketBuyTradingUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxMarketOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxMarketOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MaxMarketOrderBuyVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MinMarketOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinMarketOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MinMarketOrderBuyVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MarketSellTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MarketSellTradingUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MarketSellTradingUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxMarketOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxMarketOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MaxMarketOrderSellVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MinMarketOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinMarketOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MinMarketOrderSellVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int FixPriceBuyTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_FixPriceBuyTradingUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_FixPriceBuyTradingUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxFixPriceOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxFixPriceOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MaxFixPriceOrderBuyVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MinFixPriceOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinFixPriceOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MinFixPriceOrderBuyVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int FixPriceSellTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_FixPriceSellTradingUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_FixPriceSellTradingUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxFixPriceOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxFixPriceOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MaxFixPriceOrderSellVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MinFixPriceOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinFixPriceOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_MinFixPriceOrderSellVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeMultiple passes through as an int, with no scaling applied in managed code.
  /// </summary>
  public int VolumeMultiple {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_VolumeMultiple_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PriceTick and the price fields are doubles, so a tick of 0.01 is not exactly representable.
  /// Snapping a price p to the tick, as in Math.Round(p / PriceTick) * PriceTick, still yields a
  /// near value, so compare results with a tolerance.
  /// </summary>
  public double PriceTick {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_PriceTick_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityField_PriceTick_get(swigCPtr);
      return ret;
    } 
  }

  public string OpenDate {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_OpenDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSecurityField_OpenDate_get(swigCPtr);
      return ret;
    } 
  }

  public double ParValue {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_ParValue_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityField_ParValue_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SecurityStatus is a 64-bit long, the only long in this record, so it can carry values beyond
  /// int range; this class attaches no meaning to it.
  /// </summary>
  public long SecurityStatus {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_SecurityStatus_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpSecurityField_SecurityStatus_get(swigCPtr);
      return ret;
    } 
  }

  public double BondInterest {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_BondInterest_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityField_BondInterest_get(swigCPtr);
      return ret;
    } 
  }

  public double ConversionRate {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_ConversionRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityField_ConversionRate_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalEquity {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_TotalEquity_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityField_TotalEquity_get(swigCPtr);
      return ret;
    } 
  }

  public double CirculationEquity {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_CirculationEquity_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityField_CirculationEquity_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// bPriceLimit is exposed as an int, not a bool, so callers must test it numerically rather than
  /// assign true or false.
  /// </summary>
  public int bPriceLimit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_bPriceLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSecurityField_bPriceLimit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PreClosePrice, UpperLimitPrice and LowerLimitPrice are set and read independently; nothing
  /// here keeps the lower limit at or below the upper one.
  /// </summary>
  public double PreClosePrice {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityField_PreClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double UpperLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityField_UpperLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowerLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityField_LowerLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes the handle to the native ZeroMemory routine; every property read after it comes from
  /// the record as that routine left it.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpSecurityField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native record and takes ownership by passing true, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public CTORATstpSecurityField() : this(TSTPPINVOKE.new_CTORATstpSecurityField(), true) {
  }

}

}
