namespace TSTP_CreditTraderApi

{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of one native holding record. The wrapper holds only a pointer and an ownership
/// flag. Every property reads or writes the native structure directly, so nothing is cached and a
/// value set here is exactly what the native side sees.
/// </summary>
public class CTORATstpPositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper deletes the native structure when disposed or
  /// finalized. With false, the memory stays owned elsewhere and disposing only detaches the
  /// wrapper.
  /// </summary>
  internal CTORATstpPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the wrapper to the pointer, so the garbage collector cannot finalize the
    // wrapper, and free the structure, while a native call using this handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the native call receives a null pointer instead of
  /// this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native structure to the caller. It throws if this wrapper never owned
  /// the memory, because then two parties would believe they may delete it. The flag is cleared
  /// before Dispose, so Dispose only zeroes the handle and does not delete. The returned copy still
  /// holds the live address, and the wrapper must not be used afterwards.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPositionField obj) {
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

  /// <summary>
  /// Fallback for wrappers that were never disposed. It deletes the native structure only if this
  /// wrapper still owns it.
  /// </summary>
  ~CTORATstpPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Runs only after the native memory has been handled. If Dispose(true) throws, finalization
    // stays registered, and the cleared flag keeps the finalizer from deleting a second time.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same wrapper, so the check and the delete happen
    // as one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a repeated or racing call never deletes the same
          // structure twice.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPositionField(swigCPtr);
        }
        // Zeroed even for memory this wrapper does not own, so it stops pointing at a structure it
        // no longer controls. Any later property access passes a zero handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor below is a separate native call on every use. No range checks or conversions are
  /// done in managed code.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_ExchangeID_get(swigCPtr);
    } 
  }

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

  public int HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_HistoryPos_get(swigCPtr);
    } 
  }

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

  public double CloseProfit {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CloseProfit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CloseProfit_get(swigCPtr);
    } 
  }

  public int TodayTotalOpenVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionField_TodayTotalOpenVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_TodayTotalOpenVolume_get(swigCPtr);
    } 
  }

  public int RationVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionField_RationVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_RationVolume_get(swigCPtr);
    } 
  }

  public double RationAmount {
    set {
      TSTPPINVOKE.CTORATstpPositionField_RationAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_RationAmount_get(swigCPtr);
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

  public double CreditBuyMargin {
    set {
      TSTPPINVOKE.CTORATstpPositionField_CreditBuyMargin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionField_CreditBuyMargin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Acts on the native structure in place. The wrapper has no managed state to reset, and
  /// ownership is unchanged.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpPositionField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a fresh native structure and takes ownership, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public CTORATstpPositionField() : this(TSTPPINVOKE.new_CTORATstpPositionField(), true) {
  }

}

}
