/*
 * Wraps a native option order history record and exposes its identifiers, order flags, volumes,
 * prices, dates and paging values as properties. The wrapper keeps a handle to the native record
 * and a flag saying whether it owns it. Every property getter and setter sends that handle to a
 * matching pelbelixPINVOKE call, so all values live on the native side. Disposal deletes an owned
 * record once, and swigRelease can pass ownership out. After either step the handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionHistoryOrderField : IDisposable {
  /// <summary>
  /// Native record handle, shared by all accessors and by disposal. HandleRef keeps this wrapper
  /// reachable during any native call that uses the handle, so finalization cannot delete the
  /// record mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: true means Dispose must delete the native record. It is set false before
  /// deletion and by swigRelease, so the record is deleted at most once through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer made elsewhere. With cMemoryOwn false, disposing this wrapper only forgets
  /// the pointer and leaves the record alive for its real owner.
  /// </summary>
  internal CQCVDOptionHistoryOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives interop code the handle for native calls, turning a null wrapper into a zero handle
  /// rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionHistoryOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. The handle is saved, swigCMemOwn is cleared so the following Dispose
  /// skips deletion, and the saved handle is returned. Example: new CQCVDOptionHistoryOrderField()
  /// owns its record; swigRelease returns that handle, and the wrapper is left with a zero handle
  /// and no ownership. Calling it on a borrowed wrapper throws ApplicationException. Null input
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionHistoryOrderField obj) {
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
  /// Finalizer path, reached only when Dispose was not called, since Dispose calls
  /// GC.SuppressFinalize.
  /// </summary>
  ~CQCVDOptionHistoryOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the finalizer and explicit disposal end here, and disposing is not consulted. The
  /// zero-handle check makes repeat calls no-ops. The ownership flag is cleared before
  /// delete_CQCVDOptionHistoryOrderField runs, which keeps a later call from deleting again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionHistoryOrderField(swigCPtr);
        }
        // Cleared for owned and borrowed records alike, so the wrapper never keeps a pointer it
        // has given up.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Accessors read through to the native record on every call; no value is stored in the wrapper.
  /// Setters forward the value as given, with no null or length check on the managed side.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string LocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_LocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_LocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InteriorEntrustID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_InteriorEntrustID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_InteriorEntrustID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID travels as a single char, unlike the string identifiers around it. Exchange codes
  /// stored here are therefore one character.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string VarietyCode {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_VarietyCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_VarietyCode_get(swigCPtr);
      return ret;
    } 
  }

  public string VarietyName {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_VarietyName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_VarietyName_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityType {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_SecurityType_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OptionType, Direction, OpenCloseType and PreparationFlag are all char-typed. Assign single
  /// character codes to them, not strings.
  /// </summary>
  public char OptionType {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OptionType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OptionType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char OpenCloseType {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OpenCloseType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OpenCloseType_get(swigCPtr);
      return ret;
    } 
  }

  public char PreparationFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_PreparationFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_PreparationFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CancelFlag is a string, although the flag-like fields just above are char. Callers must pass
  /// string values here.
  /// </summary>
  public string CancelFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_CancelFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_CancelFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelEntrustID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_CancelEntrustID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_CancelEntrustID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderType {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volumes are int and money or price fields are double. The wrapper does no arithmetic between
  /// them, so it enforces no relation such as traded plus cancelled volume matching the total.
  /// </summary>
  public int VolumeTotal {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_VolumeTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_VolumeTotal_get(swigCPtr);
      return ret;
    } 
  }

  public double EntrustPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_EntrustPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_EntrustPrice_get(swigCPtr);
      return ret;
    } 
  }

  public string Sponsor {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_Sponsor_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_Sponsor_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates and times are plain strings, and the wrapper does no parsing or format check on them.
  /// </summary>
  public string EntrustDate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_EntrustDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_EntrustDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EntrustTime {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_EntrustTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_EntrustTime_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderDate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OrderDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OrderDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderTime {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OrderTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OrderTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeTradeID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_ExchangeTradeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_ExchangeTradeID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_OrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string ResultComment {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_ResultComment_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_ResultComment_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeCancel and VolumeTraded are stored independently, and nothing here checks them against
  /// VolumeTotal.
  /// </summary>
  public int VolumeCancel {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_VolumeCancel_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_VolumeCancel_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeTraded {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_VolumeTraded_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayVolumeTraded {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_TodayVolumeTraded_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_TodayVolumeTraded_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read as stored. The wrapper does not compute AveragePrice from Turnover and VolumeTraded.
  /// </summary>
  public double AveragePrice {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_AveragePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_AveragePrice_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_Currency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_Currency_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenFund {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_FrozenFund_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_FrozenFund_get(swigCPtr);
      return ret;
    } 
  }

  public double SettleFund {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_SettleFund_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_SettleFund_get(swigCPtr);
      return ret;
    } 
  }

  public string EntrustMode {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_EntrustMode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_EntrustMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Paging values pass through unchanged as int, and no range between PageLocate and PageTotal is
  /// enforced here.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryOrderField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryOrderField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so this wrapper's Dispose or
  /// finalizer deletes it.
  /// </summary>
  public CQCVDOptionHistoryOrderField() : this(pelbelixPINVOKE.new_CQCVDOptionHistoryOrderField(), true) {
  }

}

}
