/*
 * Exposes a native trade record as a managed object whose properties each forward to a getter or
 * setter in thosttraderapiPINVOKE. Nothing is cached: every read fetches the current native value,
 * and every write changes native memory at once. Instances reach user code in two ways: from the
 * public constructor, which allocates and owns a record, or from CThostFtdcTraderSpi callbacks
 * such as OnRtnTrade and OnRspQryTrade, which wrap a native pointer without owning it. swigCMemOwn
 * holds that ownership and decides whether Dispose or the finalizer passes the pointer to the
 * native delete function.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcTradeField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcTradeField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a P/Invoke call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for records this wrapper must delete; Dispose sets it to false before the delete
  /// call.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a trade record to native code; a null wrapper maps to a zero pointer
  /// rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it follows the
  /// same owned-pointer path.
  /// </summary>
  ~CThostFtdcTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock lets only one thread at a time test and clear the handle, so two concurrent Dispose
    // calls cannot both reach the delete call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTradeField(swigCPtr);
        }
        // The handle is zeroed even for records this wrapper does not own, so every later Dispose
        // skips the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String properties hand the value to thosttraderapiPINVOKE as it is; how it is marshaled into
  /// the native field is decided there, not in this class.
  /// </summary>
  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_OrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderRef, OrderLocalID, OrderSysID and TradeID are independent string fields; the wrapper
  /// keeps no link between them, and setting one leaves the others unchanged.
  /// </summary>
  public string OrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direction, OffsetFlag and HedgeFlag are single char codes passed through unchanged. The setter
  /// accepts any char and checks it against no list of allowed values.
  /// </summary>
  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTradeField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char OffsetFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_OffsetFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTradeField_OffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTradeField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume crosses as a plain int and Price as a double; neither setter checks sign or range
  /// before writing.
  /// </summary>
  public int Volume {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTradeField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Price {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcTradeField_Price_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradingDay, TradeDate and TradeTime are separate strings with no parsing here; combining them
  /// into one point in time is left to the caller.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradeSource, PriceSource, TradeType and TradingRole follow the same single-char pass-through
  /// as Direction.
  /// </summary>
  public char TradeSource {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_TradeSource_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTradeField_TradeSource_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SettlementID, SequenceNo and BrokerOrderSeq are ints fetched from native memory on each get,
  /// so reading one twice inside a callback makes two native calls.
  /// </summary>
  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTradeField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTradeField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_BusinessUnit_get(swigCPtr);
      return ret;
    } 
  }

  public string ClearingPartID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_ClearingPartID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_ClearingPartID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public char PriceSource {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_PriceSource_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTradeField_PriceSource_get(swigCPtr);
      return ret;
    } 
  }

  public char TradeType {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_TradeType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTradeField_TradeType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeInstID is a separate string from InstrumentID; setting one does not update the other.
  /// </summary>
  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public char TradingRole {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_TradingRole_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTradeField_TradingRole_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public int BrokerOrderSeq {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeField_BrokerOrderSeq_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTradeField_BrokerOrderSeq_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native trade record owned by this wrapper. Unlike the callback-supplied
  /// instances, Dispose passes it to delete_CThostFtdcTradeField; without Dispose that waits for
  /// the finalizer.
  /// </summary>
  public CThostFtdcTradeField() : this(thosttraderapiPINVOKE.new_CThostFtdcTradeField(), true) {
  }

}

}
