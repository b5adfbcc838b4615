/*
 * Wraps a native historical order record as typed properties. Each get and set calls straight into
 * pelbelixPINVOKE with the stored handle, so nothing is cached in managed memory and every read
 * reflects the native record at that moment. The lifetime model matches CQCVDHistoryHoldField. The
 * public constructor allocates and owns a native record, and the internal constructor wraps an
 * existing pointer, owned or borrowed. Dispose or the finalizer deletes only an owned record,
 * while swigRelease passes ownership to the caller. Fields are plain strings, chars, ints and
 * doubles. The wrapper validates none of them and enforces no relation between them.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDHistoryOrderEXField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper can't be finalized, and the
  /// record deleted, while a P/Invoke call using it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record. It becomes false before deletion or
  /// release, so the record is never deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the given pointer as is. With cMemoryOwn false the record stays alive after this
  /// wrapper is disposed, and whoever owns it must outlive every use of this wrapper.
  /// </summary>
  internal CQCVDHistoryOrderEXField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to hand to native calls. For a null wrapper this is a zero pointer, not a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDHistoryOrderEXField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to the caller. Clearing the flag first makes Dispose zero the handle
  /// without deleting, and the saved copy is returned. A wrapper that doesn't own its record throws
  /// ApplicationException, and null gives a zero handle. Afterwards obj is empty and its properties
  /// must not be used.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDHistoryOrderEXField obj) {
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
  /// Reached only when Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~CQCVDHistoryOrderEXField() {
    Dispose(false);
  }

  /// <summary>
  /// Safe to call more than once, because the inner method does nothing once the handle is zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is ignored, so explicit and finalizer disposal behave alike. The lock
  /// prevents the two from racing. The ownership flag drops before the native delete, and the
  /// handle is zeroed whether or not anything was deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDHistoryOrderEXField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every string property takes its value straight from, and passes it straight to, the native
  /// record on each access. Reading the same property twice makes two native calls and can return
  /// two separate string objects.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderRef {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The char properties carry one-character codes. Their permitted values are not checked or
  /// listed here, so any char is passed through.
  /// </summary>
  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CombOffsetFlag and CombHedgeFlag are strings, unlike the single-char Direction and
  /// OrderPriceType beside them.
  /// </summary>
  public string CombOffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_CombOffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CombHedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeTotalOriginal, VolumeTraded and VolumeTotal are independent ints here. Setting one never
  /// updates the others, and no sum or bound among them is checked.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MinVolume is not compared with any of the volume fields by the wrapper.
  /// </summary>
  public int MinVolume {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_MinVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_MinVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Here ExchangeID is a char, while CQCVDHistoryHoldField has a string ExchangeID. Copying
  /// between the two records needs an explicit conversion.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderSubmitStatus {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradingDay, InsertDate, InsertTime and CancelTime are plain strings. The wrapper parses no
  /// date or time and checks no format.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderStatus {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each int property crosses to native code on every get, so code that reads one in a loop pays a
  /// call per read.
  /// </summary>
  public int VolumeTraded {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_VolumeTraded_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeTotal {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_VolumeTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_VolumeTotal_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveTraderID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_ActiveTraderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_ActiveTraderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrontID and SessionID are stored and returned as given; nothing here pairs or checks them.
  /// </summary>
  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UserForceClose is an int rather than a bool, so any integer value passes through unchanged.
  /// </summary>
  public int UserForceClose {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_UserForceClose_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveUserID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_ActiveUserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_ActiveUserID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IPAddress and MacAddress are free strings; nothing here checks their format.
  /// </summary>
  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BInfo, SInfo and IInfo are kept as given, with no interpretation by the wrapper.
  /// </summary>
  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IInfo is an int, while its neighbours BInfo and SInfo are strings.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string TransfereePbuID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_TransfereePbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_TransfereePbuID_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public char ProperCtrlBusinessType {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_ProperCtrlBusinessType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_ProperCtrlBusinessType_get(swigCPtr);
      return ret;
    } 
  }

  public char ProperCtrlPassFlag {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_ProperCtrlPassFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_ProperCtrlPassFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char CondCheck {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_CondCheck_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_CondCheck_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IsCacheOrder is an int, not a bool, so callers test its value themselves.
  /// </summary>
  public int IsCacheOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_IsCacheOrder_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_IsCacheOrder_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Double properties pass through native code as they are; the wrapper does no rounding or range
  /// checking.
  /// </summary>
  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RtnFloatInfo and RtnIntInfo are a double and an int, each read from the native record on every
  /// access.
  /// </summary>
  public double RtnFloatInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_RtnFloatInfo_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_RtnFloatInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int RtnIntInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_RtnIntInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_RtnIntInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// GTDate is a string like the other date fields, with no parsing or checking here.
  /// </summary>
  public string GTDate {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_GTDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_GTDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are stored separately. The wrapper doesn't check that PageLocate
  /// stays within PageTotal, or that either is positive.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderEXField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryOrderEXField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Calls new_CQCVDHistoryOrderEXField and takes ownership, so this object must be disposed, or
  /// left to the finalizer, for the native record to be deleted.
  /// </summary>
  public CQCVDHistoryOrderEXField() : this(pelbelixPINVOKE.new_CQCVDHistoryOrderEXField(), true) {
  }

}
}
