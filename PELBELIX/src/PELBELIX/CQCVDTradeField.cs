/*
 * Exposes a native trade record to managed code as a disposable object whose properties read and
 * write the record through pelbelixPINVOKE calls. The object holds a handle to the native memory
 * plus a flag saying whether it must free that memory. The public constructor allocates and owns a
 * new record, while the internal one wraps a pointer created elsewhere. Dispose or the finalizer
 * deletes the record only when it is owned, and swigRelease hands ownership to the caller before
 * clearing the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDTradeField : IDisposable {
  /// <summary>
  /// Handle to the native record; HandleRef keeps this wrapper reachable for the length of each
  /// native call that receives it. It is reset to a zero handle once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native record; it is cleared before
  /// deletion or transfer, so this wrapper frees the record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Passing false leaves the record's lifetime to whoever
  /// created it, so Dispose only forgets the pointer.
  /// </summary>
  internal CQCVDTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass into native calls; a null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership away from obj. For an owning wrapper the flag goes false, Dispose then skips
  /// the delete and zeroes the wrapper's handle, and the earlier copy of the handle is returned to
  /// the caller, who now owns the record. A non-owning wrapper throws, and null yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDTradeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so this copy keeps the pointer after Dispose overwrites the field.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, so an owned record is still deleted.
  /// </summary>
  ~CQCVDTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native record has already been dealt with, so the finalizer is suppressed to avoid a
    // second pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes competing Dispose calls, such as an explicit call and the finalizer; the
    // zero-handle check turns any later call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so even if that call throws, a later Dispose
          // will not try to delete again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDTradeField(swigCPtr);
        }
        // Runs for owned and borrowed records alike, so a disposed wrapper never keeps its
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor goes straight to the native record on every call; nothing is cached, so a value
  /// read back is whatever the record holds at that moment.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_SecurityID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passed as a single char rather than a string, unlike the identifier properties around it.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string TradeID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_TradeID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDTradeField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_Direction_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_OrderSysID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_ShareholderID_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_ExchangeInstID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Price and Volume pass through unchanged; the wrapper does no rounding, range or sign checks.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDTradeField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_Price_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDTradeField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_Volume_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDTradeField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDTradeField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_TradeTime_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_TraderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_TraderID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDTradeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_TradingDay_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_AccountID_get(swigCPtr);
    } 
  }

  public int OrderRef {
    set {
      pelbelixPINVOKE.CQCVDTradeField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_OrderRef_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_DepartmentID_get(swigCPtr);
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDTradeField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_ServerID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDTradeField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradeField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned, so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public CQCVDTradeField() : this(pelbelixPINVOKE.new_CQCVDTradeField(), true) {
  }

}

}
