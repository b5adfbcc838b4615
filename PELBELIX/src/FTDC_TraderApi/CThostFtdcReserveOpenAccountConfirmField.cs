/*
 * Lets managed code read and write the fields of one native record through thosttraderapiPINVOKE
 * calls. The fields cover bank, broker, customer identity, account and error details. The object
 * keeps only a handle to native memory and an ownership flag; every property getter and setter
 * passes that handle to a matching native function, so no field value is stored on the managed
 * side. The public constructor allocates a native record that the wrapper owns, while the internal
 * one wraps an existing pointer with ownership chosen by the caller. Dispose, the finalizer and
 * swigRelease all end in Dispose(bool), which frees the native record only while the wrapper still
 * owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcReserveOpenAccountConfirmField : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef ties it to this wrapper, so the wrapper stays reachable
  /// and cannot be finalized while a native call that uses it is running. It is reset to a zero
  /// handle once the record is freed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on dispose. It is false for memory that
  /// belongs elsewhere, and it becomes false once ownership has been released or the record has
  /// been freed.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything. With cMemoryOwn false, disposing
  /// this wrapper never deletes the record, so whoever supplied the pointer must keep it valid for
  /// as long as the wrapper's properties are used.
  /// </summary>
  internal CThostFtdcReserveOpenAccountConfirmField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass into native calls without changing ownership. A null wrapper maps to
  /// a zero handle instead of throwing, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcReserveOpenAccountConfirmField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to a new owner: it returns the current handle and leaves this wrapper
  /// empty, but does not delete the record. Only an owning wrapper can do this; a non-owning one
  /// throws, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReserveOpenAccountConfirmField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first is what stops the Dispose call below from deleting the record
      // being handed over. Swapping these two lines would free memory the caller is about to use.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees an
  /// owned native record that was never disposed explicitly.
  /// </summary>
  ~CThostFtdcReserveOpenAccountConfirmField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native record is already freed or released at this point, so the finalizer has nothing
    // left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared cleanup for Dispose and the finalizer, and repeated calls do no harm because the first
  /// one zeroes the handle. Example: a wrapper from the public constructor starts with an owned,
  /// non-zero handle. The first Dispose deletes the record and zeroes the handle, and a second
  /// Dispose sees a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock makes check, delete and clear one step, so two threads disposing the same wrapper
    // cannot both call the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a later pass through this block can
          // never delete the same record again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReserveOpenAccountConfirmField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the record, so a non-owning
        // wrapper also stops pointing at memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property below follows one pattern. The setter passes value and the handle to a native
  /// setter, and the getter calls a native getter on each access, with nothing cached here. A read
  /// therefore shows any change made to the record on the native side since the last read.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BrokerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankSerial_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer fields such as this one cross the boundary as int, with no conversion in managed code.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character fields cross as char. Which codes are meaningful is left to the native side
  /// and is not checked here.
  /// </summary>
  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_LastFragment_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_LastFragment_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_CustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_CustomerName_get(swigCPtr);
      return ret;
    } 
  }

  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_IdCardType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_IdCardType_get(swigCPtr);
      return ret;
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_IdentifiedCardNo_get(swigCPtr);
      return ret;
    } 
  }

  public char Gender {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Gender_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Gender_get(swigCPtr);
      return ret;
    } 
  }

  public string CountryCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_CountryCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_CountryCode_get(swigCPtr);
      return ret;
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_CustType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_CustType_get(swigCPtr);
      return ret;
    } 
  }

  public string Address {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Address_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Address_get(swigCPtr);
      return ret;
    } 
  }

  public string ZipCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_ZipCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_ZipCode_get(swigCPtr);
      return ret;
    } 
  }

  public string Telephone {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Telephone_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Telephone_get(swigCPtr);
      return ret;
    } 
  }

  public string MobilePhone {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_MobilePhone_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_MobilePhone_get(swigCPtr);
      return ret;
    } 
  }

  public string Fax {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Fax_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Fax_get(swigCPtr);
      return ret;
    } 
  }

  public string EMail {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_EMail_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_EMail_get(swigCPtr);
      return ret;
    } 
  }

  public char MoneyAccountStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_MoneyAccountStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_MoneyAccountStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Password-type fields are passed and returned as plain strings like every other text field; the
  /// wrapper applies no masking or encoding.
  /// </summary>
  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankPassWord_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_VerifyCertNoFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Digest_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Digest_get(swigCPtr);
      return ret;
    } 
  }

  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BrokerIDByBank_get(swigCPtr);
      return ret;
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_TID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_TID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public string BankReserveOpenSeq {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankReserveOpenSeq_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BankReserveOpenSeq_get(swigCPtr);
      return ret;
    } 
  }

  public string BookDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BookDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BookDate_get(swigCPtr);
      return ret;
    } 
  }

  public string BookPsw {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BookPsw_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_BookPsw_get(swigCPtr);
      return ret;
    } 
  }

  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReserveOpenAccountConfirmField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it as owned, so disposing or finalizing this wrapper
  /// deletes it. It chains to the internal constructor, which does the actual wrapping.
  /// </summary>
  public CThostFtdcReserveOpenAccountConfirmField() : this(thosttraderapiPINVOKE.new_CThostFtdcReserveOpenAccountConfirmField(), true) {
  }

}

}
