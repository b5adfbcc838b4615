/*
 * Wraps one native record of transfer detail values so managed code can read and write its fields
 * in place. The object holds only a handle to native memory and a flag saying whether it must free
 * that memory. Every property getter and setter passes the handle to a matching native accessor,
 * so no field value is cached on the managed side. The public constructor allocates a new record
 * and owns it; the internal constructor wraps an existing pointer with ownership chosen by the
 * caller. Dispose, the finalizer and swigRelease all end in Dispose(bool), which deletes an owned
 * record at most once.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditPositionTransferDetailField : IDisposable {
  /// <summary>
  /// Handle to the native record. The HandleRef also names this wrapper, so the wrapper stays
  /// reachable for the length of each native call that receives it. It is reset to a zero handle
  /// once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before any delete, so a
  /// second path into Dispose cannot delete the same record again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. Pass cMemoryOwn true only when this wrapper should free
  /// the record; with false, Dispose just forgets the pointer and the other owner keeps the record
  /// alive.
  /// </summary>
  internal CQCVDCreditPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a wrapper for passing to native calls. A null wrapper maps to a zero handle, so the
  /// native side receives a null pointer and no exception is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller and detaches this wrapper. Example: an
  /// owning wrapper with handle H returns H; afterwards its own handle is zero and its flag is
  /// false, so neither Dispose nor the finalizer will delete H.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditPositionTransferDetailField obj) {
    if (obj != null) {
      // Only an owner can give ownership away; releasing a borrowed pointer would leave two
      // parties each believing they may free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose zeroes the handle without deleting the
      // record being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null input mirrors getCPtr and yields a zero handle.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It frees an
  /// owned record through the same Dispose(bool) path.
  /// </summary>
  ~CQCVDCreditPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Disposal is already done, so the finalizer need not run. A second Dispose call finds a zero
    // handle and does nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose calls on the same wrapper, so only one of them can see the non-zero
    // handle and reach the delete.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, which makes repeated
      // calls no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed record is only forgotten here, never deleted.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditPositionTransferDetailField(swigCPtr);
        }
        // The handle is zeroed for owned and borrowed records alike, so accessor calls made later
        // pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor is a pass-through. The setter writes the native field at once, and the getter
  /// reads it from native memory on every access, so two reads make two native calls.
  /// </summary>
  public int PositionSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_PositionSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_SessionID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char properties carry a single character code per field; this wrapper neither checks nor
  /// interprets the code.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_MarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String fields are marshalled on every get and set, so each read builds a new managed string
  /// from the native field.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TradingDay_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public char TransferPositionType {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TransferPositionType_get(swigCPtr);
    } 
  }

  public int HistoryVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_HistoryVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_HistoryVolume_get(swigCPtr);
    } 
  }

  public int TodayBSVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TodayBSVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TodayBSVolume_get(swigCPtr);
    } 
  }

  public int TodayPRVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TodayPRVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TodayPRVolume_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TransferStatus_get(swigCPtr);
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_OperatorID_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_OperateTime_get(swigCPtr);
    } 
  }

  public char OperateSource {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_OperateSource_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_OperateSource_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_StatusMsg_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_RequestID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The only floating-point field of this record, passed by value as a double in both directions.
  /// </summary>
  public double TransTotalCost {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TransTotalCost_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TransTotalCost_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_MacAddress_get(swigCPtr);
    } 
  }

  public string ExternalNodeID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_ExternalNodeID_get(swigCPtr);
    } 
  }

  public int TodaySMVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TodaySMVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_TodaySMVolume_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPositionTransferDetailField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public CQCVDCreditPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDCreditPositionTransferDetailField(), true) {
  }

}

}
