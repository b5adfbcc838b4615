/*
 * Wraps one native fund-transfer record in a managed object whose properties each call into native
 * code through TSTPPINVOKE using the stored handle, so no field values are held on the managed
 * side. The public constructor allocates a new native struct that this object owns. The internal
 * constructor adopts an existing pointer, with ownership chosen by the caller. Ownership decides
 * whether Dispose or the finalizer deletes the native memory, and swigRelease passes that duty to
 * native code instead.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpPeripheryTransferFundField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a
  /// P/Invoke call that receives it returns, so finalization cannot free the struct mid-call.
  /// Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native struct. It is cleared before deletion or
  /// release so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts cPtr as is. Pass false for memory owned elsewhere so that disposing this wrapper leaves
  /// it alone.
  /// </summary>
  internal CTORATstpPeripheryTransferFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the handle for a native call without changing ownership. A null wrapper maps to a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPeripheryTransferFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Clearing the flag before Dispose means nothing is deleted, and
  /// the original handle is returned while this wrapper keeps a zero handle. Throws when the
  /// wrapper does not own its memory, for example one built with cMemoryOwn false.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPeripheryTransferFundField obj) {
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
  /// Frees owned native memory when a wrapper that was never disposed is finalized by the garbage
  /// collector.
  /// </summary>
  ~CTORATstpPeripheryTransferFundField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppresses the finalizer because the native struct has already been dealt with.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this object keeps a concurrent Dispose and the finalizer from both deleting.
  /// Example: a new wrapper has owner true, so the first call deletes and zeroes the handle. A
  /// second call sees a zero handle and only reassigns it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        TSTPPINVOKE.delete_CTORATstpPeripheryTransferFundField(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each property reads or writes the native field at call time and caches nothing. After Dispose
  /// these calls pass a zero handle.
  /// </summary>
  public int FundSerial {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_FundSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_FundSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_SessionID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_TransferDirection_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_CurrencyID_get(swigCPtr);
    } 
  }

  public double Amount {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_Amount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_Amount_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_InvestorID_get(swigCPtr);
    } 
  }

  public string TransferReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_TransferReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_TransferReason_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_TransferStatus_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_OperateTime_get(swigCPtr);
    } 
  }

  public string RepealDate {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_RepealDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_RepealDate_get(swigCPtr);
    } 
  }

  public string RepealTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_RepealTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_RepealTime_get(swigCPtr);
    } 
  }

  public string RepealReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_RepealReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_RepealReason_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_StatusMsg_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryTransferFundField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPeripheryTransferFundField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native struct and owns it, so it is freed by Dispose or by the finalizer.
  /// </summary>
  public CTORATstpPeripheryTransferFundField() : this(TSTPPINVOKE.new_CTORATstpPeripheryTransferFundField(), true) {
  }
}

}
