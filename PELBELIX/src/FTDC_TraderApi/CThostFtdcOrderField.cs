/*
 * Gives managed code read and write access to one native order record through a handle. Every
 * property getter and setter forwards straight to a matching thosttraderapiPINVOKE accessor
 * together with swigCPtr, so nothing is cached or checked on the managed side. The public
 * constructor creates a record that this wrapper owns. The internal constructor wraps an existing
 * pointer with whatever ownership its caller passes. Dispose, or the finalizer when Dispose is
 * skipped, deletes an owned record at most once and then zeroes the handle, and from then on the
 * properties pass a zero handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcOrderField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcOrderField : IDisposable {
  /// <summary>
  /// Holds the native pointer paired with this wrapper. HandleRef keeps the wrapper alive until a
  /// native call that received it returns, so the finalizer cannot run during that call.
  /// Dispose(bool) replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on dispose. Dispose(bool) clears it
  /// before making the delete call, so a later pass can never delete the same record twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. With cMemoryOwn false, disposing only zeroes the handle
  /// and leaves deletion to whoever holds the record. With true, this wrapper takes on the delete.
  /// </summary>
  internal CThostFtdcOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls receive for obj. A null obj yields a zero handle rather
  /// than a NullReferenceException, so a null argument reaches the native side as IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It still
  /// passes an owned record to the delete call.
  /// </summary>
  ~CThostFtdcOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Deletes an owned record now. It then tells the GC to skip the finalizer, since the finalizer's
  /// work is already done and running it again would find a zero handle anyway.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper stops two Dispose calls on the same object from both seeing a live
    // handle and both deleting.
    lock(this) {
      // A zero handle means the wrapper is already disposed, so the body is skipped and repeated
      // calls do nothing. Example: an owned wrapper's first Dispose clears swigCMemOwn, deletes
      // the record and zeroes the handle; a second Dispose finds the handle zero and returns.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcOrderField(swigCPtr);
        }
        // The handle is zeroed even when the record is not owned, so the wrapper stops pointing at
        // memory it never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property below follows one pattern. The setter hands value and swigCPtr to the native
  /// setter, and the getter returns whatever the native getter reports, with no range check or
  /// caching in C#.
  /// </summary>
  public char OrderStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      // Each read is a fresh native call, so a value used several times is best read once into a
      // local.
      char ret = thosttraderapiPINVOKE.CThostFtdcOrderField_OrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderSubmitStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOrderField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String fields cross the native boundary on every get and set. How value is marshalled, and
  /// what happens to text longer than the native field, are decided in thosttraderapiPINVOKE, not
  /// here.
  /// </summary>
  public string StatusMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeTotalOriginal, VolumeTraded and VolumeTotal are read by three separate native calls.
  /// This class never reads them together or checks how they relate to each other.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderPriceType {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOrderField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char codes pass through unchanged. This class defines no constants for them, so callers supply
  /// and interpret the values.
  /// </summary>
  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This field is a string, not a char, so it can carry more than one flag character. The C# side
  /// passes the text through as given.
  /// </summary>
  public string CombOffsetFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_CombOffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CombHedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOrderField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOrderField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char ContingentCondition {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ContingentCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOrderField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The double is passed as is. No tick rounding or sign check happens here, so a price of 0 or
  /// below reaches the native record unchanged.
  /// </summary>
  public double LimitPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public string GTDDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_GTDDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_GTDDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter forwards any int, including zero or negative values; limits, if any, are enforced
  /// elsewhere.
  /// </summary>
  public int MinVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_MinVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double StopPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_StopPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcOrderField_StopPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This flag is typed int, not bool, so the setter passes any int unchanged and callers choose
  /// the encoding.
  /// </summary>
  public int IsAutoSuspend {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_IsAutoSuspend_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_IsAutoSuspend_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_BusinessUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public int NotifySequence {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_NotifySequence_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_NotifySequence_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates and times are plain strings here. Nothing in this class parses or validates their
  /// format.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeTraded and VolumeTotal come straight from the native record. Nothing here computes one
  /// from the other or from VolumeTotalOriginal.
  /// </summary>
  public int VolumeTraded {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_VolumeTraded_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeTotal {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_VolumeTotal_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_VolumeTotal_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ActiveTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ActiveTime_get(swigCPtr);
      return ret;
    } 
  }

  public string UpdateTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveTraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ActiveTraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ActiveTraderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClearingPartID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ClearingPartID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ClearingPartID_get(swigCPtr);
      return ret;
    } 
  }

  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrontID and SessionID are separate native reads. A caller that compares both against stored
  /// values makes two calls.
  /// </summary>
  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like IsAutoSuspend, this is an int flag forwarded without conversion.
  /// </summary>
  public int UserForceClose {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_UserForceClose_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveUserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ActiveUserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ActiveUserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An int flag as well. Any nonzero value the caller sets is passed through as is.
  /// </summary>
  public int IsSwapOrder {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_IsSwapOrder_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_IsSwapOrder_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char code, forwarded like the other char fields.
  /// </summary>
  public char OrderSource {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_OrderSource_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOrderField_OrderSource_get(swigCPtr);
      return ret;
    } 
  }

  public string SuspendTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_SuspendTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_SuspendTime_get(swigCPtr);
      return ret;
    } 
  }

  public int BrokerOrderSeq {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_BrokerOrderSeq_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_BrokerOrderSeq_get(swigCPtr);
      return ret;
    } 
  }

  public string RelativeOrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_RelativeOrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOrderField_RelativeOrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The last field accessor. Its setter and getter follow the same pass-through pattern, with no
  /// extra handling.
  /// </summary>
  public int ZCETotalTradedVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcOrderField_ZCETotalTradedVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOrderField_ZCETotalTradedVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record and passes true, so this wrapper owns it and Dispose or the
  /// finalizer will delete it. Every property read and write works on this record until the wrapper
  /// is disposed.
  /// </summary>
  public CThostFtdcOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcOrderField(), true) {
  }

}

}
