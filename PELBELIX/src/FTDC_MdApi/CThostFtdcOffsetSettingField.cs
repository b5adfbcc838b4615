/*
 * Wraps a native offset-setting record in a managed IDisposable object and exposes each of its
 * fields as a property. Each property reads or writes through a native handle on every access. The
 * only managed state is that handle plus an ownership flag. The public constructor allocates a new
 * record that the wrapper owns, while the internal constructor wraps an existing pointer with
 * whatever ownership the caller passes. Disposal, whether explicit or by the finalizer, deletes
 * the record only when it is owned and always clears the handle. swigRelease hands ownership out
 * to native code by clearing the flag before it disposes.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcOffsetSettingField : IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native pointer. Passing a HandleRef to the P/Invoke calls keeps
  /// this object, and so its finalizer, alive until each call returns. Reset to a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. Only Dispose(bool) acts on it, and
  /// swigRelease clears it to give ownership away.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer without allocating anything. If cMemoryOwn is true, this wrapper deletes the
  /// record on disposal; if false, the memory stays with whoever created it.
  /// </summary>
  internal CThostFtdcOffsetSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the handle for native calls without touching ownership. A null wrapper becomes a zero
  /// handle, so native code gets a null pointer instead of this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcOffsetSettingField obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. The returned handle still points at live memory, but this
  /// wrapper is left empty and unusable.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcOffsetSettingField obj) {
    if (obj != null) {
      // Only an owner may hand memory on, so a borrowed wrapper throws here.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is saved first because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes Dispose skip the native delete and only zero the handle. An
      // owned wrapper therefore ends with flag false and a zero handle, and the caller holds the
      // only live pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, so an owned record left undisposed is still deleted
  /// when the wrapper is collected.
  /// </summary>
  ~CThostFtdcOffsetSettingField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose nothing remains for the finalizer, so it is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls so that one pointer cannot be deleted twice.
    lock(this) {
      // A zero handle makes repeat calls no-ops. For example, the first call on an owned wrapper
      // deletes and zeroes, and the second call finds zero and returns.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later path still treats the pointer as
          // owned.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcOffsetSettingField(swigCPtr);
        }
        // Zeroed even when the record was borrowed, so the wrapper stops referring to memory it
        // never controlled.
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No managed field backs any property. Each get is a fresh native call, so it reflects the
  /// record at that moment.
  /// </summary>
  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string UnderlyingInstrID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_UnderlyingInstrID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_UnderlyingInstrID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character fields such as this one map to char rather than string.
  /// </summary>
  public char OffsetType {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_OffsetType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_OffsetType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No range check is made here. Any int, including zero or a negative value, goes straight to the
  /// setter call.
  /// </summary>
  public int Volume {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Typed as int, not bool, so callers set and compare it as a number.
  /// </summary>
  public int IsOffset {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_IsOffset_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_IsOffset_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeSerialNo {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeSerialNo_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeSerialNo_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderSubmitStatus {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Date and time fields such as TradingDay, InsertDate, InsertTime and CancelTime are plain
  /// strings, and this wrapper neither parses nor validates them.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public int SettlementID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public char ExecResult {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ExecResult_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ExecResult_get(swigCPtr);
      return ret;
    } 
  }

  public int SequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The accessors do not check for disposal themselves. After Dispose they pass the zero handle on
  /// to the native call.
  /// </summary>
  public string StatusMsg {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveUserID {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ActiveUserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ActiveUserID_get(swigCPtr);
      return ret;
    } 
  }

  public int BrokerOffsetSettingSeq {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_BrokerOffsetSettingSeq_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_BrokerOffsetSettingSeq_get(swigCPtr);
      return ret;
    } 
  }

  public char ApplySrc {
    set {
      thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ApplySrc_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcOffsetSettingField_ApplySrc_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it. Dispose frees it
  /// promptly; otherwise the finalizer frees it on collection.
  /// </summary>
  public CThostFtdcOffsetSettingField() : this(thostmdapiPINVOKE.new_CThostFtdcOffsetSettingField(), true) {
  }

}

}
