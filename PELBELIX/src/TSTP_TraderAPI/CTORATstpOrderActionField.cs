/*
 * Wraps one native order-action record in a managed class. Every property reads or writes one
 * field of that record through a matching pair of TSTPPINVOKE calls, and no field value is kept on
 * the managed side. The record is reached only through swigCPtr, and swigCMemOwn decides whether
 * this wrapper frees it. The public constructor allocates a record and owns it, while the internal
 * constructor wraps an existing pointer with the ownership the caller gives. Dispose, the
 * finalizer and swigRelease all go through Dispose(bool), which deletes an owned record at most
 * once and then zeroes the handle.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpOrderActionField : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper so the wrapper stays reachable while a TSTPPINVOKE
  /// call is using the address; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; Dispose and swigRelease clear it
  /// so the record is not deleted twice from here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists on the native side; with cMemoryOwn false, disposing this
  /// wrapper zeroes its handle but leaves the record alone.
  /// </summary>
  internal CTORATstpOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other code in the namespace hand this record to native calls without touching ownership;
  /// a null argument yields a zero handle instead of an exception.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. An owning wrapper returns its handle,
  /// clears swigCMemOwn so Dispose skips the delete, and zeroes its own handle. A non-owning
  /// wrapper throws, and null yields a zero handle. Example: a wrapper made by the public
  /// constructor and passed here returns a handle to live memory that this object can no longer
  /// reach or free.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpOrderActionField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it still
  /// deletes an owned record.
  /// </summary>
  ~CTORATstpOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps Dispose and the finalizer, or two Dispose calls, from both seeing a non-zero
    // handle and deleting the same record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a repeated call finds nothing left to free.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpOrderActionField(swigCPtr);
        }
        // Zeroed for owned and borrowed records alike, so any later Dispose skips this whole
        // block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each char property maps to a single-character native field. The getter calls into native code
  /// on every read, so a value written to the record elsewhere shows up at once.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderActionField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String properties cross into and out of native code on every access, and this class keeps no
  /// managed copy of them.
  /// </summary>
  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionFlag {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderActionField_ActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderActionField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionUser {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionUser_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_ActionUser_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionDate {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_ActionDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionTime {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_ActionTime_get(swigCPtr);
      return ret;
    } 
  }

  public char CancelOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int properties such as RequestID pass a 32-bit value straight through to the native field.
  /// </summary>
  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderActionField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int ActionFrontID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderActionField_ActionFrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int ActionSessionID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderActionField_ActionSessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderActionRef {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_OrderActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderActionField_OrderActionRef_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelOrderSysID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char CancelOrderType {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderType_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every accessor here, this one works on whatever record swigCPtr points at now; after
  /// Dispose that handle is zero.
  /// </summary>
  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so Dispose or the finalizer deletes it;
  /// fields hold whatever the native allocation gives them until they are set.
  /// </summary>
  public CTORATstpOrderActionField() : this(TSTPPINVOKE.new_CTORATstpOrderActionField(), true) {
  }

}

}
