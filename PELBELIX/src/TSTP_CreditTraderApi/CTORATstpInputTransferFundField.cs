/*
 * Wraps a pointer to a fund-transfer input record, exposing its fields as properties that forward
 * each read and write to TSTPPINVOKE through swigCPtr without keeping values on the C# side.
 * Lifetime follows the ownership flag: an owning wrapper, such as one built by the parameterless
 * constructor, reaches the delete entry once on Dispose or finalization. A borrowing wrapper, or
 * one emptied by swigRelease, only has its handle zeroed. Properties and ZeroMemory used after
 * disposal pass a zero handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpInputTransferFundField : IDisposable {
  /// <summary>
  /// HandleRef around the record pointer, keeping this wrapper reachable during each TSTPPINVOKE
  /// call; set to a zero handle by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag set by the constructor and cleared by swigRelease or Dispose, so the delete
  /// entry is reached at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing false here makes a borrowing wrapper whose Dispose never deletes the record.
  /// </summary>
  internal CTORATstpInputTransferFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInputTransferFundField obj) {
    // Null becomes a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper: copy the handle, clear ownership, dispose (which then only zeroes the
  /// handle) and return the copy. A borrowing wrapper throws; null yields a zero handle.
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

  /// <summary>
  /// Only reached when Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpInputTransferFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, a non-zero handle is deleted only if owned and is then replaced by a zero
  /// handle, so a second call finds nothing to do.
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
  /// Plain pass-through property, as is every property below: no validation or caching in the
  /// wrapper.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInputTransferFundField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferFundField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferFundField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputTransferFundField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInputTransferFundField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputTransferFundField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Amount is written and read as a double with no rounding or sign check here.
  /// </summary>
  public double Amount {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInputTransferFundField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  public char BankID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputTransferFundField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed and returned as plain strings, like the other text fields.
  /// </summary>
  public string AccountPassword {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_AccountPassword_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferFundField_AccountPassword_get(swigCPtr);
      return ret;
    } 
  }

  public string BankPassword {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_BankPassword_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferFundField_BankPassword_get(swigCPtr);
      return ret;
    } 
  }

  public string ExternalNodeID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferFundField_ExternalNodeID_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferFundField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputTransferFundField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Kept separate from Amount; the wrapper neither derives one from the other nor compares them.
  /// </summary>
  public double RealAmount {
    set {
      TSTPPINVOKE.CTORATstpInputTransferFundField_RealAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInputTransferFundField_RealAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Forwards the handle to TSTPPINVOKE's ZeroMemory entry; ownership and swigCPtr are untouched.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInputTransferFundField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Owning construction: the new record is deleted by this wrapper unless swigRelease transfers
  /// it.
  /// </summary>
  public CTORATstpInputTransferFundField() : this(TSTPPINVOKE.new_CTORATstpInputTransferFundField(), true) {
  }

}

}
