/*
 * Wraps a native trading-account struct as a managed object whose properties read and write the
 * struct's fields in place through thosttraderapiPINVOKE. An instance either owns the native
 * memory or only borrows a pointer it must never free. It owns the memory when made by the public
 * constructor, or by the internal one with cMemoryOwn true. swigCPtr and swigCMemOwn are the
 * shared state: getCPtr hands the handle to interop calls, swigRelease moves ownership out, and
 * Dispose or the finalizer deletes the struct only while it is owned. After Dispose or
 * swigRelease, swigCPtr is a zero handle, and every property passes that zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTradingAccountField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of each interop call that receives it, so the finalizer cannot delete the struct mid-call. It
  /// is replaced by a zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native struct. It is always cleared
  /// before the delete call, so the struct is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating. Pass cMemoryOwn false for memory that something
  /// else frees; pass true to hand deletion to Dispose or the finalizer.
  /// </summary>
  internal CThostFtdcTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives interop code the handle to pass across. A null wrapper maps to a zero handle instead of
  /// throwing, and a disposed wrapper also yields its zeroed handle.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native struct from this wrapper to the caller. It returns the live
  /// handle and leaves the wrapper empty without deleting anything. Null in gives a zero handle
  /// out.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTradingAccountField obj) {
    if (obj != null) {
      // Releasing a borrowed pointer is refused, since the caller would then treat as its own
      // memory that this wrapper never owned.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete and only zero
      // swigCPtr, so the returned ptr still points at live memory.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It deletes
  /// the struct only if the wrapper still owns it.
  /// </summary>
  ~CThostFtdcTradingAccountField() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit cleanup. Finalization is suppressed afterwards because nothing is left to free.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose, the finalizer and swigRelease. The disposing flag is not consulted, so both
  /// paths do the same work. Repeated calls do nothing, because the zero-handle check fails after
  /// the first one.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls on the same wrapper so the check-then-delete sequence
    // cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so any later call finds nothing to free.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTradingAccountField(swigCPtr);
        }
        // Zeroed for owned and borrowed pointers alike, so a disposed wrapper no longer refers to
        // the struct.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No property below has a managed backing field. Get and set go straight to the native struct
  /// through swigCPtr, so each read fetches the field's current native value.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_BrokerID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Money and margin amounts are doubles and subject to binary rounding: a sum such as 0.1 + 0.2
  /// computed from them gives 0.30000000000000004 rather than 0.3, so compare with a tolerance.
  /// </summary>
  public double PreMortgage {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreMortgage_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreMortgage_get(swigCPtr);
    } 
  }

  public double PreCredit {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreCredit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreCredit_get(swigCPtr);
    } 
  }

  public double PreDeposit {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreDeposit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreDeposit_get(swigCPtr);
    } 
  }

  public double PreBalance {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreBalance_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreBalance_get(swigCPtr);
    } 
  }

  public double PreMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreMargin_get(swigCPtr);
    } 
  }

  public double InterestBase {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_InterestBase_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_InterestBase_get(swigCPtr);
    } 
  }

  public double Interest {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Interest_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Interest_get(swigCPtr);
    } 
  }

  public double Deposit {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Deposit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Deposit_get(swigCPtr);
    } 
  }

  public double Withdraw {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Withdraw_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Withdraw_get(swigCPtr);
    } 
  }

  public double FrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FrozenMargin_get(swigCPtr);
    } 
  }

  public double FrozenCash {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FrozenCash_get(swigCPtr);
    } 
  }

  public double FrozenCommission {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FrozenCommission_get(swigCPtr);
    } 
  }

  public double CurrMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_CurrMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_CurrMargin_get(swigCPtr);
    } 
  }

  public double CashIn {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_CashIn_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_CashIn_get(swigCPtr);
    } 
  }

  public double Commission {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Commission_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Commission_get(swigCPtr);
    } 
  }

  public double CloseProfit {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_CloseProfit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_CloseProfit_get(swigCPtr);
    } 
  }

  public double PositionProfit {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PositionProfit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PositionProfit_get(swigCPtr);
    } 
  }

  public double Balance {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Balance_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Balance_get(swigCPtr);
    } 
  }

  public double Available {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Available_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Available_get(swigCPtr);
    } 
  }

  public double WithdrawQuota {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_WithdrawQuota_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_WithdrawQuota_get(swigCPtr);
    } 
  }

  public double Reserve {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Reserve_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Reserve_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TradingDay is a string, not a DateTime. This wrapper does no parsing or format check on it.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_TradingDay_get(swigCPtr);
    } 
  }

  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SettlementID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SettlementID_get(swigCPtr);
    } 
  }

  public double Credit {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Credit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Credit_get(swigCPtr);
    } 
  }

  public double Mortgage {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Mortgage_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_Mortgage_get(swigCPtr);
    } 
  }

  public double ExchangeMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_ExchangeMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_ExchangeMargin_get(swigCPtr);
    } 
  }

  public double DeliveryMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_DeliveryMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_DeliveryMargin_get(swigCPtr);
    } 
  }

  public double ExchangeDeliveryMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_ExchangeDeliveryMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_ExchangeDeliveryMargin_get(swigCPtr);
    } 
  }

  public double ReserveBalance {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_ReserveBalance_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_ReserveBalance_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_CurrencyID_get(swigCPtr);
    } 
  }

  public double PreFundMortgageIn {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreFundMortgageIn_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreFundMortgageIn_get(swigCPtr);
    } 
  }

  public double PreFundMortgageOut {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreFundMortgageOut_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_PreFundMortgageOut_get(swigCPtr);
    } 
  }

  public double FundMortgageIn {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FundMortgageIn_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FundMortgageIn_get(swigCPtr);
    } 
  }

  public double FundMortgageOut {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FundMortgageOut_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FundMortgageOut_get(swigCPtr);
    } 
  }

  public double FundMortgageAvailable {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FundMortgageAvailable_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FundMortgageAvailable_get(swigCPtr);
    } 
  }

  public double MortgageableFund {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_MortgageableFund_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_MortgageableFund_get(swigCPtr);
    } 
  }

  public double SpecProductMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductMargin_get(swigCPtr);
    } 
  }

  public double SpecProductFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductFrozenMargin_get(swigCPtr);
    } 
  }

  public double SpecProductCommission {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductCommission_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductCommission_get(swigCPtr);
    } 
  }

  public double SpecProductFrozenCommission {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductFrozenCommission_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductFrozenCommission_get(swigCPtr);
    } 
  }

  public double SpecProductPositionProfit {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductPositionProfit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductPositionProfit_get(swigCPtr);
    } 
  }

  public double SpecProductCloseProfit {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductCloseProfit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductCloseProfit_get(swigCPtr);
    } 
  }

  public double SpecProductPositionProfitByAlg {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductPositionProfitByAlg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductPositionProfitByAlg_get(swigCPtr);
    } 
  }

  public double SpecProductExchangeMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductExchangeMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_SpecProductExchangeMargin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BizType is a single char code. This wrapper passes it through without validation.
  /// </summary>
  public char BizType {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_BizType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_BizType_get(swigCPtr);
    } 
  }

  public double FrozenSwap {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FrozenSwap_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_FrozenSwap_get(swigCPtr);
    } 
  }

  public double RemainSwap {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_RemainSwap_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_RemainSwap_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Last field. Like the others it needs a live swigCPtr, and after Dispose or swigRelease it is
  /// called with a zero handle.
  /// </summary>
  public double OptionValue {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountField_OptionValue_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTradingAccountField_OptionValue_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct through new_CThostFtdcTradingAccountField and takes ownership.
  /// The caller should Dispose it or leave it to the finalizer.
  /// </summary>
  public CThostFtdcTradingAccountField() : this(thosttraderapiPINVOKE.new_CThostFtdcTradingAccountField(), true) {
  }

}

}
