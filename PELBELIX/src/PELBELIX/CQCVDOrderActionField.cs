/*
 * Wraps a native order-action record behind a managed object, reading and writing every field
 * straight through pelbelixPINVOKE calls on a stored pointer. The public constructor creates a
 * native record this wrapper owns, while the internal constructor can wrap a pointer created
 * elsewhere, owned or not. Ownership decides whether disposal or finalization deletes the native
 * record, and swigRelease can hand ownership back out. No field value is cached in managed memory,
 * so every read goes to the native record.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDOrderActionField : IDisposable {
  /// <summary>
  /// Pointer to the native record; HandleRef keeps this wrapper from being collected while a
  /// pelbelixPINVOKE call using it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; cleared once deletion or release
  /// has happened, so the delete never runs twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the pointer without touching ownership; a null wrapper yields a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the caller receives the pointer and becomes responsible for it, and
  /// this wrapper is left with a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOrderActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip the delete and only zero the handle,
      // so the returned pointer still refers to a live record.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~CQCVDOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so that a Dispose call and the finalizer cannot both reach the delete; a
  /// second call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so that later calls never delete again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOrderActionField(swigCPtr);
        }
        // Zeroed even when the record was not owned, so the wrapper stops pointing at memory it
        // does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor passes the pointer and value to the matching pelbelixPINVOKE function, so a read
  /// shows the record's current contents, including changes made natively.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public int OrderActionRef {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_OrderActionRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_OrderActionRef_get(swigCPtr);
    } 
  }

  public int OrderRef {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_OrderRef_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_RequestID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_SessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character codes are carried as char; their meanings are defined on the native side.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_OrderSysID_get(swigCPtr);
    } 
  }

  public char ActionFlag {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_ActionFlag_get(swigCPtr);
    } 
  }

  public string ActionDate {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_ActionDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_ActionDate_get(swigCPtr);
    } 
  }

  public string ActionTime {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_ActionTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_ActionTime_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_TraderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_TraderID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string ActionLocalID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_ActionLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_ActionLocalID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public char OrderActionStatus {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_OrderActionStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_OrderActionStatus_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_UserID_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_StatusMsg_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_MacAddress_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_Operway_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_MarketID_get(swigCPtr);
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_ServerID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_DepartmentID_get(swigCPtr);
    } 
  }

  public string CancelOrderSysID {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_CancelOrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_CancelOrderSysID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_PageLocate_get(swigCPtr);
    } 
  }

  public string StrInfo {
    set {
      pelbelixPINVOKE.CQCVDOrderActionField_StrInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderActionField_StrInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a fresh native record and takes ownership (true), so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public CQCVDOrderActionField() : this(pelbelixPINVOKE.new_CQCVDOrderActionField(), true) {
  }

}

}
