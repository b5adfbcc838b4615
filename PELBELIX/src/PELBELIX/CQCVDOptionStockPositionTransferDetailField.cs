/*
 * Exposes one native record of an option stock position transfer to managed code. The fields cover
 * serial numbers, session and request numbers, the investor, business unit and shareholder on both
 * the inner and the outer side, the security, transfer volumes, status and operator details. The
 * object owns nothing but a native pointer and an ownership flag. Each property forwards to a
 * pelbelixPINVOKE getter or setter with that pointer, so values always live in native memory.
 * Lifetime follows the ownership flag: an owned object deletes its struct once, through Dispose or
 * the finalizer, while a borrowed one only drops its handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionStockPositionTransferDetailField : IDisposable {
  /// <summary>
  /// Native pointer, wrapped in a HandleRef so this object stays reachable for the length of each
  /// interop call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. When it is true, disposal deletes the native struct. When it is false,
  /// disposal only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer is already at hand. The second argument decides whether this object
  /// will free it.
  /// </summary>
  internal CQCVDOptionStockPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets interop code take the pointer out of an object. A null argument yields a zero pointer
  /// rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionStockPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership away from this object and returns the pointer, so the receiver must free it.
  /// It throws if this object never owned the memory, which also covers a second call on the same
  /// object. Null input returns a zero pointer.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionStockPositionTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared first so that the Dispose call below zeroes the handle but skips the native
      // delete.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Safety net for objects that were never disposed. It is skipped once Dispose has run.
  /// </summary>
  ~CQCVDOptionStockPositionTransferDetailField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native struct now, if it is owned, and stops the finalizer from running later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Explicit disposal and finalization take this one path, because the disposing argument is
  /// ignored. Locking on the object keeps two threads from deleting the same struct.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already happened or ownership was released, so nothing is
      // done.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so the flag is never left set for freed
          // memory.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionStockPositionTransferDetailField(swigCPtr);
        }
        // Zeroed whether or not a delete happened. Later property calls then receive a zero
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The int identifiers in this group (serials, front, session, request) are plain values copied
  /// into and out of native fields, with no range checks in managed code.
  /// </summary>
  public int PositionSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_PositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String identifiers for the inner side of the transfer. Each get returns the value as the
  /// accessor returns it from native memory at that moment.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Outer fields identify the counterpart account side and are stored apart from the inner
  /// fields above.
  /// </summary>
  public string OuterInvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OuterInvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OuterInvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterBusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OuterBusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OuterBusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OuterShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OuterShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char properties such as exchange, market, reason, type and status carry single-character
  /// codes. The managed code does not check or translate them.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char SPStockTransferReason {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_SPStockTransferReason_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_SPStockTransferReason_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferPositionType {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_TransferPositionType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volumes are split into history, today's BS and today's PR parts, each with its own native
  /// field. Nothing here adds them up or checks them against each other.
  /// </summary>
  public int HistoryVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_HistoryVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_HistoryVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBSVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_TodayBSVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_TodayBSVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_TodayPRVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_TodayPRVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public int StockPositionSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_StockPositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_StockPositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exposed as an int, not a bool, so callers see the raw integer stored natively.
  /// </summary>
  public int bRepeal {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_bRepeal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_bRepeal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A third serial number kept beside PositionSerial and StockPositionSerial. Setting one does not
  /// touch the others.
  /// </summary>
  public int OriginPositionSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OriginPositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OriginPositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public char OperateSource {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OperateSource_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_OperateSource_get(swigCPtr);
      return ret;
    } 
  }

  public string BizRef {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_BizRef_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_BizRef_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionTransferDetailField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native struct that this object owns, so disposal or finalization will delete it.
  /// </summary>
  public CQCVDOptionStockPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionStockPositionTransferDetailField(), true) {
  }

}

}
