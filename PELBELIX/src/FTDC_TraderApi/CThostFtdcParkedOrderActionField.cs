/*
 * Wraps a record that lives in unmanaged memory and is reached through a HandleRef. Each field is
 * a property whose getter and setter call the matching thosttraderapiPINVOKE accessor, so no
 * managed copy of any value is kept. The public constructor allocates a new native record and
 * marks this wrapper as its owner, while the internal constructor wraps an existing pointer with
 * whatever ownership the caller states. Dispose, the finalizer and swigRelease all end in
 * Dispose(bool), which deletes the native record only while this wrapper owns it and then sets the
 * handle to zero.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcParkedOrderActionField : IDisposable {
  /// <summary>
  /// Pass cMemoryOwn as false when something else frees the native record; otherwise Dispose would
  /// delete it a second time. Building the HandleRef with this keeps the wrapper from being
  /// collected while a native call that received the handle is still running.
  /// </summary>
  internal CThostFtdcParkedOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls get a null pointer instead of throwing a
  /// NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcParkedOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. It throws if this wrapper never owned the
  /// record. The flag is cleared before Dispose, so Dispose only zeroes the handle and does not
  /// delete the record. The returned handle still points at the live record.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcParkedOrderActionField obj) {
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
  /// This finalizer runs only when Dispose was never called, because Dispose suppresses
  /// finalization. It still deletes an owned native record.
  /// </summary>
  ~CThostFtdcParkedOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps concurrent Dispose calls and the finalizer from deleting the same record twice.
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards make every later call
  /// do nothing. The disposing argument is not read, so both paths behave the same.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcParkedOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property reads and writes the native record directly through swigCPtr. After disposal
  /// they pass a zero handle to the accessor.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer fields cross to the native side by value through their accessors, with no range check
  /// made here.
  /// </summary>
  public int OrderActionRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_OrderActionRef_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_OrderActionRef_get(swigCPtr);
    } 
  }

  public string OrderRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_OrderRef_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_RequestID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_SessionID_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_OrderSysID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character fields such as this one are passed to and from the native accessor as one
  /// char value.
  /// </summary>
  public char ActionFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_ActionFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The double is handed to the native setter unchanged; no rounding or validation happens in this
  /// wrapper.
  /// </summary>
  public double LimitPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_LimitPrice_get(swigCPtr);
    } 
  }

  public int VolumeChange {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_VolumeChange_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_VolumeChange_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_UserID_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_reserve1_get(swigCPtr);
    } 
  }

  public string ParkedOrderActionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_ParkedOrderActionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_ParkedOrderActionID_get(swigCPtr);
    } 
  }

  public char UserType {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_UserType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_UserType_get(swigCPtr);
    } 
  }

  public char Status {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_Status_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_Status_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_ErrorMsg_get(swigCPtr);
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_InvestUnitID_get(swigCPtr);
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_reserve2_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_reserve2_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_MacAddress_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_InstrumentID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcParkedOrderActionField_IPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns the record and must
  /// eventually delete it through Dispose or the finalizer.
  /// </summary>
  public CThostFtdcParkedOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcParkedOrderActionField(), true) {
  }

  /// <summary>
  /// Native address of the record. Dispose(bool) sets it to zero once the wrapper is released or
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. It is cleared by
  /// swigRelease or by the first Dispose.
  /// </summary>
  protected bool swigCMemOwn;
}

}
