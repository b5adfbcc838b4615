/*
 * Wraps a native record that is reached only through a pointer and exposes each of its fields as a
 * property. Every get and set on those properties forwards straight to a matching
 * thosttraderapiPINVOKE entry point, so no field value is stored in managed memory. The public
 * constructor gets a new pointer from new_CThostFtdcNotifyQueryAccountField and owns it. The
 * internal constructor wraps a pointer it is given, with ownership chosen by the caller. The
 * swigCMemOwn flag decides whether Dispose or the finalizer calls
 * delete_CThostFtdcNotifyQueryAccountField, and swigRelease hands the pointer and its ownership to
 * the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcNotifyQueryAccountField : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper. HandleRef keeps this object from being collected
  /// until a P/Invoke call that receives it returns, so the native memory cannot be deleted
  /// mid-call by the finalizer. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native memory. Only Dispose(bool) and
  /// swigRelease clear it, and nothing in this class sets it back to true once cleared.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer obtained elsewhere. With cMemoryOwn false, disposing this wrapper only
  /// forgets the pointer and leaves deletion to whoever does own it.
  /// </summary>
  internal CThostFtdcNotifyQueryAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other binding code the handle to pass to native calls. A null wrapper maps to a zero
  /// pointer instead of throwing, so a missing argument reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcNotifyQueryAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. For a wrapper built with cMemoryOwn true, the handle is
  /// copied first, because Dispose replaces swigCPtr. The flag is then cleared so that Dispose
  /// skips the delete call and only zeroes this wrapper's handle. The caller gets back the
  /// still-live pointer and from then on is responsible for it.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcNotifyQueryAccountField obj) {
    if (obj != null) {
      // Ownership cannot be passed on from a wrapper that never had it, so a non-owning wrapper
      // throws here instead of returning a pointer someone else will delete.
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It still
  /// deletes owned native memory in that case, with disposing false.
  /// </summary>
  ~CThostFtdcNotifyQueryAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose there is nothing left for the finalizer to release, so it is taken
    // off the finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose calls on this instance, so the check of the handle and the delete call
    // run as one step and the native memory is deleted at most once.
    lock(this) {
      // A second Dispose finds IntPtr.Zero and does nothing, which makes repeated disposal
      // harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so the wrapper already counts as
          // non-owning by the time native memory is released.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcNotifyQueryAccountField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so even a non-owning
        // wrapper stops pointing at it after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, this one has no backing field. The setter passes swigCPtr and the
  /// value to the _set entry point, and the getter returns whatever the _get entry point yields. A
  /// read therefore reflects the native record's current contents, including changes made through
  /// another wrapper around the same pointer.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BrokerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankSerial_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer fields use the same pass-through pattern, with the int handed to and from the native
  /// call unchanged.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character fields are exchanged as char through the native calls, with no checking of
  /// which characters are allowed.
  /// </summary>
  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_LastFragment_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_LastFragment_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String fields are handed to the native setter as given. Any limit on length or encoding is
  /// whatever the native side and its marshalling apply, not anything checked in this class.
  /// </summary>
  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_CustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_CustomerName_get(swigCPtr);
      return ret;
    } 
  }

  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_IdCardType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_IdCardType_get(swigCPtr);
      return ret;
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_IdentifiedCardNo_get(swigCPtr);
      return ret;
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_CustType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_CustType_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankPassWord_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public int FutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_FutureSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same integer pattern. Like the other properties, this setter changes only the native record,
  /// so there is no managed state to keep in step.
  /// </summary>
  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_VerifyCertNoFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_Digest_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_Digest_get(swigCPtr);
      return ret;
    } 
  }

  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_DeviceID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_DeviceID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankSecuAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankSecuAccType_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BrokerIDByBank_get(swigCPtr);
      return ret;
    } 
  }

  public string BankSecuAcc {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankSecuAcc_get(swigCPtr);
      return ret;
    } 
  }

  public char BankPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char SecuPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_SecuPwdFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_OperNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_OperNo_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_TID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_TID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Floating-point fields travel as double in both directions, with no rounding or range checks on
  /// this side.
  /// </summary>
  public double BankUseAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankUseAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankUseAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double BankFetchAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankFetchAmount_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_BankFetchAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like the fields above it, this is read and written only through the native record. Setting it
  /// here updates what any later reader of the same record sees.
  /// </summary>
  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string LongCustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyQueryAccountField_LongCustomerName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record through new_CThostFtdcNotifyQueryAccountField and passes true
  /// for ownership. Dispose or the finalizer will therefore delete it, unless swigRelease hands it
  /// off first.
  /// </summary>
  public CThostFtdcNotifyQueryAccountField() : this(thosttraderapiPINVOKE.new_CThostFtdcNotifyQueryAccountField(), true) {
  }

}

}
