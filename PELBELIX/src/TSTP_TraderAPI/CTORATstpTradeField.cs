/*
 * Wraps a native trade record, exposing its identifiers, side, price, volume and timing fields to
 * managed code. The wrapper stores only a handle and an ownership flag; every property getter and
 * setter forwards straight to a matching TSTPPINVOKE accessor. The public constructor allocates a
 * record the wrapper owns, while the internal constructor wraps a pointer that may belong to
 * someone else. Cleanup flows through Dispose(bool) from Dispose, the finalizer or swigRelease,
 * and only an owning wrapper deletes the native record. After cleanup the handle is zero and the
 * flag is false.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpTradeField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; passed to every accessor below.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper deletes the native record on cleanup; protected so a subclass's Dispose
  /// override can consult it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists; cMemoryOwn decides who frees it.
  /// </summary>
  internal CTORATstpTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-safe accessor for native calls that take this record as an argument; null yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. Order matters: the flag is set false first so the
  /// Dispose call below zeroes the handle but leaves the record alive, and the saved handle is
  /// returned to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpTradeField obj) {
    if (obj != null) {
      // A wrapper that never owned its record cannot give ownership away, so this throws instead.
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
  /// Safety net for wrappers never disposed; it passes false and follows the same ownership check.
  /// </summary>
  ~CTORATstpTradeField() {
    Dispose(false);
  }

  /// <summary>
  /// The native record is already handled here, so the finalizer is suppressed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises cleanup so two threads cannot both pass the ownership check and delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Delete happens only after the flag is cleared, keeping later calls from repeating it.
          TSTPPINVOKE.delete_CTORATstpTradeField(swigCPtr);
        }
        // Zeroing the handle makes Dispose idempotent: a second call sees zero and skips
        // everything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Single-character value read from and written to the native record on every access.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTradeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpTradeField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTradeField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored natively as a double; each get returns whatever the native record holds at that moment.
  /// </summary>
  public double Price {
    set {
      TSTPPINVOKE.CTORATstpTradeField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradeField_Price_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored natively as an int, so values outside the int range cannot be represented.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpTradeField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpTradeField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      TSTPPINVOKE.CTORATstpTradeField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      TSTPPINVOKE.CTORATstpTradeField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpTradeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int field like Volume, read and written through the native record without any managed copy.
  /// </summary>
  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpTradeField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpTradeField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradeField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpTradeField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTradeField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native trade record owned by this wrapper; disposing the wrapper deletes it.
  /// </summary>
  public CTORATstpTradeField() : this(TSTPPINVOKE.new_CTORATstpTradeField(), true) {
  }

}

}
