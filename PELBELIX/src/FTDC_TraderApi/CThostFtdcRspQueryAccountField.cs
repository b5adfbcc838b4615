/*
 * Wraps one native record, reached through an unmanaged pointer, in a disposable managed object
 * whose properties read and write that record's fields through thosttraderapiPINVOKE calls. The
 * only state is the pointer and an ownership flag. Every accessor passes the pointer on. Dispose
 * and swigRelease both check the flag to decide whether this object or some other holder frees the
 * native memory. The public constructor allocates a fresh owned record, while the internal
 * constructor can wrap memory held elsewhere; once Dispose or swigRelease runs, the stored handle
 * is zero.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds no field values of its own: each property passes straight through, so a value set here is
/// seen by any code sharing the same pointer, and a value read reflects the native record at the
/// moment of the call.
/// </summary>
public class CThostFtdcRspQueryAccountField : IDisposable {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper so the wrapper cannot be collected while
  /// a P/Invoke call using the address is still running; it becomes the zero handle once the record
  /// is released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this object must delete the native record; cleared before deletion or handover so
  /// the record is freed at most once through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer as given without checking it; passing false for cMemoryOwn makes this a
  /// borrowed view whose Dispose only forgets the address and never deletes the record.
  /// </summary>
  internal CThostFtdcRspQueryAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper instead of throwing, so a native call given no object
  /// receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcRspQueryAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to a new owner: the returned handle still points at the record, but
  /// this wrapper no longer frees it and is left holding a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRspQueryAccountField obj) {
    if (obj != null) {
      // A borrowed wrapper has no ownership to give, so it throws ApplicationException rather than
      // return a handle its caller might then free.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose is what stops Dispose from deleting the record that is
      // about to be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it then frees
  /// the record if this wrapper still owns it and the handle is non-zero.
  /// </summary>
  ~CThostFtdcRspQueryAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the record is already deleted or dropped, so the finalizer would
    // have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes Dispose calls from user code and from the finalizer, so the handle check
    // and the delete happen as one step.
    lock(this) {
      // A zero handle means the record was already deleted or handed away; for example, a second
      // Dispose call finds IntPtr.Zero and returns without touching native memory.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so no later path through this method can
          // delete the same address again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRspQueryAccountField(swigCPtr);
        }
        // Reset even for a borrowed record, so this wrapper stops referring to memory it does not
        // control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string property passes the value straight to the native setter and builds a new string
  /// from the native field on every get; nothing is cached on the managed side.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BrokerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankSerial_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer, char and double properties work the same way, returning the native field's current
  /// value on each read.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  }

  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_LastFragment_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_LastFragment_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_CustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_CustomerName_get(swigCPtr);
      return ret;
    } 
  }

  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_IdCardType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_IdCardType_get(swigCPtr);
      return ret;
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_IdentifiedCardNo_get(swigCPtr);
      return ret;
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_CustType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_CustType_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankPassWord_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public int FutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_FutureSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_VerifyCertNoFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_Digest_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_Digest_get(swigCPtr);
      return ret;
    } 
  }

  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_DeviceID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_DeviceID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankSecuAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankSecuAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BrokerIDByBank_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSecuAcc {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankSecuAcc_get(swigCPtr);
      return ret;
    } 
  }

  public char BankPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char SecuPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_SecuPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_OperNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_OperNo_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_TID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_TID_get(swigCPtr);
      return ret;
    } 
  }

  public double BankUseAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankUseAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankUseAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double BankFetchAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankFetchAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_BankFetchAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every accessor, this one passes whatever swigCPtr holds, which after Dispose or
  /// swigRelease is the zero handle.
  /// </summary>
  public string LongCustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspQueryAccountField_LongCustomerName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public CThostFtdcRspQueryAccountField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspQueryAccountField(), true) {
  }

}

}
