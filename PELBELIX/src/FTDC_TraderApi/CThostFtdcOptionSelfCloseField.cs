/*
 * Wraps a single native option self-close record that lives in unmanaged memory and is reached
 * only through the handle in swigCPtr. Every property reads or writes one field of that native
 * record through a matching thosttraderapiPINVOKE getter or setter, so no field value is cached on
 * the managed side. The swigCMemOwn flag decides whether this object frees the native record.
 * Dispose and the finalizer both funnel into Dispose(bool), which deletes the record only when it
 * is owned and then zeroes the handle. swigRelease hands ownership of the pointer to the caller
 * without freeing it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {
/// <summary>
/// Instances either own their native record, when made by the public constructor, or borrow one,
/// when made through the internal constructor with cMemoryOwn false.
/// </summary>
public class CThostFtdcOptionSelfCloseField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so the wrapper cannot be collected while
  /// a native call is still using the pointer. It becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. Dispose and
  /// swigRelease both clear it, so the record is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn true only when nothing else will delete
  /// that pointer, because Dispose or the finalizer will then free it.
  /// </summary>
  internal CThostFtdcOptionSelfCloseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper: a null obj yields a zero-pointer handle instead of a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcOptionSelfCloseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native record out of this wrapper: the caller gets the pointer and
  /// becomes responsible for freeing it, and the wrapper is left disposed with a zero handle. A
  /// null obj returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcOptionSelfCloseField obj) {
    if (obj != null) {
      // A borrowed record cannot be handed on, because this wrapper never had the right to free
      // it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so ptr keeps the original pointer even after Dispose below replaces
      // swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose skip the native delete and only zero the
      // handle, so the returned pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Backstop for wrappers that are never disposed: an owned native record is still freed when the
  /// garbage collector finalizes the wrapper.
  /// </summary>
  ~CThostFtdcOptionSelfCloseField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees an owned native record at once. A second call finds a zero handle and does nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // The native record is already handled, so the finalizer would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared cleanup for Dispose and the finalizer. The disposing argument is not read, so both
  /// paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes cleanup on this object, so two threads disposing it together cannot both delete
    // the native record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed record is left alone. Only the handle is cleared, so the wrapper stops using
        // a pointer it does not control.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcOptionSelfCloseField(swigCPtr);
        }
        // After this step every property call passes a zero pointer to the native layer instead of
        // the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property follows the same pattern: the setter writes straight into the native field and
  /// the getter reads it back on every access. Wrappers that share one pointer therefore see each
  /// other's writes at once.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The reserve1, reserve2 and reserve3 properties are exposed like any other string field and are
  /// read and written the same way.
  /// </summary>
  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_reserve1_get(swigCPtr);
    } 
  }

  public string OptionSelfCloseRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_OptionSelfCloseRef_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_OptionSelfCloseRef_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer fields pass through as int values. This wrapper applies no range check, so any int
  /// reaches the native field unchanged.
  /// </summary>
  public int Volume {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_Volume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_Volume_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_RequestID_get(swigCPtr);
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_BusinessUnit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character flag fields are carried as a C# char. Whatever code a caller sets is stored
  /// as given, with no validation here.
  /// </summary>
  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_HedgeFlag_get(swigCPtr);
    } 
  }

  public char OptSelfCloseFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_OptSelfCloseFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_OptSelfCloseFlag_get(swigCPtr);
    } 
  }

  public string OptionSelfCloseLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_OptionSelfCloseLocalID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_OptionSelfCloseLocalID_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ParticipantID_get(swigCPtr);
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ClientID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ClientID_get(swigCPtr);
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_reserve2_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_reserve2_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_TraderID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_TraderID_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InstallID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OrderSubmitStatus uses the same char pass-through as the other flag fields, so its meaning
  /// comes entirely from the value the native side stores.
  /// </summary>
  public char OrderSubmitStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_OrderSubmitStatus_get(swigCPtr);
    } 
  }

  public int NotifySequence {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_NotifySequence_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_NotifySequence_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_TradingDay_get(swigCPtr);
    } 
  }

  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_SettlementID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_SettlementID_get(swigCPtr);
    } 
  }

  public string OptionSelfCloseSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_OptionSelfCloseSysID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_OptionSelfCloseSysID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InsertTime_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_CancelTime_get(swigCPtr);
    } 
  }

  public char ExecResult {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ExecResult_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ExecResult_get(swigCPtr);
    } 
  }

  public string ClearingPartID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ClearingPartID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ClearingPartID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SequenceNo, FrontID and SessionID are plain int fields with no managed-side link between them,
  /// so each one is set and read on its own.
  /// </summary>
  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_SequenceNo_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_FrontID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_SessionID_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_StatusMsg_get(swigCPtr);
    } 
  }

  public string ActiveUserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ActiveUserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ActiveUserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BrokerOptionSelfCloseSeq is another int field read and written directly in the native record,
  /// with no increment or check on this side.
  /// </summary>
  public int BrokerOptionSelfCloseSeq {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_BrokerOptionSelfCloseSeq_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_BrokerOptionSelfCloseSeq_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_BranchID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_BranchID_get(swigCPtr);
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InvestUnitID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_AccountID_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_CurrencyID_get(swigCPtr);
    } 
  }

  public string reserve3 {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_reserve3_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_reserve3_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_MacAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// InstrumentID and ExchangeInstID are separate native string fields. Setting one does not change
  /// the other.
  /// </summary>
  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_InstrumentID_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_ExchangeInstID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcOptionSelfCloseField_IPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it (cMemoryOwn true), so Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public CThostFtdcOptionSelfCloseField() : this(thosttraderapiPINVOKE.new_CThostFtdcOptionSelfCloseField(), true) {
  }

}

}
