/*
 * Exposes a native account record to C# code. Every property getter and setter forwards straight
 * to a pelbelixPINVOKE accessor with the stored handle, so no field value is cached on the managed
 * side. The public constructor allocates and owns a new record, while the internal constructor
 * wraps a pointer obtained elsewhere. Dispose, the finalizer and swigRelease all end in
 * Dispose(bool), which deletes the record only while it is owned and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionTradingAccountField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper; passing a HandleRef to a P/Invoke call keeps the
  /// wrapper reachable until the native call returns, so the finalizer cannot delete the record
  /// mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native record; Dispose(bool) and swigRelease clear it
  /// first, so the record is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without copying the record; cMemoryOwn decides whether disposing
  /// this wrapper deletes it, so pass false when something else frees it.
  /// </summary>
  internal CQCVDOptionTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so native code receives a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller and empties this wrapper. For an owned wrapper holding pointer
  /// P, ptr captures P and the flag is cleared. Dispose then sees a nonzero handle without
  /// ownership, skips the delete and zeroes the handle, and P is returned. An unowned wrapper
  /// throws, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionTradingAccountField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must precede Dispose, or Dispose would delete the record whose pointer is being handed
      // out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~CQCVDOptionTradingAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent disposal so that two callers cannot both see a nonzero handle and
    // delete twice.
    lock(this) {
      // A zero handle means already disposed or released, so repeated calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionTradingAccountField(swigCPtr);
        }
        // Zeroed even for unowned records, so later accessor calls pass a zero pointer instead of
        // one the wrapper never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access crosses into native code: set writes the record, get reads it afresh, so two reads
  /// can differ if native code changes the record between them.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_TradingDay_get(swigCPtr);
      return ret;
    }
  } 

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_DepartmentID_get(swigCPtr);
      return ret;
    }
  } 

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_AccountID_get(swigCPtr);
      return ret;
    }
  } 

  /// <summary>
  /// Single-character fields are passed through unchanged; no set of allowed codes is checked here.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_CurrencyID_get(swigCPtr);
      return ret;
    }
  } 

  public char AccountType {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_AccountType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_AccountType_get(swigCPtr);
      return ret;
    }
  } 

  /// <summary>
  /// Amounts are stored and returned as raw doubles, with no rounding, range check or consistency
  /// between fields enforced by this class.
  /// </summary>
  public double PreDeposit {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_PreDeposit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_PreDeposit_get(swigCPtr);
      return ret;
    }
  } 

  public double PreFrozenCash {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_PreFrozenCash_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_PreFrozenCash_get(swigCPtr);
      return ret;
    }
  } 

  public double UsefulMoney {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_UsefulMoney_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_UsefulMoney_get(swigCPtr);
      return ret;
    }
  } 

  public double FetchLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_FetchLimit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_FetchLimit_get(swigCPtr);
      return ret;
    }
  } 

  public double Deposit {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_Deposit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_Deposit_get(swigCPtr);
      return ret;
    }
  } 

  public double Withdraw {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_Withdraw_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_Withdraw_get(swigCPtr);
      return ret;
    }
  } 

  public double FrozenMargin {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_FrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_FrozenMargin_get(swigCPtr);
      return ret;
    }
  } 

  public double FrozenCash {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_FrozenCash_get(swigCPtr);
      return ret;
    }
  } 

  public double FrozenCommission {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_FrozenCommission_get(swigCPtr);
      return ret;
    }
  } 

  public double CurrMargin {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_CurrMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_CurrMargin_get(swigCPtr);
      return ret;
    }
  } 

  public double Commission {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_Commission_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_Commission_get(swigCPtr);
      return ret;
    }
  } 

  public double RoyaltyIn {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_RoyaltyIn_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_RoyaltyIn_get(swigCPtr);
      return ret;
    }
  } 

  public double RoyaltyOut {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_RoyaltyOut_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_RoyaltyOut_get(swigCPtr);
      return ret;
    }
  } 

  public string AccountOwner {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_AccountOwner_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_AccountOwner_get(swigCPtr);
      return ret;
    }
  } 

  public string BankAccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_BankAccountID_get(swigCPtr);
      return ret;
    }
  } 

  public char BankID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_BankID_get(swigCPtr);
      return ret;
    }
  } 

  public double ExcerciseFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_ExcerciseFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_ExcerciseFrozen_get(swigCPtr);
      return ret;
    }
  } 

  public double RiskLivePercent {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_RiskLivePercent_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_RiskLivePercent_get(swigCPtr);
      return ret;
    }
  } 

  public char RiskLiveLevel {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_RiskLiveLevel_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_RiskLiveLevel_get(swigCPtr);
      return ret;
    }
  } 

  public double LiveUsefulMoney {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_LiveUsefulMoney_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_LiveUsefulMoney_get(swigCPtr);
      return ret;
    }
  } 

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingAccountField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingAccountField_ServerID_get(swigCPtr);
      return ret;
    }
  } 

  /// <summary>
  /// Allocates a new native record and marks it owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDOptionTradingAccountField() : this(pelbelixPINVOKE.new_CQCVDOptionTradingAccountField(), true) {
  }

}

}
