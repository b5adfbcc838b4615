/*
 * Gives managed access to a native CQCVDOptionLockField record through the pointer in swigCPtr.
 * The swigCMemOwn flag controls whether pelbelixPINVOKE.delete_CQCVDOptionLockField is called when
 * the wrapper is disposed. A record made by the public constructor is owned. One passed to the
 * internal constructor is owned only if that caller says so. Every field property forwards
 * straight to a pelbelixPINVOKE getter or setter on swigCPtr, so no field data lives in the
 * managed object. Disposal, finalization and swigRelease share Dispose(bool), and only the first
 * of them finds a nonzero pointer to act on.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionLockField : IDisposable {
  /// <summary>
  /// The HandleRef pins this wrapper's lifetime for the length of each native call that receives
  /// it. It holds a zero pointer once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Says whether disposal must call the delete function. Protected, so a subclass sees the same
  /// flag. Once cleared, it is never set again by the code here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, disposal only forgets the pointer and never
  /// deletes it. A zero cPtr leaves nothing to dispose.
  /// </summary>
  internal CQCVDOptionLockField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Exposes the handle for native calls without taking or giving up ownership. A null argument
  /// becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionLockField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the pointer to the caller. The handle is kept, the flag is dropped, and
  /// Dispose then zeroes swigCPtr without calling delete_CQCVDOptionLockField. Example: an owned
  /// wrapper over pointer Q returns a HandleRef to Q and is left with a zero pointer, and Q stays
  /// undeleted.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionLockField obj) {
    if (obj != null) {
      // Fails with ApplicationException when swigCMemOwn is false, which covers non-owning
      // wrappers and wrappers already disposed or released.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first is what stops the Dispose call below from deleting the record
      // being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null argument returns a zero handle, as getCPtr does.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only if Dispose was skipped, since Dispose calls GC.SuppressFinalize. It runs the same
  /// cleanup with disposing false.
  /// </summary>
  ~CQCVDOptionLockField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The pointer is already zero at this point, so suppressing finalization avoids a redundant
    // second pass.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Does the same work whether disposing is true or false, because the parameter is never checked.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on this means concurrent Dispose calls on one wrapper run one at a time, so only one
    // can see a live pointer.
    lock(this) {
      // A zero pointer means disposal already happened, or the wrapper never held a record, and
      // the call is then a no-op.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete call, so a throw from that call cannot
          // lead to a second delete here.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionLockField(swigCPtr);
        }
        // Zeroed for owning and non-owning wrappers alike, so neither keeps a reference to the
        // record after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No field property stores anything in the wrapper. Each get or set, here and below, calls
  /// pelbelixPINVOKE with swigCPtr, and every read goes back to the native record.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The char-typed fields, this one included, exchange a single character, while the string fields
  /// carry text.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_SecurityID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_SessionID_get(swigCPtr);
    } 
  }

  public int LockRef {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_LockRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_LockRef_get(swigCPtr);
    } 
  }

  public string LockSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_LockSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_LockSysID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_PbuID_get(swigCPtr);
    } 
  }

  public string LockLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_LockLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_LockLocalID_get(swigCPtr);
    } 
  }

  public char LockType {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_LockType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_LockType_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_Volume_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_RequestID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public char LockStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_LockStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_LockStatus_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_InsertTime_get(swigCPtr);
    } 
  }

  public string AcceptTime {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_AcceptTime_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_CancelTime_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_BranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_BranchID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_ErrorID_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_StatusMsg_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_InsertUserID_get(swigCPtr);
    } 
  }

  public string CancelUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_CancelUserID_get(swigCPtr);
    } 
  }

  public int StockPositionLockSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_StockPositionLockSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_StockPositionLockSerial_get(swigCPtr);
    } 
  }

  public int StockPositionSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_StockPositionSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_StockPositionSerial_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_MacAddress_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_IInfo_get(swigCPtr);
    } 
  }

  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_RecordNumber_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_OuterPort_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionLockField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionLockField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Builds a new native record with pelbelixPINVOKE.new_CQCVDOptionLockField and takes ownership
  /// of it. That record then reaches delete_CQCVDOptionLockField on Dispose or finalization, unless
  /// swigRelease moves it out first.
  /// </summary>
  public CQCVDOptionLockField() : this(pelbelixPINVOKE.new_CQCVDOptionLockField(), true) {
  }

}

}
