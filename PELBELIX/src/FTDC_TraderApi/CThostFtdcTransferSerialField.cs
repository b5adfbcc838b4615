/*
 * Wraps one native transfer-serial record that lives in unmanaged memory and exposes its fields as
 * properties. Each property reads or writes the native struct through thosttraderapiPINVOKE on
 * every access instead of keeping a managed copy. The public constructor allocates a new native
 * struct that this wrapper owns, while the internal constructor wraps a pointer obtained elsewhere
 * and may or may not own it. Ownership decides whether Dispose, the finalizer or swigRelease
 * deletes the native memory. After any of these the handle is zero, so the properties must not be
 * used afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcTransferSerialField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while a native
  /// call is using the pointer, and the pointer becomes zero once the object is disposed or
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native struct; it is cleared before deletion or
  /// when ownership is handed away, so the memory is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn false when other code frees the struct, or
  /// Dispose would delete memory this wrapper does not own.
  /// </summary>
  internal CThostFtdcTransferSerialField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw pointer; a null wrapper maps to a zero handle, so the call receives
  /// a null pointer rather than failing here.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcTransferSerialField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native struct to other code. The flag is cleared before Dispose, so Dispose only
  /// zeroes this wrapper's handle without deleting anything, and the original pointer goes back to
  /// the new owner. A wrapper that does not own its memory throws, since it has nothing to hand
  /// over; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTransferSerialField obj) {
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
  /// Runs only if Dispose was never called, so owned native memory is still freed when the wrapper
  /// is collected.
  /// </summary>
  ~CThostFtdcTransferSerialField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native struct now; suppressing finalization skips a second pass that would only find
  /// a zero handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer from both deleting the same struct, and the
  /// zero-handle check makes repeated calls harmless. The handle is zeroed even when the memory is
  /// not owned, so a borrowed pointer is never touched again through this wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTransferSerialField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property here, reads and writes go straight to the native field on each access, so
  /// nothing is cached and two reads can differ if native code changes the struct in between.
  /// </summary>
  public int PlateSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_PlateSerial_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_TradingDay_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_TradeTime_get(swigCPtr);
    } 
  }

  public string TradeCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_TradeCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_TradeCode_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_SessionID_get(swigCPtr);
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankID_get(swigCPtr);
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankBranchID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The char properties carry one character per field, and the wrapper passes it through without
  /// checking it.
  /// </summary>
  public char BankAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankAccType_get(swigCPtr);
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankAccount_get(swigCPtr);
    } 
  }

  public string BankSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankSerial_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BrokerID_get(swigCPtr);
    } 
  }

  public string BrokerBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BrokerBranchID_get(swigCPtr);
    } 
  }

  public char FutureAccType {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_FutureAccType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_FutureAccType_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_AccountID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_InvestorID_get(swigCPtr);
    } 
  }

  public int FutureSerial {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_FutureSerial_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_FutureSerial_get(swigCPtr);
    } 
  }

  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_IdCardType_get(swigCPtr);
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_IdentifiedCardNo_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Amounts and fees are passed as double, with no rounding or range check in the wrapper.
  /// </summary>
  public double TradeAmount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_TradeAmount_get(swigCPtr);
    } 
  }

  public double CustFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_CustFee_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_CustFee_get(swigCPtr);
    } 
  }

  public double BrokerFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BrokerFee_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BrokerFee_get(swigCPtr);
    } 
  }

  public char AvailabilityFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_AvailabilityFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_AvailabilityFlag_get(swigCPtr);
    } 
  }

  public string OperatorCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_OperatorCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_OperatorCode_get(swigCPtr);
    } 
  }

  public string BankNewAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankNewAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_BankNewAccount_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferSerialField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferSerialField_ErrorMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership of it, so this instance must be disposed,
  /// or left to the finalizer, to free that memory.
  /// </summary>
  public CThostFtdcTransferSerialField() : this(thosttraderapiPINVOKE.new_CThostFtdcTransferSerialField(), true) {
  }

}

}
