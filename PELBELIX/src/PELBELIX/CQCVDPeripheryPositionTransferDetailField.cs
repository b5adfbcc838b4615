/*
 * Gives managed code access to one position-transfer detail record kept in native memory. The
 * object holds just a HandleRef and an ownership flag. Each property reads or writes the native
 * field on every access, so two reads can differ if native code changes the record between them.
 * Cleanup runs through Dispose(bool), whether called from Dispose, the finalizer or swigRelease,
 * and frees the record only while this wrapper owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDPeripheryPositionTransferDetailField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper; it becomes a zero handle once the wrapper is
  /// disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so a derived class can see whether the record will be deleted on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn true hands deletion to this wrapper; false leaves it with whoever passed cPtr.
  /// </summary>
  internal CQCVDPeripheryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle without changing ownership; a null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDPeripheryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDPeripheryPositionTransferDetailField obj) {
    if (obj != null) {
      // Releasing a wrapper that does not own its record throws ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, because HandleRef is a struct and Dispose replaces the field with a
      // zero handle.
      HandleRef ptr = obj.swigCPtr;
      // With the flag cleared, Dispose skips the delete, so the returned pointer stays valid for
      // the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only when Dispose was never called; an owned record is then deleted during
  /// finalization.
  /// </summary>
  ~CQCVDPeripheryPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer because Dispose(true) has already freed or released the record.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes cleanup on this object so concurrent Dispose calls cannot delete the record
    // twice.
    lock(this) {
      // Example: after swigRelease the handle is zero, so a later Dispose or finalizer run does
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPeripheryPositionTransferDetailField(swigCPtr);
        }
        // Zeroed for owned and non-owned wrappers alike, so no wrapper keeps pointing at the
        // record afterwards.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property in this class, get and set go straight to the native field with the
  /// current handle, without validation or caching. They are valid only before Dispose or
  /// swigRelease.
  /// </summary>
  public int PositionSerial {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_PositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TransferDirection, ExchangeID, MarketID and TransferStatus are single char codes, passed
  /// through unchanged.
  /// </summary>
  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Identifier strings are passed as given; no length check is done here.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TodayBSPos, TodayPRPos, HistoryPos and the later TodaySMPos are 32-bit int quantities, so
  /// values beyond the Int32 range cannot be represented through these properties.
  /// </summary>
  public int TodayBSPos {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TodayBSPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRPos {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TodayPRPos_get(swigCPtr);
      return ret;
    } 
  }

  public int HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradingDay and the operate and repeal dates and times are plain strings, with no parsing or
  /// format check here.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string TransferReason {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TransferReason_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TransferReason_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealDate {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_RepealDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_RepealDate_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealTime {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_RepealTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_RepealTime_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealReason {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_RepealReason_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_RepealReason_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  public int TodaySMPos {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TodaySMPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TodaySMPos_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TransTotalCost is a double, unlike the int position counts above, so it carries fractional
  /// values with binary floating-point rounding.
  /// </summary>
  public double TransTotalCost {
    set {
      pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TransTotalCost_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPeripheryPositionTransferDetailField_TransTotalCost_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record and owns it. Dispose it when done, or the record lives until the
  /// finalizer runs.
  /// </summary>
  public CQCVDPeripheryPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDPeripheryPositionTransferDetailField(), true) {
  }

}

}
