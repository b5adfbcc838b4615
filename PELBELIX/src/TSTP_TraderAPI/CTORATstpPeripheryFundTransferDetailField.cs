/*
 * Exposes a native fund transfer record, with serial numbers, front and session identifiers,
 * account, currency, direction, amount, status and operate and repeal dates and times, as .NET
 * properties. Each property access goes through TSTPPINVOKE using the stored handle, and no field
 * is copied into managed memory. The public constructor allocates a record the wrapper owns, the
 * internal one may wrap a borrowed pointer, swigRelease passes ownership out, and Dispose deletes
 * only what is owned before zeroing the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpPeripheryFundTransferDetailField : IDisposable {
  /// <summary>
  /// Handle to the native record, kept together with the wrapper so the wrapper stays alive during
  /// each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Says whether Dispose must delete the native record; Dispose and swigRelease both clear it, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrapping does not allocate; passing false makes Dispose only zero the handle and leave the
  /// native record alone.
  /// </summary>
  internal CTORATstpPeripheryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle; otherwise the stored handle is returned and ownership
  /// stays as it was.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPeripheryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and leaves the caller responsible for the native record; a null wrapper
  /// yields a zero handle, and a non-owning one throws.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPeripheryFundTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose resets the field, so the returned handle still refers to the record.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Covers wrappers that were never disposed, freeing an owned record when the garbage collector
  /// reclaims the wrapper.
  /// </summary>
  ~CTORATstpPeripheryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: the zero-handle check makes every call after the first do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPeripheryFundTransferDetailField(swigCPtr);
        }
        // The handle is zeroed for borrowed records too, so later property calls no longer reach
        // the record through this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The serial and session numbers are plain native ints; no range or uniqueness check happens
  /// here.
  /// </summary>
  public int FundSerial {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_FundSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_FundSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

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
  /// CurrencyID, TransferDirection and TransferStatus are one-char codes passed through unchanged.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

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
  /// Amount is a double read from and written to native memory on each access.
  /// </summary>
  public double Amount {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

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
  /// Dates and times are kept as separate strings and are not parsed or validated by this wrapper.
  /// </summary>
  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealDate {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealDate_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealTime_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealReason_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_RepealReason_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryFundTransferDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper owns it and deletes it when
  /// disposed.
  /// </summary>
  public CTORATstpPeripheryFundTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpPeripheryFundTransferDetailField(), true) {
  }

}

}
