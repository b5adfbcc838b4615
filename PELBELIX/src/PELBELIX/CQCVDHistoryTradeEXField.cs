/*
 * Wraps a native object, reached through a HandleRef, as a managed class whose properties each
 * read or write one field through matching pelbelixPINVOKE get and set calls. An ownership flag
 * decides whether Dispose or the finalizer passes the object to delete_CQCVDHistoryTradeEXField,
 * and that happens at most once. swigRelease lets a caller take over the pointer and leaves the
 * wrapper with a zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps no managed copy of any field; each get or set is its own interop call on swigCPtr.
/// </summary>
public class CQCVDHistoryTradeEXField : IDisposable {
  /// <summary>
  /// Handle to the native object, tied to this wrapper so the wrapper stays alive during calls that
  /// receive it. It becomes IntPtr.Zero after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must pass the native object to the delete call; the public
  /// constructor sets it, and Dispose and swigRelease clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDHistoryTradeEXField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDHistoryTradeEXField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The pointer is read before Dispose resets it, and ownership is cleared first so Dispose does
  /// not delete the object being handed out. A wrapper that does not own its object throws, and a
  /// null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDHistoryTradeEXField obj) {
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
  /// Reached only when Dispose was never called, and still deletes an owned native object.
  /// </summary>
  ~CQCVDHistoryTradeEXField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose calls on this wrapper. The zero-handle check makes any repeat call a
    // no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDHistoryTradeEXField(swigCPtr);
        }
        // Cleared whether or not the wrapper owned the object, so a borrowed pointer is dropped
        // without being deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_SecurityID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_UserID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_ExchangeID_get(swigCPtr);
    } 
  }

  public string TradeID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_TradeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_TradeID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_Direction_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_OrderSysID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_ShareholderID_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_ExchangeInstID_get(swigCPtr);
    } 
  }

  public char OffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_OffsetFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_OffsetFlag_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_HedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Price and Volume are stored independently as double and int, and no product of them is
  /// computed in this class.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_Price_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_Volume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Date and time are separate strings with no parsing or format check here.
  /// </summary>
  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_TradeTime_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_TraderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_TraderID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_TradingDay_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_AccountID_get(swigCPtr);
    } 
  }

  public string OrderRef {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_OrderRef_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passed through as a double with no rounding in this wrapper.
  /// </summary>
  public double ActualBrokerage {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_ActualBrokerage_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_ActualBrokerage_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both PageLocate and PageTotal are plain ints, and nothing here checks one against the other.
  /// </summary>
  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A stored double that is not derived from Price or Volume in this class.
  /// </summary>
  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDHistoryTradeEXField_Turnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryTradeEXField_Turnover_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native object, so it is deleted when the wrapper is disposed or
  /// finalized.
  /// </summary>
  public CQCVDHistoryTradeEXField() : this(pelbelixPINVOKE.new_CQCVDHistoryTradeEXField(), true) {
  }

}

}
