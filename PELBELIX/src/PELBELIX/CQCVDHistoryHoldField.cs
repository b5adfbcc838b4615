/*
 * Wraps a native holding record as typed properties. Each get and set calls straight into
 * pelbelixPINVOKE with the stored handle, so no value is kept on the managed side. The public
 * constructor allocates and owns a new native record. The internal constructor wraps a pointer
 * made elsewhere, owned or not. Ownership decides whether Dispose or the finalizer deletes the
 * record, and swigRelease hands ownership to the caller instead. After either one the handle is
 * zero, so the properties must not be used.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDHistoryHoldField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a
  /// P/Invoke call that takes it returns, so the finalizer can't delete the record mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before deletion or on
  /// release, so the record is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating. Pass false when the record belongs to someone
  /// else, so that disposal only forgets the pointer.
  /// </summary>
  internal CQCVDHistoryHoldField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle for native calls. A null wrapper becomes a zero pointer rather than an
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDHistoryHoldField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of obj. The flag is cleared before Dispose, so Dispose zeroes obj's handle
  /// without deleting, and the saved handle goes to the caller, who now owns it. Throws if obj
  /// doesn't own its record; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDHistoryHoldField obj) {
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
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~CQCVDHistoryHoldField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so the finalizer and Dispose take the same path. The lock
  /// serializes them. Once the handle is zeroed a second call does nothing, and an unowned record
  /// is forgotten but not deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDHistoryHoldField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryHoldField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryHoldField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorName {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_InvestorName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryHoldField_InvestorName_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryHoldField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryHoldField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeName {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_ExchangeName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryHoldField_ExchangeName_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryHoldField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_Currency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryHoldField_Currency_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityType {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_SecurityType_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryHoldField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityTypeName {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_SecurityTypeName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryHoldField_SecurityTypeName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Numeric properties reach native code on every access with no range check here, so two reads
  /// make two calls.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryHoldField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public int UncirculatedVolume {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_UncirculatedVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryHoldField_UncirculatedVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double HoldCost {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_HoldCost_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryHoldField_HoldCost_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalProfit {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_TotalProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryHoldField_TotalProfit_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryHoldField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryHoldField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenAvg {
    set {
      pelbelixPINVOKE.CQCVDHistoryHoldField_OpenAvg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryHoldField_OpenAvg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDHistoryHoldField() : this(pelbelixPINVOKE.new_CQCVDHistoryHoldField(), true) {
  }

}
}
