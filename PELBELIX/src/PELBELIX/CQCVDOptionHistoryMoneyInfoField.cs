/*
 * Wraps a native option money-info history record so managed code can read and write its fields.
 * The object is built over a native pointer, either one it allocates and owns or one passed in and
 * only borrowed. Each property forwards to pelbelixPINVOKE using the held handle. Dispose or the
 * finalizer deletes an owned record once and then zeroes the handle. swigRelease moves ownership
 * of the record out to the caller before that happens.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionHistoryMoneyInfoField : IDisposable {
  /// <summary>
  /// Handle to the native record, passed to every accessor call and reset to a zero handle once
  /// disposed or released. HandleRef ties the pointer to this wrapper, so the wrapper cannot be
  /// finalized while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native record on disposal and false for borrowed
  /// pointers. swigRelease or the first deleting Dispose clears it, so this wrapper deletes the
  /// record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn as false when another owner frees the
  /// record, or this wrapper's Dispose would delete it as well.
  /// </summary>
  internal CQCVDOptionHistoryMoneyInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other interop code pass this record to native calls. A null wrapper maps to a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionHistoryMoneyInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The handle is captured first, then ownership is cleared
  /// so that Dispose only zeroes the handle without deleting, and the captured handle is returned.
  /// Example: after swigRelease, a wrapper built by the public constructor holds a zero handle, and
  /// the returned handle is the only reference to the still-live record. A borrowed wrapper throws
  /// because it has nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionHistoryMoneyInfoField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDOptionHistoryMoneyInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call does nothing because the handle is already zero. Clearing swigCMemOwn before the
  /// delete call keeps the record from being deleted twice. The disposing flag is not read, so the
  /// finalizer and explicit calls take the same path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionHistoryMoneyInfoField(swigCPtr);
        }
        // Zeroed even for a borrowed record, so the wrapper stops referring to memory it never
        // controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Nothing is cached in the wrapper. Each get calls the native accessor again, and each set
  /// forwards the value at once.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyAcct {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_MoneyAcct_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_MoneyAcct_get(swigCPtr);
      return ret;
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_Currency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_Currency_get(swigCPtr);
      return ret;
    } 
  }

  public int OpenPositionThatDay {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_OpenPositionThatDay_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_OpenPositionThatDay_get(swigCPtr);
      return ret;
    } 
  }

  public int ClosePositionThatDay {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_ClosePositionThatDay_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_ClosePositionThatDay_get(swigCPtr);
      return ret;
    } 
  }

  public double SecurityDeposit {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_SecurityDeposit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_SecurityDeposit_get(swigCPtr);
      return ret;
    } 
  }

  public double OptionMarketValue {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_OptionMarketValue_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_OptionMarketValue_get(swigCPtr);
      return ret;
    } 
  }

  public double ReplaceAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_ReplaceAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_ReplaceAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double AmountBalance {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_AmountBalance_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_AmountBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double AmontSecurityDeposit {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_AmontSecurityDeposit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_AmontSecurityDeposit_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryMoneyInfoField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so Dispose or the finalizer will delete it.
  /// </summary>
  public CQCVDOptionHistoryMoneyInfoField() : this(pelbelixPINVOKE.new_CQCVDOptionHistoryMoneyInfoField(), true) {
  }

}

}
