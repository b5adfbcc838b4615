/*
 * Wraps a native fund-transfer record so managed code can read and write its fields through
 * platform-invoke calls on TSTPPINVOKE. The wrapper holds only a handle to native memory and a
 * flag saying whether it owns that memory, and no field value is cached on the managed side. The
 * public constructor allocates a record the wrapper owns, and the internal one can wrap a record
 * owned elsewhere. Dispose, the finalizer and swigRelease all leave a zero handle, and only an
 * owning wrapper asks native code to delete the record.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpPeripheryTransferFundField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each platform-invoke call that
  /// receives it; the handle becomes zero once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; it is cleared before deletion or
  /// release, so the record is not freed twice through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows cPtr, and disposing it leaves the native record
  /// in place.
  /// </summary>
  internal CTORATstpPeripheryTransferFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to pass this record to native calls; a null argument yields a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPeripheryTransferFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership of the native record to the caller: the returned handle still points at the
  /// record, while this wrapper keeps a zero handle and no ownership.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPeripheryTransferFundField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first, so the Dispose call below only zeroes the handle and does not
      // delete the record being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpPeripheryTransferFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call finds a zero handle and does nothing, so an owned record is deleted at most
  /// once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking stops a Dispose call and the finalizer, or two Dispose calls, from both reaching the
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPeripheryTransferFundField(swigCPtr);
        }
        // Zeroed even when the record was borrowed, so the wrapper stops pointing at memory it
        // never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property reads or writes the native field on every access; after Dispose the call is made
  /// with a zero handle.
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

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpPeripheryTransferFundField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a fresh native record and marks this wrapper as its owner, so Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public CTORATstpPeripheryTransferFundField() : this(TSTPPINVOKE.new_CTORATstpPeripheryTransferFundField(), true) {
  }

}

}
