/*
 * Wraps one native credit history debt record and exposes each of its fields as a .NET property.
 * The object holds a HandleRef to the native block and a flag saying whether it owns that block.
 * The public constructor asks pelbelixPINVOKE to allocate a new block and takes ownership of it.
 * The internal constructor wraps a pointer supplied by other code, with whatever ownership the
 * caller states. Every getter and setter passes the stored handle to a matching pelbelixPINVOKE
 * call, so reads and writes act on the native block rather than on a managed copy. Dispose or the
 * finalizer frees the block only when it is owned, and swigRelease lets other code take the
 * pointer and its ownership away.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditHistoryDebtInfoField : IDisposable {
  /// <summary>
  /// Handle to the native record. The HandleRef also names this wrapper as its wrapper object,
  /// which keeps the wrapper reachable for the length of each native call it is passed to, so the
  /// finalizer cannot free the record mid-call. After Dispose it holds a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. Dispose clears it before deleting, and
  /// swigRelease clears it when ownership is handed off, so this wrapper requests deletion of a
  /// given record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating or copying anything. When cMemoryOwn is
  /// false, disposing this wrapper only drops its handle and leaves the record for its actual owner
  /// to free.
  /// </summary>
  internal CQCVDCreditHistoryDebtInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrapper code the handle to pass into native calls. A null wrapper maps to a zero
  /// handle instead of throwing, so native code receives a null pointer in that case.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditHistoryDebtInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native pointer, and the duty to delete it, to the caller. For example, with a
  /// wrapper built with cMemoryOwn true, the handle is captured first and the flag is then cleared,
  /// so the following Dispose only zeroes this wrapper's handle. The captured ptr still carries the
  /// original address. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditHistoryDebtInfoField obj) {
    if (obj != null) {
      // A wrapper that never owned its record cannot give ownership away, so it throws rather than
      // hand out a pointer that another party will also free.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose also suppresses finalization, so the released wrapper puts no further load on the
      // finalizer queue.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It releases
  /// an owned native record that would otherwise never be freed.
  /// </summary>
  ~CQCVDCreditHistoryDebtInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    // The explicit path. Calling it more than once is harmless, because the second call finds a
    // zero handle and does nothing.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose and the finalizer. The disposing argument is not consulted, because the only
  /// resource is the native record. The lock makes the zero check, the delete and the reset happen
  /// as one step for any caller locking the same object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so this wrapper never requests a second delete of the
          // same record.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditHistoryDebtInfoField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so a borrowed wrapper also stops pointing at
        // memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property in this class follows the same pattern. The setter sends value and the stored
  /// handle to the matching _set call, and the getter returns what the matching _get call reports.
  /// No managed cache is kept, so every read goes back to the native record.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorName {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_InvestorName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_InvestorName_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EntrustNo {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_EntrustNo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_EntrustNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An int with no meaning assigned in this class. No range check happens before the _set call, so
  /// interpreting the value is left to the native side and to callers.
  /// </summary>
  public int TradeType {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_TradeType_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_TradeType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the other identifiers in this record, this one is a single char rather than a string,
  /// and it crosses to native code as one character value.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volumes in this record are int and amounts are double. The wrapper converts nothing between
  /// them, so any arithmetic combining a volume with an amount or a price is the caller's job.
  /// </summary>
  public int FinancingVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_FinancingVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_FinancingVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double FinancingAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_FinancingAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_FinancingAmount_get(swigCPtr);
      return ret;
    } 
  }

  public int SecurityLoanVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityLoanVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityLoanVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double SecurityLoanAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityLoanAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityLoanAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored and read on its own. The wrapper does not derive it from, or check it against,
  /// FinancingAmount, SecurityLoanAmount or RepaymentAmount.
  /// </summary>
  public double DebtAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_DebtAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_DebtAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double RepaymentAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_RepaymentAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_RepaymentAmount_get(swigCPtr);
      return ret;
    } 
  }

  public int DebtVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_DebtVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_DebtVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int RepaySecurityVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_RepaySecurityVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_RepaySecurityVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double FinancingFee {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_FinancingFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_FinancingFee_get(swigCPtr);
      return ret;
    } 
  }

  public double SecurityLoanFee {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityLoanFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityLoanFee_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates in this record are strings, not DateTime. The wrapper does no parsing or format
  /// checking, so the getter returns whatever text the native field holds.
  /// </summary>
  public string ChangeDate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_ChangeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_ChangeDate_get(swigCPtr);
      return ret;
    } 
  }

  public double InterestBase {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_InterestBase_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_InterestBase_get(swigCPtr);
      return ret;
    } 
  }

  public double PredictInterest {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PredictInterest_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PredictInterest_get(swigCPtr);
      return ret;
    } 
  }

  public double BackInterest {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_BackInterest_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_BackInterest_get(swigCPtr);
      return ret;
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_Currency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_Currency_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returned as the raw double from the native field. No scaling or rounding is applied here, and
  /// the same holds for MarginRate and PenaltyInterestRate.
  /// </summary>
  public double InterestRate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_InterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_InterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public string ExpireDate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_ExpireDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_ExpireDate_get(swigCPtr);
      return ret;
    } 
  }

  public int RightType {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_RightType_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_RightType_get(swigCPtr);
      return ret;
    } 
  }

  public double NewMarketValue {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_NewMarketValue_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_NewMarketValue_get(swigCPtr);
      return ret;
    } 
  }

  public string CalcInterestDate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_CalcInterestDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_CalcInterestDate_get(swigCPtr);
      return ret;
    } 
  }

  public double PenaltyInterestBase {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PenaltyInterestBase_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PenaltyInterestBase_get(swigCPtr);
      return ret;
    } 
  }

  public double PenaltyPredictInterest {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PenaltyPredictInterest_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PenaltyPredictInterest_get(swigCPtr);
      return ret;
    } 
  }

  public double PenaltyBackInterest {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PenaltyBackInterest_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PenaltyBackInterest_get(swigCPtr);
      return ret;
    } 
  }

  public double SecurityLoanRemainAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityLoanRemainAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_SecurityLoanRemainAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A plain int status. This class neither validates it nor keeps it consistent with the other
  /// fields, and each field is written through its own separate native call.
  /// </summary>
  public int DebtStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_DebtStatus_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_DebtStatus_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginRate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_MarginRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_MarginRate_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginOccupied {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_MarginOccupied_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_MarginOccupied_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each volume setter writes only its own native field. Updating PresentVolume, OtherVolume or
  /// OutstandingVolume does not adjust any related volume.
  /// </summary>
  public int PresentVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PresentVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PresentVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double BonusAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_BonusAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_BonusAmount_get(swigCPtr);
      return ret;
    } 
  }

  public int OtherVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OtherVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OtherVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double OtherAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OtherAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OtherAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_TotalProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_TotalProfit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Another date held as text. Like ChangeDate and ExpireDate, it receives no validation in this
  /// wrapper.
  /// </summary>
  public string EntrustValidDate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_EntrustValidDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_EntrustValidDate_get(swigCPtr);
      return ret;
    } 
  }

  public int OutstandingVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OutstandingVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OutstandingVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double NewInterestFee {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_NewInterestFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_NewInterestFee_get(swigCPtr);
      return ret;
    } 
  }

  public double NewInterestPenalty {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_NewInterestPenalty_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_NewInterestPenalty_get(swigCPtr);
      return ret;
    } 
  }

  public double RepaymentInterest {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_RepaymentInterest_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_RepaymentInterest_get(swigCPtr);
      return ret;
    } 
  }

  public string CalcInterestEndDate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_CalcInterestEndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_CalcInterestEndDate_get(swigCPtr);
      return ret;
    } 
  }

  public string DiscountCouponNo {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_DiscountCouponNo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_DiscountCouponNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Used with its name as it stands. Like the other double fields, it is passed through without
  /// change by this wrapper.
  /// </summary>
  public double DiscountCouponfactor {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_DiscountCouponfactor_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_DiscountCouponfactor_get(swigCPtr);
      return ret;
    } 
  }

  public double PenaltyInterestRate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PenaltyInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PenaltyInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double PenaltySegmentInterest {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PenaltySegmentInterest_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PenaltySegmentInterest_get(swigCPtr);
      return ret;
    } 
  }

  public double OpeningContractInterest {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OpeningContractInterest_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OpeningContractInterest_get(swigCPtr);
      return ret;
    } 
  }

  public double OpeningPenaltyInterestAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OpeningPenaltyInterestAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OpeningPenaltyInterestAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// One of the int counters. The getter returns what the native _get call reports, and no
  /// conversion to a wider type occurs here.
  /// </summary>
  public int OpeningContractNum {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OpeningContractNum_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_OpeningContractNum_get(swigCPtr);
      return ret;
    } 
  }

  public double TradePrice {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_TradePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_TradePrice_get(swigCPtr);
      return ret;
    } 
  }

  public string ContractNo {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_ContractNo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_ContractNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Set and read through the native record like every other field. Nothing in this class ties it
  /// to PageTotal or checks it against that value.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDebtInfoField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record through pelbelixPINVOKE and wraps it with ownership set to
  /// true, so Dispose or the finalizer will delete it. Its initial field values are whatever that
  /// native allocation provides.
  /// </summary>
  public CQCVDCreditHistoryDebtInfoField() : this(pelbelixPINVOKE.new_CQCVDCreditHistoryDebtInfoField(), true) {
  }

}

}
