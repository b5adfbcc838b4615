/*
 * Exposes a natively held position record as C# properties, with each getter and setter forwarding
 * to a matching pelbelixPINVOKE function along with the stored handle, so the managed object holds
 * no field values itself. The pointer in swigCPtr and the ownership flag swigCMemOwn together
 * govern cleanup: Dispose, the finalizer and swigRelease all go through the locked Dispose(bool),
 * which calls pelbelixPINVOKE.delete_CQCVDCreditPositionField only while the flag is set. The
 * public constructor creates and owns a new record; the internal one wraps a pointer obtained
 * elsewhere, under whatever ownership it is given. After disposal or release the handle is
 * IntPtr.Zero, and property calls still pass it along.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditPositionField : IDisposable {
  /// <summary>
  /// Holds the native pointer; wrapping it in a HandleRef with this object as the wrapper keeps the
  /// object alive across each pelbelixPINVOKE call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only while this is true does Dispose(bool) call the native delete. It is protected, so a
  /// subclass can read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer: with cMemoryOwn false the record is never deleted through this
  /// wrapper, and with true it is deleted on Dispose or finalization.
  /// </summary>
  internal CQCVDCreditPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle without touching ownership and maps a null wrapper to a zero handle; if
  /// this wrapper owns the record, it still frees it later.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the record to the caller. Example: a wrapper made by the public constructor (flag
  /// true) returns its pointer, its own handle becomes zero and no delete runs. A wrapper made with
  /// cMemoryOwn false throws ApplicationException instead, and null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditPositionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed; because Dispose calls
  /// GC.SuppressFinalize, this does not run after an explicit Dispose or swigRelease.
  /// </summary>
  ~CQCVDCreditPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises Dispose with the finalizer and with other Dispose calls,
    // so the zero-handle check and the delete cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so even if the delete call throws, a later Dispose sees the
          // flag false, skips the delete and only zeroes the handle.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditPositionField(swigCPtr);
        }
        // A zero handle marks the wrapper as finished, and the outer check then skips all later
        // calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property is a thin pass-through: the setter hands value and swigCPtr to pelbelixPINVOKE,
  /// and the getter returns the pelbelixPINVOKE result directly, with nothing stored in this
  /// object.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char is passed on as is; this class enforces no set of allowed codes.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Counts are plain int values; this class checks neither their sign nor any consistency between
  /// related fields such as HistoryPos and HistoryPosFrozen.
  /// </summary>
  public int HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_HistoryPos_get(swigCPtr);
    } 
  }

  public int HistoryPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_HistoryPosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_HistoryPosFrozen_get(swigCPtr);
    } 
  }

  public int TodayBSPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_TodayBSPos_get(swigCPtr);
    } 
  }

  public int TodayBSPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_TodayBSPosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_TodayBSPosFrozen_get(swigCPtr);
    } 
  }

  public int TodayPRPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_TodayPRPos_get(swigCPtr);
    } 
  }

  public int TodayPRPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_TodayPRPosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_TodayPRPosFrozen_get(swigCPtr);
    } 
  }

  public int TodaySMPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_TodaySMPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_TodaySMPos_get(swigCPtr);
    } 
  }

  public int TodaySMPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_TodaySMPosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_TodaySMPosFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Doubles pass through unrounded; no precision or range handling happens in this class.
  /// </summary>
  public double HistoryPosPrice {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_HistoryPosPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_HistoryPosPrice_get(swigCPtr);
    } 
  }

  public double TotalPosCost {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_TotalPosCost_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_TotalPosCost_get(swigCPtr);
    } 
  }

  public double OpenPosCost {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_OpenPosCost_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_OpenPosCost_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Reading related values such as PrePosition, AvailablePosition and CurrentPosition takes one
  /// pelbelixPINVOKE call each, so together they are separate reads, not a single snapshot.
  /// </summary>
  public int PrePosition {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_PrePosition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_PrePosition_get(swigCPtr);
    } 
  }

  public int AvailablePosition {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_AvailablePosition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_AvailablePosition_get(swigCPtr);
    } 
  }

  public int CurrentPosition {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CurrentPosition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CurrentPosition_get(swigCPtr);
    } 
  }

  public double CurrentProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CurrentProfit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CurrentProfit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Setting a value updates only that one field through pelbelixPINVOKE; this class recalculates
  /// no other property from it.
  /// </summary>
  public int CreditBuyPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyPos_get(swigCPtr);
    } 
  }

  public int CreditSellPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellPos_get(swigCPtr);
    } 
  }

  public int TodayCreditSellPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_TodayCreditSellPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_TodayCreditSellPos_get(swigCPtr);
    } 
  }

  public int CollateralOutPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CollateralOutPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CollateralOutPos_get(swigCPtr);
    } 
  }

  public int RepayUntradeVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_RepayUntradeVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_RepayUntradeVolume_get(swigCPtr);
    } 
  }

  public int RepayTransferUntradeVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_RepayTransferUntradeVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_RepayTransferUntradeVolume_get(swigCPtr);
    } 
  }

  public double CollateralBuyUntradeAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CollateralBuyUntradeAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CollateralBuyUntradeAmount_get(swigCPtr);
    } 
  }

  public int CollateralBuyUntradeVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CollateralBuyUntradeVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CollateralBuyUntradeVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Amount fields are doubles with the same pass-through; any combining of them, such as summing
  /// amounts, is left to the caller.
  /// </summary>
  public double CreditBuyAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyAmount_get(swigCPtr);
    } 
  }

  public double CreditBuyUntradeAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyUntradeAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyUntradeAmount_get(swigCPtr);
    } 
  }

  public double CreditBuyFrozenMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyFrozenMargin_get(swigCPtr);
    } 
  }

  public double CreditBuyInterestFee {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyInterestFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyInterestFee_get(swigCPtr);
    } 
  }

  public int CreditBuyUntradeVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyUntradeVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyUntradeVolume_get(swigCPtr);
    } 
  }

  public double CreditSellAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellAmount_get(swigCPtr);
    } 
  }

  public double CreditSellUntradeAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellUntradeAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellUntradeAmount_get(swigCPtr);
    } 
  }

  public double CreditSellFrozenMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellFrozenMargin_get(swigCPtr);
    } 
  }

  public double CreditSellInterestFee {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellInterestFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellInterestFee_get(swigCPtr);
    } 
  }

  public int CreditSellUntradeVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellUntradeVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellUntradeVolume_get(swigCPtr);
    } 
  }

  public int CollateralInPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CollateralInPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CollateralInPos_get(swigCPtr);
    } 
  }

  public double CreditBuyFrozenCirculateMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyFrozenCirculateMargin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditBuyFrozenCirculateMargin_get(swigCPtr);
    } 
  }

  public double CreditSellFrozenCirculateMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellFrozenCirculateMargin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CreditSellFrozenCirculateMargin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Read and written like the other doubles; this class gives the value no meaning of its own.
  /// </summary>
  public double Reserve1 {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_Reserve1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_Reserve1_get(swigCPtr);
    } 
  }

  public double Reserve2 {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_Reserve2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_Reserve2_get(swigCPtr);
    } 
  }

  public double CloseProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_CloseProfit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_CloseProfit_get(swigCPtr);
    } 
  }

  public int TodayTotalOpenVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_TodayTotalOpenVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_TodayTotalOpenVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A null string is forwarded to the setter unchanged, and no length limit is applied here.
  /// </summary>
  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_SecurityName_get(swigCPtr);
    } 
  }

  public double LastPrice {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_LastPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_LastPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like every other accessor, this passes swigCPtr even after Dispose, when the handle is
  /// IntPtr.Zero.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new record through pelbelixPINVOKE and marks it as owned, so it is deleted once, by
  /// Dispose or, if Dispose never runs, by the finalizer.
  /// </summary>
  public CQCVDCreditPositionField() : this(pelbelixPINVOKE.new_CQCVDCreditPositionField(), true) {
  }

}

}
