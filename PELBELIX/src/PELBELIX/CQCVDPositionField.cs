/*
 * Maps a native position record onto a managed, disposable object. The object stores only a
 * HandleRef to the record and a flag saying whether it must delete it, and each of its many
 * properties reads or writes one native field through pelbelixPINVOKE on every access.
 * Construction either allocates a new owned record or wraps an existing pointer with the ownership
 * the caller gives. Teardown goes through one locked Dispose(bool) that deletes only when the flag
 * is set and then zeroes the handle, so Dispose, the finalizer and swigRelease can be called in
 * any order and the record is deleted no more than once. No derived value is computed in the
 * wrapper: figures such as positions, costs and profit come back exactly as the native record
 * holds them.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDPositionField : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper alive for the length of each pelbelixPINVOKE call that uses
  /// the pointer, so the finalizer cannot delete the record during the call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a derived wrapper can see whether it owns the record; set only by the
  /// constructors and cleared by Dispose or swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; passing false means something else keeps the record alive
  /// and this wrapper never deletes it.
  /// </summary>
  internal CQCVDPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the wrapper's handle without changing ownership, or a zero handle for null.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace: an owned wrapper with handle P returns P here, its flag becomes false, Dispose sets
  /// swigCPtr to zero without deleting, and the caller now holds the only owner of P. A non-owned
  /// wrapper throws instead, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDPositionField obj) {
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
  /// Safety net for a wrapper that was never disposed; it deletes the record only if the wrapper
  /// still owns it.
  /// </summary>
  ~CQCVDPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument does not change what happens; managed and finalizer paths run the same
  /// steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached at most once per record, because the flag was cleared just before and the
          // handle is zeroed right after.
          pelbelixPINVOKE.delete_CQCVDPositionField(swigCPtr);
        }
        // Runs for owned and non-owned wrappers alike, so every disposed wrapper ends with a zero
        // handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access calls through pelbelixPINVOKE with the current handle; the wrapper holds no copy
  /// of the value.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer position fields are stored as int in the native record, so a value outside the int
  /// range cannot be set through this property.
  /// </summary>
  public int HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_HistoryPos_get(swigCPtr);
    } 
  }

  public int HistoryPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDPositionField_HistoryPosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_HistoryPosFrozen_get(swigCPtr);
    } 
  }

  public int TodayBSPos {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TodayBSPos_get(swigCPtr);
    } 
  }

  public int TodayBSFrozen {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TodayBSFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TodayBSFrozen_get(swigCPtr);
    } 
  }

  public int TodayPRPos {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TodayPRPos_get(swigCPtr);
    } 
  }

  public int TodayPRFrozen {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TodayPRFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TodayPRFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Cost and price fields are doubles passed through unchanged; the wrapper does no rounding or
  /// check.
  /// </summary>
  public double TotalPosCost {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TotalPosCost_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TotalPosCost_get(swigCPtr);
    } 
  }

  public int TodaySMPos {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TodaySMPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TodaySMPos_get(swigCPtr);
    } 
  }

  public int TodaySMPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TodaySMPosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TodaySMPosFrozen_get(swigCPtr);
    } 
  }

  public int PrePosition {
    set {
      pelbelixPINVOKE.CQCVDPositionField_PrePosition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_PrePosition_get(swigCPtr);
    } 
  }

  public int AvailablePosition {
    set {
      pelbelixPINVOKE.CQCVDPositionField_AvailablePosition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_AvailablePosition_get(swigCPtr);
    } 
  }

  public int CurrentPosition {
    set {
      pelbelixPINVOKE.CQCVDPositionField_CurrentPosition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_CurrentPosition_get(swigCPtr);
    } 
  }

  public double OpenPosCost {
    set {
      pelbelixPINVOKE.CQCVDPositionField_OpenPosCost_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_OpenPosCost_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Read from the native record on every access, so holding the wrapper keeps the native record in
  /// use.
  /// </summary>
  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDPositionField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_SecurityName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Plain int round-trip; the wrapper attaches no meaning to the value.
  /// </summary>
  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDPositionField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Kept as an int rather than a bool, exactly as the native field is exposed.
  /// </summary>
  public int IsListed {
    set {
      pelbelixPINVOKE.CQCVDPositionField_IsListed_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_IsListed_get(swigCPtr);
    } 
  }

  public double HistoryPosPrice {
    set {
      pelbelixPINVOKE.CQCVDPositionField_HistoryPosPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_HistoryPosPrice_get(swigCPtr);
    } 
  }

  public double TodayCommission {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TodayCommission_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TodayCommission_get(swigCPtr);
    } 
  }

  public double LastPrice {
    set {
      pelbelixPINVOKE.CQCVDPositionField_LastPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_LastPrice_get(swigCPtr);
    } 
  }

  public int PreFrozen {
    set {
      pelbelixPINVOKE.CQCVDPositionField_PreFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_PreFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Returned as stored in the native record; the wrapper does not compute it from LastPrice or the
  /// cost fields.
  /// </summary>
  public double CurrentProfit {
    set {
      pelbelixPINVOKE.CQCVDPositionField_CurrentProfit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_CurrentProfit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same forwarding pattern as the other int fields; each get reads the native value again.
  /// </summary>
  public int TodayTotalOpenVolume {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TodayTotalOpenVolume_set(swigCPtr, value); 
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TodayTotalOpenVolume_get(swigCPtr); 
    } 
  }

  public double TodayTotalBuyAmount {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TodayTotalBuyAmount_set(swigCPtr, value); 
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TodayTotalBuyAmount_get(swigCPtr); 
    } 
  }

  /// <summary>
  /// Double read and written directly in the native record.
  /// </summary>
  public double TodayTotalSellAmount {
    set {
      pelbelixPINVOKE.CQCVDPositionField_TodayTotalSellAmount_set(swigCPtr, value); 
    } 
    get {
      return pelbelixPINVOKE.CQCVDPositionField_TodayTotalSellAmount_get(swigCPtr); 
    } 
  }

  /// <summary>
  /// Allocates a new native position record owned by this wrapper, so it is deleted on Dispose or
  /// finalization.
  /// </summary>
  public CQCVDPositionField() : this(pelbelixPINVOKE.new_CQCVDPositionField(), true) {
  }

}

}
