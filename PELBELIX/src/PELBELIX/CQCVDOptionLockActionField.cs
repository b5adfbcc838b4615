/*
 * Wraps a native CQCVDOptionLockActionField record in a managed object. The pointer sits in
 * swigCPtr, and the swigCMemOwn flag decides whether disposal passes it to
 * pelbelixPINVOKE.delete_CQCVDOptionLockActionField. The public constructor gets a fresh record
 * from pelbelixPINVOKE.new_CQCVDOptionLockActionField and owns it. The internal constructor wraps
 * an existing pointer with whatever ownership its caller states. Each property reads or writes one
 * field through its own pelbelixPINVOKE get or set call on swigCPtr. Dispose, the finalizer and
 * swigRelease all end in Dispose(bool), which zeroes the pointer once and does nothing on later
 * calls.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <summary>
/// Implements IDisposable because the native record lies outside the garbage collector. A wrapper
/// that owns its record should be disposed rather than left to the finalizer.
/// </summary>
public class CQCVDOptionLockActionField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable, and so unfinalized, while a pelbelixPINVOKE call is
  /// using the pointer. It is replaced by a zero handle on disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is the one that must pass the pointer to the delete call. Both Dispose
  /// and swigRelease clear it, so this wrapper hands the pointer to delete at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer supplied by the caller. With cMemoryOwn false, this wrapper never calls the
  /// delete function, so the record's lifetime stays with whoever supplied it. A zero cPtr makes
  /// Dispose a no-op.
  /// </summary>
  internal CQCVDOptionLockActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into pelbelixPINVOKE calls and leaves ownership unchanged. A null
  /// wrapper maps to a zero handle instead of a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionLockActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. It saves the handle, clears ownership so the following
  /// Dispose only zeroes swigCPtr, and returns the saved handle. Example: an owned wrapper around
  /// pointer P returns a HandleRef to P and is left holding a zero handle, and delete is never
  /// called on P.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionLockActionField obj) {
    if (obj != null) {
      // Throws ApplicationException for a wrapper built with cMemoryOwn false, and for one already
      // released or disposed, because both of those leave swigCMemOwn false.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // This must happen before Dispose runs. Otherwise Dispose would pass the pointer to
      // delete_CQCVDOptionLockActionField before the caller receives it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper yields a zero handle, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same path as Dispose, with disposing false.
  /// </summary>
  ~CQCVDOptionLockActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already zeroed the pointer, so a later finalizer run would have nothing
    // left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is never read, so explicit disposal and finalization do identical work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper keeps two concurrent Dispose calls from both seeing a live pointer
    // and both calling delete.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, or never had a pointer,
      // so repeat calls return without work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so it is already false even if that call
          // throws.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionLockActionField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the record, so a non-owning
        // wrapper also stops referring to it after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This property, like every one that follows, has no backing field. Each get and set is a
  /// separate pelbelixPINVOKE call with swigCPtr, so two reads make two native calls and nothing is
  /// cached here.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_TradingDay_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_BranchID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_PbuID_get(swigCPtr);
    } 
  }

  public string CancelLockLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_CancelLockLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_CancelLockLocalID_get(swigCPtr);
    } 
  }

  public int ActionFrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_ActionFrontID_get(swigCPtr);
    } 
  }

  public int ActionSessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_ActionSessionID_get(swigCPtr);
    } 
  }

  public int LockActionRef {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_LockActionRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_LockActionRef_get(swigCPtr);
    } 
  }

  public string LockLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_LockLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_LockLocalID_get(swigCPtr);
    } 
  }

  public string LockSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_LockSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_LockSysID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_SessionID_get(swigCPtr);
    } 
  }

  public int LockRef {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_LockRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_LockRef_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The char properties move one character per field across the call, while the string properties
  /// carry text.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_SecurityID_get(swigCPtr);
    } 
  }

  public char LockActionFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_LockActionFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_LockActionFlag_get(swigCPtr);
    } 
  }

  public char CancelOrderStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_CancelOrderStatus_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_StatusMsg_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_ErrorID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_RequestID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_IInfo_get(swigCPtr);
    } 
  }

  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_RecordNumber_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_OuterPort_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockActionField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockActionField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record through pelbelixPINVOKE.new_CQCVDOptionLockActionField and marks
  /// it owned. Dispose or the finalizer later hands it to the delete call.
  /// </summary>
  public CQCVDOptionLockActionField() : this(pelbelixPINVOKE.new_CQCVDOptionLockActionField(), true) {
  }

}

}
