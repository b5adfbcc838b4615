/*
 * Exposes one native repeal-response record to managed code as a wrapper object holding a raw
 * pointer to it. The object either owns that native memory (the public constructor allocates a new
 * record) or only borrows it (the internal constructor receives an existing pointer and a flag).
 * Every property getter and setter passes the stored handle to a matching thosttraderapiPINVOKE
 * accessor, so the values live only on the native side. Dispose, the finalizer and swigRelease
 * share swigCPtr and swigCMemOwn. Together they decide whether the native record is deleted once
 * or handed to another owner.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

/// <summary>
/// Implements IDisposable so callers can free the native record at a known point instead of waiting
/// for the finalizer.
/// </summary>
public class CThostFtdcRspRepealField : IDisposable {
  /// <summary>
  /// Holds the native address together with this wrapper; HandleRef keeps the wrapper from being
  /// collected while a P/Invoke call that received it is still running. A zero handle means the
  /// wrapper has been disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record itself; cleared before deletion or
  /// transfer so the record is never deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn false when some other party frees the
  /// record, otherwise Dispose or the finalizer will delete it.
  /// </summary>
  internal CThostFtdcRspRepealField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle to interop code, mapping a null wrapper to a zero handle so a null
  /// argument reaches native code as a null pointer rather than throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcRspRepealField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record from this wrapper to the caller: the returned handle
  /// still points at the record, but the wrapper is left empty and will not delete it.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRspRepealField obj) {
    if (obj != null) {
      // A borrowed record cannot be handed over, because this wrapper never had the right to free
      // it; for example, a wrapper built with cMemoryOwn false throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip the native delete and only zero
      // swigCPtr, so ptr still refers to live memory.
      obj.swigCMemOwn = false;
      // After this call the wrapper's own handle is zero, so any later property access on it
      // passes a null pointer to the accessors.
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper releases nothing and yields a zero handle, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; an owned
  /// record is then still deleted here.
  /// </summary>
  ~CThostFtdcRspRepealField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native record now if this wrapper owns it; calling it again finds a zero handle and
  /// does nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // The record is already handled, so the finalizer would have no work and is skipped.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both paths share the same cleanup; the disposing flag is not consulted, so explicit and
  /// finalizer cleanup behave identically.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same wrapper so only one of them can see a
    // non-zero handle and delete the record.
    lock(this) {
      // A zero handle means cleanup already happened or ownership was released, which makes
      // repeated calls harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is dropped before the delete call so the delete is attempted at most once,
          // even if that call throws.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRspRepealField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the record, so a borrowed wrapper
        // also stops pointing at memory it must no longer use.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Neither accessor caches anything in managed memory; each get and set is a separate native
  /// call. For example, RepealTimeInterval += 5 makes one get call, adds 5 to the returned int,
  /// then makes one set call with the sum.
  /// </summary>
  public int RepealTimeInterval {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_RepealTimeInterval_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_RepealTimeInterval_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Two successive reads can differ if the native record is changed between them, because every
  /// read fetches the current native value.
  /// </summary>
  public int RepealedTimes {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_RepealedTimes_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_RepealedTimes_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char fields are passed straight through as single characters; this wrapper applies no range or
  /// code checks to them, so any char is forwarded as given.
  /// </summary>
  public char BankRepealFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankRepealFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankRepealFlag_get(swigCPtr);
    } 
  }

  public char BrokerRepealFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BrokerRepealFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BrokerRepealFlag_get(swigCPtr);
    } 
  }

  public int PlateRepealSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_PlateRepealSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_PlateRepealSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String fields are read from and written to the native record on every access, so each get
  /// builds a new managed string from what the native accessor returns.
  /// </summary>
  public string BankRepealSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankRepealSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankRepealSerial_get(swigCPtr);
    } 
  }

  public int FutureRepealSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_FutureRepealSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_FutureRepealSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Follows the same forward-only pattern; the wrapper adds no length check, so any limit on the
  /// string is left to the native accessor.
  /// </summary>
  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_TradeCode_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankBranchID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_TradeTime_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankSerial_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Int fields hold the full 32-bit range in managed code; the wrapper adds no validation of its
  /// own before forwarding the value.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_PlateSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like the other flags, this is read fresh from the native record on each access rather than
  /// kept in a managed field.
  /// </summary>
  public char LastFragment {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_LastFragment_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_LastFragment_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_SessionID_get(swigCPtr);
    } 
  }

  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_CustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_CustomerName_get(swigCPtr);
    } 
  }

  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_IdCardType_get(swigCPtr);
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_IdentifiedCardNo_get(swigCPtr);
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_CustType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_CustType_get(swigCPtr);
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankAccount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored and returned only by the native accessors; the wrapper keeps no managed copy of the
  /// value between calls.
  /// </summary>
  public string BankPassWord {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankPassWord_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankPassWord_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_AccountID_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_Password_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_Password_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_InstallID_get(swigCPtr);
    } 
  }

  public int FutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_FutureSerial_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_UserID_get(swigCPtr);
    } 
  }

  public char VerifyCertNoFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_VerifyCertNoFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_VerifyCertNoFlag_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Double amounts are forwarded unchanged in both directions; no rounding or scaling happens in
  /// this wrapper, so a set of 100.25 is followed by a get of whatever the native side then holds.
  /// </summary>
  public double TradeAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_TradeAmount_get(swigCPtr);
    } 
  }

  public double FutureFetchAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_FutureFetchAmount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_FutureFetchAmount_get(swigCPtr);
    } 
  }

  public char FeePayFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_FeePayFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_FeePayFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same forwarding rule as TradeAmount: the fee goes to the native record as a double, with no
  /// sign or range check here.
  /// </summary>
  public double CustFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_CustFee_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_CustFee_get(swigCPtr);
    } 
  }

  public double BrokerFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BrokerFee_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BrokerFee_get(swigCPtr);
    } 
  }

  public string Message {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_Message_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_Message_get(swigCPtr);
    } 
  }

  public string Digest {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_Digest_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_Digest_get(swigCPtr);
    } 
  }

  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankAccType_get(swigCPtr);
    } 
  }

  public string DeviceID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_DeviceID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_DeviceID_get(swigCPtr);
    } 
  }

  public char BankSecuAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankSecuAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankSecuAccType_get(swigCPtr);
    } 
  }

  public string BrokerIDByBank {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BrokerIDByBank_get(swigCPtr);
    } 
  }

  public string BankSecuAcc {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankSecuAcc_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankSecuAcc_get(swigCPtr);
    } 
  }

  public char BankPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_BankPwdFlag_get(swigCPtr);
    } 
  }

  public char SecuPwdFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_SecuPwdFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_SecuPwdFlag_get(swigCPtr);
    } 
  }

  public string OperNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_OperNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_OperNo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_RequestID_get(swigCPtr);
    } 
  }

  public int TID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_TID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_TID_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_TransferStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ErrorID and ErrorMsg are separate native fields with separate accessors; setting one does not
  /// change the other.
  /// </summary>
  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_ErrorMsg_get(swigCPtr);
    } 
  }

  public string LongCustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspRepealField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspRepealField_LongCustomerName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true so this wrapper owns it; the record is freed
  /// by Dispose, by the finalizer, or by whoever takes it through swigRelease.
  /// </summary>
  public CThostFtdcRspRepealField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspRepealField(), true) {
  }

}

}
