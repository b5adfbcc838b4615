/*
 * Wraps one native stock position record in a managed class, so every property read or write goes
 * straight through a TSTPPINVOKE call on the native pointer, with no managed copy. The public
 * constructor allocates a fresh native record that the wrapper owns. The internal constructor
 * adopts an existing pointer, and the caller decides whether the wrapper owns it. Dispose, called
 * directly or by the finalizer, frees the record only when owned and then zeroes the handle, so it
 * belongs after the last property access.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPStockPositionField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper. HandleRef keeps the wrapper reachable until each
  /// native call that receives it returns, and Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record. Dispose clears it before deleting,
  /// so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPStockPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for a null wrapper, so a missing record can be handed to native code
  /// without a separate null check.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPStockPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPStockPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup is already done, so the finalizer is skipped and cannot release the record a second
    // time.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks an already disposed wrapper, so repeated Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPStockPositionField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so a borrowed pointer is forgotten without
        // being freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter and setter read and write the native field on each access; nothing is held in
  /// managed state.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPStockPositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPStockPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Position counts pass to and from the native field as plain ints, with no range checks in this
  /// wrapper.
  /// </summary>
  public int HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionField_HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int HistoryPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_HistoryPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionField_HistoryPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBSPos {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionField_TodayBSPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBSPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_TodayBSPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionField_TodayBSPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRPos {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionField_TodayPRPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRPosFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionField_TodayPRPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionField_TodayPRPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper owns it and Dispose deletes it.
  /// </summary>
  public CTORATstpSPStockPositionField() : this(TSTPPINVOKE.new_CTORATstpSPStockPositionField(), true) {
  }

}

}
