/*
 * Wraps a natively held record behind a handle and exposes each of its values as a C# property
 * that reads or writes through pelbelixPINVOKE, with no managed copy kept. The handle swigCPtr and
 * the flag swigCMemOwn are the only state; every accessor passes swigCPtr, and Dispose, the
 * finalizer and swigRelease use swigCMemOwn to decide whether
 * pelbelixPINVOKE.delete_CQCVDCreditPeripheryPositionTransferDetailField is called. The
 * parameterless constructor asks pelbelixPINVOKE for a new record and takes ownership of it, while
 * the internal constructor wraps an existing pointer with whatever ownership the caller states.
 * Once disposed, the handle is zero and accessors pass that zero handle on.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditPeripheryPositionTransferDetailField : IDisposable {
  /// <summary>
  /// HandleRef ties this wrapper to the pointer, so the wrapper stays reachable while a
  /// pelbelixPINVOKE call that received it is running; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must free the native record; Dispose clears it before calling delete,
  /// and swigRelease clears it to hand the record off, so this wrapper frees the record at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers obtained elsewhere: pass cMemoryOwn false for a record something else frees,
  /// or true to make Dispose delete it.
  /// </summary>
  internal CQCVDCreditPeripheryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for passing to pelbelixPINVOKE without changing ownership; a null wrapper
  /// maps to a zero handle, so callers can pass null through.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditPeripheryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record over to the caller and requires that this wrapper owns it, otherwise
  /// ApplicationException is thrown; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditPeripheryPositionTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose zero the handle without calling
      // delete, so the returned pointer stays live and the caller becomes responsible for freeing
      // it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, because Dispose calls GC.SuppressFinalize; it
  /// still frees the record if the wrapper owns it.
  /// </summary>
  ~CQCVDCreditPeripheryPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps Dispose, the finalizer and repeated Dispose calls from deleting the same
    // record twice; a second call finds a zero handle and does nothing. Example: a wrapper from
    // the public constructor has swigCMemOwn true, so the first Dispose deletes once and zeroes
    // the handle; one built with cMemoryOwn false only has its handle zeroed.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditPeripheryPositionTransferDetailField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so this wrapper no longer
        // refers to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No property has a backing field; each getter and setter calls pelbelixPINVOKE with swigCPtr
  /// every time, so the values live only on the native side.
  /// </summary>
  public int PositionSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_PositionSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_SessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// char values are passed to and from pelbelixPINVOKE unchanged; this class does not check which
  /// codes are accepted.
  /// </summary>
  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_MarketID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Strings, null included, go to the setter with no length or content check here; the getter
  /// returns whatever pelbelixPINVOKE returns.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// int counts pass through without range checks; negative values are not rejected in this class.
  /// </summary>
  public int TodayBSPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TodayBSPos_get(swigCPtr);
    } 
  }

  public int TodayPRPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TodayPRPos_get(swigCPtr);
    } 
  }

  public int HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_HistoryPos_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TradingDay_get(swigCPtr);
    } 
  }

  public string TransferReason {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TransferReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TransferReason_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TransferStatus_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_OperateTime_get(swigCPtr);
    } 
  }

  public string RepealDate {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_RepealDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_RepealDate_get(swigCPtr);
    } 
  }

  public string RepealTime {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_RepealTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_RepealTime_get(swigCPtr);
    } 
  }

  public string RepealReason {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_RepealReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_RepealReason_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_StatusMsg_get(swigCPtr);
    } 
  }

  public int TodaySMPos {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TodaySMPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TodaySMPos_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The double is forwarded with no rounding or range check in this class.
  /// </summary>
  public double TransTotalCost {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TransTotalCost_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_TransTotalCost_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryPositionTransferDetailField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh record through pelbelixPINVOKE and passes true, so this wrapper owns it and
  /// Dispose or the finalizer will delete it.
  /// </summary>
  public CQCVDCreditPeripheryPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDCreditPeripheryPositionTransferDetailField(), true) {
  }

}

}
