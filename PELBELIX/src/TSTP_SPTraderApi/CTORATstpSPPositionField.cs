/*
 * Lets managed code read and write one native record of identifier, code-character, count and
 * amount fields for a single security's holding. swigCPtr holds the native address and swigCMemOwn
 * says whether this wrapper frees it; each property forwards to a TSTPPINVOKE getter or setter
 * with that pointer, so the native record is the only copy of the data. The public constructor
 * allocates and owns a new record, and the internal constructor wraps one whose lifetime may
 * belong elsewhere. Dispose or the finalizer deletes an owned record once, then zeroes the pointer
 * so later calls find nothing to free.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPPositionField : IDisposable {
  /// <summary>
  /// Because the HandleRef names this wrapper as its wrapper object, the wrapper cannot be
  /// collected while a platform-invoke call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: only when true does Dispose delete the native record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes the pointer as given without copying the record behind it; a wrapper built with false
  /// only views memory that something else must free.
  /// </summary>
  internal CTORATstpSPPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this record is handed to a native call; null maps to a zero handle rather than
  /// failing on the dereference.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A safety net for wrappers never disposed, so an owned native record is still deleted when the
  /// wrapper is collected.
  /// </summary>
  ~CTORATstpSPPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once Dispose(true) has run there is nothing for the finalizer to do, so the object is
    // removed from finalization.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the instance so concurrent Dispose calls cannot both pass the handle check and
    // delete twice.
    lock(this) {
      // Skips all work when the handle is already zero, making Dispose idempotent.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is given up before calling delete so a repeated call cannot reach delete
          // again for this record.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPPositionField(swigCPtr);
        }
        // Reset for owning and non-owning wrappers alike, so the wrapper stops referring to the
        // record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, this reads straight from and writes straight to the native record
  /// on each access, with no cached copy or validation here.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MarketID, ExchangeID, PosiDirection and HedgeFlag are single code characters stored and
  /// returned unchanged; their allowed values are set outside this class.
  /// </summary>
  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public char PosiDirection {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_PosiDirection_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_HedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The count fields such as HistoryPos, TodayPos and their frozen counterparts are 32-bit ints;
  /// this class neither checks them for negative values nor relates one to another.
  /// </summary>
  public int HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_HistoryPos_get(swigCPtr);
    } 
  }

  public int HistoryPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_HistoryPosFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_HistoryPosFrozen_get(swigCPtr);
    } 
  }

  public int TodayPos {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_TodayPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_TodayPos_get(swigCPtr);
    } 
  }

  public int TodayPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_TodayPosFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_TodayPosFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TotalPosCost is a double among the int count fields, so callers must not assume every position
  /// figure is a whole number.
  /// </summary>
  public double TotalPosCost {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_TotalPosCost_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_TotalPosCost_get(swigCPtr);
    } 
  }

  /// <summary>
  /// LongFrozen and ShortFrozen are int counts, while LongFrozenAmount and ShortFrozenAmount just
  /// below carry double amounts.
  /// </summary>
  public int LongFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_LongFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_LongFrozen_get(swigCPtr);
    } 
  }

  public int ShortFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_ShortFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_ShortFrozen_get(swigCPtr);
    } 
  }

  public double LongFrozenAmount {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_LongFrozenAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_LongFrozenAmount_get(swigCPtr);
    } 
  }

  public double ShortFrozenAmount {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_ShortFrozenAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_ShortFrozenAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OpenVolume and CloseVolume are ints and OpenAmount and CloseAmount are doubles; this class
  /// does not derive either pair from the other.
  /// </summary>
  public int OpenVolume {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_OpenVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_OpenVolume_get(swigCPtr);
    } 
  }

  public int CloseVolume {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_CloseVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_CloseVolume_get(swigCPtr);
    } 
  }

  public double OpenAmount {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_OpenAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_OpenAmount_get(swigCPtr);
    } 
  }

  public double CloseAmount {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_CloseAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_CloseAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The margin, frozen cash, commission and cash-in fields are separate doubles; this class
  /// computes no totals from them and keeps no sums consistent.
  /// </summary>
  public double Margin {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_Margin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_Margin_get(swigCPtr);
    } 
  }

  public double FrozenMargin {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_FrozenMargin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_FrozenMargin_get(swigCPtr);
    } 
  }

  public double FrozenCash {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_FrozenCash_get(swigCPtr);
    } 
  }

  public double FrozenCommission {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_FrozenCommission_get(swigCPtr);
    } 
  }

  public double CashIn {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_CashIn_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_CashIn_get(swigCPtr);
    } 
  }

  public double Commission {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_Commission_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_Commission_get(swigCPtr);
    } 
  }

  /// <summary>
  /// StrikeFrozen is an int count paired with the double StrikeFrozenAmount that follows.
  /// </summary>
  public int StrikeFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_StrikeFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_StrikeFrozen_get(swigCPtr);
    } 
  }

  public double StrikeFrozenAmount {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_StrikeFrozenAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_StrikeFrozenAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PrePosition is read and written as an int, independent of HistoryPos and TodayPos in this
  /// class.
  /// </summary>
  public int PrePosition {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_PrePosition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_PrePosition_get(swigCPtr);
    } 
  }

  public double LastPrice {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_LastPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_LastPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The four combination position counts and two combination frozen counts that follow are all
  /// ints forwarded one by one to their own native accessors.
  /// </summary>
  public int HistoryCombPos {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_HistoryCombPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_HistoryCombPos_get(swigCPtr);
    } 
  }

  public int TodayCombPos {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_TodayCombPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_TodayCombPos_get(swigCPtr);
    } 
  }

  public int HistoryCombPosSplitFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_HistoryCombPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_HistoryCombPosSplitFrozen_get(swigCPtr);
    } 
  }

  public int TodayCombPosSplitFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_TodayCombPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_TodayCombPosSplitFrozen_get(swigCPtr);
    } 
  }

  public int HistoryPosCombFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_HistoryPosCombFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_HistoryPosCombFrozen_get(swigCPtr);
    } 
  }

  public int TodayPosCombFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_TodayPosCombFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_TodayPosCombFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The cost and profit fields from here are doubles; a negative value passes through unchanged.
  /// </summary>
  public double OpenPosCost {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_OpenPosCost_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_OpenPosCost_get(swigCPtr);
    } 
  }

  public double PreCloseProfit {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_PreCloseProfit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_PreCloseProfit_get(swigCPtr);
    } 
  }

  public double TodayCloseProfit {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_TodayCloseProfit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_TodayCloseProfit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// UnderlyingMultiple is an int; no zero check is made here, so any arithmetic that divides by it
  /// must guard for zero itself.
  /// </summary>
  public int UnderlyingMultiple {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_UnderlyingMultiple_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_UnderlyingMultiple_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BuyQuotaUsed is a double, unlike the int counts near it.
  /// </summary>
  public double BuyQuotaUsed {
    set {
      TSTPPINVOKE.CTORATstpSPPositionField_BuyQuotaUsed_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionField_BuyQuotaUsed_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks this wrapper as its owner, so Dispose or finalization
  /// deletes it.
  /// </summary>
  public CTORATstpSPPositionField() : this(TSTPPINVOKE.new_CTORATstpSPPositionField(), true) {
  }

}

}
