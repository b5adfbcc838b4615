/*
 * Wraps one native CThostFtdcInvestorPositionField record. The properties forward every read and
 * write of instrument, investor, direction, volume and cost fields to thosttraderapiPINVOKE using
 * swigCPtr. Nothing is cached or derived in managed code, so each read reflects the native record
 * at that moment. swigCMemOwn decides whether Dispose or the finalizer deletes the record, and
 * both leave a zero handle behind.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInvestorPositionField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInvestorPositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// An adopted pointer with cMemoryOwn false stays the allocator's responsibility, and Dispose
  /// here only zeroes the handle.
  /// </summary>
  internal CThostFtdcInvestorPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInvestorPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Dispose(bool) ignores its argument, so the finalizer and explicit disposal take the same path
  /// through the lock.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradingDay is a plain string, with no date parsing or check on the managed side.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PosiDirection and HedgeFlag are single C# chars that the wrapper passes on without checking.
  /// </summary>
  public char PosiDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LongFrozen and ShortFrozen are separate ints, and setting one makes no native call for the
  /// other.
  /// </summary>
  public int LongFrozen {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_LongFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_LongFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int ShortFrozen {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_ShortFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_ShortFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UseMargin is a double that is forwarded unchanged, with no managed rounding.
  /// </summary>
  public double UseMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_UseMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_UseMargin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The wrapper keeps no relation between YdPosition, TodayPosition and Position. Each is read and
  /// written on its own, and Position is not computed from the other two.
  /// </summary>
  public int YdPosition {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_YdPosition_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_YdPosition_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPosition {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_TodayPosition_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_TodayPosition_get(swigCPtr);
      return ret;
    } 
  }

  public int Position {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_Position_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_Position_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OpenCost and PositionCost are independent doubles, and neither is derived from the volume
  /// fields here.
  /// </summary>
  public double OpenCost {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_OpenCost_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_OpenCost_get(swigCPtr);
      return ret;
    } 
  }

  public double PositionCost {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_PositionCost_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorPositionField_PositionCost_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record, so disposing this object deletes it.
  /// </summary>
  public CThostFtdcInvestorPositionField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorPositionField(), true) {
  }

}

}
