/*
 * Wraps a native record that combines several kinds of fields. It has TradingDay and OpenDate
 * strings, exchange, broker, investor, trade and instrument identifier strings, and char HedgeFlag
 * and Direction values. It also has int amount, leg and group fields and double margin values.
 * Every property forwards to its own get or set function in thosttraderapiPINVOKE through
 * swigCPtr, so reads reflect the current native contents and nothing is copied into managed
 * fields. The wrapper either allocates and owns its native object or adopts a pointer. Dispose,
 * the finalizer and swigRelease all check swigCMemOwn, so the native delete happens at most once
 * and only for an owner.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorPositionCombineDetailField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper; it is reset to a zero handle after disposal or
  /// release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that subclasses can see whether this instance is responsible for the native
  /// delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is fixed at construction and can later only be given up, through swigRelease or
  /// disposal; nothing in this class sets it back to true.
  /// </summary>
  internal CThostFtdcInvestorPositionCombineDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle without transferring ownership, so the wrapper must outlive any native
  /// use of it.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcInvestorPositionCombineDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an instance built with the public constructor has swigCMemOwn true. Releasing it
  /// returns the pointer, Dispose skips the delete, and the wrapper is left with a zero handle
  /// while the returned pointer still refers to live native memory. An instance adopted with
  /// cMemoryOwn false throws ApplicationException instead.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorPositionCombineDetailField obj) {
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
  /// If the wrapper is dropped without Dispose and still owns its memory, the native object is
  /// deleted here on the finalizer thread.
  /// </summary>
  ~CThostFtdcInvestorPositionCombineDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on this instance so concurrent calls cannot both pass the non-zero check and call the
    // delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if that call throws, a later
          // Dispose sees the object as not owned and attempts no second delete.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorPositionCombineDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// TradingDay and OpenDate are plain strings; no format check is done on get or set.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string OpenDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_OpenDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_OpenDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ComTradeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_ComTradeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_ComTradeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// HedgeFlag and Direction are single chars passed through unchecked; this class does not define
  /// the meaning of each code.
  /// </summary>
  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TotalAmt and the leg and group fields are ints and the margin values are doubles; each setter
  /// writes its value straight to the native field.
  /// </summary>
  public int TotalAmt {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_TotalAmt_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_TotalAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double Margin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_Margin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_Margin_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_ExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginRateByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_MarginRateByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_MarginRateByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginRateByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_MarginRateByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_MarginRateByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int LegID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_LegID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_LegID_get(swigCPtr);
      return ret;
    } 
  }

  public int LegMultiple {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_LegMultiple_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_LegMultiple_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_reserve2_get(swigCPtr);
      return ret;
    } 
  }

  public int TradeGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_TradeGroupID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_TradeGroupID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_CombInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionCombineDetailField_CombInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it; call Dispose when finished so the memory is not
  /// held until finalization.
  /// </summary>
  public CThostFtdcInvestorPositionCombineDetailField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorPositionCombineDetailField(), true) {
  }

}

}
