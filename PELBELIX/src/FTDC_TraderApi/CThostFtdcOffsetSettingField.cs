/*
 * Wraps a native record by holding its address in a HandleRef. Every property getter and setter
 * forwards to a thosttraderapiPINVOKE function that reads or writes one field in that native
 * memory, so no field values are kept on the managed side. The public constructor allocates a new
 * native object and takes ownership of it. The internal constructor wraps an existing pointer, and
 * the caller decides the ownership. The swigCMemOwn flag decides whether disposal deletes the
 * native object, and swigRelease hands the object over by clearing that flag before disposing.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcOffsetSettingField : IDisposable {
  /// <summary>
  /// Native address of the wrapped record. HandleRef keeps this wrapper reachable for the length of
  /// each P/Invoke call, so the finalizer cannot delete the memory while a call is still using it.
  /// It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. Dispose and
  /// swigRelease clear it before giving up the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes the pointer as given, with no allocation or copy. With cMemoryOwn true, Dispose or the
  /// finalizer will delete the object. With false, the pointer must be freed elsewhere and must
  /// outlive this wrapper.
  /// </summary>
  internal CThostFtdcOffsetSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper into the handle passed to native calls. A null wrapper becomes a zero
  /// pointer instead of throwing, so callers can pass an absent record.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcOffsetSettingField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object out of this wrapper and returns its pointer. The
  /// native object stays allocated and the wrapper becomes unusable. A null argument yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcOffsetSettingField obj) {
    if (obj != null) {
      // A wrapper that does not own its memory has no deletion duty to hand over, so this is
      // rejected with an exception.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip the native delete and only zero the
      // handle, so the returned pointer still refers to live memory.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It still
  /// deletes owned native memory, so an undisposed wrapper frees its record at some later
  /// collection.
  /// </summary>
  ~CThostFtdcOffsetSettingField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already released the native object, so a second cleanup pass through the
    // finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The explicit Dispose call and the finalizer both take this same path. The zero-handle check
  /// makes every call after the first do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes cleanup on this instance so two concurrent Dispose calls cannot both reach the
    // native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so even if cleanup were entered again, the
          // object could not be deleted twice.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcOffsetSettingField(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so the wrapper stops referring
        // to memory that is freed or belongs to someone else.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string property reads native memory on every get and writes it on every set, so a value
  /// changed by native code shows up on the next read. Nothing is cached in the wrapper.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string UnderlyingInstrID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_UnderlyingInstrID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_UnderlyingInstrID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char properties carry a single-character native field. The value is passed through as is, with
  /// no check against any set of allowed codes.
  /// </summary>
  public char OffsetType {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_OffsetType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_OffsetType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int properties read and write a native integer field directly. No range checking is done on
  /// the managed side.
  /// </summary>
  public int Volume {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public int IsOffset {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_IsOffset_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_IsOffset_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeSerialNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeSerialNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeSerialNo_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ExchangeProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderSubmitStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradingDay, InsertDate, InsertTime and CancelTime are plain strings here. No date or time
  /// parsing happens in the wrapper, so the format is whatever the native side stores.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public char ExecResult {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ExecResult_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ExecResult_get(swigCPtr);
      return ret;
    } 
  }

  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveUserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ActiveUserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ActiveUserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every other property, this reads and writes through the current handle. After Dispose the
  /// calls pass a zero pointer to native code.
  /// </summary>
  public int BrokerOffsetSettingSeq {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_BrokerOffsetSettingSeq_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_BrokerOffsetSettingSeq_get(swigCPtr);
      return ret;
    } 
  }

  public char ApplySrc {
    set {
      thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ApplySrc_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOffsetSettingField_ApplySrc_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record through new_CThostFtdcOffsetSettingField and passes true, so
  /// this wrapper owns the record. Calling Dispose when finished frees it at a known point instead
  /// of waiting for the finalizer.
  /// </summary>
  public CThostFtdcOffsetSettingField() : this(thosttraderapiPINVOKE.new_CThostFtdcOffsetSettingField(), true) {
  }

}

}
