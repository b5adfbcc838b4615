/*
 * Exposes one native trade record as a C# object: each property forwards its get or set to a
 * TSTPPINVOKE call with the stored native pointer. The public constructor creates and owns a new
 * record. The internal constructor wraps an existing pointer, with ownership decided by the
 * caller. Disposal deletes the record only when owned, zeroes the pointer either way, and leaves
 * later calls harmless.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds identity, order link, price, volume, date and time, and account fields of one trade. Every
/// value lives in native memory and is reached through the native pointer.
/// </summary>
public class CTORATstpSPTradeField : IDisposable {
  /// <summary>
  /// The HandleRef ties the native address to this wrapper, so the wrapper is not collected while a
  /// native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer supplied by the caller. When cMemoryOwn is false, Dispose only forgets the
  /// pointer and never deletes the record.
  /// </summary>
  internal CTORATstpSPTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing trade record can be passed to native code.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was skipped, and uses the same release path.
  /// </summary>
  ~CTORATstpSPTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record is already released, so finalization is suppressed and cannot attempt a second
    // delete.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is ignored, and the lock keeps two Dispose calls on one wrapper from both
  /// reaching the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Skipped once the handle is zero, so the second and later Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPTradeField(swigCPtr);
        }
        // Cleared for owned and borrowed pointers alike, so later property calls pass IntPtr.Zero
        // to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access reads or writes the native field directly, so values set here are visible to
  /// native code at once.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_InsertUserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Code fields such as exchange, direction, offset and hedge flags are single chars passed
  /// through without validation.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPTradeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPTradeField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPTradeField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char OffsetFlag {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_OffsetFlag_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPTradeField_OffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPTradeField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The double goes to and from the native field with no rounding or range check in this wrapper.
  /// </summary>
  public double Price {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPTradeField_Price_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Trade volume is a plain int, read or written with no bounds check here.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPTradeField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPTradeField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderRef is an int, while OrderSysID and OrderLocalID are strings; each is stored in its own
  /// native field.
  /// </summary>
  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPTradeField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPTradeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPTradeField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native trade record and passes true, so this wrapper owns it and Dispose
  /// deletes it.
  /// </summary>
  public CTORATstpSPTradeField() : this(TSTPPINVOKE.new_CTORATstpSPTradeField(), true) {
  }

}

}
