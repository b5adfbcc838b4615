/*
 * Wraps a native position-inquiry response record in a managed object that holds the record's
 * address in swigCPtr. Every property getter and setter forwards through TSTPPINVOKE to the native
 * field of the same name, so the managed side caches no values. Instances come from the public
 * constructor, which allocates a native record and owns it, or from the internal constructor,
 * which can wrap a pointer owned elsewhere. Dispose or the finalizer deletes the native record
 * only when swigCMemOwn is set, and then zeroes the pointer. Any later property access therefore
 * passes a zero handle to the native calls.
 */
namespace TSTP_SPTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpSPRspInquiryStockPositionField : IDisposable {
  /// <summary>
  /// A HandleRef carries the native address and keeps this wrapper reachable for the length of each
  /// native call, so finalization cannot delete the record while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native record; it is protected, so
  /// derived classes can read or change ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false, freeing the record is left to its
  /// allocator, and Dispose only drops the handle.
  /// </summary>
  internal CTORATstpSPRspInquiryStockPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the handle to pass to native calls. A null wrapper maps to a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPRspInquiryStockPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path as Dispose.
  /// </summary>
  ~CTORATstpSPRspInquiryStockPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the release stops the finalizer from running the release path
    // again on a handle that is already zeroed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, delete and zero steps one unit, so two threads disposing the same
    // wrapper cannot both reach the native delete for one pointer.
    lock(this) {
      // A zero handle means the record was already released or never set, so repeated Dispose
      // calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete. If the delete throws, the handle stays
          // non-zero, but a later Dispose finds swigCMemOwn false and only zeroes the handle, so
          // it never deletes twice.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPRspInquiryStockPositionField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the record, so a borrowed pointer
        // is dropped as well.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The value is not stored in this object. Each get returns whatever the native getter reports at
  /// that moment, so it reflects any change made to the native record.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      // The native getter's result is cast to char. For example, a native value of 49 reads back
      // as '1'.
      char ret = (char)TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = (char)TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The integer fields from here on are single native reads and writes. Nothing checks or relates
  /// them, so the managed side never enforces a rule such as frozen not exceeding total.
  /// </summary>
  public int HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int HistoryPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_HistoryPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_HistoryPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBSPos {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodayBSPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBSPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodayBSPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodayBSPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRPos {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodayPRPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodayPRPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodayPRPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodaySMPos {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodaySMPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodaySMPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodaySMPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodaySMPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodaySMPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Cost values pass through as doubles, with no rounding or scaling on the managed side.
  /// </summary>
  public double HistoryPosCost {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_HistoryPosCost_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_HistoryPosCost_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalPosCost {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TotalPosCost_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TotalPosCost_get(swigCPtr);
      return ret;
    } 
  }

  public int MarginBuyPos {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_MarginBuyPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_MarginBuyPos_get(swigCPtr);
      return ret;
    } 
  }

  public int ShortSellPos {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_ShortSellPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_ShortSellPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayShortSellPos {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodayShortSellPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_TodayShortSellPos_get(swigCPtr);
      return ret;
    } 
  }

  public int PrePosition {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_PrePosition_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_PrePosition_get(swigCPtr);
      return ret;
    } 
  }

  public int AvailablePosition {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_AvailablePosition_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_AvailablePosition_get(swigCPtr);
      return ret;
    } 
  }

  public int CurrentPosition {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_CurrentPosition_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_CurrentPosition_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryStockPositionField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns the record and deletes
  /// it on Dispose or finalization.
  /// </summary>
  public CTORATstpSPRspInquiryStockPositionField() : this(TSTPPINVOKE.new_CTORATstpSPRspInquiryStockPositionField(), true) {
  }

}

}
