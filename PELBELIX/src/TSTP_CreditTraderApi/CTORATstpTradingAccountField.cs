/*
 * Gives managed code access to one native trading-account record. Every property reads or writes a
 * field of that native struct through a TSTPPINVOKE call on the stored pointer, so no value is
 * kept on the managed side. An instance either allocates the record itself through the public
 * constructor and owns it, or wraps a pointer it is given, with ownership set by the caller.
 * Dispose or the finalizer deletes an owned record once and then zeroes the pointer that getCPtr
 * hands to other native calls.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpTradingAccountField record; holds the fields its callers use.
/// </summary>
public class CTORATstpTradingAccountField : IDisposable {
  /// <summary>
  /// Pointer to the native record, paired with this object in a HandleRef so the wrapper stays
  /// reachable while a native call using it runs; set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; cleared before the delete so a
  /// later Dispose cannot free it twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer as given without copying the record; pass cMemoryOwn false when other code
  /// owns the memory, so disposing this wrapper leaves the record alive.
  /// </summary>
  internal CTORATstpTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer instead of throwing, so native code receives a null
  /// record.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it releases an
  /// owned record through the same path.
  /// </summary>
  ~CTORATstpTradingAccountField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native record now and stops the finalizer from repeating the release later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so both paths do the same work. Locking on this makes the
  /// check, the delete and the reset one step against a concurrent Dispose or the finalizer.
  /// Example: an owned wrapper disposed twice deletes on the first call and zeroes the handle, so
  /// the second call finds IntPtr.Zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpTradingAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property passes straight through: set writes into the native field, and get reads it
  /// again on every access, so two reads can differ if native code changed the record in between.
  /// </summary>
  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradingAccountField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public double UsefulMoney {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_UsefulMoney_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_UsefulMoney_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradingAccountField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single-character code passed through as a char; nothing here checks it against a set of
  /// allowed values.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTradingAccountField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public char AccountType {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_AccountType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTradingAccountField_AccountType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Amounts are doubles, so sums and differences of these fields can carry binary rounding;
  /// compare them with a tolerance rather than exact equality.
  /// </summary>
  public double PreDeposit {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_PreDeposit_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_PreDeposit_get(swigCPtr);
      return ret;
    } 
  }

  public double FetchLimit {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_FetchLimit_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_FetchLimit_get(swigCPtr);
      return ret;
    } 
  }

  public double Deposit {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_Deposit_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_Deposit_get(swigCPtr);
      return ret;
    } 
  }

  public double Withdraw {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_Withdraw_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_Withdraw_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCash {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_FrozenCash_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCommission {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_FrozenCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double Commission {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_Commission_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_Commission_get(swigCPtr);
      return ret;
    } 
  }

  public double RoyaltyIn {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_RoyaltyIn_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_RoyaltyIn_get(swigCPtr);
      return ret;
    } 
  }

  public double RoyaltyOut {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_RoyaltyOut_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_RoyaltyOut_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellAmount {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_CreditSellAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_CreditSellAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellUseAmount {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_CreditSellUseAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_CreditSellUseAmount_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradingAccountField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankID {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTradingAccountField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccountID {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradingAccountField_BankAccountID_get(swigCPtr);
      return ret;
    } 
  }

  public double VirtualAssets {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_VirtualAssets_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_VirtualAssets_get(swigCPtr);
      return ret;
    } 
  }

  public double UnDeliveredMoney {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_UnDeliveredMoney_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_UnDeliveredMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double PreUnDeliveredMoney {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_PreUnDeliveredMoney_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_PreUnDeliveredMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double UnDeliveredFrozenCash {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_UnDeliveredFrozenCash_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_UnDeliveredFrozenCash_get(swigCPtr);
      return ret;
    } 
  }

  public double UnDeliveredFrozenCommission {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_UnDeliveredFrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_UnDeliveredFrozenCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double UnDeliveredCommission {
    set {
      TSTPPINVOKE.CTORATstpTradingAccountField_UnDeliveredCommission_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingAccountField_UnDeliveredCommission_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so disposing or finalizing this
  /// instance deletes it.
  /// </summary>
  public CTORATstpTradingAccountField() : this(TSTPPINVOKE.new_CTORATstpTradingAccountField(), true) {
  }

}

}
