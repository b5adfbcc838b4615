/*
 * Exposes one unmanaged record, made up mostly of double amounts, as a managed object whose
 * properties forward each read and write to pelbelixPINVOKE, so the values live only in that
 * record. swigCPtr points at the record and swigCMemOwn decides whether this object deletes it.
 * The public constructor creates and owns a record, while the internal one adopts a pointer with
 * the ownership it is given. Nothing here derives one value from another: each property stores and
 * returns its own field, so related totals agree only if the record itself keeps them in line.
 * After Dispose or swigRelease the handle is zero, so properties belong before those calls.
 */
using System;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditInvestorRealTimeCreditInfoField : IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef tied to this object keeps the object alive for the whole
  /// of each native call, so finalization cannot delete the record while a getter or setter is
  /// still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this object must delete the record. Dispose and swigRelease clear it before acting,
  /// which prevents a second delete of the same record from this wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Takes a pointer that already exists. Passing false leaves the record's lifetime to someone
  /// else, and this wrapper will never delete it.
  /// </summary>
  internal CQCVDCreditInvestorRealTimeCreditInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns the handle for native calls, or a zero handle for a null wrapper, so a missing object
  /// reaches native code as a zero pointer rather than as an exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditInvestorRealTimeCreditInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the record out of this wrapper. Clearing swigCMemOwn first makes the following
  /// Dispose zero the handle without deleting, and the handle saved beforehand is returned to the
  /// new owner. A wrapper that does not own its record throws here, because it has nothing to give
  /// away.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditInvestorRealTimeCreditInfoField obj) {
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
  /// Only reached when Dispose was skipped; it deletes an owned record when the wrapper is
  /// collected, at a time the caller does not control.
  /// </summary>
  ~CQCVDCreditInvestorRealTimeCreditInfoField() {
    Dispose(false);
  }

  /// <summary>
  /// Does the release immediately and tells the collector that finalization is no longer needed,
  /// because the handle is already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps simultaneous Dispose calls from both deleting. Example: an owning wrapper on
  /// pointer P clears its flag, deletes P, and stores a zero handle, and any later call finds zero
  /// and returns. A borrowed pointer is dropped without a delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditInvestorRealTimeCreditInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// String fields are read from the record on each access; since .NET strings are immutable, a
  /// string already obtained does not track later changes.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }
  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// The setter passes value unchanged, with no range or NaN check, and the getter returns the
  /// stored double, so a ratio written as 1.5 reads back as 1.5 unless the record is changed in
  /// between.
  /// </summary>
  public double CollateralRatio {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CollateralRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CollateralRatio_get(swigCPtr);
      return ret;
    } 
  }
  public double UsefulMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_UsefulMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_UsefulMargin_get(swigCPtr);
      return ret;
    } 
  }
  public double PreDeposit {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_PreDeposit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_PreDeposit_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Each amount is an independent field here: writing Deposit or Withdraw does not update
  /// UsefulMoney in this class.
  /// </summary>
  public double UsefulMoney {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_UsefulMoney_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_UsefulMoney_get(swigCPtr);
      return ret;
    } 
  }
  public double Deposit {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_Deposit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_Deposit_get(swigCPtr);
      return ret;
    } 
  }
  public double Withdraw {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_Withdraw_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_Withdraw_get(swigCPtr);
      return ret;
    } 
  }
  public double StockMarketValue {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_StockMarketValue_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_StockMarketValue_get(swigCPtr);
      return ret;
    } 
  }
  public double CollateralValue {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CollateralValue_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CollateralValue_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Debt, frozen margin and profit for the buy side are separate fields, and nothing here adds
  /// them together or checks their signs.
  /// </summary>
  public double CreditBuyDebt {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyDebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyDebt_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditBuyUntradeDebt {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyUntradeDebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyUntradeDebt_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditBuyFrozenMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditBuyProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyProfit_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditSellMoney {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellMoney_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellMoney_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// The sell-side amounts mirror the buy-side ones and are likewise stored as given, without any
  /// cross-check against CreditSellMoney.
  /// </summary>
  public double CreditSellDebt {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellDebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellDebt_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditSellUntradeDebt {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellUntradeDebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellUntradeDebt_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditSellFrozenMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditSellProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellProfit_get(swigCPtr);
      return ret;
    } 
  }
  public double InterestFee {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_InterestFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_InterestFee_get(swigCPtr);
      return ret;
    } 
  }
  public double TotalAsset {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_TotalAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_TotalAsset_get(swigCPtr);
      return ret;
    } 
  }
  public double TotalDebt {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_TotalDebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_TotalDebt_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// NetAsset is not computed from TotalAsset and TotalDebt in this class; it returns whatever the
  /// record holds, so it can differ from their difference if the record was filled that way.
  /// </summary>
  public double NetAsset {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_NetAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_NetAsset_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditBuyMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyMargin_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditSellMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellMargin_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditConvertBuyProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditConvertBuyProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditConvertBuyProfit_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditConvertSellProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditConvertSellProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditConvertSellProfit_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// No value is cached: every get is a native call, so code that uses this in a loop can read it
  /// once into a local to avoid repeated calls.
  /// </summary>
  public double PredictCollateralRatio {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_PredictCollateralRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_PredictCollateralRatio_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// TotalCirculateAsset and RemainCirculateAsset are read and written independently, so this class
  /// does not keep the remaining value at or below the total.
  /// </summary>
  public double TotalCirculateAsset {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_TotalCirculateAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_TotalCirculateAsset_get(swigCPtr);
      return ret;
    } 
  }
  public double RemainCirculateAsset {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_RemainCirculateAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_RemainCirculateAsset_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditBuyCirculateMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyCirculateMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyCirculateMargin_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditBuyFrozenCirculateMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyFrozenCirculateMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditBuyFrozenCirculateMargin_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditSellCirculateMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellCirculateMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellCirculateMargin_get(swigCPtr);
      return ret;
    } 
  }
  public double CreditSellFrozenCirculateMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellFrozenCirculateMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_CreditSellFrozenCirculateMargin_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// UpdateTime is a string and TimeStamp an int, each in its own field; setting one leaves the
  /// other as it was.
  /// </summary>
  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }
  public int TimeStamp {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_TimeStamp_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_TimeStamp_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// All accessors use swigCPtr as it is at call time, so none of them should run after Dispose or
  /// swigRelease has replaced it with a zero handle.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorRealTimeCreditInfoField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// Creates a new record through new_CQCVDCreditInvestorRealTimeCreditInfoField and marks it owned
/// (true), so Dispose or, failing that, the finalizer deletes it.
/// </summary>
public CQCVDCreditInvestorRealTimeCreditInfoField() : this(pelbelixPINVOKE.new_CQCVDCreditInvestorRealTimeCreditInfoField(), true) {
}

}

}
