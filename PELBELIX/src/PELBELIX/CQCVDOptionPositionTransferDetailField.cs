/*
 * Wraps one native record through an unmanaged pointer. No field values are stored in the C#
 * object: every property getter and setter passes the pointer held in swigCPtr to a matching
 * pelbelixPINVOKE function, so reads and writes go straight to native memory. The swigCMemOwn flag
 * decides whether Dispose or the finalizer deletes that memory. The public constructor allocates a
 * new record and owns it, while the internal constructor can wrap a pointer owned elsewhere. Once
 * disposed, the held handle is zero, and any later property call passes that zero handle on.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionPositionTransferDetailField : IDisposable {
  /// <summary>
  /// Pointer to the native record. HandleRef keeps this wrapper from being collected while an
  /// interop call that received it is still running, so the finalizer cannot free the record
  /// mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. Dispose and swigRelease clear it, so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Passing false for cMemoryOwn leaves the record's lifetime to
  /// its other owner, so disposing this wrapper only drops the reference.
  /// </summary>
  internal CQCVDOptionPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into interop calls. A null wrapper becomes a zero handle, so
  /// callers can pass null where a null native pointer is meant.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller, and the returned handle still points at
  /// live memory. For an owning wrapper the result is its old handle and its own handle becomes
  /// zero. A non-owning wrapper throws, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionPositionTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below only zero the handle instead of deleting
      // the record being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It frees the
  /// record if this wrapper still owns it.
  /// </summary>
  ~CQCVDOptionPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes this with a Dispose on another thread, so the record is deleted at most
    // once.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later path can delete the same
          // record again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionPositionTransferDetailField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so this wrapper no longer
        // refers to memory it may outlive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property reads or writes the native field on every access and caches nothing. A value set
  /// through another wrapper of the same pointer shows up here at once.
  /// </summary>
  public int PositionSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_PositionSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_SessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String properties are converted between managed strings and native text by the interop call on
  /// each access.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Code fields like this are exposed as one char. No validation happens here, and any char is
  /// passed through.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_MarketID_get(swigCPtr);
    } 
  }

  public char PosiDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_PosiDirection_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_HedgeFlag_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TradingDay_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public char TransferPositionType {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TransferPositionType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume fields are plain ints passed through unchanged. This wrapper makes no range or sign
  /// check.
  /// </summary>
  public int HistoryVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_HistoryVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_HistoryVolume_get(swigCPtr);
    } 
  }

  public int TodayVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TodayVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TodayVolume_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TransferStatus_get(swigCPtr);
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_OperatorID_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_OperateTime_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_StatusMsg_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_RequestID_get(swigCPtr);
    } 
  }

  public char OperateSource {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_OperateSource_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_OperateSource_get(swigCPtr);
    } 
  }

  public double TotalCostChange {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TotalCostChange_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_TotalCostChange_get(swigCPtr);
    } 
  }

  public double OpenCostChange {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_OpenCostChange_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_OpenCostChange_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionPositionTransferDetailField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true so this wrapper owns it. If it is not
  /// disposed, the record is freed only when the finalizer runs.
  /// </summary>
  public CQCVDOptionPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionPositionTransferDetailField(), true) {
  }

}
}
