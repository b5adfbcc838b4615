/*
 * Exposes one native record to managed code as a class whose properties each forward a single get
 * or set through thostmdapiPINVOKE to the struct addressed by swigCPtr. The public constructor has
 * the native side allocate a record and marks it owned, while the internal constructor adopts an
 * existing pointer with whatever ownership the caller states. Dispose, the finalizer and
 * swigRelease share the swigCMemOwn flag, so the native delete runs at most once and only while
 * this wrapper owns the memory. After disposal or release the handle is zero, and getCPtr passes
 * that zero handle on to interop calls.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcSyncDeltaInvstPosDtlField : IDisposable {
  /// <summary>
  /// Native address of the record, paired with this wrapper; as a HandleRef it keeps the wrapper
  /// reachable during each interop call that receives it, so the finalizer cannot free the record
  /// while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; it is cleared before the delete
  /// and by swigRelease, so the memory is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer that already exists; pass cMemoryOwn as false when another holder frees the
  /// record, so Dispose will leave it alone.
  /// </summary>
  internal CThostFtdcSyncDeltaInvstPosDtlField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so native code receives a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaInvstPosDtlField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller by returning its handle and detaching this
  /// wrapper, which afterwards holds a zero handle and deletes nothing.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaInvstPosDtlField obj) {
    if (obj != null) {
      // A wrapper that merely borrows its record has no ownership to pass on, so the transfer is
      // refused with an exception.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose runs, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below skip the native delete and only forget the
      // address, so the returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Releasing a null wrapper yields a zero handle and changes nothing.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only when Dispose was never called, since Dispose suppresses finalization; the false
  /// argument has no effect because Dispose(bool) does not read it.
  /// </summary>
  ~CThostFtdcSyncDeltaInvstPosDtlField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Nothing is left for the finalizer once the record is freed, so it is removed from the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises Dispose, swigRelease and the finalizer on this object, so two of them
    // cannot both see a non-zero handle and delete the record twice.
    lock(this) {
      // A zero handle means the record was already disposed or released, which makes repeat calls
      // do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only owned memory is deleted; a borrowed record is simply forgotten.
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaInvstPosDtlField(swigCPtr);
        }
        // Zeroed in both branches so getCPtr and any later Dispose see no address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property goes to the native record on every access and caches nothing, so a get reflects
  /// the record as it stands at that moment, including changes made by native code.
  /// </summary>
  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The char properties carry one character code each way; this wrapper performs no check on which
  /// characters are accepted.
  /// </summary>
  public char HedgeFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String properties pass the text to the native setter, and each get returns a newly marshalled
  /// managed string.
  /// </summary>
  public string OpenDate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_OpenDate_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_OpenDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Numeric properties copy plain int or double values across the boundary without any range
  /// checking in this wrapper.
  /// </summary>
  public int Volume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_OpenPrice_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public int SettlementID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public char TradeType {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradeType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TradeType_get(swigCPtr);
      return ret;
    } 
  }

  public string CombInstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CombInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CombInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseProfitByDate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseProfitByDate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseProfitByDate_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseProfitByTrade {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseProfitByTrade_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseProfitByTrade_get(swigCPtr);
      return ret;
    } 
  }

  public double PositionProfitByDate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_PositionProfitByDate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_PositionProfitByDate_get(swigCPtr);
      return ret;
    } 
  }

  public double PositionProfitByTrade {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_PositionProfitByTrade_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_PositionProfitByTrade_get(swigCPtr);
      return ret;
    } 
  }

  public double Margin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Margin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_Margin_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginRateByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_MarginRateByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_MarginRateByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginRateByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_MarginRateByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_MarginRateByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double LastSettlementPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_LastSettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_LastSettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int CloseVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseAmount {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_CloseAmount_get(swigCPtr);
      return ret;
    } 
  }

  public int TimeFirstVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TimeFirstVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_TimeFirstVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char SpecPosiType {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SpecPosiType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SpecPosiType_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstPosDtlField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public CThostFtdcSyncDeltaInvstPosDtlField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaInvstPosDtlField(), true) {
  }

}

}
