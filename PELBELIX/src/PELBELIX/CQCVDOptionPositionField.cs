/*
 * Exposes one native option position record to managed code. It covers identifiers, history and
 * today position counts, frozen quantities, combination positions, costs, profits and margin
 * figures. The object keeps only a native pointer and an ownership flag, and each property
 * forwards its get or set to a pelbelixPINVOKE function named after the class and field, passing
 * that pointer. The public constructor allocates and owns a new native record, while the internal
 * constructor adopts an existing pointer. Release goes through Dispose(bool), reached from
 * Dispose, the finalizer or swigRelease, which frees an owned record once and then leaves a zero
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDOptionPositionField : IDisposable {
  /// <summary>
  /// The native address tied to this wrapper. HandleRef keeps the wrapper from being collected
  /// while a native call that received it is still running. It is replaced by a zero handle once
  /// the object is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record. It is protected so derived types can read
  /// it, and it is cleared on release so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer obtained elsewhere. With cMemoryOwn false this object never deletes
  /// it, so the real owner decides when the record is freed.
  /// </summary>
  internal CQCVDOptionPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionPositionField obj) {
    // Lets native calls accept a null wrapper, which becomes a zero handle instead of raising a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership away from this wrapper. A non-owning wrapper throws, and a null argument
  /// yields a zero handle. For an owned wrapper at address B, the flag is cleared, Dispose then
  /// skips the delete and zeroes the handle, and the saved handle to B is returned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionPositionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDOptionPositionField() {
    // The finalizer path, reached only for objects never disposed explicitly. It frees the record
    // if this object still owns it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running later on an already released object.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both seeing the owned flag set
    // and deleting twice.
    lock(this) {
      // A zero handle means release already happened, so a second Dispose does nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared ahead of the delete, so no later check finds this record still owned.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionPositionField(swigCPtr);
        }
        // Zeroed for owned and borrowed records alike, so the wrapper no longer refers to that
        // native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings cross the native boundary on every get and set. A read returns what the native record
  /// holds at that moment.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MarketID, ExchangeID, PosiDirection and HedgeFlag are single char codes stored exactly as
  /// given. This class defines no constants for their values.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public char PosiDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_PosiDirection_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_HedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Quantity fields are ints. History and today positions and their frozen parts are kept as
  /// separate native fields, and the wrapper does not add or reconcile them.
  /// </summary>
  public int HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_HistoryPos_get(swigCPtr);
    } 
  }

  public int HistoryPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_HistoryPosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_HistoryPosFrozen_get(swigCPtr);
    } 
  }

  public int TodayPos {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_TodayPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_TodayPos_get(swigCPtr);
    } 
  }

  public int TodayPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_TodayPosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_TodayPosFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Cost, amount and profit fields are doubles passed through without rounding.
  /// </summary>
  public double TotalPosCost {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_TotalPosCost_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_TotalPosCost_get(swigCPtr);
    } 
  }

  /// <summary>
  /// LongFrozen and ShortFrozen are counts, paired with the LongFrozenAmount and ShortFrozenAmount
  /// doubles below. Setting one does not change its partner in this wrapper.
  /// </summary>
  public int LongFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_LongFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_LongFrozen_get(swigCPtr);
    } 
  }

  public int ShortFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_ShortFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_ShortFrozen_get(swigCPtr);
    } 
  }

  public double LongFrozenAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_LongFrozenAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_LongFrozenAmount_get(swigCPtr);
    } 
  }

  public double ShortFrozenAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_ShortFrozenAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_ShortFrozenAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Open and close volumes are ints and their amounts are doubles. Each one is read and written
  /// independently.
  /// </summary>
  public int OpenVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_OpenVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_OpenVolume_get(swigCPtr);
    } 
  }

  public int CloseVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_CloseVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_CloseVolume_get(swigCPtr);
    } 
  }

  public double OpenAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_OpenAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_OpenAmount_get(swigCPtr);
    } 
  }

  public double CloseAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_CloseAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_CloseAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Margin, frozen margin, frozen cash and commission each map to their own native field, and no
  /// total is derived here.
  /// </summary>
  public double Margin {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_Margin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_Margin_get(swigCPtr);
    } 
  }

  public double FrozenMargin {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_FrozenMargin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_FrozenMargin_get(swigCPtr);
    } 
  }

  public double FrozenCash {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_FrozenCash_get(swigCPtr);
    } 
  }

  public double FrozenCommission {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_FrozenCommission_get(swigCPtr);
    } 
  }

  public double CashIn {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_CashIn_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_CashIn_get(swigCPtr);
    } 
  }

  public double Commission {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_Commission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_Commission_get(swigCPtr);
    } 
  }

  /// <summary>
  /// StrikeFrozen is a count and StrikeFrozenAmount the matching double. The two are set
  /// separately.
  /// </summary>
  public int StrikeFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_StrikeFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_StrikeFrozen_get(swigCPtr);
    } 
  }

  public double StrikeFrozenAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_StrikeFrozenAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_StrikeFrozenAmount_get(swigCPtr);
    } 
  }

  public int PrePosition {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_PrePosition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_PrePosition_get(swigCPtr);
    } 
  }

  public double LastPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_LastPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_LastPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The history and today combination position counts, and the split-frozen and comb-frozen counts
  /// after them, are independent ints with no cross-checks in this wrapper.
  /// </summary>
  public int HistoryCombPos {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_HistoryCombPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_HistoryCombPos_get(swigCPtr);
    } 
  }

  public int TodayCombPos {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_TodayCombPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_TodayCombPos_get(swigCPtr);
    } 
  }

  public int HistoryCombPosSplitFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_HistoryCombPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_HistoryCombPosSplitFrozen_get(swigCPtr);
    } 
  }

  public int TodayCombPosSplitFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_TodayCombPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_TodayCombPosSplitFrozen_get(swigCPtr);
    } 
  }

  public int HistoryPosCombFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_HistoryPosCombFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_HistoryPosCombFrozen_get(swigCPtr);
    } 
  }

  public int TodayPosCombFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_TodayPosCombFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_TodayPosCombFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The profit and cost figures from here on are plain doubles. Any derivation from prices or
  /// volumes happens outside this class.
  /// </summary>
  public double OpenPosCost {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_OpenPosCost_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_OpenPosCost_get(swigCPtr);
    } 
  }

  public double PreCloseProfit {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_PreCloseProfit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_PreCloseProfit_get(swigCPtr);
    } 
  }

  public double TodayCloseProfit {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_TodayCloseProfit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_TodayCloseProfit_get(swigCPtr);
    } 
  }

  public double BuyQuotaUsed {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_BuyQuotaUsed_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_BuyQuotaUsed_get(swigCPtr);
    } 
  }

  public double TodayProfit {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_TodayProfit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_TodayProfit_get(swigCPtr);
    } 
  }

  public int PreCombPosition {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_PreCombPosition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_PreCombPosition_get(swigCPtr);
    } 
  }

  public double HistoryPosPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_HistoryPosPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_HistoryPosPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Name strings are marshalled like the ID strings, and the wrapper imposes no length limit of
  /// its own.
  /// </summary>
  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_SecurityName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like every property, this one passes whatever handle is current, including the zero handle
  /// left after Dispose.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native position record and owns it. Dispose frees it, or the finalizer deletes it
  /// later if Dispose is never called.
  /// </summary>
  public CQCVDOptionPositionField() : this(pelbelixPINVOKE.new_CQCVDOptionPositionField(), true) {
  }

}
}
