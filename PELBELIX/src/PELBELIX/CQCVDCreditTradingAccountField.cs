/*
 * Wraps a native record in a disposable C# object that holds the record's address and a flag
 * saying whether this object must free it. Every property getter and setter passes that address to
 * a pelbelixPINVOKE accessor, so values live only in native memory and nothing is cached on the C#
 * side. The public constructor allocates a new native record and owns it. The internal constructor
 * wraps an existing pointer, and the caller decides who owns it. Dispose, the finalizer and
 * swigRelease all go through Dispose(bool), which deletes the native record only while the flag is
 * set and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDCreditTradingAccountField : IDisposable {
  /// <summary>
  /// Native address of the record. HandleRef ties it to this wrapper so the wrapper stays reachable
  /// for the length of each native call, and the finalizer cannot delete the record while an
  /// accessor is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record. Dispose(bool) and
  /// swigRelease clear it, so at most one delete is issued per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. With cMemoryOwn false, disposing or finalizing only drops
  /// the handle and leaves the native record alive for whoever owns it.
  /// </summary>
  internal CQCVDCreditTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle without changing ownership. A null wrapper becomes a zero
  /// pointer instead of throwing, so a native call receives a null record.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of this wrapper and returns the still-live pointer. The flag is cleared
  /// before Dispose runs, so Dispose only zeroes the handle and does not delete. A wrapper that
  /// does not own its pointer throws rather than hand over memory it cannot give, and a null
  /// wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditTradingAccountField obj) {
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
  /// Runs only if Dispose was never called. It frees the native record if this wrapper still owns
  /// it.
  /// </summary>
  ~CQCVDCreditTradingAccountField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the explicit release keeps the finalizer from repeating the
  /// cleanup later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on the same wrapper. The zero-handle check makes
  /// every call after the first a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a second pass through this block cannot delete
        // the same record twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditTradingAccountField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a borrowed pointer is also
        // forgotten after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get crosses into native code and builds a new string from the current native field. A set
  /// writes through immediately, and no copy is kept here.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_TradingDay_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored as a single char code, unlike the string CurrencyID on CQCVDCustodyTransferField.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_CurrencyID_get(swigCPtr);
    } 
  }

  public char AccountType {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_AccountType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_AccountType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Doubles pass by value in both directions. A read made after a native-side update returns the
  /// new value because nothing is cached here.
  /// </summary>
  public double PreDeposit {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_PreDeposit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_PreDeposit_get(swigCPtr);
    } 
  }

  public double UsefulMoney {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_UsefulMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_UsefulMoney_get(swigCPtr);
    } 
  }

  public double FetchLimit {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_FetchLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_FetchLimit_get(swigCPtr);
    } 
  }

  public double Deposit {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_Deposit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_Deposit_get(swigCPtr);
    } 
  }

  public double Withdraw {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_Withdraw_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_Withdraw_get(swigCPtr);
    } 
  }

  public double FrozenCash {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_FrozenCash_get(swigCPtr);
    } 
  }

  public double FrozenCommission {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_FrozenCommission_get(swigCPtr);
    } 
  }

  public double Commission {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_Commission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_Commission_get(swigCPtr);
    } 
  }

  public double RoyaltyIn {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_RoyaltyIn_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_RoyaltyIn_get(swigCPtr);
    } 
  }

  public double RoyaltyOut {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_RoyaltyOut_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_RoyaltyOut_get(swigCPtr);
    } 
  }

  public double CreditSellAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellAmount_get(swigCPtr);
    } 
  }

  public double CreditSellUseAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellUseAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellUseAmount_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char, in contrast to the string BankAccountID below.
  /// </summary>
  public char BankID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_BankID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_BankID_get(swigCPtr);
    } 
  }

  public string BankAccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_BankAccountID_get(swigCPtr);
    } 
  }

  public double VirtualAssets {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_VirtualAssets_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_VirtualAssets_get(swigCPtr);
    } 
  }

  public double CreditSellFrozenAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellFrozenAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellFrozenAmount_get(swigCPtr);
    } 
  }

  public double UnDeliveredMoney {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_UnDeliveredMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_UnDeliveredMoney_get(swigCPtr);
    } 
  }

  public double PreUnDeliveredMoney {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_PreUnDeliveredMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_PreUnDeliveredMoney_get(swigCPtr);
    } 
  }

  public double UnDeliveredFrozenCash {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_UnDeliveredFrozenCash_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_UnDeliveredFrozenCash_get(swigCPtr);
    } 
  }

  public double UnDeliveredFrozenCommission {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_UnDeliveredFrozenCommission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_UnDeliveredFrozenCommission_get(swigCPtr);
    } 
  }

  public double UnDeliveredCommission {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_UnDeliveredCommission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_UnDeliveredCommission_get(swigCPtr);
    } 
  }

  public double CreditSellOccupyAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellOccupyAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellOccupyAmount_get(swigCPtr);
    } 
  }

  public double CreditSellTodayOccupyAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellTodayOccupyAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellTodayOccupyAmount_get(swigCPtr);
    } 
  }

  public double CreditSellTodayReleaseAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellTodayReleaseAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellTodayReleaseAmount_get(swigCPtr);
    } 
  }

  public double UsefulMoneyAdjust {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_UsefulMoneyAdjust_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_UsefulMoneyAdjust_get(swigCPtr);
    } 
  }

  public double CreditSellMoneyAdjust {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellMoneyAdjust_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_CreditSellMoneyAdjust_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The last accessor follows the same pass-through pattern. Like every other property, it acts on
  /// whatever record swigCPtr points to at the time of the call.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradingAccountField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditTradingAccountField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public CQCVDCreditTradingAccountField() : this(pelbelixPINVOKE.new_CQCVDCreditTradingAccountField(), true) {
  }

}

}
