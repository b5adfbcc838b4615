/*
 * Wraps a native fund-transfer detail record so .NET code can read and write its fields. Each
 * property forwards straight to a TSTPPINVOKE accessor, using the native pointer this wrapper
 * holds. A wrapper either owns the record (when made by the public constructor, or with cMemoryOwn
 * true) or only borrows it. Ownership decides whether Dispose or the finalizer deletes the record,
 * and swigRelease hands the record to another holder. After disposal or release the held pointer
 * is zero, so the object should not be used again.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpFundTransferDetailField : IDisposable {
  /// <summary>
  /// Native address of the record, held in a HandleRef with this wrapper as owner so the wrapper
  /// stays reachable, and cannot be finalized, while a native call using it runs.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; Dispose and swigRelease clear it so the
  /// record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating; with cMemoryOwn false, whoever supplied the
  /// pointer stays responsible for freeing it.
  /// </summary>
  internal CTORATstpFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpFundTransferDetailField obj) {
    // A null wrapper maps to a zero pointer, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpFundTransferDetailField obj) {
    if (obj != null) {
      // Only an owner can hand ownership on; giving away a borrowed pointer would leave two
      // parties believing they must free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the delete and only zero the
      // handle. Trace: for an owned wrapper at address P, the flag becomes false, Dispose zeroes
      // swigCPtr without deleting, and P is returned to the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, and frees the record if this wrapper still owns it.
  /// </summary>
  ~CTORATstpFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record is already freed or given away, so there is nothing left for the finalizer to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check and the delete one step, so two Dispose calls, or Dispose and the
    // finalizer, cannot both delete the record.
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpFundTransferDetailField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so a borrowed pointer is dropped too and
        // later accessor calls receive a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each getter reads the native field afresh and each setter writes it at once. The wrapper keeps
  /// no copy, so a read reflects any change native code has made to the record.
  /// </summary>
  public int FundSerial {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_FundSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_FundSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_SessionID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char-typed fields carry a single-character code, and no check of the value is made in this
  /// class.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_CurrencyID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public double Amount {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_Amount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_Amount_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_TransferStatus_get(swigCPtr);
    } 
  }

  public char OperateSource {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateSource_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateSource_get(swigCPtr);
    } 
  }

  public string OperatorID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_OperatorID_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateTime_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_StatusMsg_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_DepartmentID_get(swigCPtr);
    } 
  }

  public char BankID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_BankID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_BankID_get(swigCPtr);
    } 
  }

  public string BankAccountID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_BankAccountID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_MacAddress_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string ExternalSerial {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_ExternalSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_ExternalSerial_get(swigCPtr);
    } 
  }

  public int ExternalNodeID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_ExternalNodeID_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_ForceCloseReason_get(swigCPtr);
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_CreditDebtID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string BizRef {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_BizRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_BizRef_get(swigCPtr);
    } 
  }

  public char ExchangeRef {
    set {
      TSTPPINVOKE.CTORATstpFundTransferDetailField_ExchangeRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpFundTransferDetailField_ExchangeRef_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned, so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public CTORATstpFundTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpFundTransferDetailField(), true) {
  }

}

}
