/*
 * Exposes a native SP trading-account record holding string identifiers, many money doubles and a
 * few char values. Every property call goes through TSTPPINVOKE on the stored pointer, so reads
 * see the current native values and writes change the native record at once, with no managed copy.
 * Lifetime follows the ownership flag: the public constructor allocates an owned record, and the
 * internal constructor can wrap a borrowed one. Dispose, or the finalizer, deletes only an owned
 * record and then zeroes the handle so later calls are no-ops.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpSPTradingAccountField record; holds the fields its callers use.
/// </summary>
public class CTORATstpSPTradingAccountField : IDisposable {
  /// <summary>
  /// Native record pointer tied to this wrapper so the wrapper stays alive during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this object must delete the native record; cleared during Dispose before the
  /// delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer as it is; with cMemoryOwn true, no other code may free the same
  /// record.
  /// </summary>
  internal CTORATstpSPTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPTradingAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs the delete at most once: the first call clears the flag and the handle, so a second call,
  /// or the finalizer after an explicit Dispose, finds a zero handle and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPTradingAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The money properties from PreDeposit through RoyaltyOut are plain doubles; setters do no range
  /// or consistency checks, so values that do not add up, such as a negative balance, are stored
  /// unchanged.
  /// </summary>
  public double PreDeposit {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_PreDeposit_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_PreDeposit_get(swigCPtr);
      return ret;
    } 
  }

  public double UsefulMoney {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_UsefulMoney_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_UsefulMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double FetchLimit {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_FetchLimit_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_FetchLimit_get(swigCPtr);
      return ret;
    } 
  }

  public double Deposit {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_Deposit_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_Deposit_get(swigCPtr);
      return ret;
    } 
  }

  public double Withdraw {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_Withdraw_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_Withdraw_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrozenMargin, FrozenCash, CurrMargin and FrozenCommission are separate native fields; this
  /// wrapper computes none of them from the others.
  /// </summary>
  public double FrozenMargin {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_FrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_FrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCash {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_FrozenCash_get(swigCPtr);
      return ret;
    } 
  }

  public double CurrMargin {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_CurrMargin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_CurrMargin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LiveUsefulMoney is a separate field from UsefulMoney; each is read independently from the
  /// native record.
  /// </summary>
  public double LiveUsefulMoney {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_LiveUsefulMoney_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_LiveUsefulMoney_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccountID {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_BankAccountID_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCommission {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_FrozenCommission_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RoyaltyIn and RoyaltyOut are two independent doubles; the wrapper does not net them against
  /// each other.
  /// </summary>
  public double RoyaltyIn {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_RoyaltyIn_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_RoyaltyIn_get(swigCPtr);
      return ret;
    } 
  }

  public double RoyaltyOut {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_RoyaltyOut_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_RoyaltyOut_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RiskLiveLevel, BankID and CurrencyID are single char values passed through with no validation.
  /// </summary>
  public char RiskLiveLevel {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_RiskLiveLevel_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_RiskLiveLevel_get(swigCPtr);
      return ret;
    } 
  }

  public char BankID {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPTradingAccountField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this object; dispose it to free the memory without
  /// waiting for the finalizer.
  /// </summary>
  public CTORATstpSPTradingAccountField() : this(TSTPPINVOKE.new_CTORATstpSPTradingAccountField(), true) {
  }

}

}
