/*
 * Holds a native object behind a handle and exposes each of its fields as a property whose getter
 * and setter are single pelbelixPINVOKE calls taking that handle. Ownership decides cleanup: the
 * public constructor creates and owns a native object, while the internal constructor may wrap a
 * borrowed pointer. Dispose, the finalizer and swigRelease share one path that deletes only when
 * owned and then zeroes the handle, so a disposed instance passes a zero handle to any later call.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDRtnPeripheryTransferPositionField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call using the pointer is in
  /// progress; it becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn or by the public constructor; swigRelease and Dispose clear it before
  /// acting, so the native delete can be reached only once per object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes the pointer as given; passing cMemoryOwn false leaves freeing it to whoever created it,
  /// and this wrapper will never delete it.
  /// </summary>
  internal CQCVDRtnPeripheryTransferPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Reads the handle for a native call without touching ownership; null gives a zero handle rather
  /// than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDRtnPeripheryTransferPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle, and the saved pointer is returned for the caller to free. For example, an
  /// owned instance returns its pointer and is left with a zero handle, while a borrowed one throws
  /// ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRtnPeripheryTransferPositionField obj) {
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
  /// Reached only when Dispose was not called, since Dispose suppresses finalization for this
  /// object.
  /// </summary>
  ~CQCVDRtnPeripheryTransferPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Checking the handle first makes repeated calls harmless: the first call zeroes it, and the
  /// next finds IntPtr.Zero and returns. The lock serialises this with other disposal on the same
  /// wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRtnPeripheryTransferPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No value is cached: every read goes to the native object and every write changes it at once,
  /// so two wrappers of one pointer see each other's changes.
  /// </summary>
  public int PositionSerial {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_PositionSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_SessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Character properties carry one char per call, and the setter passes the value on as is, with
  /// no check against any set of codes.
  /// </summary>
  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TransferDirection_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public int TodayBSPos {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TodayBSPos_get(swigCPtr);
    } 
  }

  public int TodayPRPos {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TodayPRPos_get(swigCPtr);
    } 
  }

  public int HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_HistoryPos_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TradingDay_get(swigCPtr);
    } 
  }

  public string TransferReason {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TransferReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TransferReason_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TransferStatus_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_OperateTime_get(swigCPtr);
    } 
  }

  public string RepealDate {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_RepealDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_RepealDate_get(swigCPtr);
    } 
  }

  public string RepealTime {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_RepealTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_RepealTime_get(swigCPtr);
    } 
  }

  public string RepealReason {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_RepealReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_RepealReason_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Declared after StatusMsg, yet like every property here it reaches the native field only
  /// through its own pelbelixPINVOKE get and set pair, so property order has no effect.
  /// </summary>
  public int TodaySMPos {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TodaySMPos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferPositionField_TodaySMPos_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native object and owns it, so disposing or finalizing this instance deletes it.
  /// </summary>
  public CQCVDRtnPeripheryTransferPositionField() : this(pelbelixPINVOKE.new_CQCVDRtnPeripheryTransferPositionField(), true) {
  }
}

}
