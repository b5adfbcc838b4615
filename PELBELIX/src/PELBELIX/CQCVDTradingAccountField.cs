/*
 * Wraps a native trading-account record in a disposable managed object whose properties each
 * forward a get or set to pelbelixPINVOKE. A flag decides whether Dispose deletes the native
 * record, and the handle is zeroed after disposal or release either way. Records made through the
 * public constructor are owned; those made through the internal constructor may be views of memory
 * whose lifetime is managed elsewhere. Most fields are doubles, with a few char codes, string
 * identifiers and one int.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDTradingAccountField : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef, so the garbage collector cannot finalize this wrapper
  /// while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must delete the native record. swigRelease and Dispose both clear it before
  /// letting go of the handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true, this wrapper becomes the one that deletes cPtr; with false, Dispose only
  /// drops the pointer.
  /// </summary>
  internal CQCVDTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can pass an absent account without a separate branch.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owning wrapper with handle H returns H and is left with a zero handle and a false
  /// flag, while the record stays undeleted for its new owner. On a wrapper that does not own its
  /// record this throws ApplicationException and leaves the wrapper untouched.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDTradingAccountField obj) {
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
  /// Finalizer fallback for wrappers that were never disposed.
  /// </summary>
  ~CQCVDTradingAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer, since the record has already been freed or forgotten.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check together make Dispose idempotent: a second caller finds a
    // zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first, so ownership is gone even if the native delete throws.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDTradingAccountField(swigCPtr);
        }
        // From here on, property accessors hand the native side a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property below is a pass-through pair of native calls. The wrapper keeps no copy, so two
  /// reads can differ if native code changes the record in between.
  /// </summary>
  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Doubles such as UsefulMoney pass through as binary floating point; the wrapper neither rounds
  /// them nor rejects negative or NaN values.
  /// </summary>
  public double UsefulMoney {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_UsefulMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_UsefulMoney_get(swigCPtr);
    } 
  }

  public double FetchLimit {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_FetchLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_FetchLimit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Codes such as CurrencyID, AccountType and BankID cross the boundary as single chars, not
  /// strings.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_CurrencyID_get(swigCPtr);
    } 
  }

  public double Deposit {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_Deposit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_Deposit_get(swigCPtr);
    } 
  }

  public double Withdraw {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_Withdraw_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_Withdraw_get(swigCPtr);
    } 
  }

  public double UnDeliveredMoney {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_UnDeliveredMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_UnDeliveredMoney_get(swigCPtr);
    } 
  }

  public double FrozenCash {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_FrozenCash_get(swigCPtr);
    } 
  }

  public double FrozenCommission {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_FrozenCommission_get(swigCPtr);
    } 
  }

  public double PreUnDeliveredMoney {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_PreUnDeliveredMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_PreUnDeliveredMoney_get(swigCPtr);
    } 
  }

  public double Commission {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_Commission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_Commission_get(swigCPtr);
    } 
  }

  public char AccountType {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_AccountType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_AccountType_get(swigCPtr);
    } 
  }

  public string AccountOwner {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_AccountOwner_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_AccountOwner_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_DepartmentID_get(swigCPtr);
    } 
  }

  public char BankID {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_BankID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_BankID_get(swigCPtr);
    } 
  }

  public string BankAccountID {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_BankAccountID_get(swigCPtr);
    } 
  }

  public double UnDeliveredFrozenCash {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_UnDeliveredFrozenCash_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_UnDeliveredFrozenCash_get(swigCPtr);
    } 
  }

  public double UnDeliveredFrozenCommission {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_UnDeliveredFrozenCommission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_UnDeliveredFrozenCommission_get(swigCPtr);
    } 
  }

  public double UnDeliveredCommission {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_UnDeliveredCommission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_UnDeliveredCommission_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ServerID is the only int field of this record.
  /// </summary>
  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_ServerID_get(swigCPtr);
    } 
  }

  public double PreDeposit {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_PreDeposit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_PreDeposit_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDTradingAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingAccountField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native account record owned by this wrapper; it is freed by Dispose or, failing
  /// that, by the finalizer.
  /// </summary>
  public CQCVDTradingAccountField() : this(pelbelixPINVOKE.new_CQCVDTradingAccountField(), true) {
  }

}

}
