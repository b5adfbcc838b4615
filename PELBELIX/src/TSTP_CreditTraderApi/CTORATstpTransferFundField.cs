/*
 * Wraps a native record reached through a pointer held in a HandleRef, and exposes each of its
 * fields as a property whose getter and setter forward to a matching TSTPPINVOKE function along
 * with that pointer. The swigCMemOwn flag decides whether this wrapper frees the record; Dispose,
 * the finalizer and swigRelease all read or clear it. Once the pointer has been zeroed, later
 * Dispose calls do nothing. Objects built with the public constructor own their record, and those
 * built through the internal constructor own it only when asked to.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpTransferFundField : IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native pointer, so the wrapper cannot be collected while a call
  /// using the handle is still running; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must free the record. It is cleared before the delete call or when
  /// ownership is handed off, so this object deletes the record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. With cMemoryOwn false, Dispose only forgets the pointer
  /// and leaves the record for its other holder to free.
  /// </summary>
  internal CTORATstpTransferFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null and the native call receives a
  /// zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpTransferFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The pointer is copied before Dispose because Dispose resets
  /// swigCPtr to zero, and the flag is cleared first so Dispose only detaches instead of deleting.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpTransferFundField obj) {
    if (obj != null) {
      // Releasing a wrapper that does not own its record throws; it never yields a pointer the
      // caller could then free twice.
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
  /// Runs only when Dispose was never called, since Dispose suppresses finalization; it deletes an
  /// owned record that would otherwise stay allocated.
  /// </summary>
  ~CTORATstpTransferFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already handled the record, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent disposal of one object. A second call finds a zero handle and returns
    // without doing anything.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so even if the delete call throws, a later Dispose only
          // zeroes the handle and does not delete again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpTransferFundField(swigCPtr);
        }
        // Reset even for a record this wrapper does not own, so properties used after disposal
        // pass a zero handle instead of a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Nothing is cached on the managed side: every get and set makes a fresh TSTPPINVOKE call with
  /// the current handle.
  /// </summary>
  public int FundSerial {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_FundSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_FundSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_SessionID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character fields such as this one are carried as char, not string.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_CurrencyID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_TransferDirection_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Carried as a double, so the value is binary floating point rather than exact decimal.
  /// </summary>
  public double Amount {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_Amount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_Amount_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_TransferStatus_get(swigCPtr);
    } 
  }

  public string OperatorID {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_OperatorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_OperatorID_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_OperateTime_get(swigCPtr);
    } 
  }

  public string BankAccountID {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_BankAccountID_get(swigCPtr);
    } 
  }

  public char BankID {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_BankID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_BankID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_InvestorID_get(swigCPtr);
    } 
  }

  public string ExternalNodeID {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_ExternalNodeID_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_ForceCloseReason_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpTransferFundField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferFundField_MacAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Forwards to the native routine for this record; the handle and the ownership flag stay as they
  /// were.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpTransferFundField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new record through TSTPPINVOKE and marks it owned, so Dispose or the finalizer
  /// will delete it.
  /// </summary>
  public CTORATstpTransferFundField() : this(TSTPPINVOKE.new_CTORATstpTransferFundField(), true) {
  }

}

}
