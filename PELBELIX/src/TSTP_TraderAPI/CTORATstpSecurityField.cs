/*
 * Wraps one native security record behind a managed object, reading and writing each field through
 * TSTPPINVOKE calls on a stored handle instead of keeping managed copies. A wrapper is either
 * created here with a fresh native object that it owns, or built around an existing pointer with
 * an ownership flag. Ownership decides what cleanup does: Dispose or the finalizer passes the
 * handle to TSTPPINVOKE.delete_CTORATstpSecurityField only while the flag is set, and then zeroes
 * the handle. swigRelease hands an owned pointer to other code by clearing the flag before
 * disposing, so the native object outlives the wrapper.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSecurityField : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper, so the garbage collector keeps the wrapper alive
  /// while a TSTPPINVOKE call is using it; every property passes it, and it becomes a zero handle
  /// after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose and
  /// swigRelease both clear it before giving up the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists; with cMemoryOwn false, Dispose only forgets the pointer
  /// and never deletes it.
  /// </summary>
  internal CTORATstpSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass an optional record without checking
  /// for null first.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller and returns its handle; the wrapper is
  /// left holding a zero handle and must not be used afterwards.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpSecurityField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a wrapper built around a borrowed pointer
      // throws here instead of handing that pointer on.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose runs, because Dispose overwrites swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the delete call, so the returned
      // pointer still refers to a live object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, and frees an owned native object on the finalizer
  /// thread.
  /// </summary>
  ~CTORATstpSecurityField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is suppressed because the native object is already gone or has been disowned.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both Dispose and the finalizer follow this one path; the zero-handle check turns any second
  /// call into a no-op, and the lock keeps two threads from deleting the same object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even a re-entrant call cannot delete
          // the object twice.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSecurityField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so getCPtr afterwards
        // returns a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property reads or writes the native field at the moment it is called, with no managed
  /// cache, so two wrappers around the same pointer see each other's changes.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character code fields such as this one travel as a C# char; the wrapper checks no value
  /// against a list of allowed codes.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_SecurityID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_SecurityName_get(swigCPtr);
    } 
  }

  public string ShortSecurityName {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_ShortSecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_ShortSecurityName_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MarketID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_ProductID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_SecurityType_get(swigCPtr);
    } 
  }

  public char OrderUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_OrderUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_OrderUnit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This property and the seventeen after it form six groups of three (trading unit, maximum
  /// volume, minimum volume), covering buy and sell for limit, market and fix-price orders; each is
  /// stored independently as an int.
  /// </summary>
  public int LimitBuyTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_LimitBuyTradingUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_LimitBuyTradingUnit_get(swigCPtr);
    } 
  }

  public int MaxLimitOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxLimitOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MaxLimitOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MinLimitOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinLimitOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MinLimitOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int LimitSellTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_LimitSellTradingUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_LimitSellTradingUnit_get(swigCPtr);
    } 
  }

  public int MaxLimitOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxLimitOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MaxLimitOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MinLimitOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinLimitOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MinLimitOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MarketBuyTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MarketBuyTradingUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MarketBuyTradingUnit_get(swigCPtr);
    } 
  }

  public int MaxMarketOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxMarketOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MaxMarketOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MinMarketOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinMarketOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MinMarketOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MarketSellTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MarketSellTradingUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MarketSellTradingUnit_get(swigCPtr);
    } 
  }

  public int MaxMarketOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxMarketOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MaxMarketOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MinMarketOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinMarketOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MinMarketOrderSellVolume_get(swigCPtr);
    } 
  }

  public int FixPriceBuyTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_FixPriceBuyTradingUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_FixPriceBuyTradingUnit_get(swigCPtr);
    } 
  }

  public int MaxFixPriceOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxFixPriceOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MaxFixPriceOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MinFixPriceOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinFixPriceOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MinFixPriceOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int FixPriceSellTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_FixPriceSellTradingUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_FixPriceSellTradingUnit_get(swigCPtr);
    } 
  }

  public int MaxFixPriceOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MaxFixPriceOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MaxFixPriceOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MinFixPriceOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_MinFixPriceOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_MinFixPriceOrderSellVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored as a plain int; nothing in the wrapper ties it to the volume fields above.
  /// </summary>
  public int VolumeMultiple {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_VolumeMultiple_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Price fields are doubles, so arithmetic on them, for example checking that a price is a
  /// multiple of this tick, happens in binary floating point.
  /// </summary>
  public double PriceTick {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_PriceTick_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_PriceTick_get(swigCPtr);
    } 
  }

  public string OpenDate {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_OpenDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_OpenDate_get(swigCPtr);
    } 
  }

  public double ParValue {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_ParValue_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_ParValue_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The only 64-bit integer field in the record; a caller copying it into an int can lose its high
  /// bits.
  /// </summary>
  public long SecurityStatus {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_SecurityStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_SecurityStatus_get(swigCPtr);
    } 
  }

  public double BondInterest {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_BondInterest_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_BondInterest_get(swigCPtr);
    } 
  }

  public double ConversionRate {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_ConversionRate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_ConversionRate_get(swigCPtr);
    } 
  }

  public double TotalEquity {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_TotalEquity_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_TotalEquity_get(swigCPtr);
    } 
  }

  public double CirculationEquity {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_CirculationEquity_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_CirculationEquity_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Exposed as an int rather than a bool, so callers test it numerically, for example against
  /// zero.
  /// </summary>
  public int bPriceLimit {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_bPriceLimit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_bPriceLimit_get(swigCPtr);
    } 
  }

  public double PreClosePrice {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_PreClosePrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Holds whatever value was stored natively; the wrapper does not enforce any order between this
  /// price, LowerLimitPrice and PreClosePrice.
  /// </summary>
  public double UpperLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_UpperLimitPrice_get(swigCPtr);
    } 
  }

  public double LowerLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_LowerLimitPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Another flag-like field that is carried as an int.
  /// </summary>
  public int DayTrading {
    set {
      TSTPPINVOKE.CTORATstpSecurityField_DayTrading_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSecurityField_DayTrading_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Asks TSTPPINVOKE for a new native object and passes true as cMemoryOwn, so this wrapper
  /// deletes it on Dispose or finalization.
  /// </summary>
  public CTORATstpSecurityField() : this(TSTPPINVOKE.new_CTORATstpSecurityField(), true) {
  }

}

}
