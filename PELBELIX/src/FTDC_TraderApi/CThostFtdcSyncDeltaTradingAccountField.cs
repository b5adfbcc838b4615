/*
 * Presents a large native record of account figures as a disposable .NET object whose properties
 * pass straight through to thosttraderapiPINVOKE accessors. Nothing is cached or computed on the
 * managed side: each get reads the native field at that moment and each set writes it immediately,
 * so properties that look related never update one another. When the public constructor creates
 * the wrapper, it owns the struct, and Dispose or the finalizer deletes it once; swigRelease
 * instead gives the handle and ownership away. Keep the object undisposed while using any
 * property, because disposal zeroes the handle that every accessor passes.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaTradingAccountField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot finalize
  /// the wrapper, and free the struct, while a native call using the handle is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; it is protected so a subclass overriding Dispose(bool) can see whether
  /// deletion is its job.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the struct and never deletes it, so whoever
  /// supplied the pointer keeps it alive.
  /// </summary>
  internal CThostFtdcSyncDeltaTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaTradingAccountField obj) {
    // Lets a null argument reach native code as a zero handle instead of raising a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaTradingAccountField obj) {
    // A null argument returns a zero handle, the same result getCPtr gives for null.
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is captured before Dispose, which replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose: with the flag still true, Dispose would delete the struct and
      // the returned handle would point at freed memory.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaTradingAccountField() {
    // Runs only when Dispose was never called, and frees the struct if the wrapper still owns it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit cleanup the handle is already zero, so suppressing finalization skips a pass
    // through Dispose(false) that would do nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, delete and clear one step, so two threads disposing at once delete
    // the struct at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if the delete throws, a later
          // call will not try to delete again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaTradingAccountField(swigCPtr);
        }
        // Zeroed whether or not the struct was owned, so a borrowed wrapper also stops referring
        // to the native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings are marshaled on each call: the setter copies the managed string to native memory and
  /// the getter builds a new string. While the field is unchanged, repeated reads give equal but
  /// separate instances.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Doubles are copied by value in both directions; changing a number read from the getter leaves
  /// the native field untouched until it is set again.
  /// </summary>
  public double PreMortgage {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreMortgage_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreMortgage_get(swigCPtr);
      return ret;
    } 
  }

  public double PreCredit {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreCredit_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreCredit_get(swigCPtr);
      return ret;
    } 
  }

  public double PreDeposit {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreDeposit_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreDeposit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setting PreBalance or Balance does not recompute any other property here; keeping related
  /// figures consistent is up to whoever fills the record.
  /// </summary>
  public double PreBalance {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreBalance_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double PreMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double InterestBase {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_InterestBase_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_InterestBase_get(swigCPtr);
      return ret;
    } 
  }

  public double Interest {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Interest_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Interest_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setters perform no validation, so negative values, NaN or infinity are written to the native
  /// field unchanged.
  /// </summary>
  public double Deposit {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Deposit_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Deposit_get(swigCPtr);
      return ret;
    } 
  }

  public double Withdraw {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Withdraw_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Withdraw_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCash {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenCash_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCommission {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double CurrMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CurrMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CurrMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CashIn {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CashIn_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CashIn_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each access is a separate native call, so reading many fields in a tight loop costs one call
  /// per property read.
  /// </summary>
  public double Commission {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Commission_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Commission_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseProfit {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CloseProfit_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CloseProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double PositionProfit {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PositionProfit_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PositionProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double Balance {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Balance_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Balance_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read from native memory at call time, so the value reflects the latest write from either
  /// managed or native code.
  /// </summary>
  public double Available {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Available_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Available_get(swigCPtr);
      return ret;
    } 
  }

  public double WithdrawQuota {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_WithdrawQuota_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_WithdrawQuota_get(swigCPtr);
      return ret;
    } 
  }

  public double Reserve {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Reserve_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Reserve_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A plain string with no format check on the managed side; any text is handed to the native
  /// setter.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The int is copied by value with no range check, so zero and negative values pass through.
  /// </summary>
  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public double Credit {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Credit_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Credit_get(swigCPtr);
      return ret;
    } 
  }

  public double Mortgage {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Mortgage_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Mortgage_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchangeMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ExchangeMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ExchangeMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double DeliveryMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_DeliveryMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_DeliveryMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchangeDeliveryMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ExchangeDeliveryMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ExchangeDeliveryMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double ReserveBalance {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ReserveBalance_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ReserveBalance_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read fresh on every get; keep the result in a local when it is needed several times, to avoid
  /// repeated marshaling.
  /// </summary>
  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public double PreFundMortgageIn {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreFundMortgageIn_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreFundMortgageIn_get(swigCPtr);
      return ret;
    } 
  }

  public double PreFundMortgageOut {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreFundMortgageOut_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreFundMortgageOut_get(swigCPtr);
      return ret;
    } 
  }

  public double FundMortgageIn {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageIn_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageIn_get(swigCPtr);
      return ret;
    } 
  }

  public double FundMortgageOut {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageOut_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageOut_get(swigCPtr);
      return ret;
    } 
  }

  public double FundMortgageAvailable {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageAvailable_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageAvailable_get(swigCPtr);
      return ret;
    } 
  }

  public double MortgageableFund {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_MortgageableFund_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_MortgageableFund_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each SpecProduct figure is a separate native field; this class derives none of them from the
  /// general margin, commission or profit properties.
  /// </summary>
  public double SpecProductMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductCommission {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductCommission_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductFrozenCommission {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductFrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductFrozenCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductPositionProfit {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductPositionProfit_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductPositionProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductCloseProfit {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductCloseProfit_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductCloseProfit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Behaves like the other doubles: a direct native read or write with no calculation here.
  /// </summary>
  public double SpecProductPositionProfitByAlg {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductPositionProfitByAlg_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductPositionProfitByAlg_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductExchangeMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductExchangeMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductExchangeMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenSwap {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenSwap_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenSwap_get(swigCPtr);
      return ret;
    } 
  }

  public double RemainSwap {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_RemainSwap_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_RemainSwap_get(swigCPtr);
      return ret;
    } 
  }

  public double OptionValue {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_OptionValue_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_OptionValue_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored and returned as given; this class neither increments it nor checks that it rises
  /// between records.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct before the wrapper exists and passes true, so the new object
  /// owns it and must be disposed, or left to the finalizer, to free it.
  /// </summary>
  public CThostFtdcSyncDeltaTradingAccountField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaTradingAccountField(), true) {
  }

}

}
