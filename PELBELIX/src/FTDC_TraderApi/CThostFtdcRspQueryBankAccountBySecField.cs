/*
 * Gives managed code a disposable handle on one native record, with properties that get and set
 * the record's fields by calling thosttraderapiPINVOKE with the stored pointer. Its fields match
 * those of CThostFtdcRspQueryAccountField plus two further integers, DRIdentityID and
 * SecFutureSerial. The two classes share no base type beyond IDisposable. State is just the
 * pointer and an ownership flag. The public constructor creates an owned record, Dispose or the
 * finalizer deletes it if still owned, and swigRelease passes ownership to its caller; after
 * either path the pointer is zero.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every property reads or writes the native record directly on each access, so the object keeps no
/// managed snapshot, and changes native code makes to the same record show up on the next get.
/// </summary>
public class CThostFtdcRspQueryBankAccountBySecField : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each native call that receives
  /// it, so the finalizer cannot delete the record partway through such a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the record; it is protected, so a derived class overriding
  /// Dispose(bool) can read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used where a native pointer already exists: with cMemoryOwn true the wrapper takes over
  /// deleting it, and with false it only borrows it.
  /// </summary>
  internal CThostFtdcRspQueryBankAccountBySecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrapper code hand this record to native functions; a null wrapper maps to
  /// IntPtr.Zero rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcRspQueryBankAccountBySecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Steps are: check ownership, save the handle, drop ownership, Dispose (which now only zeroes
  /// swigCPtr), return the saved handle. For example, an object built with the public constructor
  /// gives back its pointer, and a later Dispose or finalizer on it frees nothing.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRspQueryBankAccountBySecField obj) {
    if (obj != null) {
      // Only an owning wrapper may transfer the record; a borrowed one throws ApplicationException
      // and keeps its handle unchanged.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null argument yields a zero handle instead of an error, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only when Dispose was skipped; it deletes an owned record at collection time instead
  /// of at a chosen point.
  /// </summary>
  ~CThostFtdcRspQueryBankAccountBySecField() {
    Dispose(false);
  }

  /// <summary>
  /// Deletes an owned record immediately and then removes the object from the finalization queue,
  /// so the cleanup runs once.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock is taken on the wrapper instance itself, so a finalizer and an explicit Dispose
    // cannot both pass the handle check.
    lock(this) {
      // Once swigCPtr is zero this block is skipped; repeated Dispose calls and a finalizer after
      // swigRelease are therefore harmless.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native delete runs only for an owning wrapper, and the flag has already been
          // cleared so the same address is never deleted twice from here.
          thosttraderapiPINVOKE.delete_CThostFtdcRspQueryBankAccountBySecField(swigCPtr);
        }
        // Clearing the handle for both owned and borrowed records leaves later accessors passing
        // IntPtr.Zero to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings go to the native setter as given and are rebuilt from the native field on each get, so
  /// two reads return separate string objects.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSerial_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer fields are read and written by value with no range checks in this class; any limits
  /// belong to the native side.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  }

  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_LastFragment_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_LastFragment_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CustomerName_get(swigCPtr);
      return ret;
    } 
  }

  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_IdCardType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_IdCardType_get(swigCPtr);
      return ret;
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_IdentifiedCardNo_get(swigCPtr);
      return ret;
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CustType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CustType_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankPassWord_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public int FutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_FutureSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_VerifyCertNoFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_Digest_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_Digest_get(swigCPtr);
      return ret;
    } 
  }

  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_DeviceID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_DeviceID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankSecuAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSecuAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerIDByBank_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSecuAcc {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSecuAcc_get(swigCPtr);
      return ret;
    } 
  }

  public char BankPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char SecuPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SecuPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_OperNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_OperNo_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Doubles pass unchanged in both directions; no rounding or scaling happens here.
  /// </summary>
  public double BankUseAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankUseAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankUseAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double BankFetchAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankFetchAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankFetchAmount_get(swigCPtr);
      return ret;
    } 
  }

  public string LongCustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_LongCustomerName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// One of the two members CThostFtdcRspQueryAccountField lacks; it is marshalled like the other
  /// integer fields.
  /// </summary>
  public int DRIdentityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_DRIdentityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every accessor here, it still passes swigCPtr after Dispose or swigRelease, when the
  /// pointer holds the zero handle.
  /// </summary>
  public int SecFutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SecFutureSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SecFutureSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native record owned by this wrapper, so this is the usual way to build one for
  /// a request.
  /// </summary>
  public CThostFtdcRspQueryBankAccountBySecField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspQueryBankAccountBySecField(), true) {
  }

}

}
