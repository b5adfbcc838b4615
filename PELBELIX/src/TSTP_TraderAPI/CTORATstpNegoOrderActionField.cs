/*
 * Wraps a large native record of mixed char, string and int fields behind properties, each of
 * which issues one TSTPPINVOKE call on swigCPtr to read or write its field. Reading many
 * properties therefore costs one native call each, with nothing cached. The record is owned when
 * created through the public constructor and may be borrowed when wrapped through the internal
 * one. swigRelease gives an owned record to a caller as a raw handle, after which this wrapper is
 * empty. Dispose and the finalizer delete an owned record once and then zero the handle.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpNegoOrderActionField : IDisposable {
  /// <summary>
  /// The native pointer is wrapped in HandleRef so the wrapper cannot be collected mid-call. After
  /// disposal it is a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the record belongs elsewhere and Dispose will only forget the pointer.
  /// </summary>
  internal CTORATstpNegoOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpNegoOrderActionField obj) {
    // A null wrapper becomes a zero handle, so it can be passed on to a native call without a
    // managed exception here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpNegoOrderActionField obj) {
    if (obj != null) {
      // A borrowed record has no ownership to transfer, so this throws instead of handing out a
      // pointer that someone else will delete.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before disposing is what stops the delete. Example: a wrapper created
      // with (p, true) returns p here, its swigCPtr ends as zero, and p is left for the caller to
      // delete.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpNegoOrderActionField() {
    // This runs only when Dispose was skipped, and deletes the record if it is still owned.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Explicit disposal has already released the record, so finalization is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock ensures concurrent Dispose calls, or a Dispose racing the finalizer, enter this
    // block one at a time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated call reaches the delete at
          // most once.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpNegoOrderActionField(swigCPtr);
        }
        // The handle is reset for both owned and borrowed records, so any later Dispose finds a
        // zero handle and stops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      // Every setter writes directly into the native record, so values set here are what any
      // native code holding the same pointer sees.
      TSTPPINVOKE.CTORATstpNegoOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionFlag {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Two string fields, CancelOrderLocalID and CancelOrderSysID, sit beside the single-string
  /// OrderLocalID and OrderSysID fields further down, and each is stored separately.
  /// </summary>
  public string CancelOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_CancelOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelOrderSysID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_CancelOrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_CancelOrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IInfo is a 32-bit int, while its neighbour SInfo is a string, and each is stored in its own
  /// field.
  /// </summary>
  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionUser {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionUser_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionUser_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionDate {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionTime {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This char field is read back from the native record on each get, so two reads can differ if
  /// native code changes it in between.
  /// </summary>
  public char CancelOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_CancelOrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RequestID, ActionFrontID and ActionSessionID are 32-bit ints, limited to values between
  /// -2,147,483,648 and 2,147,483,647.
  /// </summary>
  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int ActionFrontID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionFrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int ActionSessionID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_ActionSessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like the other string properties, this one is read from and written to native memory on every
  /// access.
  /// </summary>
  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpNegoOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpNegoOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public CTORATstpNegoOrderActionField() : this(TSTPPINVOKE.new_CTORATstpNegoOrderActionField(), true) {
  }

}

}
