/*
 * Presents an unmanaged record of twenty-six string, char and int values as properties. Every get
 * and set is one pelbelixPINVOKE call that uses swigCPtr. Whether the record is freed depends on
 * the swigCMemOwn flag: the public constructor sets it, the internal constructor takes it from the
 * caller, and swigRelease and Dispose(bool) clear it. Once the flag is cleared and the handle
 * zeroed, no later path deletes the record again, so a record is deleted at most once by this
 * wrapper.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDTransferPositionField : IDisposable {
  /// <summary>
  /// Pairs the raw pointer with this wrapper so the wrapper is not collected while a call is still
  /// using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose(bool) calls delete_CQCVDTransferPositionField. It is protected so
  /// subclasses can read it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used to wrap pointers obtained elsewhere. Passing true hands deletion to this object; passing
  /// false leaves the record's lifetime outside it.
  /// </summary>
  internal CQCVDTransferPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the current handle, or a zero handle for null, without touching ownership. The handle
  /// is zero after this object has been disposed.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDTransferPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Detaches an owned record: the returned handle still points at it, while this wrapper keeps
  /// only a zero handle. Calling it on a non-owning object throws ApplicationException instead of
  /// returning a pointer that the caller would wrongly believe it may free.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDTransferPositionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first is what keeps the Dispose call below from deleting the record
      // being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Dispose(false) behaves exactly like Dispose(true) here, so an owned record that was never
  /// disposed is still freed during finalization.
  /// </summary>
  ~CQCVDTransferPositionField() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit Dispose the finalizer is suppressed, since all work it would do is done.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: an owned, live object takes both branches, so swigCMemOwn becomes false, the record
  /// is deleted and swigCPtr becomes zero. A second call finds Handle == IntPtr.Zero and returns at
  /// once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means that even if the delete call throws, a later
          // call skips it.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDTransferPositionField(swigCPtr);
        }
        // Runs for owned and non-owning objects alike, so properties used after disposal send a
        // zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String getters build a new string from the record on each call, and setters pass the value
  /// straight to the setter call. Any length limit belongs to the unmanaged side.
  /// </summary>
  public string PositionSerial {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_PositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransferPositionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransferPositionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char properties such as this one move a single char each way with no mapping in this wrapper.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransferPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransferPositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransferPositionField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferPositionType {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransferPositionField_TransferPositionType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The volume fields are plain int values. The wrapper does no summing, range checking or sign
  /// checking.
  /// </summary>
  public int HistoryVolume {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_HistoryVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransferPositionField_HistoryVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBSVolume {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_TodayBSVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransferPositionField_TodayBSVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRVolume {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_TodayPRVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransferPositionField_TodayPRVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransferPositionField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferPositionField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  public int ExternalNodeID {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransferPositionField_ExternalNodeID_get(swigCPtr);
      return ret;
    } 
  }

  public int TodaySMVolume {
    set {
      pelbelixPINVOKE.CQCVDTransferPositionField_TodaySMVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransferPositionField_TodaySMVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new record through new_CQCVDTransferPositionField and owns it, so Dispose or
  /// finalization deletes it.
  /// </summary>
  public CQCVDTransferPositionField() : this(pelbelixPINVOKE.new_CQCVDTransferPositionField(), true) {
  }

}

}
