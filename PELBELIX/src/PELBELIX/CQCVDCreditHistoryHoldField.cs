/*
 * Wraps one native record of a credit account's holding history, with position volumes, cost and
 * profit, and exposes its fields as C# properties. An ownership flag set at construction decides
 * whether disposal deletes the native record. The public constructor creates and owns one, while
 * the internal one may borrow. All property access goes through pelbelixPINVOKE on the stored
 * handle, and Dispose, the finalizer or swigRelease finish by zeroing that handle.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDCreditHistoryHoldField : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper so the wrapper stays alive during native calls that
  /// use it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A true cMemoryOwn means this wrapper deletes the record on disposal; false leaves that to
  /// whoever supplied the pointer.
  /// </summary>
  internal CQCVDCreditHistoryHoldField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditHistoryHoldField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper with handle H, this clears the flag and lets Dispose zero the handle
  /// without deleting. It then returns H, so the caller now owns the record. A borrowed wrapper
  /// throws, and null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditHistoryHoldField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // This must come before Dispose, or Dispose would free the very record being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditHistoryHoldField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer because the native record has just been freed or detached.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call finds a zero handle and does nothing; the lock keeps two calls on one object
  /// from overlapping.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is dropped before the native delete, so no later call deletes the record
          // again.
          pelbelixPINVOKE.delete_CQCVDCreditHistoryHoldField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property reads or writes the native field directly on each access, with no managed copy
  /// of the value.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorName {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_InvestorName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_InvestorName_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeName {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_ExchangeName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_ExchangeName_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_Currency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_Currency_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityType {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_SecurityType_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityTypeName {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_SecurityTypeName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_SecurityTypeName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume and UncirculatedVolume are separate 32-bit ints; the wrapper does not relate one to the
  /// other.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public int UncirculatedVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_UncirculatedVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_UncirculatedVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// HoldCost and TotalProfit are doubles exchanged with the native record by value.
  /// </summary>
  public double HoldCost {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_HoldCost_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_HoldCost_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_TotalProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_TotalProfit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The page fields are stored on the record like any other value; nothing in this wrapper uses
  /// them.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenAvg {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryHoldField_OpenAvg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryHoldField_OpenAvg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so Dispose or the finalizer must eventually free
  /// it.
  /// </summary>
  public CQCVDCreditHistoryHoldField() : this(pelbelixPINVOKE.new_CQCVDCreditHistoryHoldField(), true) {
  }

}

}
