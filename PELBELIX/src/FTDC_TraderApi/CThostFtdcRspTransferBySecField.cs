/*
 * Presents a native transfer response record, with bank, broker, account, amount, fee and status
 * fields, as a disposable managed object. Each property get or set calls the matching
 * thosttraderapiPINVOKE function with swigCPtr, so the data lives only in native memory and the
 * managed object holds just the pointer and an ownership flag. The public constructor creates a
 * new record that the instance owns, and the internal constructor adopts an existing pointer with
 * the ownership it is given. Disposal, finalization and swigRelease all pass through
 * Dispose(bool), which deletes the record only while the flag is set and then zeroes the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRspTransferBySecField : IDisposable {
  /// <summary>
  /// HandleRef pairing the native address with this wrapper, so the wrapper cannot be collected
  /// while an interop call is using the address. It holds the zero handle after disposal or
  /// release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record. It is protected, so a derived wrapper can
  /// see it, and it is set to false before any delete or handover.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for records whose pointer already exists. Pass true only if this wrapper is to free the
  /// record; with false, disposal just forgets the address.
  /// </summary>
  internal CThostFtdcRspTransferBySecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers hand a possibly null wrapper to native code: null becomes IntPtr.Zero, and
  /// otherwise the stored handle is returned unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcRspTransferBySecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owning wrapper with address A, the flag goes to false and Dispose then zeroes
  /// obj.swigCPtr without deleting. The method returns the earlier copy, which still holds A, so
  /// the native record survives and the caller must free it. A wrapper that does not own its record
  /// throws before any change, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRspTransferBySecField obj) {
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
  /// Fallback cleanup for an instance that was never disposed; it frees the record only if
  /// ownership is still held.
  /// </summary>
  ~CThostFtdcRspTransferBySecField() {
    Dispose(false);
  }

  /// <summary>
  /// Finalization is suppressed only after Dispose(true) has run, so the finalizer does not repeat
  /// work that has already been done.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The whole check-delete-zero sequence runs under lock(this), so two disposals cannot both find
  /// a nonzero owned handle. After the first pass the handle is zero, and later passes do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call. If that call throws, a later Dispose finds
        // the flag false and only zeroes the handle instead of deleting again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRspTransferBySecField(swigCPtr);
        }
        // Zeroed even when not owned, so a wrapper that was released or never owned its record
        // stops referring to memory it does not answer for.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, this reads or writes the native field on each access. Nothing is
  /// cached, so two gets can differ if native code changes the record in between.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TradeCode_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TradingDay_get(swigCPtr);
    } 
  }

  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_PlateSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single managed char. The native width it maps to is set by the thosttraderapiPINVOKE
  /// declaration, not here.
  /// </summary>
  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_SessionID_get(swigCPtr);
    } 
  }

  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_CustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_CustomerName_get(swigCPtr);
    } 
  }

  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_IdCardType_get(swigCPtr);
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_IdentifiedCardNo_get(swigCPtr);
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_CustType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_CustType_get(swigCPtr);
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankAccount_get(swigCPtr);
    } 
  }

  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankPassWord_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_AccountID_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_Password_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_Password_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_InstallID_get(swigCPtr);
    } 
  }

  public int FutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_FutureSerial_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_UserID_get(swigCPtr);
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_VerifyCertNoFlag_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Amounts and fees cross the interop boundary as double, so decimal values such as 0.1 are held
  /// only approximately. Compare them with a tolerance rather than for exact equality.
  /// </summary>
  public double TradeAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TradeAmount_get(swigCPtr);
    } 
  }

  public double FutureFetchAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_FutureFetchAmount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_FutureFetchAmount_get(swigCPtr);
    } 
  }

  public char FeePayFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_FeePayFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_FeePayFlag_get(swigCPtr);
    } 
  }

  public double CustFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_CustFee_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_CustFee_get(swigCPtr);
    } 
  }

  public double BrokerFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerFee_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerFee_get(swigCPtr);
    } 
  }

  public string Message {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_Message_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_Message_get(swigCPtr);
    } 
  }

  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_Digest_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_Digest_get(swigCPtr);
    } 
  }

  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankAccType_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_DeviceID_get(swigCPtr);
    } 
  }

  public char BankSecuAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankSecuAccType_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string BankSecuAcc {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankSecuAcc_get(swigCPtr);
    } 
  }

  public char BankPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_BankPwdFlag_get(swigCPtr);
    } 
  }

  public char SecuPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_SecuPwdFlag_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_OperNo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_RequestID_get(swigCPtr);
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TID_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_TransferStatus_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_ErrorMsg_get(swigCPtr);
    } 
  }

  public string LongCustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_LongCustomerName_get(swigCPtr);
    } 
  }

  public int DRIdentityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_DRIdentityID_get(swigCPtr);
    } 
  }

  public int SecFutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_SecFutureSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspTransferBySecField_SecFutureSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record through new_CThostFtdcRspTransferBySecField and takes ownership
  /// of it. Dispose or the finalizer frees it.
  /// </summary>
  public CThostFtdcRspTransferBySecField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspTransferBySecField(), true) {
  }

}

}
