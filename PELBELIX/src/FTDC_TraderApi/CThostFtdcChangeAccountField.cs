/*
 * Wraps a native record whose fields cover bank and broker identifiers, dates and serials,
 * customer details, old and new bank accounts with passwords, flags, and an error id and message.
 * Each string, int or char property forwards directly to a thosttraderapiPINVOKE getter or setter
 * on the held pointer, so the native record is the only storage and the order of property writes
 * does not matter. The public constructor allocates a fresh record that this wrapper owns; the
 * internal constructor wraps a pointer supplied elsewhere with whatever ownership it is told.
 * Ownership ends through Dispose, the finalizer or swigRelease, and each of these leaves the
 * pointer zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcChangeAccountField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. Because the HandleRef refers back to the wrapper, the
  /// finalizer cannot run while a native call that received the handle is still in progress. It is
  /// zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. Dispose and
  /// swigRelease clear it before anything else.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, disposal only forgets the pointer and never
  /// deletes the record, so the other holder must keep it alive for as long as this wrapper is
  /// used.
  /// </summary>
  internal CThostFtdcChangeAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for passing into native calls. A null wrapper maps to a zero handle, so
  /// callers can pass an absent record without a null check.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcChangeAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. The pointer is captured first, the flag is cleared,
  /// and then Dispose zeroes the handle without deleting, so the returned pointer remains valid for
  /// its new owner. Null returns a zero handle; a wrapper that does not own its record throws, so
  /// the same record cannot be handed off twice.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcChangeAccountField obj) {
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
  /// Covers wrappers that were never disposed. It deletes an owned record when the object is
  /// collected.
  /// </summary>
  ~CThostFtdcChangeAccountField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the explicit cleanup stops the finalizer from running
  /// Dispose(false) a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the explicit path and the finalizer path run the same body, whatever the value of
  /// disposing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent disposal on the same wrapper, so the delete happens at most
    // once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // For example, a wrapper built with cMemoryOwn true and disposed twice calls the delete on
        // the first pass only: the flag is false and the handle is zero by the second pass.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcChangeAccountField(swigCPtr);
        }
        // Zeroing the handle even for non-owned records means later property calls pass a zero
        // pointer instead of one that may already be freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// All string properties below follow this pattern: each get is a new native call, so reading
  /// twice shows any change made to the native record in between, and a set after disposal passes a
  /// zero handle.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BrokerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankSerial_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int fields such as this one map directly to a native int through the same get and set pair.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char properties carry a single character code. The getter returns whatever code is currently
  /// stored in the native field, with no check against a set of allowed values.
  /// </summary>
  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_LastFragment_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_LastFragment_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_CustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_CustomerName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Another single-character field. Callers compare the returned char against the codes they
  /// expect, because nothing here converts it to an enum.
  /// </summary>
  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_IdCardType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_IdCardType_get(swigCPtr);
      return ret;
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_IdentifiedCardNo_get(swigCPtr);
      return ret;
    } 
  }

  public char Gender {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Gender_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Gender_get(swigCPtr);
      return ret;
    } 
  }

  public string CountryCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_CountryCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_CountryCode_get(swigCPtr);
      return ret;
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_CustType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_CustType_get(swigCPtr);
      return ret;
    } 
  }

  public string Address {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Address_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Address_get(swigCPtr);
      return ret;
    } 
  }

  public string ZipCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_ZipCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_ZipCode_get(swigCPtr);
      return ret;
    } 
  }

  public string Telephone {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Telephone_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Telephone_get(swigCPtr);
      return ret;
    } 
  }

  public string MobilePhone {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_MobilePhone_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_MobilePhone_get(swigCPtr);
      return ret;
    } 
  }

  public string Fax {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Fax_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Fax_get(swigCPtr);
      return ret;
    } 
  }

  public string EMail {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_EMail_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_EMail_get(swigCPtr);
      return ret;
    } 
  }

  public char MoneyAccountStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_MoneyAccountStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_MoneyAccountStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The password strings travel the same way as every other string: the setter forwards the
  /// managed string to native code with no transformation on this side.
  /// </summary>
  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankPassWord_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new account and new password sit in fields separate from the current ones, so a record can
  /// carry both the old and the new values at the same time.
  /// </summary>
  public string NewBankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_NewBankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_NewBankAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string NewBankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_NewBankPassWord_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_NewBankPassWord_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankAccType_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_VerifyCertNoFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BrokerIDByBank_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The flag chars here are independent fields. Setting one does nothing to the related password
  /// strings above.
  /// </summary>
  public char BankPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_BankPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char SecuPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_SecuPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_TID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_TID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain string field with nothing about its content worked out on the managed side. The value is
  /// read and written verbatim through the native accessor.
  /// </summary>
  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Digest_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_Digest_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The error id and message are two separate native fields that are read together only by
  /// convention. Nothing here keeps them consistent with each other.
  /// </summary>
  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string LongCustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcChangeAccountField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcChangeAccountField_LongCustomerName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record through thosttraderapiPINVOKE and passes true so that this
  /// wrapper owns it. The record is deleted on Dispose or finalization unless swigRelease hands it
  /// off first.
  /// </summary>
  public CThostFtdcChangeAccountField() : this(thosttraderapiPINVOKE.new_CThostFtdcChangeAccountField(), true) {
  }

}

}
