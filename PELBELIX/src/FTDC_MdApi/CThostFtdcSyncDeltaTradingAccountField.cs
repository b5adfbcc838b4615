/*
 * Exposes one native trading-account delta record to managed code as a disposable wrapper around
 * the pointer held in swigCPtr. Every property reads or writes the native struct directly through
 * a thostmdapiPINVOKE accessor, so nothing is cached on the managed side and each get reflects
 * native memory at that moment. swigCMemOwn tracks ownership: the public constructor allocates and
 * owns a new struct, the internal one may wrap memory owned elsewhere, and Dispose, the finalizer
 * or swigRelease end the wrapper's hold on it. Use properties only before disposal, since disposal
 * replaces the handle with a zero pointer.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaTradingAccountField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that receives it,
  /// so the finalizer cannot free the native struct in the middle of a getter or setter.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native struct on disposal; false for borrowed memory or
  /// once ownership has been released. Protected, so a subclass can read and change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating. Pass cMemoryOwn true only when this
  /// wrapper is to free the struct; true for memory that is also freed elsewhere would lead to two
  /// deletes.
  /// </summary>
  internal CThostFtdcSyncDeltaTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Extracts the raw handle for native calls; a null wrapper yields a zero pointer instead of
  /// throwing, so the native side receives a null struct pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native struct to another owner: throws ApplicationException when this wrapper does
  /// not own the memory, otherwise returns the handle and leaves the wrapper disposed and empty. A
  /// null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaTradingAccountField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be taken before Dispose, which overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the native delete, so the
      // returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it releases
  /// owned native memory through the same Dispose(bool) path.
  /// </summary>
  ~CThostFtdcSyncDeltaTradingAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already handled, so the finalizer is taken off the queue.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeat calls do nothing: the first call with a non-zero handle deletes owned memory and zeroes
  /// the handle, and later calls find a zero handle. Locking on the instance serializes concurrent
  /// calls.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that, even if the native call throws, no later call
          // attempts a second delete.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaTradingAccountField(swigCPtr);
        }
        // Zeroed whether or not the memory was owned, so a borrowed wrapper also stops referring
        // to memory it never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String accessors marshal between a managed string and the native field on every call; the
  /// setter hands the value over unchanged, with no length or null check on the managed side.
  /// </summary>
  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each get crosses into native code, so code that reads the same field many times can keep the
  /// result in a local.
  /// </summary>
  public string AccountID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Double fields are copied by value in both directions; the managed side applies no rounding,
  /// range or NaN check before storing.
  /// </summary>
  public double PreMortgage {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreMortgage_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreMortgage_get(swigCPtr);
      return ret;
    } 
  }

  public double PreCredit {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreCredit_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreCredit_get(swigCPtr);
      return ret;
    } 
  }

  public double PreDeposit {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreDeposit_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreDeposit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Pre-prefixed fields are stored independently of their current counterparts; setting PreBalance
  /// does not touch Balance and the reverse.
  /// </summary>
  public double PreBalance {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreBalance_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double PreMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double InterestBase {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_InterestBase_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_InterestBase_get(swigCPtr);
      return ret;
    } 
  }

  public double Interest {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Interest_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Interest_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setters touch only their own native field: writing Deposit leaves Balance, Available and every
  /// other amount unchanged in this wrapper.
  /// </summary>
  public double Deposit {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Deposit_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Deposit_get(swigCPtr);
      return ret;
    } 
  }

  public double Withdraw {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Withdraw_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Withdraw_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Frozen amounts are plain fields here; this class never moves value between FrozenMargin and
  /// CurrMargin or any other margin field.
  /// </summary>
  public double FrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCash {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenCash_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCommission {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double CurrMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CurrMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CurrMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CashIn {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CashIn_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CashIn_get(swigCPtr);
      return ret;
    } 
  }

  public double Commission {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Commission_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Commission_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseProfit {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CloseProfit_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CloseProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double PositionProfit {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PositionProfit_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PositionProfit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Balance returns whatever the native struct holds and is not derived from other amounts by this
  /// class. Amounts are doubles, so sums a caller builds from them carry binary rounding: 0.1 + 0.2
  /// gives 0.30000000000000004, so compare totals with a tolerance.
  /// </summary>
  public double Balance {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Balance_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Balance_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Available is stored, not computed; a caller that changes Balance or margins must also set
  /// Available if the two are to agree.
  /// </summary>
  public double Available {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Available_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Available_get(swigCPtr);
      return ret;
    } 
  }

  public double WithdrawQuota {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_WithdrawQuota_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_WithdrawQuota_get(swigCPtr);
      return ret;
    } 
  }

  public double Reserve {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Reserve_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Reserve_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A string, not a date type, so callers parse or format it themselves; no format is enforced
  /// before it reaches native code.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// One of the few int fields among the doubles; the setter takes a 32-bit value and passes it
  /// through as is.
  /// </summary>
  public int SettlementID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public double Credit {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Credit_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Credit_get(swigCPtr);
      return ret;
    } 
  }

  public double Mortgage {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Mortgage_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_Mortgage_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchangeMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ExchangeMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ExchangeMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double DeliveryMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_DeliveryMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_DeliveryMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchangeDeliveryMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ExchangeDeliveryMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ExchangeDeliveryMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double ReserveBalance {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ReserveBalance_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_ReserveBalance_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the double amounts, CurrencyID is a string, so a missing value arrives as whatever the
  /// native getter returns rather than as zero.
  /// </summary>
  public string CurrencyID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The four FundMortgage fields are independent doubles; nothing here keeps FundMortgageAvailable
  /// equal to any combination of the In and Out values.
  /// </summary>
  public double PreFundMortgageIn {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreFundMortgageIn_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreFundMortgageIn_get(swigCPtr);
      return ret;
    } 
  }

  public double PreFundMortgageOut {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreFundMortgageOut_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_PreFundMortgageOut_get(swigCPtr);
      return ret;
    } 
  }

  public double FundMortgageIn {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageIn_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageIn_get(swigCPtr);
      return ret;
    } 
  }

  public double FundMortgageOut {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageOut_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageOut_get(swigCPtr);
      return ret;
    } 
  }

  public double FundMortgageAvailable {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageAvailable_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FundMortgageAvailable_get(swigCPtr);
      return ret;
    } 
  }

  public double MortgageableFund {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_MortgageableFund_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_MortgageableFund_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The SpecProduct fields mirror the general margin, commission and profit fields but are
  /// separate native members; updating one group never updates the other.
  /// </summary>
  public double SpecProductMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductCommission {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductCommission_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductFrozenCommission {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductFrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductFrozenCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductPositionProfit {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductPositionProfit_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductPositionProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductCloseProfit {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductCloseProfit_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductCloseProfit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SpecProductPositionProfitByAlg is stored beside SpecProductPositionProfit, and this class
  /// applies no rule that relates the two.
  /// </summary>
  public double SpecProductPositionProfitByAlg {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductPositionProfitByAlg_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductPositionProfitByAlg_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecProductExchangeMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductExchangeMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SpecProductExchangeMargin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrozenSwap and RemainSwap are plain doubles with no sign or range check on the managed side.
  /// </summary>
  public double FrozenSwap {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenSwap_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_FrozenSwap_get(swigCPtr);
      return ret;
    } 
  }

  public double RemainSwap {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_RemainSwap_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_RemainSwap_get(swigCPtr);
      return ret;
    } 
  }

  public double OptionValue {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_OptionValue_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_OptionValue_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain int accessor; nothing here assigns or increments the sequence number, so it changes only
  /// when a caller sets it or native code writes the struct.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaTradingAccountField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and passes true to take ownership, so Dispose or the finalizer
  /// deletes it; initial field values are whatever the native constructor sets.
  /// </summary>
  public CThostFtdcSyncDeltaTradingAccountField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaTradingAccountField(), true) {
  }

}

}
