/*
 * Wraps one native position record in a managed object whose properties each read or write that
 * record through TSTPPINVOKE, using the pointer held in swigCPtr. The public constructor allocates
 * a new native record and owns it. The internal constructor wraps an existing pointer, and the
 * caller chooses whether the wrapper owns it. getCPtr and swigRelease pass the pointer to other
 * wrapper code, and swigRelease also gives up ownership. Dispose, called directly or from the
 * finalizer, deletes the native record only while this object owns it, then zeroes the pointer
 * that every accessor passes, so reads and writes belong before disposal.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpPositionField : IDisposable {
  /// <summary>
  /// The native pointer, with this object as the HandleRef wrapper so the object stays reachable
  /// for the length of each native call that receives it. It becomes IntPtr.Zero after Dispose or
  /// swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record. Both Dispose and
  /// swigRelease clear it, so the delete runs at most once per object. It is protected, so a
  /// subclass can read it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. With cMemoryOwn false, as for a record the native side
  /// keeps, Dispose forgets the pointer without deleting it.
  /// </summary>
  internal CTORATstpPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for a native call without touching ownership. A null wrapper yields a zero
  /// handle, so callers can pass null through as a null native pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record out of this wrapper. The flag is cleared first, so the
  /// Dispose that follows only zeroes swigCPtr, and the returned HandleRef still carries the old
  /// pointer for its new owner. It throws ApplicationException when this wrapper never owned the
  /// memory, and a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPositionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose runs, because Dispose overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees an owned native record when the garbage collector finalizes a wrapper that was never
  /// disposed.
  /// </summary>
  ~CTORATstpPositionField() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release. Suppressing finalization afterwards stops the finalizer from running a
  /// second Dispose.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls on the same object. The zero check, the ownership flag and
    // the delete are therefore seen together, and the native record is deleted at most once.
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeated Dispose calls
      // do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPositionField(swigCPtr);
        }
        // Zeroed whether or not this object owned the record. Example: a wrapper built with
        // cMemoryOwn false skips the delete and comes straight here, so the borrowed pointer is
        // dropped but never freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, the setter and getter call straight into TSTPPINVOKE with swigCPtr.
  /// Nothing is cached here, so each read returns what the native record holds at that moment.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String fields cross to and from the native record on each access. No length or format check
  /// happens in this wrapper.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TradingDay is held as a string, not a date type, and is neither parsed nor validated here.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TradingDay_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpPositionField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_SecurityName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Position counts are plain int fields with no range check in this wrapper, so a negative value
  /// passes straight through to the native record.
  /// </summary>
  public int HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_HistoryPos_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each frozen count is its own native field. Setting HistoryPos leaves HistoryPosFrozen and
  /// every other field unchanged.
  /// </summary>
  public int HistoryPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpPositionField_HistoryPosFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_HistoryPosFrozen_get(swigCPtr);
    } 
  }

  public int TodayBSPos {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayBSPos_get(swigCPtr);
    } 
  }

  public int TodayBSPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayBSPosFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayBSPosFrozen_get(swigCPtr);
    } 
  }

  public int TodayPRPos {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayPRPos_get(swigCPtr);
    } 
  }

  public int TodayPRPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayPRPosFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayPRPosFrozen_get(swigCPtr);
    } 
  }

  public int TodaySMPos {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodaySMPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodaySMPos_get(swigCPtr);
    } 
  }

  public int TodaySMPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodaySMPosFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodaySMPosFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Prices and amounts are doubles written exactly as given, including NaN or infinity, with no
  /// rounding here.
  /// </summary>
  public double HistoryPosPrice {
    set {
      TSTPPINVOKE.CTORATstpPositionField_HistoryPosPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_HistoryPosPrice_get(swigCPtr);
    } 
  }

  public double TotalPosCost {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TotalPosCost_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TotalPosCost_get(swigCPtr);
    } 
  }

  public int PrePosition {
    set {
      TSTPPINVOKE.CTORATstpPositionField_PrePosition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_PrePosition_get(swigCPtr);
    } 
  }

  /// <summary>
  /// AvailablePosition is returned as stored. It is not computed here from CurrentPosition,
  /// PrePosition or the frozen counts.
  /// </summary>
  public int AvailablePosition {
    set {
      TSTPPINVOKE.CTORATstpPositionField_AvailablePosition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_AvailablePosition_get(swigCPtr);
    } 
  }

  public int CurrentPosition {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CurrentPosition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CurrentPosition_get(swigCPtr);
    } 
  }

  public double OpenPosCost {
    set {
      TSTPPINVOKE.CTORATstpPositionField_OpenPosCost_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_OpenPosCost_get(swigCPtr);
    } 
  }

  public int CreditBuyPos {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditBuyPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditBuyPos_get(swigCPtr);
    } 
  }

  public int CreditSellPos {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditSellPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditSellPos_get(swigCPtr);
    } 
  }

  public int TodayCreditSellPos {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayCreditSellPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayCreditSellPos_get(swigCPtr);
    } 
  }

  public int CollateralOutPos {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CollateralOutPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CollateralOutPos_get(swigCPtr);
    } 
  }

  public int RepayUntradeVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionField_RepayUntradeVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_RepayUntradeVolume_get(swigCPtr);
    } 
  }

  public int RepayTransferUntradeVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionField_RepayTransferUntradeVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_RepayTransferUntradeVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The untraded amount and the untraded volume for collateral buys are separate fields. This
  /// wrapper keeps no consistency between them.
  /// </summary>
  public double CollateralBuyUntradeAmount {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CollateralBuyUntradeAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CollateralBuyUntradeAmount_get(swigCPtr);
    } 
  }

  public int CollateralBuyUntradeVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CollateralBuyUntradeVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CollateralBuyUntradeVolume_get(swigCPtr);
    } 
  }

  public double CreditBuyAmount {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditBuyAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditBuyAmount_get(swigCPtr);
    } 
  }

  public double CreditBuyUntradeAmount {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditBuyUntradeAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditBuyUntradeAmount_get(swigCPtr);
    } 
  }

  public double CreditBuyFrozenMargin {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditBuyFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditBuyFrozenMargin_get(swigCPtr);
    } 
  }

  public double CreditBuyInterestFee {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditBuyInterestFee_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditBuyInterestFee_get(swigCPtr);
    } 
  }

  public int CreditBuyUntradeVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditBuyUntradeVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditBuyUntradeVolume_get(swigCPtr);
    } 
  }

  public double CreditSellAmount {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditSellAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditSellAmount_get(swigCPtr);
    } 
  }

  public double CreditSellUntradeAmount {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditSellUntradeAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditSellUntradeAmount_get(swigCPtr);
    } 
  }

  public double CreditSellFrozenMargin {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditSellFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditSellFrozenMargin_get(swigCPtr);
    } 
  }

  public double CreditSellInterestFee {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditSellInterestFee_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditSellInterestFee_get(swigCPtr);
    } 
  }

  public int CreditSellUntradeVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditSellUntradeVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditSellUntradeVolume_get(swigCPtr);
    } 
  }

  public int CollateralInPos {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CollateralInPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CollateralInPos_get(swigCPtr);
    } 
  }

  public double CreditBuyFrozenCirculateMargin {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditBuyFrozenCirculateMargin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditBuyFrozenCirculateMargin_get(swigCPtr);
    } 
  }

  public double CreditSellFrozenCirculateMargin {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditSellFrozenCirculateMargin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditSellFrozenCirculateMargin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CloseProfit is read and written as one stored double, and its sign is not checked.
  /// </summary>
  public double CloseProfit {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CloseProfit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CloseProfit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TodayTotalOpenVolume and TodayTotalCloseVolume are independent fields, and no net volume is
  /// derived from them here.
  /// </summary>
  public int TodayTotalOpenVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayTotalOpenVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayTotalOpenVolume_get(swigCPtr);
    } 
  }

  public double TodayCommission {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayCommission_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayCommission_get(swigCPtr);
    } 
  }

  public double TodayTotalBuyAmount {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayTotalBuyAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayTotalBuyAmount_get(swigCPtr);
    } 
  }

  public double TodayTotalSellAmount {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayTotalSellAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayTotalSellAmount_get(swigCPtr);
    } 
  }

  public int PreFrozen {
    set {
      TSTPPINVOKE.CTORATstpPositionField_PreFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_PreFrozen_get(swigCPtr);
    } 
  }

  public int TodayTotalCloseVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayTotalCloseVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayTotalCloseVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record through TSTPPINVOKE and passes true, so this wrapper owns it and
  /// Dispose or the finalizer deletes it. The native side supplies the initial field values.
  /// </summary>
  public CTORATstpPositionField() : this(TSTPPINVOKE.new_CTORATstpPositionField(), true) {
  }

}

}
