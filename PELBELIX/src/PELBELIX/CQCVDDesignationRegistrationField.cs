/*
 * Wraps one unmanaged record of identifiers (InvestorID, UserID, ShareholderID, PbuID,
 * OrderLocalID, OrderSysID, BusinessUnitID, AccountID, CurrencyID, DepartmentID), the state chars
 * DesignationType, OrderSubmitStatus and OrderStatus, the strings TradingDay, InsertDate,
 * InsertTime and StatusMsg, and the client fields IPAddress, MacAddress, HDSerial and Mobile. Each
 * property is a pass-through: its getter and setter call pelbelixPINVOKE with swigCPtr, and no
 * value is held on the managed side. The wrapper either owns the record and deletes it once, on
 * Dispose or finalization, or borrows it and only drops its handle. swigRelease moves ownership to
 * a caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDDesignationRegistrationField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag is stored before the handle. Using this as the HandleRef wrapper keeps the
  /// object alive during native calls that use cPtr.
  /// </summary>
  internal CQCVDDesignationRegistrationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero pointer, so native code receives null rather than this method
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDDesignationRegistrationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDDesignationRegistrationField obj) {
    if (obj != null) {
      // A non-owner cannot hand over memory it does not own, so it throws. For an owner, the flag
      // is cleared before Dispose so the record survives and only this wrapper's handle is zeroed,
      // and the earlier handle is returned for the new owner.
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

  ~CQCVDDesignationRegistrationField() {
    // Runs only when Dispose was skipped, because Dispose suppresses it. It deletes the record
    // only if it is still owned and the handle is still live.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record is already handled, so finalization would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes concurrent disposal, so the zero-handle check and the delete cannot
    // interleave between threads.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting means a second pass, or a failure inside the delete,
          // never leads to a second delete.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDDesignationRegistrationField(swigCPtr);
        }
        // The handle is reset even for a borrowed record, so this wrapper stops using the pointer
        // after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exchanged as a single char, one character per value, with no mapping done here.
  /// </summary>
  public char DesignationType {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_DesignationType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_DesignationType_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderSubmitStatus and OrderStatus are separate chars, each set and read independently on the
  /// unmanaged record.
  /// </summary>
  public char OrderSubmitStatus {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates and times are plain strings. This wrapper does no parsing or checking, so the format is
  /// whatever the unmanaged side accepts.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderStatus {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_OrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read-back text such as StatusMsg comes from the unmanaged record on each get, so it reflects
  /// the record's current content.
  /// </summary>
  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The client details below are plain strings passed through without any checks on this side.
  /// </summary>
  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDDesignationRegistrationField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDesignationRegistrationField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new record owned by this wrapper. Dispose it when done, or the finalizer frees it
  /// later.
  /// </summary>
  public CQCVDDesignationRegistrationField() : this(pelbelixPINVOKE.new_CQCVDDesignationRegistrationField(), true) {
  }

}

}
