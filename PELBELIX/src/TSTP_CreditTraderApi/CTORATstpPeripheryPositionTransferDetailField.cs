/*
 * Gives managed code property access to a native position-transfer detail record, where every get
 * and set goes straight to a TSTPPINVOKE accessor using the stored handle. The public constructor
 * allocates a record this wrapper owns, while the internal constructor wraps an existing pointer
 * and records whether it owns it. Dispose deletes an owned record once and then zeroes the handle,
 * and the finalizer does the same if Dispose was skipped. swigRelease clears ownership before
 * disposing, so the caller receives a live pointer and the wrapper keeps only a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

/// <summary>
///周边系统股票转帐
/// </summary>
public class CTORATstpPeripheryPositionTransferDetailField : IDisposable {
  /// <summary>
  /// Handle used for every native accessor call. It keeps this wrapper reachable while such a call
  /// runs and is zeroed once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: true means Dispose must delete the native record, and false means the memory
  /// belongs to someone else.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing pointer as given; nothing is allocated or copied, and cMemoryOwn alone
  /// decides later deletion.
  /// </summary>
  internal CTORATstpPeripheryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, which native calls receive as a null record pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPeripheryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to the caller. A wrapper that does not own its memory throws
  /// ApplicationException instead of returning.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPeripheryPositionTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose, so Dispose only zeroes the handle. For example, an
      // owned wrapper with pointer P returns P and keeps the record alive for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper has nothing to release and returns a zero handle.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was not called first, since Dispose suppresses finalization; an owned
  /// record is still deleted here.
  /// </summary>
  ~CTORATstpPeripheryPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppresses finalization so the native release is not attempted again by the finalizer.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The same steps run whether Dispose or the finalizer calls this; disposing does not alter the
  /// path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper keeps concurrent disposes from deleting the same record twice.
    lock(this) {
      // A zero handle signals an earlier dispose or release, so repeat calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete ensures the record is deleted at most once through
          // this wrapper.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPeripheryPositionTransferDetailField(swigCPtr);
        }
        // The handle is reset for owned and non-owned records alike, so the wrapper stops
        // referring to the native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
///仓位流水号
/// </summary>
  public int PositionSerial {
    // The serial, apply serial, front id and session id are plain ints written and read without
    // range checks.
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_PositionSerial_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///申请单编号
/// </summary>
  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///前置标识
/// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///会话标识
/// </summary>
  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///转换方向
/// </summary>
  public char TransferDirection {
    // Direction, exchange, market and status are single char codes that pass through unchecked;
    // their values are not defined in this wrapper.
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///交易所代码
/// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///市场标识
/// </summary>
  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///投资者代码
/// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///交易单元代码
/// </summary>
  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///股东代码
/// </summary>
  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///交易代码
/// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///当日买持仓
/// </summary>
  public int TodayBSPos {
    // The four position counts (TodayBSPos, TodayPRPos, TodaySMPos and HistoryPos) are independent
    // ints. The wrapper neither sums them nor checks them against each other.
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodayBSPos_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///当日融入持仓
/// </summary>
  public int TodayPRPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodayPRPos_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///当日卖出持仓
/// </summary>
  public int TodaySMPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodaySMPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodaySMPos_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///历史持仓
/// </summary>
  public int HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///交易日
/// </summary>
  public string TradingDay {
    // The trading day is a string; no date parsing or validation happens here.
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///交易不能自动解冻原因
/// </summary>
  public string TransferReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferReason_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferReason_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///转账状态
/// </summary>
  public char TransferStatus {
    // Status is read fresh from the native record on each get, so it reflects the latest native
    // write rather than a cached value.
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///操作日期
/// </summary>
  public string OperateDate {
    // Operate and repeal dates and times are separate strings that nothing here combines or
    // parses.
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///操作时间
/// </summary>
  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///撤销日期
/// </summary>
  public string RepealDate {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealDate_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///撤销时间
/// </summary>
  public string RepealTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealTime_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///撤销原因
/// </summary>
  public string RepealReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealReason_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealReason_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///状态信息
/// </summary>
  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Clears the record in place through the native routine; the handle and ownership are untouched.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native record and marks it owned, so this wrapper must free it through Dispose
  /// or, failing that, the finalizer.
  /// </summary>
  public CTORATstpPeripheryPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpPeripheryPositionTransferDetailField(), true) {
  }

}

}
