/*
 * Gives managed code read and write access to one native record of string, char and int fields
 * through the pointer in swigCPtr. swigCMemOwn decides whether this object frees that record.
 * Objects come either from the public constructor, which allocates a fresh record and owns it, or
 * from the internal one, which adopts a pointer from elsewhere in the assembly. Every property
 * getter and setter is a direct thosttraderapiPINVOKE call with the current handle, so values live
 * only in native memory. Ownership ends through Dispose, the finalizer or swigRelease, and each of
 * these leaves swigCPtr zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

/// <summary>
/// Implements IDisposable so callers can free the native record at a known point instead of waiting
/// for the finalizer.
/// </summary>
public class CThostFtdcCancelAccountField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived classes can see whether this instance is responsible for deleting the
  /// native record. It stays true only while the instance still owns it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposal only forgets the pointer and never deletes the record, leaving
  /// its lifetime to whoever supplied it.
  /// </summary>
  internal CThostFtdcCancelAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other code in the assembly get the raw handle without any change of ownership. A null
  /// wrapper yields a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcCancelAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of this wrapper. For an owning wrapper, the handle is copied and the
  /// flag is cleared, then Dispose sees a non-zero handle with no ownership and only zeroes
  /// swigCPtr. The caller receives the still-live pointer and becomes responsible for freeing it.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcCancelAccountField obj) {
    if (obj != null) {
      // Giving away a pointer this wrapper does not own would leave two parties thinking they must
      // free it, so the call throws ApplicationException instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag must be cleared before Dispose runs. Otherwise Dispose would delete the very
      // record that is about to be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees an
  /// owned record that would otherwise stay allocated.
  /// </summary>
  ~CThostFtdcCancelAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the record is already handled, so the runtime is told to skip the
    // finalizer.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not consulted, so the finalizer and Dispose take exactly the same
  /// path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both seeing ownership and each issuing a
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete call means that no repeated path through this method
        // can issue a second delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCancelAccountField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned. Afterwards getCPtr and every
        // property pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Setters forward value as is. This class applies no null, length or format check before the
  /// native call, and getters return whatever the native accessor yields.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_TradeCode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like every accessor here, each get makes a fresh native call. Two reads can therefore differ
  /// if native code changes the field in between.
  /// </summary>
  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Int fields such as this are passed through unchanged, with no range enforced on the managed
  /// side.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_PlateSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char fields hold a single-character code. Any char is accepted by this wrapper, and no check
  /// limits the value.
  /// </summary>
  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_SessionID_get(swigCPtr);
    } 
  }

  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_CustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_CustomerName_get(swigCPtr);
    } 
  }

  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_IdCardType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each string field is read and written through its own accessor pair, so setting one field
  /// leaves all the others untouched from this wrapper's point of view.
  /// </summary>
  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_IdentifiedCardNo_get(swigCPtr);
    } 
  }

  public char Gender {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Gender_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Gender_get(swigCPtr);
    } 
  }

  public string CountryCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_CountryCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_CountryCode_get(swigCPtr);
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_CustType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_CustType_get(swigCPtr);
    } 
  }

  public string Address {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Address_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Address_get(swigCPtr);
    } 
  }

  public string ZipCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_ZipCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_ZipCode_get(swigCPtr);
    } 
  }

  public string Telephone {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Telephone_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Telephone_get(swigCPtr);
    } 
  }

  public string MobilePhone {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_MobilePhone_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_MobilePhone_get(swigCPtr);
    } 
  }

  public string Fax {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Fax_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Fax_get(swigCPtr);
    } 
  }

  public string EMail {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_EMail_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_EMail_get(swigCPtr);
    } 
  }

  public char MoneyAccountStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_MoneyAccountStatus_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_MoneyAccountStatus_get(swigCPtr);
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankAccount_get(swigCPtr);
    } 
  }

  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankPassWord_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_AccountID_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Password_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Password_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Zero is an ordinary value here. The wrapper does not treat it as unset or special.
  /// </summary>
  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_InstallID_get(swigCPtr);
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_VerifyCertNoFlag_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_CurrencyID_get(swigCPtr);
    } 
  }

  public char CashExchangeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_CashExchangeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_CashExchangeCode_get(swigCPtr);
    } 
  }

  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Digest_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_Digest_get(swigCPtr);
    } 
  }

  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankAccType_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_DeviceID_get(swigCPtr);
    } 
  }

  public char BankSecuAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankSecuAccType_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string BankSecuAcc {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankSecuAcc_get(swigCPtr);
    } 
  }

  public char BankPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_BankPwdFlag_get(swigCPtr);
    } 
  }

  public char SecuPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_SecuPwdFlag_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_OperNo_get(swigCPtr);
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_TID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_TID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Nothing in this class links ErrorID to ErrorMsg. Each is stored by its own native call, so a
  /// caller that fills in an error has to set both.
  /// </summary>
  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_ErrorMsg_get(swigCPtr);
    } 
  }

  public string LongCustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelAccountField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelAccountField_LongCustomerName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership, so this wrapper must be disposed or
  /// finalized to free it.
  /// </summary>
  public CThostFtdcCancelAccountField() : this(thosttraderapiPINVOKE.new_CThostFtdcCancelAccountField(), true) {
  }

}

}
