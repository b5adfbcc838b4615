/*
 * Exposes one native record to C# as a disposable object whose properties each map to one field,
 * read or written through thosttraderapiPINVOKE on every access. The pointer sits in swigCPtr, and
 * swigCMemOwn records whether this object must delete the record. The public constructor allocates
 * and owns a new record, and the internal constructor wraps an existing pointer with caller-chosen
 * ownership. Dispose, the finalizer and swigRelease each end with a zeroed handle, and swigRelease
 * first hands ownership to its caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcCancelOffsetSettingField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that receives the
  /// handle, so the finalizer cannot delete the record mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false this object never deletes the record. Dispose just drops the pointer.
  /// </summary>
  internal CThostFtdcCancelOffsetSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Reads the handle without touching ownership. For null the result is a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcCancelOffsetSettingField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example for an owning wrapper: ptr keeps the address, the flag drops to false, and Dispose
  /// then zeroes swigCPtr without deleting. The caller gets a live pointer it now owns. A wrapper
  /// that does not own its record throws rather than give away memory it cannot free.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcCancelOffsetSettingField obj) {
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
  /// Reached only when Dispose was not called, because Dispose suppresses finalization. An owned
  /// record is still deleted here.
  /// </summary>
  ~CThostFtdcCancelOffsetSettingField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose and the finalizer, and the disposing flag does not change what happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already disposed or released, so repeated calls do
      // nothing and the record is deleted at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later pass can delete the same
          // record again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCancelOffsetSettingField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each getter and setter calls straight into native code with the current handle and keeps no
  /// managed copy. A value read back reflects the native field at that moment.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_InvestorID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_InstrumentID_get(swigCPtr);
    } 
  }

  public string UnderlyingInstrID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_UnderlyingInstrID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_UnderlyingInstrID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ProductID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char fields take one character code, and any char is passed through without a check.
  /// </summary>
  public char OffsetType {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_OffsetType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_OffsetType_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_Volume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_Volume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Declared as int, not bool, so any integer is stored and returned unchanged, not just 0 or 1.
  /// </summary>
  public int IsOffset {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_IsOffset_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_IsOffset_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Int fields have no managed range check, and negative values or zero go to native code as
  /// given.
  /// </summary>
  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_RequestID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_UserID_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ExchangeID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_MacAddress_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ExchangeInstID_get(swigCPtr);
    } 
  }

  public string ExchangeSerialNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ExchangeSerialNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ExchangeSerialNo_get(swigCPtr);
    } 
  }

  public string ExchangeProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ExchangeProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ExchangeProductID_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_TraderID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_TraderID_get(swigCPtr);
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_InstallID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_InstallID_get(swigCPtr);
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ParticipantID_get(swigCPtr);
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ClientID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ClientID_get(swigCPtr);
    } 
  }

  public char OrderActionStatus {
    // Setters forward a null or any length of string as is, with no check in this wrapper.
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_OrderActionStatus_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_OrderActionStatus_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_StatusMsg_get(swigCPtr);
    } 
  }

  public string ActionLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ActionLocalID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ActionLocalID_get(swigCPtr);
    } 
  }

  public string ActionDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ActionDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ActionDate_get(swigCPtr);
    } 
  }

  public string ActionTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ActionTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCancelOffsetSettingField_ActionTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so this object must be disposed or finalized for
  /// the record to be freed.
  /// </summary>
  public CThostFtdcCancelOffsetSettingField() : this(thosttraderapiPINVOKE.new_CThostFtdcCancelOffsetSettingField(), true) {
  }

}

}
