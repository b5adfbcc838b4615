/*
 * Wraps one native structure behind a managed object. swigCPtr holds the native address, and every
 * property reads or writes one field of that structure through a matching pair of
 * thostmdapiPINVOKE entry points, so no field value is kept on the managed side. The public
 * constructor asks thostmdapiPINVOKE for a new native instance and owns it. The internal
 * constructor wraps an address obtained elsewhere, with whatever ownership flag the caller gives.
 * Dispose, the finalizer and swigRelease share the swigCMemOwn flag, which decides whether this
 * wrapper deletes the native memory or leaves it to another owner.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// 查询期商账户通知
/// </summary>
public class CThostFtdcNotifyQueryFutureAccountBySecField : IDisposable {
  /// <summary>
  /// Pairs the native address with this object, so the wrapper stays reachable while a native call
  /// that receives the HandleRef is running. It becomes IntPtr.Zero once the object is disposed or
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native instance. Dispose and swigRelease clear it,
  /// so the delete call runs at most once per instance. It is protected so derived wrappers can
  /// read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used elsewhere in the assembly to wrap an existing native pointer. Pass cMemoryOwn as false
  /// when something else frees that memory; otherwise Dispose will delete it.
  /// </summary>
  internal CThostFtdcNotifyQueryFutureAccountBySecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing this object to native calls. A null wrapper maps to a zero
  /// handle, so callers need no null check of their own. Ownership is left unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcNotifyQueryFutureAccountBySecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. The returned HandleRef still holds the old address,
  /// while the wrapper is cleared and will no longer delete it. A null argument yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcNotifyQueryFutureAccountBySecField obj) {
    if (obj != null) {
      // Releasing a pointer this wrapper does not own would leave two parties each believing they
      // may delete it, so the call is refused with an exception.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip the native delete and only zero
      // swigCPtr. The memory stays alive for whoever receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It passes
  /// false, but the cleanup path does not read that argument, so owned native memory is still freed
  /// here.
  /// </summary>
  ~CThostFtdcNotifyQueryFutureAccountBySecField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed after explicit cleanup, because the handle is already zero and a
    // second pass would do nothing.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeat calls do nothing because of the zero-handle check. For example, calling Dispose twice
  /// on an owning instance deletes the native object on the first call; the second call finds
  /// IntPtr.Zero and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes Dispose calls made on the same object from different
    // threads, so the check of the handle and the delete are not interleaved.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper skips the delete and only forgets its address, because the native
        // memory belongs to another owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcNotifyQueryFutureAccountBySecField(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, which marks the wrapper as
        // finished. Properties used afterwards pass this zero handle to thostmdapiPINVOKE.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property below follows this pattern. The setter forwards swigCPtr and the value to the
  /// _set entry point, and the getter returns what the _get entry point reads. Reading twice
  /// therefore queries native memory twice instead of returning a cached value.
  /// </summary>
  public string TradeCode {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeCode_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer fields cross the boundary as a C# int. This class does no range check of its own
  /// before the setter call.
  /// </summary>
  public int PlateSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_PlateSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character fields are exposed as char. The setter passes any char on unchanged, and
  /// nothing here checks it against a set of allowed codes.
  /// </summary>
  public char LastFragment {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SessionID_get(swigCPtr);
    } 
  }

  public string CustomerName {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CustomerName_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CustomerName_get(swigCPtr);
    } 
  }

  public char IdCardType {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_IdCardType_get(swigCPtr);
    } 
  }

  public string IdentifiedCardNo {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_IdentifiedCardNo_get(swigCPtr);
    } 
  }

  public char CustType {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CustType_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CustType_get(swigCPtr);
    } 
  }

  public string BankAccount {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankAccount_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankAccount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like the other string properties, this setter forwards the value as given. This class neither
  /// trims it nor checks its length.
  /// </summary>
  public string BankPassWord {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankPassWord_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_AccountID_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_Password_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_Password_get(swigCPtr);
    } 
  }

  public int FutureSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_FutureSerial_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_InstallID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_UserID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_UserID_get(swigCPtr);
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_VerifyCertNoFlag_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_CurrencyID_get(swigCPtr);
    } 
  }

  public string Digest {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_Digest_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_Digest_get(swigCPtr);
    } 
  }

  public char BankAccType {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankAccType_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankAccType_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_DeviceID_get(swigCPtr);
    } 
  }

  public char BankSecuAccType {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSecuAccType_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string BankSecuAcc {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankSecuAcc_get(swigCPtr);
    } 
  }

  public char BankPwdFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankPwdFlag_get(swigCPtr);
    } 
  }

  public char SecuPwdFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SecuPwdFlag_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_OperNo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_RequestID_get(swigCPtr);
    } 
  }

  public int TID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_TID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Amounts are exposed as double, so they carry binary floating-point precision rather than exact
  /// decimal values.
  /// </summary>
  public double BankUseAmount {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankUseAmount_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankUseAmount_get(swigCPtr);
    } 
  }

  public double BankFetchAmount {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankFetchAmount_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_BankFetchAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ErrorID and ErrorMsg are ordinary read-write fields here. This class does not interpret them
  /// or throw exceptions based on their values.
  /// </summary>
  public int ErrorID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_ErrorMsg_get(swigCPtr);
    } 
  }

  public string LongCustomerName {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_LongCustomerName_get(swigCPtr);
    } 
  }

  public int DRIdentityID {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_DRIdentityID_get(swigCPtr);
    } 
  }

  public int SecFutureSerial {
    set {
      thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SecFutureSerial_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcNotifyQueryFutureAccountBySecField_SecFutureSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native instance through thostmdapiPINVOKE and passes true, so this wrapper
  /// owns it. Such an object should be disposed; otherwise its native memory is freed only when the
  /// finalizer runs.
  /// </summary>
  public CThostFtdcNotifyQueryFutureAccountBySecField() : this(thostmdapiPINVOKE.new_CThostFtdcNotifyQueryFutureAccountBySecField(), true) {
  }

}

}
