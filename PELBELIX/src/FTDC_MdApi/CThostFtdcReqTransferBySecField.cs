/*
 * Presents a native block of transfer request fields as a .NET object: each property forwards its
 * get or set to a thostmdapiPINVOKE call that receives the stored handle. The public constructor
 * allocates and owns a block, while the internal constructor wraps a pointer from elsewhere in
 * this assembly as owner or borrower. Dispose, the finalizer and swigRelease all share the handle
 * and the ownership flag, and that flag decides whether the pointer goes to the delete call or is
 * passed out to a new owner. Because no field is cached, every read returns the value currently in
 * the native block.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcReqTransferBySecField : IDisposable {
  /// <summary>
  /// Handle to the native block. Wrapping it in HandleRef stops the garbage collector from
  /// finalizing this object while a P/Invoke call that uses it is still running. Dispose sets it to
  /// a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Says whether this wrapper is responsible for deleting the block. It is set once at
  /// construction and only ever cleared afterwards, by Dispose or swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer that already exists. Passing false makes the wrapper a borrower: Dispose
  /// forgets the pointer and leaves the block alive, while true makes Dispose delete it.
  /// </summary>
  internal CThostFtdcReqTransferBySecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to use in native calls, turning a null wrapper into a zero handle rather
  /// than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcReqTransferBySecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes the pointer away from this wrapper for a new owner. For an owning wrapper the handle is
  /// kept aside, ownership is dropped, and Dispose then only zeroes swigCPtr without deleting. The
  /// kept handle is returned, and this object is not usable afterwards.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReqTransferBySecField obj) {
    if (obj != null) {
      // Releasing a pointer this wrapper never owned would let two parties believe they own it, so
      // this is refused with an exception.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied out first because the following Dispose call overwrites swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only when Dispose was not called; it does the same cleanup, so an owned block that was
  /// never disposed is still deleted here.
  /// </summary>
  ~CThostFtdcReqTransferBySecField() {
    Dispose(false);
  }

  /// <summary>
  /// Public cleanup entry. It can be called more than once, since the zero-handle check inside
  /// makes every call after the first a no-op.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // The cleanup is done, so finalization is skipped to spare the finalizer thread a call that
    // would find a zero handle.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not used: both callers get identical behavior. The lock and the zero
  /// check together mean the delete happens once even with concurrent calls.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed wrappers reach this check with the flag false and skip the delete, which leaves
        // the block to its owner.
        if (swigCMemOwn) {
          // Set false before the delete call, so that if the call throws, a retry does not try to
          // delete again.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcReqTransferBySecField(swigCPtr);
        }
        // Cleared for owned and borrowed wrappers alike, so afterwards this object never refers to
        // the block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property below follows the same pattern: set passes the value directly to the native
  /// field, get fetches it back. Neither side validates or transforms the value in this class.
  /// </summary>
  public string TradeCode {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string BankID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBranchID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerBranchID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankSerial_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int field passed by value with no range check, so for example -1 is stored as -1.
  /// </summary>
  public int PlateSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char field; any char the caller supplies goes through, because no set of allowed codes is
  /// checked here.
  /// </summary>
  public char LastFragment {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_LastFragment_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_LastFragment_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string CustomerName {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_CustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_CustomerName_get(swigCPtr);
      return ret;
    } 
  }

  public char IdCardType {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_IdCardType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_IdCardType_get(swigCPtr);
      return ret;
    } 
  }

  public string IdentifiedCardNo {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_IdentifiedCardNo_get(swigCPtr);
      return ret;
    } 
  }

  public char CustType {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_CustType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_CustType_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string BankPassWord {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankPassWord_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No managed copy is kept by this class; after set the value lives only in the native block
  /// until it is overwritten or deleted.
  /// </summary>
  public string Password {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public int FutureSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_FutureSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_VerifyCertNoFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Amounts are doubles passed by value in both directions, with no rounding or sign check here,
  /// so 100.005 or -0.5 is stored as given.
  /// </summary>
  public double TradeAmount {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TradeAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double FutureFetchAmount {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_FutureFetchAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_FutureFetchAmount_get(swigCPtr);
      return ret;
    } 
  }

  public char FeePayFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_FeePayFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_FeePayFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Fees, like amounts, are independent fields; setting CustFee does not adjust TradeAmount or
  /// BrokerFee.
  /// </summary>
  public double CustFee {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_CustFee_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_CustFee_get(swigCPtr);
      return ret;
    } 
  }

  public double BrokerFee {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerFee_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerFee_get(swigCPtr);
      return ret;
    } 
  }

  public string Message {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_Message_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_Message_get(swigCPtr);
      return ret;
    } 
  }

  public string Digest {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_Digest_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_Digest_get(swigCPtr);
      return ret;
    } 
  }

  public char BankAccType {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string DeviceID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_DeviceID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_DeviceID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankSecuAccType {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankSecuAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerIDByBank {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerIDByBank_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSecuAcc {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankSecuAcc_get(swigCPtr);
      return ret;
    } 
  }

  public char BankPwdFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_BankPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char SecuPwdFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_SecuPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string OperNo {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_OperNo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_OperNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read live on each get, so a value written through another wrapper of the same pointer is seen
  /// here.
  /// </summary>
  public int RequestID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int TID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char status field, read and written like the other single-char fields, with no check on the
  /// value.
  /// </summary>
  public char TransferStatus {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string LongCustomerName {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_LongCustomerName_get(swigCPtr);
      return ret;
    } 
  }

  public int DRIdentityID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_DRIdentityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Last field of the block; like the others it is written independently of the rest.
  /// </summary>
  public int SecFutureSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_SecFutureSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqTransferBySecField_SecFutureSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native block and marks it owned (true), so this wrapper's Dispose or finalizer
  /// deletes it.
  /// </summary>
  public CThostFtdcReqTransferBySecField() : this(thostmdapiPINVOKE.new_CThostFtdcReqTransferBySecField(), true) {
  }

}

}
