/*
 * Wraps one block of native memory, held as an IntPtr, in a .NET object whose properties each read
 * or write one field through a thostmdapiPINVOKE call keyed by the stored handle. An instance
 * either allocates its own block through the public constructor and owns it, or wraps a pointer
 * handed over by other code in this assembly through the internal constructor, as owner or
 * borrower. The ownership flag decides whether Dispose or the finalizer passes the pointer to the
 * delete call, and swigRelease lets a caller take the pointer over instead. No field is cached on
 * the managed side, so every get shows the native block as it is at that moment.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcReqQueryBankAccountBySecField : IDisposable {
  /// <summary>
  /// Pointer to the native block paired with this wrapper. HandleRef keeps the wrapper reachable
  /// until each P/Invoke call that receives it returns, so the finalizer cannot delete the block in
  /// the middle of a call. It becomes a zero handle once Dispose runs.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native block itself. Dispose and swigRelease both clear
  /// it before letting the pointer go, so one wrapper makes the delete call at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything. With cMemoryOwn false the wrapper only
  /// borrows the block: disposing it zeroes the handle but never calls delete, which leaves the
  /// block to whoever produced cPtr.
  /// </summary>
  internal CThostFtdcReqQueryBankAccountBySecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the raw handle to pass to native calls. A null wrapper maps to a zero
  /// handle, so the native side receives a null pointer instead of this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcReqQueryBankAccountBySecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of this wrapper and returns the pointer. Trace for an owning object:
  /// the handle is saved, the flag goes false, Dispose then finds a non-zero handle but skips the
  /// delete and zeroes swigCPtr, and the saved handle is returned still pointing at a live block.
  /// The wrapper must not be used afterwards.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReqQueryBankAccountBySecField obj) {
    if (obj != null) {
      // A borrowed pointer cannot be passed on as owned, so this throws rather than hand out
      // memory that someone else will delete.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Must be saved before Dispose runs, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same path and deletes the block when it is owned.
  /// </summary>
  ~CThostFtdcReqQueryBankAccountBySecField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // By this point the block has been deleted or handed off, so the finalizer would have nothing
    // left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is never read: the explicit path and the finalizer path do the same
  /// work. After the first call the handle is zero, so any later call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose calls on the same object, so two threads cannot both see the flag set and
    // call delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call. If that call throws, swigCPtr is still non-zero, and a
          // second Dispose skips the delete and just zeroes the handle.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcReqQueryBankAccountBySecField(swigCPtr);
        }
        // Zeroed whether or not the block was owned, so a borrowed wrapper also stops referring to
        // the block once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor in this class is a single pass-through: set hands the value straight to the
  /// native field and get reads it back. This class does no null, length or range check on any of
  /// them.
  /// </summary>
  public string TradeCode {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string BankID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBranchID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerBranchID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSerial_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A 32-bit int copied both ways; any value, negatives included, reaches the native field
  /// unchanged.
  /// </summary>
  public int PlateSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char per field; this class does not limit which characters may be stored.
  /// </summary>
  public char LastFragment {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_LastFragment_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_LastFragment_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string CustomerName {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CustomerName_get(swigCPtr);
      return ret;
    } 
  }

  public char IdCardType {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_IdCardType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_IdCardType_get(swigCPtr);
      return ret;
    } 
  }

  public string IdentifiedCardNo {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_IdentifiedCardNo_get(swigCPtr);
      return ret;
    } 
  }

  public char CustType {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CustType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CustType_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This class keeps no managed copy of the value, so after set the wrapper holds it only in the
  /// native block.
  /// </summary>
  public string BankPassWord {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankPassWord_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like BankPassWord, this value is held only in the native block and is not cached in the
  /// wrapper.
  /// </summary>
  public string Password {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public int FutureSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_FutureSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_VerifyCertNoFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string Digest {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_Digest_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_Digest_get(swigCPtr);
      return ret;
    } 
  }

  public char BankAccType {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string DeviceID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_DeviceID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_DeviceID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankSecuAccType {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSecuAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerIDByBank {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerIDByBank_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSecuAcc {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSecuAcc_get(swigCPtr);
      return ret;
    } 
  }

  public char BankPwdFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char SecuPwdFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SecuPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string OperNo {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_OperNo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_OperNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read live on every get, so a value set through another wrapper of the same pointer shows up
  /// here.
  /// </summary>
  public int RequestID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int TID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TID_get(swigCPtr);
      return ret;
    } 
  }

  public string LongCustomerName {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_LongCustomerName_get(swigCPtr);
      return ret;
    } 
  }

  public int DRIdentityID {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_DRIdentityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each field is written independently; setting this one leaves every other field of the block as
  /// it was.
  /// </summary>
  public int SecFutureSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SecFutureSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SecFutureSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native block and passes true for ownership, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public CThostFtdcReqQueryBankAccountBySecField() : this(thostmdapiPINVOKE.new_CThostFtdcReqQueryBankAccountBySecField(), true) {
  }

}

}
