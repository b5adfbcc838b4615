/*
 * Gives managed code a view of one native request record: the object holds a handle to native
 * memory, and each property forwards its get or set to a matching thosttraderapiPINVOKE function,
 * with no managed copy of any field. The public constructor allocates a new record and owns it,
 * while the internal constructor wraps an existing address and owns it only when told to. Dispose
 * deletes the record only when it is owned, and the finalizer acts as a fallback when Dispose is
 * never called. swigRelease lets another owner take the record over, and getCPtr supplies the
 * handle that other code passes to native calls.
 */
namespace FTDC_TraderApi { 
using System;
using System.Runtime.InteropServices;

public class CThostFtdcReqTransferBySecField : IDisposable {
  /// <summary>
  /// The paired HandleRef keeps this wrapper alive for the length of any native call that receives
  /// it. After Dispose or swigRelease it holds IntPtr.Zero, which is how the class tells a live
  /// wrapper from a dead one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether this instance deletes the native record. It is protected, so a derived class
  /// can see whether it is the owner.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Allocates nothing; the caller supplies both the address and the ownership decision. With
  /// cMemoryOwn true, this object's disposal will delete the block at cPtr.
  /// </summary>
  internal CThostFtdcReqTransferBySecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle as it is, even when that handle has already been zeroed by disposal.
  /// A null argument becomes a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcReqTransferBySecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to another owner. Clearing swigCMemOwn before calling Dispose matters:
  /// Dispose then finds the object not owned, skips the native delete, and only zeroes swigCPtr.
  /// The local ptr taken beforehand still holds the live address and is returned. If ownership was
  /// never held, ApplicationException is thrown and nothing changes. A null argument yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReqTransferBySecField obj) {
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
  /// Fallback cleanup for an owned record that was never disposed. It takes the same path as an
  /// explicit Dispose.
  /// </summary>
  ~CThostFtdcReqTransferBySecField() {
    Dispose(false);
  }

  /// <summary>
  /// Cleans up now and removes the object from the finalization queue, so the finalizer will not
  /// repeat the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance serializes concurrent Dispose calls on it. The zero-handle check makes
  /// each call after the first a no-op. The disposing argument is never read, so explicit and
  /// finalizer cleanup behave the same.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so no later path can try to delete the same block
          // again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReqTransferBySecField(swigCPtr);
        }
        // Zeroed whether or not this instance owned the record, so a non-owner also stops pointing
        // at memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property in this class, the value lives in the native record. Setting it writes
  /// through the handle at once, and getting it reads the record again each time instead of
  /// returning a cached copy.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TradeCode_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer fields such as PlateSerial pass a plain int in both directions, with no conversion in
  /// this class.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_PlateSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character fields are exposed as char and forwarded unchanged to the native setter and
  /// getter.
  /// </summary>
  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_SessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Strings go in and come back through the native accessors. Any length limit or encoding is
  /// applied there, not in this wrapper.
  /// </summary>
  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_CustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_CustomerName_get(swigCPtr);
    } 
  }

  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_IdCardType_get(swigCPtr);
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_IdentifiedCardNo_get(swigCPtr);
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_CustType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_CustType_get(swigCPtr);
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankAccount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored in the native record through the setter, the same as every other string field; this
  /// class keeps no copy of its own.
  /// </summary>
  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankPassWord_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_AccountID_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_Password_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_Password_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_InstallID_get(swigCPtr);
    } 
  }

  public int FutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_FutureSerial_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_UserID_get(swigCPtr);
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_VerifyCertNoFlag_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Money amounts such as TradeAmount are double on both sides, so the value written is the value
  /// the native field receives.
  /// </summary>
  public double TradeAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TradeAmount_get(swigCPtr);
    } 
  }

  public double FutureFetchAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_FutureFetchAmount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_FutureFetchAmount_get(swigCPtr);
    } 
  }

  public char FeePayFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_FeePayFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_FeePayFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CustFee and BrokerFee below are separate native fields, and neither setter changes the other.
  /// </summary>
  public double CustFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_CustFee_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_CustFee_get(swigCPtr);
    } 
  }

  public double BrokerFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerFee_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerFee_get(swigCPtr);
    } 
  }

  public string Message {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_Message_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_Message_get(swigCPtr);
    } 
  }

  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_Digest_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_Digest_get(swigCPtr);
    } 
  }

  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankAccType_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_DeviceID_get(swigCPtr);
    } 
  }

  public char BankSecuAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankSecuAccType_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string BankSecuAcc {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankSecuAcc_get(swigCPtr);
    } 
  }

  public char BankPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_BankPwdFlag_get(swigCPtr);
    } 
  }

  public char SecuPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_SecuPwdFlag_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_OperNo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_RequestID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Forwards an int to its own native accessor pair, like the other integer fields.
  /// </summary>
  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TID_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_TransferStatus_get(swigCPtr);
    } 
  }

  public string LongCustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_LongCustomerName_get(swigCPtr);
    } 
  }

  public int DRIdentityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_DRIdentityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The last field in the class; its getter and setter follow the same int forwarding as
  /// PlateSerial.
  /// </summary>
  public int SecFutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_SecFutureSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqTransferBySecField_SecFutureSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks this instance as its owner, so Dispose, or
  /// finalization if Dispose is never called, deletes the record.
  /// </summary>
  public CThostFtdcReqTransferBySecField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqTransferBySecField(), true) {
  }
}
}
