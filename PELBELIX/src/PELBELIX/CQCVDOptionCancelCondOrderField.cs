/*
 * Wraps one native object and exposes its fields (order and action references, session and
 * investor IDs, client-terminal details) as managed properties. The wrapper keeps only a handle
 * and an ownership flag, and every property get or set is forwarded at once to a matching
 * pelbelixPINVOKE call with that handle. The flag chosen at construction decides whether Dispose
 * or the finalizer deletes the native object. swigRelease instead gives the pointer to other code,
 * and after either path the handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionCancelCondOrderField : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef, which keeps this wrapper reachable while a native call
  /// that uses the pointer is running. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. It is cleared before deletion or on
  /// release, so the delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the pointer, so disposing it forgets the
  /// pointer without deleting anything.
  /// </summary>
  internal CQCVDOptionCancelCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so callers can pass null straight
  /// into native calls.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionCancelCondOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper, the flag is cleared first so the Dispose below only zeroes the handle,
  /// and the saved pointer is returned for the caller to own. A borrowing wrapper throws because it
  /// has no ownership to give up.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionCancelCondOrderField obj) {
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
  /// Fallback for wrappers never disposed. It frees the native object during finalization if it is
  /// still owned.
  /// </summary>
  ~CQCVDOptionCancelCondOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two threads from both passing the nonzero check. The flag is cleared before the
  /// delete and the handle zeroed after it, so any later Dispose or finalizer run finds a zero
  /// handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionCancelCondOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, this one has no backing field. Each get or set is a separate native
  /// call on swigCPtr, so values always come from the native object.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char-typed fields such as ExchangeID, OrderActionFlag and Operway carry one character, and
  /// string-typed fields carry whole strings.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_RequestID_get(swigCPtr);
    } 
  }

  public int CondOrderActionRef {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_CondOrderActionRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_CondOrderActionRef_get(swigCPtr);
    } 
  }

  public int CondOrderRef {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_CondOrderRef_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_SessionID_get(swigCPtr);
    } 
  }

  public int CondOrderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_CondOrderID_get(swigCPtr);
    } 
  }

  public char OrderActionFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_OrderActionFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_OrderActionFlag_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public int CancelCondOrderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_CancelCondOrderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_CancelCondOrderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The client-terminal values from here down are passed to the native setters unchanged, with no
  /// format, length or null check on the managed side.
  /// </summary>
  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_MacAddress_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_IInfo_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InsertUserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Date and time are strings while milliseconds is a separate int, and nothing here combines or
  /// validates them.
  /// </summary>
  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_InsertMillisec_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_OuterPort_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelCondOrderField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Asks the native side for a new object and marks it owned, so this wrapper must be disposed or
  /// finalized to free it.
  /// </summary>
  public CQCVDOptionCancelCondOrderField() : this(pelbelixPINVOKE.new_CQCVDOptionCancelCondOrderField(), true) {
  }

}

}
