/*
 * Wraps a native record through a HandleRef, so each property read or write goes straight to
 * native memory via thosttraderapiPINVOKE and no C# field holds the values. An instance either
 * owns that memory (the public constructor, or the internal one with cMemoryOwn true) or only
 * borrows it, and swigCMemOwn records which. Dispose, the finalizer and swigRelease all end in
 * Dispose(bool), which frees owned memory at most once and then zeroes the handle, so from then on
 * every accessor is handed a zero pointer. Other code in the assembly uses getCPtr to pass the
 * native pointer along and swigRelease to pass ownership along as well.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcNotifyQueryFutureAccountBySecField : IDisposable {
  /// <summary>
  /// Native address of the record. It is held in a HandleRef whose wrapper is this object, so the
  /// garbage collector keeps the wrapper alive for the length of any P/Invoke call that receives
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before the delete or when
  /// ownership is handed off, so this wrapper frees the record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn false when the memory belongs elsewhere;
  /// Dispose then only clears the handle and leaves the memory alone.
  /// </summary>
  internal CThostFtdcNotifyQueryFutureAccountBySecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for native calls without changing ownership. A null wrapper maps to a
  /// zero handle, so callers can pass "no record" without a null check.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcNotifyQueryFutureAccountBySecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller in three steps: the handle is copied, the flag is cleared so
  /// Dispose skips the delete, and Dispose zeroes this wrapper's handle. The wrapper is unusable
  /// afterwards, and the caller becomes responsible for the returned pointer. A null wrapper yields
  /// a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcNotifyQueryFutureAccountBySecField obj) {
    if (obj != null) {
      // A borrowed pointer cannot be handed on as owned, because two parties would then believe
      // they may free it, so the call throws instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // This must come before Dispose; otherwise Dispose would delete the record the caller is
      // about to receive.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It frees owned
  /// native memory that would otherwise be lost.
  /// </summary>
  ~CThostFtdcNotifyQueryFutureAccountBySecField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the record is freed the finalizer has nothing left to do, so it is suppressed.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both paths behave the same, because disposing is never consulted. The lock and the zero-handle
  /// check mean that only the first call with a nonzero handle can delete, and only when this
  /// wrapper owns the record. Repeated or concurrent calls then do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a later call cannot attempt a second
          // delete even if this one throws.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcNotifyQueryFutureAccountBySecField(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so a borrowed pointer is
        // simply forgotten rather than freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property follows the same pattern. The setter writes the value into the native record
  /// and the getter reads it back, with no managed copy kept. Values therefore last only as long as
  /// the native record, and after disposal or release both accessors pass a zero handle.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeCode_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer, char and double fields follow the same pass-through pattern as the strings. Each char
  /// property holds exactly one character rather than a string.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_PlateSerial_get(swigCPtr);
    } 
  }

  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SessionID_get(swigCPtr);
    } 
  }

  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CustomerName_get(swigCPtr);
    } 
  }

  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_IdCardType_get(swigCPtr);
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_IdentifiedCardNo_get(swigCPtr);
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CustType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CustType_get(swigCPtr);
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankAccount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BankPassWord and Password sit in the native record like any other field, and the getter can
  /// read them back for as long as the record lives.
  /// </summary>
  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankPassWord_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_AccountID_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_Password_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_Password_get(swigCPtr);
    } 
  }

  public int FutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_FutureSerial_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_InstallID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_UserID_get(swigCPtr);
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_VerifyCertNoFlag_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CurrencyID_get(swigCPtr);
    } 
  }

  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_Digest_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_Digest_get(swigCPtr);
    } 
  }

  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankAccType_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_DeviceID_get(swigCPtr);
    } 
  }

  public char BankSecuAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSecuAccType_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string BankSecuAcc {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSecuAcc_get(swigCPtr);
    } 
  }

  public char BankPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankPwdFlag_get(swigCPtr);
    } 
  }

  public char SecuPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SecuPwdFlag_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_OperNo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_RequestID_get(swigCPtr);
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Amounts are doubles passed to and from the native record as they are, with no rounding or
  /// scaling on the C# side.
  /// </summary>
  public double BankUseAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankUseAmount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankUseAmount_get(swigCPtr);
    } 
  }

  public double BankFetchAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankFetchAmount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankFetchAmount_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_ErrorMsg_get(swigCPtr);
    } 
  }

  public string LongCustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_LongCustomerName_get(swigCPtr);
    } 
  }

  public int DRIdentityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_DRIdentityID_get(swigCPtr);
    } 
  }

  public int SecFutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SecFutureSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SecFutureSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so this instance frees it on
  /// Dispose or finalization. The field values it starts with come from the native allocation, not
  /// from this class.
  /// </summary>
  public CThostFtdcNotifyQueryFutureAccountBySecField() : this(thosttraderapiPINVOKE.new_CThostFtdcNotifyQueryFutureAccountBySecField(), true) {
  }

}

}
