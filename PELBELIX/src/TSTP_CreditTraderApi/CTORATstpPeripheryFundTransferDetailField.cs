/*
 * Exposes a native fund-transfer detail record through properties that read and write the native
 * fields on each access, keeping no managed copy. Ownership follows the same scheme as the other
 * record wrappers here. The public constructor allocates and owns a record, and the internal
 * constructor wraps a pointer with caller-stated ownership. swigRelease passes ownership away, and
 * Dispose or the finalizer deletes the record only while it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

/// <summary>
///周边系统资金转帐
/// </summary>
public class CTORATstpPeripheryFundTransferDetailField : IDisposable {
  /// <summary>
  /// Handle passed to every native accessor; it becomes a zero handle after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record. It is false for views of memory owned
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Allocates nothing. Passing cMemoryOwn true makes this wrapper responsible for deleting cPtr.
  /// </summary>
  internal CTORATstpPeripheryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, letting callers forward a missing record without a null
  /// check of their own.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPeripheryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper can give its record away; a non-owning one throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPeripheryFundTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared first, so the Dispose below resets the handle without deleting the
      // record the caller now holds.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper gives back a zero handle and changes nothing.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only if Dispose was never called; it still frees an owned record.
  /// </summary>
  ~CTORATstpPeripheryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents a second release attempt from the finalizer.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent disposes from both deleting the record.
    lock(this) {
      // A zero handle means the record is already disposed or released, so there is nothing left
      // to do.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag drops before the native delete, so later passes skip it.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPeripheryFundTransferDetailField(swigCPtr);
        }
        // The handle is reset even when the record was not owned, so the wrapper no longer points
        // at memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
///资金流水号
/// </summary>
  public int FundSerial {
    // This serial, like the apply serial and the front and session ids below, is a plain 32-bit
    // int stored without range checks.
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_FundSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_FundSerial_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///申请序号
/// </summary>
  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///前置标识
/// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///会话标识
/// </summary>
  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///营业部代码
/// </summary>
  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///资金账号
/// </summary>
  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///币种
/// </summary>
  public char CurrencyID {
    // Currency, direction and status are single char codes passed through unchecked; this wrapper
    // defines none of their values.
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///转账方向
/// </summary>
  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///转账金额
/// </summary>
  public double Amount {
    // The amount is a double. Direction is held separately in TransferDirection, and the wrapper
    // does not tie the two together.
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_Amount_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///投资者代码
/// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///转账状态
/// </summary>
  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///交易不能自动解冻原因
/// </summary>
  public string TransferReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_TransferReason_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_TransferReason_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///操作日期
/// </summary>
  public string OperateDate {
    // Dates and times are kept as separate strings; nothing here combines or parses them.
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///操作时间
/// </summary>
  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///撤销日期
/// </summary>
  public string RepealDate {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealDate_set(swigCPtr, value);
    } 
    // Each get reads the native record again, so the value is whatever the native side last wrote
    // there.
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealDate_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///撤销时间
/// </summary>
  public string RepealTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealTime_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///撤销原因
/// </summary>
  public string RepealReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealReason_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealReason_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///状态信息
/// </summary>
  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Clears the record in place through the native routine; the handle and ownership stay as they
  /// were.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper, to be freed by Dispose or, failing that,
  /// by the finalizer.
  /// </summary>
  public CTORATstpPeripheryFundTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpPeripheryFundTransferDetailField(), true) {
  }

}

}
