/*
 * Wraps one native trade record behind a handle. The record carries the exchange, investor,
 * security, order and trade identifiers, the price, volume and timestamps, and the currency. The
 * wrapper either allocates and owns the record or wraps a pointer supplied by other code, and
 * swigCMemOwn tells which. Each property forwards the value and swigCPtr to a matching TSTPPINVOKE
 * getter or setter, so reads always come from native memory. All release paths go through
 * Dispose(bool): Dispose, the finalizer, and swigRelease, which hands the pointer over instead of
 * freeing it.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpTradeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper only views the record. Dispose will zero its handle but
  /// never delete the record.
  /// </summary>
  internal CTORATstpTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets native code take over an owned record. Example: a wrapper built with the public
  /// constructor has the flag set to true. This sets the flag to false and disposes without
  /// deleting, then returns the still-valid pointer. A wrapper that does not own its record throws
  /// ApplicationException, and a null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpTradeField obj) {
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

  ~CTORATstpTradeField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the record now and removes this object from finalization, so the finalizer cannot repeat
  /// the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The delete happens only while both the handle is non-zero and the flag is set. Because the
  /// flag is cleared first and the handle is zeroed last, repeated or concurrent calls under the
  /// lock delete the record once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpTradeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_DepartmentID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_SecurityID_get(swigCPtr);
    } 
  }

  public string TradeID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_TradeID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpTradeField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_Direction_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_OrderSysID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_OrderLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Price is a double and Volume an int. Both values are stored and read only in the native
  /// record.
  /// </summary>
  public double Price {
    set {
      TSTPPINVOKE.CTORATstpTradeField_Price_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_Price_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpTradeField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_Volume_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      TSTPPINVOKE.CTORATstpTradeField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      TSTPPINVOKE.CTORATstpTradeField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_TradeTime_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpTradeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_TradingDay_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_PbuID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OrderRef is an int, unlike OrderSysID and OrderLocalID, which are strings.
  /// </summary>
  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpTradeField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_OrderRef_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTradeField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes the handle to the record's TSTPPINVOKE ZeroMemory function. Nothing on the managed side
  /// changes.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpTradeField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a native trade record through TSTPPINVOKE and passes true as the owner flag, so
  /// Dispose or the finalizer deletes it.
  /// </summary>
  public CTORATstpTradeField() : this(TSTPPINVOKE.new_CTORATstpTradeField(), true) {
  }

}

}
