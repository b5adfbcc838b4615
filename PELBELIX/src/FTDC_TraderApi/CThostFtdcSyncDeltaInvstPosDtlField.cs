/*
 * Wraps one native record in a managed object. The public constructor asks thosttraderapiPINVOKE
 * to allocate the record, every property getter and setter forwards to a native accessor with the
 * stored handle, and disposal frees the record only when this object owns it. The handle and the
 * ownership flag are the only state. Dispose, the finalizer and swigRelease all go through the
 * same locked path, so the native delete runs at most once for each owned record. Other wrappers
 * get the raw handle through getCPtr, or take over ownership through swigRelease, which leaves
 * this object holding a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSyncDeltaInvstPosDtlField : IDisposable {
  /// <summary>
  /// Native address of the record, paired with this object in a HandleRef so the garbage collector
  /// keeps the wrapper alive while a native call is using it; it is reset to a zero handle once the
  /// record is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; it is cleared before the delete call and
  /// by swigRelease, so a second Dispose or the finalizer never deletes the record again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything; cMemoryOwn decides whether
  /// Dispose will delete it, so pass false for memory owned elsewhere.
  /// </summary>
  internal CThostFtdcSyncDeltaInvstPosDtlField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the handle for native calls; a null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaInvstPosDtlField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native record to the caller. For an owned object the flag is
  /// cleared first, so the Dispose call below only zeroes this wrapper's handle without deleting,
  /// and the original pointer is returned. Example: an owned wrapper at address A yields a
  /// HandleRef to A, and afterwards its own handle is zero and its flag is false. A non-owning
  /// wrapper throws ApplicationException, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaInvstPosDtlField obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it frees an
  /// owned record through the same routine.
  /// </summary>
  ~CThostFtdcSyncDeltaInvstPosDtlField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the record is freed the finalizer has nothing left to do, so it is taken off the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes a Dispose call racing with the finalizer or another thread; the
    // zero-handle check makes repeated calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so no later path can delete the same record again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaInvstPosDtlField(swigCPtr);
        }
        // Zeroed whether or not this object owned the record, so a non-owning wrapper also drops
        // its reference.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property below has no managed backing field: the setter writes straight into the native
  /// record and the getter reads it back, so values are never cached and always show the current
  /// native contents. After Dispose the same calls are made with a zero handle.
  /// </summary>
  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char properties move a single character flag across the boundary; the getter returns whatever
  /// character the native field holds.
  /// </summary>
  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public string OpenDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_OpenDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_OpenDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  public int Volume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_OpenPrice_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public char TradeType {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradeType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradeType_get(swigCPtr);
      return ret;
    } 
  }

  public string CombInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CombInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CombInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseProfitByDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseProfitByDate_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseProfitByDate_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseProfitByTrade {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseProfitByTrade_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseProfitByTrade_get(swigCPtr);
      return ret;
    } 
  }

  public double PositionProfitByDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_PositionProfitByDate_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_PositionProfitByDate_get(swigCPtr);
      return ret;
    } 
  }

  public double PositionProfitByTrade {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_PositionProfitByTrade_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_PositionProfitByTrade_get(swigCPtr);
      return ret;
    } 
  }

  public double Margin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Margin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Margin_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginRateByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_MarginRateByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_MarginRateByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginRateByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_MarginRateByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_MarginRateByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double LastSettlementPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_LastSettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_LastSettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int CloseVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseAmount_get(swigCPtr);
      return ret;
    } 
  }

  public int TimeFirstVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TimeFirstVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TimeFirstVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char SpecPosiType {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SpecPosiType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SpecPosiType_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written like the other fields; nothing here orders or checks the sequence number.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The default constructor asks the native side for a new record and marks it owned, so Dispose
  /// or the finalizer deletes it.
  /// </summary>
  public CThostFtdcSyncDeltaInvstPosDtlField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaInvstPosDtlField(), true) {
  }

}

}
