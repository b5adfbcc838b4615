/*
 * Wraps one native exec-order record in a managed object. Each constructor stores a native pointer
 * in a HandleRef along with an ownership flag. Every property getter and setter passes that handle
 * to a matching thosttraderapiPINVOKE accessor, so the wrapper itself holds no field values and
 * each read or write is a separate native call. If the wrapper owns the memory, it passes its
 * handle to delete_CThostFtdcExecOrderField at most once, from Dispose or the finalizer; if it
 * does not, it only forgets the pointer. swigRelease hands an owned pointer to a caller and leaves
 * this wrapper empty.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

/// <summary>
/// Implements IDisposable so an owned native record can be freed at a known point rather than when
/// the finalizer runs; after disposal the stored handle is zero.
/// </summary>
public class CThostFtdcExecOrderField : IDisposable {
  /// <summary>
  /// Holds the native address with this wrapper as its owner object, which keeps the wrapper
  /// reachable while an interop call is using the address. It is reset to a zero handle once the
  /// wrapper is released or disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record. It is cleared before
  /// the delete and on release, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes a pointer that comes from native code. Pass cMemoryOwn true only if nothing else will
  /// free that record; otherwise Dispose or the finalizer would delete it a second time.
  /// </summary>
  internal CThostFtdcExecOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into native calls. A null wrapper maps to a zero handle, so callers
  /// can pass null without checking first, and the wrapper is not changed.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcExecOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. HandleRef is a struct, so ptr is a copy taken before
  /// Dispose zeroes the field: the caller keeps the native address while this wrapper becomes empty
  /// and never deletes it.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExecOrderField obj) {
    if (obj != null) {
      // Borrowed memory cannot be handed on, so a non-owning wrapper throws ApplicationException
      // and is left unchanged.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the delete call and only zero the
      // handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null input yields a zero handle, the same result getCPtr gives for null.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It releases
  /// an owned record that the caller forgot to dispose.
  /// </summary>
  ~CThostFtdcExecOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup is already done at this point, so the finalizer is suppressed to avoid a second,
    // redundant pass.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps Dispose and the finalizer, or two threads both disposing, from seeing the
    // same nonzero handle and deleting the record twice. Once the handle is zero, later calls do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so any re-entry finds nothing owned.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExecOrderField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory; any property call
        // after this point passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String properties are pass-throughs. The setter sends the value with the current handle to the
  /// _set accessor, and the getter returns what the _get accessor gives. Nothing is cached, so two
  /// reads make two native calls.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExecOrderRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExecOrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExecOrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer properties follow the same pattern. This wrapper applies no range check, so zero or
  /// negative volumes are passed on unchanged.
  /// </summary>
  public int Volume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_BusinessUnit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-code fields are exchanged as a C# char. The wrapper does not check the value against
  /// any list of allowed codes.
  /// </summary>
  public char OffsetFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_OffsetFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_OffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionType {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ActionType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ActionType_get(swigCPtr);
      return ret;
    } 
  }

  public char PosiDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char ReservePositionFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ReservePositionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ReservePositionFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char CloseFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_CloseFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_CloseFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string ExecOrderLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExecOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExecOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_reserve2_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InstallID is sent to and read from the native record as a plain int, like the other numeric
  /// identifiers in this class.
  /// </summary>
  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is a status code read and written as one char, with no validation on this side.
  /// </summary>
  public char OrderSubmitStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  public int NotifySequence {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_NotifySequence_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_NotifySequence_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradingDay, InsertDate, InsertTime and CancelTime are plain strings here. No parsing or format
  /// check happens in this wrapper.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExecOrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExecOrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExecOrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExecResult is another single-char code and is forwarded as-is.
  /// </summary>
  public char ExecResult {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExecResult_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExecResult_get(swigCPtr);
      return ret;
    } 
  }

  public string ClearingPartID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ClearingPartID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ClearingPartID_get(swigCPtr);
      return ret;
    } 
  }

  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrontID, SessionID and ExecOrderRef are separate properties, each with its own accessor pair;
  /// setting one does not change the others here.
  /// </summary>
  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StatusMsg is fetched from the native record on every read.
  /// </summary>
  public string StatusMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveUserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ActiveUserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ActiveUserID_get(swigCPtr);
      return ret;
    } 
  }

  public int BrokerExecOrderSeq {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_BrokerExecOrderSeq_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_BrokerExecOrderSeq_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve3 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_reserve3_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_reserve3_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The address strings, here and in IPAddress, get no format check before they reach the native
  /// accessor.
  /// </summary>
  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InstrumentID and ExchangeInstID are independent strings; neither is derived from the other in
  /// this wrapper.
  /// </summary>
  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcExecOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExecOrderField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record through new_CThostFtdcExecOrderField and passes true, so this
  /// wrapper owns it and must be disposed, or finalized, to release it.
  /// </summary>
  public CThostFtdcExecOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcExecOrderField(), true) {
  }

}

}
