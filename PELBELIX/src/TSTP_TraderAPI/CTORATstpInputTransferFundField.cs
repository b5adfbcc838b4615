/*
 * Holds one native fund-transfer input record for managed code to fill and read. Each property
 * getter and setter calls a matching TSTPPINVOKE function with the handle in swigCPtr, so the
 * values live in native memory and the wrapper keeps no copy. swigCMemOwn decides whether Dispose
 * or the finalizer deletes that record. The public constructor creates a record the wrapper owns,
 * the internal one can wrap a pointer freed elsewhere, and swigRelease hands ownership to the
 * caller.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpInputTransferFundField : IDisposable {
  /// <summary>
  /// Built with this wrapper as its owner object, so the wrapper stays reachable for the whole of
  /// each native call that takes the handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; it is cleared before any delete, so the
  /// record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false, Dispose only drops the handle and leaves
  /// freeing to other code.
  /// </summary>
  internal CTORATstpInputTransferFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a null wrapper a zero handle instead of throwing, so callers can pass null through to
  /// native calls.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpInputTransferFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own the record. Otherwise it saves the handle and clears the
  /// flag before Dispose, so Dispose zeroes the handle without deleting, and the saved handle is
  /// returned to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInputTransferFundField obj) {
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

  ~CTORATstpInputTransferFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer thread from both deleting. Once the
  /// handle is zero, every later call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputTransferFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access crosses into native code, so a value set and then read back comes from the native
  /// field, not from the wrapper.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_UserRequestID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char codes pass straight through; the wrapper checks no range or set of allowed values.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_CurrencyID_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_ApplySerial_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_TransferDirection_get(swigCPtr);
    } 
  }

  public double Amount {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_Amount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_Amount_get(swigCPtr);
    } 
  }

  public char BankID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_BankID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_BankID_get(swigCPtr);
    } 
  }

  public string AccountPassword {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_AccountPassword_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_AccountPassword_get(swigCPtr);
    } 
  }

  public string BankPassword {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_BankPassword_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_BankPassword_get(swigCPtr);
    } 
  }

  public int ExternalNodeID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_ExternalNodeID_get(swigCPtr);
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_CreditDebtID_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_ForceCloseReason_get(swigCPtr);
    } 
  }

  public double RealAmount {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_RealAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_RealAmount_get(swigCPtr);
    } 
  }

  public int ForceFlag {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_ForceFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferFundField_ForceFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so Dispose or the finalizer frees it.
  /// </summary>
  public CTORATstpInputTransferFundField() : this(TSTPPINVOKE.new_CTORATstpInputTransferFundField(), true) {
  }

}

}
