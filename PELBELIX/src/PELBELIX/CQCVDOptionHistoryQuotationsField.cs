/*
 * Wraps a native option quotations history record, exposing its trading day, exchange and variety
 * codes, price fields, deal volume and amount, and paging values as properties. The object holds a
 * native handle plus an ownership flag set at construction. Property accesses pass the handle to
 * pelbelixPINVOKE and keep no copy of the value. Dispose, the finalizer or swigRelease end the
 * wrapper's hold on the record, and only an owning wrapper deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionHistoryQuotationsField : IDisposable {
  /// <summary>
  /// Handle used by every accessor and by disposal; it becomes a zero handle once the wrapper lets
  /// go of the record. HandleRef keeps the wrapper alive for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. It is cleared
  /// before deletion or on release, so at most one delete happens per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. Ownership follows cMemoryOwn, so a borrowed pointer is
  /// never deleted by this wrapper.
  /// </summary>
  internal CQCVDOptionHistoryQuotationsField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields the handle for native calls. A null wrapper gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionHistoryQuotationsField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. The handle is captured, the ownership flag is cleared so
  /// Dispose only zeroes the field, and the captured handle is returned while the native record
  /// stays alive. It throws when the wrapper never owned the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionHistoryQuotationsField obj) {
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
  /// Runs only if Dispose was skipped, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDOptionHistoryQuotationsField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Single cleanup path for both callers; the disposing argument is unused. When the handle is
  /// already zero nothing happens, so repeated disposal is harmless, and clearing the flag first
  /// stops a second delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionHistoryQuotationsField(swigCPtr);
        }
        // Zeroed whether or not the record was deleted, so no stale pointer remains in the
        // wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor goes straight to the native record, so a get always reflects the native field at
  /// that moment. Setters forward values without managed-side checks.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID is a single char here, matching the order history record, not a string.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string VarietyCode {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_VarietyCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_VarietyCode_get(swigCPtr);
      return ret;
    } 
  }

  public double NewPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_NewPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_NewPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlePrice {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_SettlePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_SettlePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PreContClosingPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_PreContClosingPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_PreContClosingPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PreContrSettlePrice {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_PreContrSettlePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_PreContrSettlePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PresentOpening {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_PresentOpening_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_PresentOpening_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price fields are doubles passed through as stored. The wrapper keeps no ordering between
  /// HigestPrice, LowestPrice and the other prices.
  /// </summary>
  public double HigestPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_HigestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_HigestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowestPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_LowestPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// DealVolume is int while DealAmount is double, and neither is derived from the other here.
  /// </summary>
  public int DealVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_DealVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_DealVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double DealAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_DealAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_DealAmount_get(swigCPtr);
      return ret;
    } 
  }

  public string VarietyName {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_VarietyName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_VarietyName_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public double SecurityNewPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_SecurityNewPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_SecurityNewPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Paging values pass through unchanged, and no range between PageLocate and PageTotal is
  /// checked.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryQuotationsField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns and will delete on disposal or
  /// finalization.
  /// </summary>
  public CQCVDOptionHistoryQuotationsField() : this(pelbelixPINVOKE.new_CQCVDOptionHistoryQuotationsField(), true) {
  }

}

}
