/*
 * Wraps one native security record behind a HandleRef and exposes each of its fields as a C#
 * property whose getter and setter call straight into TSTPPINVOKE with that handle. An instance
 * either owns the native record, when built through the public constructor, or only borrows one
 * passed to the internal constructor, and the swigCMemOwn flag records which. Ownership decides
 * cleanup: Dispose, or the finalizer if Dispose is never called, deletes an owned record at most
 * once and then zeroes the handle, while a borrowed record is only detached. Nothing is cached on
 * the managed side, so every property access is a separate native call.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPSecurityField : IDisposable {
  /// <summary>
  /// Handle to the native record. The wrapper itself is the HandleRef owner, so the garbage
  /// collector keeps this object alive for the length of each native call made with it. It becomes
  /// a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. Dispose clears it
  /// before deleting, so a later pass cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer. Pass cMemoryOwn true only when this wrapper should delete
  /// the record on dispose; with false, the caller keeps that duty and must keep the record alive
  /// while this wrapper is used.
  /// </summary>
  internal CTORATstpSPSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPSecurityField obj) {
    // A null wrapper maps to a zero handle instead of throwing, so callers can forward an absent
    // record to native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback for wrappers that were never disposed. It runs the same cleanup with disposing set to
  /// false.
  /// </summary>
  ~CTORATstpSPSecurityField() {
    Dispose(false);
  }

  /// <summary>
  /// Entry point for deterministic cleanup, for example at the end of a using block.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // The record has already been released, so the finalizer is suppressed to skip a second
    // cleanup pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops Dispose and the finalizer, or two Dispose calls on different threads, from
    // both reaching the delete.
    lock(this) {
      // A zero handle means cleanup already happened, so repeat calls do nothing. For example, new
      // CTORATstpSPSecurityField() owns its record. The first Dispose clears the flag, deletes the
      // record and zeroes the handle. A second Dispose stops at this check.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even a re-entrant pass finds nothing
          // left to free.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPSecurityField(swigCPtr);
        }
        // The handle is reset even when the record was not owned, so a borrowed wrapper stops
        // pointing at memory it never controlled. Property calls after this pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property below reads or writes the native field on each access. The setter forwards the
  /// value without range or format checks, and the getter keeps no managed copy, so two reads can
  /// return different values if the native record changed in between.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_SecurityID_get(swigCPtr);
    } 
  }

  public string ExchSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_ExchSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_ExchSecurityID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_SecurityName_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityName {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_UnderlyingSecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_UnderlyingSecurityName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Plain int passthrough. Zero or negative values are forwarded unchanged.
  /// </summary>
  public int UnderlyingMultiple {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_UnderlyingMultiple_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_UnderlyingMultiple_get(swigCPtr);
    } 
  }

  public char StrikeMode {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_StrikeMode_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_StrikeMode_get(swigCPtr);
    } 
  }

  public char OptionsType {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_OptionsType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_OptionsType_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MarketID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_ProductID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_SecurityType_get(swigCPtr);
    } 
  }

  public char OrderUnit {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_OrderUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_OrderUnit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The trading units are also unchecked here, so a zero unit is stored as given.
  /// </summary>
  public int BuyTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_BuyTradingUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_BuyTradingUnit_get(swigCPtr);
    } 
  }

  public int SellTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_SellTradingUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_SellTradingUnit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This wrapper does not enforce that a Min volume stays at or below its Max counterpart, here or
  /// for the limit and quote volumes further down. Any int is forwarded, including zero and
  /// negatives.
  /// </summary>
  public int MaxMarketOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MaxMarketOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MaxMarketOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MinMarketOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MinMarketOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MinMarketOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MaxLimitOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MaxLimitOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MaxLimitOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MinLimitOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MinLimitOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MinLimitOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MaxMarketOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MaxMarketOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MaxMarketOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MinMarketOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MinMarketOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MinMarketOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MaxLimitOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MaxLimitOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MaxLimitOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MinLimitOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MinLimitOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MinLimitOrderSellVolume_get(swigCPtr);
    } 
  }

  public int VolumeMultiple {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_VolumeMultiple_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Double values are forwarded unchanged, with no rounding or validation on the managed side.
  /// </summary>
  public double PriceTick {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_PriceTick_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_PriceTick_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character codes like this one are passed as C# char. The wrapper does not restrict
  /// which characters are accepted.
  /// </summary>
  public char PositionType {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_PositionType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_PositionType_get(swigCPtr);
    } 
  }

  public int SecurityStatus {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_SecurityStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_SecurityStatus_get(swigCPtr);
    } 
  }

  public double StrikePrice {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_StrikePrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_StrikePrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The date fields are plain strings. Nothing in the wrapper parses them or checks their format,
  /// so an empty or malformed string is passed through as is.
  /// </summary>
  public string FirstDate {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_FirstDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_FirstDate_get(swigCPtr);
    } 
  }

  public string LastDate {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_LastDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_LastDate_get(swigCPtr);
    } 
  }

  public string StrikeDate {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_StrikeDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_StrikeDate_get(swigCPtr);
    } 
  }

  public string ExpireDate {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_ExpireDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_ExpireDate_get(swigCPtr);
    } 
  }

  public string DelivDate {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_DelivDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_DelivDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Exposed as an int rather than a bool, so callers test its numeric value.
  /// </summary>
  public int IsUpDownLimit {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_IsUpDownLimit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_IsUpDownLimit_get(swigCPtr);
    } 
  }

  public double MarginUnit {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MarginUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MarginUnit_get(swigCPtr);
    } 
  }

  public double PreSettlementPrice {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_PreSettlementPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_PreSettlementPrice_get(swigCPtr);
    } 
  }

  public double PreClosePrice {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_PreClosePrice_get(swigCPtr);
    } 
  }

  public double UnderlyingPreClosePrice {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_UnderlyingPreClosePrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_UnderlyingPreClosePrice_get(swigCPtr);
    } 
  }

  public int PreOpenInterest {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_PreOpenInterest_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_PreOpenInterest_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Quote order volumes follow the same unchecked Min and Max pattern as the market and limit
  /// volumes above.
  /// </summary>
  public int MaxQuoteOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MaxQuoteOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MaxQuoteOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MinQuoteOrderBuyVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MinQuoteOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MinQuoteOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MaxQuoteOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MaxQuoteOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MaxQuoteOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MinQuoteOrderSellVolume {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_MinQuoteOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_MinQuoteOrderSellVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// As with the volume limits, nothing here keeps LowerLimitPrice at or below UpperLimitPrice.
  /// Both are forwarded unchanged.
  /// </summary>
  public double UpperLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_UpperLimitPrice_get(swigCPtr);
    } 
  }

  public double LowerLimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSPSecurityField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSecurityField_LowerLimitPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record through TSTPPINVOKE and chains to the internal constructor
  /// with ownership set to true. This instance must therefore be disposed, or left to the
  /// finalizer, to free that record.
  /// </summary>
  public CTORATstpSPSecurityField() : this(TSTPPINVOKE.new_CTORATstpSPSecurityField(), true) {
  }

}

}
