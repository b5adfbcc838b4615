/*
 * Wraps a block of native memory, reached through the swigCPtr handle, as a C# object whose
 * properties read and write it field by field through pelbelixPINVOKE. The public constructor gets
 * a new native instance and owns it; the internal constructor wraps an existing pointer with an
 * ownership flag chosen by its caller. Dispose, the finalizer and swigRelease all go through
 * Dispose(bool), which deletes the native instance only while swigCMemOwn is true and then zeroes
 * the handle. getCPtr and swigRelease hand the raw handle to other code in the namespace, and
 * swigRelease also gives up ownership.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditHistoryTradeEXField : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper; a zero handle marks a disposed or released object. Because
  /// HandleRef keeps the wrapper reachable for the length of each pelbelixPINVOKE call, the
  /// finalizer cannot free the native memory in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native instance; it is cleared before deletion or
  /// release, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without copying. With cMemoryOwn false the wrapper is only a view:
  /// disposing it drops the handle but leaves the native instance to its owner.
  /// </summary>
  internal CQCVDCreditHistoryTradeEXField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass it on without a null check; the
  /// wrapper keeps ownership.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditHistoryTradeEXField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for a wrapper that owns pointer P, the flag is cleared first, so Dispose only zeroes
  /// swigCPtr instead of deleting P, and a HandleRef to P is returned, leaving the wrapper empty. A
  /// wrapper that does not own its pointer throws, since it has nothing to give away.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditHistoryTradeEXField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; owned native
  /// memory is still freed here.
  /// </summary>
  ~CQCVDCreditHistoryTradeEXField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a Dispose call and the finalizer, or two Dispose calls, from both reaching the
  /// delete; a later call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before the delete prevents a second deletion of the same instance.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditHistoryTradeEXField(swigCPtr);
        }
        // Zeroing happens for owned and non-owned pointers alike, so a view or released wrapper
        // also stops pointing at the native instance.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No property stores anything in the wrapper: set passes the value and swigCPtr to the matching
  /// pelbelixPINVOKE setter, and get returns what the matching getter yields at that moment, so
  /// nothing is cached between reads.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID, Direction, MarketID, OffsetFlag and HedgeFlag travel as a single char each, not as
  /// strings.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public char OffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_OffsetFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_OffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price, ActualBrokerage and Turnover pass through as double, and Volume as int, with no
  /// rounding or range check on the C# side.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_Price_get(swigCPtr);
      return ret;
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderRef {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public double ActualBrokerage {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_ActualBrokerage_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_ActualBrokerage_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryTradeEXField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Takes ownership of the new native instance, so Dispose or finalization deletes it unless
  /// swigRelease hands it off first.
  /// </summary>
  public CQCVDCreditHistoryTradeEXField() : this(pelbelixPINVOKE.new_CQCVDCreditHistoryTradeEXField(), true) {
  }

}

}
