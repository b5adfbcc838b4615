/*
 * Gives managed code read and write access to a native transfer-response record. The record holds
 * bank and broker identifiers, dates and times, customer and account details, amounts and fees,
 * flags, and an error code and message. Only a native handle and an ownership flag live in the
 * wrapper. Each property call goes to a paired get or set function on thostmdapiPINVOKE with that
 * handle. When the wrapper owns the record, it deletes it on Dispose or finalization, and
 * swigRelease lets another holder take over that duty. The expected order is: construct, then set
 * or read fields, then dispose.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRspTransferBySecField : IDisposable {
  /// <summary>
  /// Native record handle, kept as a HandleRef so the garbage collector cannot finalize this
  /// wrapper while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. When true, disposal deletes the native record; when false, disposal only
  /// forgets the pointer. It is protected, so subclasses can read it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. cMemoryOwn decides whether this wrapper will free it.
  /// </summary>
  internal CThostFtdcRspTransferBySecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for passing to native functions. A null argument yields a zero handle
  /// rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcRspTransferBySecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: returns the live handle and empties this wrapper, so the receiver becomes
  /// responsible for deleting the record. A null argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRspTransferBySecField obj) {
    if (obj != null) {
      // A borrowed wrapper cannot pass on ownership it never had, so this throws
      // ApplicationException instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // With the flag false, the Dispose call below skips the native delete and only clears the
      // handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed. It frees owned native memory on the
  /// finalizer thread.
  /// </summary>
  ~CThostFtdcRspTransferBySecField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // No finalization is needed once Dispose has run.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The first call deletes the record (if owned) and zeroes the handle. Any later call finds a
  /// zero handle and returns without doing anything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance stops an explicit Dispose and the finalizer, or two threads, from
    // both reaching the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so ownership is never left set for a
          // record that has been freed.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcRspTransferBySecField(swigCPtr);
        }
        // A zero handle is stored even for borrowed records, so later native calls receive a null
        // pointer rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String properties read and write through the native record, and nothing is cached here. Each
  /// get is a fresh native call, so reading a field repeatedly in a loop costs one call each time;
  /// copy it to a local if that matters.
  /// </summary>
  public string TradeCode {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TradeCode_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerBranchID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TradeDate, TradeTime and TradingDay are plain strings. No parsing or format check happens in
  /// this class.
  /// </summary>
  public string TradeDate {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer fields such as PlateSerial, SessionID and the serial numbers are passed as int with no
  /// validation here.
  /// </summary>
  public int PlateSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_PlateSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character fields such as LastFragment are exposed as char. Their allowed codes are not
  /// defined in this class.
  /// </summary>
  public char LastFragment {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_SessionID_get(swigCPtr);
    } 
  }

  public string CustomerName {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_CustomerName_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_CustomerName_get(swigCPtr);
    } 
  }

  public char IdCardType {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_IdCardType_get(swigCPtr);
    } 
  }

  public string IdentifiedCardNo {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_IdentifiedCardNo_get(swigCPtr);
    } 
  }

  public char CustType {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_CustType_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_CustType_get(swigCPtr);
    } 
  }

  public string BankAccount {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankAccount_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankAccount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like every other field, BankPassWord and Password exist only in the native record; the wrapper
  /// holds no managed copy of them.
  /// </summary>
  public string BankPassWord {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankPassWord_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_AccountID_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_Password_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_Password_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_InstallID_get(swigCPtr);
    } 
  }

  public int FutureSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_FutureSerial_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_UserID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_UserID_get(swigCPtr);
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_VerifyCertNoFlag_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Monetary values (TradeAmount, FutureFetchAmount, CustFee and BrokerFee) are doubles handed
  /// over unchanged, with no rounding or sign check.
  /// </summary>
  public double TradeAmount {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TradeAmount_get(swigCPtr);
    } 
  }

  public double FutureFetchAmount {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_FutureFetchAmount_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_FutureFetchAmount_get(swigCPtr);
    } 
  }

  public char FeePayFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_FeePayFlag_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_FeePayFlag_get(swigCPtr);
    } 
  }

  public double CustFee {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_CustFee_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_CustFee_get(swigCPtr);
    } 
  }

  public double BrokerFee {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerFee_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerFee_get(swigCPtr);
    } 
  }

  public string Message {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_Message_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_Message_get(swigCPtr);
    } 
  }

  public string Digest {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_Digest_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_Digest_get(swigCPtr);
    } 
  }

  public char BankAccType {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankAccType_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankAccType_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_DeviceID_get(swigCPtr);
    } 
  }

  public char BankSecuAccType {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankSecuAccType_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string BankSecuAcc {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankSecuAcc_get(swigCPtr);
    } 
  }

  public char BankPwdFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_BankPwdFlag_get(swigCPtr);
    } 
  }

  public char SecuPwdFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_SecuPwdFlag_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_OperNo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_RequestID_get(swigCPtr);
    } 
  }

  public int TID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TID_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_TransferStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ErrorID and ErrorMsg are set and read independently. Nothing in this class keeps them
  /// consistent with each other or with TransferStatus.
  /// </summary>
  public int ErrorID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_ErrorMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// LongCustomerName and CustomerName use separate native accessors; this wrapper does not copy
  /// one into the other.
  /// </summary>
  public string LongCustomerName {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_LongCustomerName_get(swigCPtr);
    } 
  }

  public int DRIdentityID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_DRIdentityID_get(swigCPtr);
    } 
  }

  public int SecFutureSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_SecFutureSerial_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRspTransferBySecField_SecFutureSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record through new_CThostFtdcRspTransferBySecField and owns it. The
  /// caller should Dispose it, or else the finalizer will free it later.
  /// </summary>
  public CThostFtdcRspTransferBySecField() : this(thostmdapiPINVOKE.new_CThostFtdcRspTransferBySecField(), true) {
  }

}

}
