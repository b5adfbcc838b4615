/*
 * Wraps one native position-transfer record. Each property call goes through TSTPPINVOKE with the
 * pointer in swigCPtr and keeps no managed copy. The public constructor allocates and owns a
 * record, while the internal one wraps a given pointer with ownership chosen by the caller.
 * swigRelease hands ownership away, and Dispose or the finalizer deletes the record only while it
 * is owned, then zeroes the pointer.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpPositionTransferDetailField : IDisposable {
  /// <summary>
  /// The handle passed to every native call. Its wrapper field keeps this object reachable during
  /// each call, and it is zero after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The ownership flag. Dispose calls the native delete only while this is true.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle. Otherwise the live handle is returned and ownership stays with
  /// this wrapper.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership leaves this wrapper: the pointer is saved and the flag cleared, then Dispose zeroes
  /// swigCPtr without deleting, and the saved handle is returned. A wrapper that never owned the
  /// record throws ApplicationException instead.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPositionTransferDetailField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes the check, delete and zero sequence atomic for each object, so two threads
    // disposing it cannot both delete the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPositionTransferDetailField(swigCPtr);
        }
        // Reached for owned and borrowed pointers alike. Any later Dispose call sees the zero
        // handle and returns without doing anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// PositionSerial and ApplySerial are separate int fields that are written and read directly.
  /// Nothing here assigns or increments them.
  /// </summary>
  public int PositionSerial {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_PositionSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_ApplySerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FrontID and SessionID are plain ints, and this wrapper does not check them against any live
  /// session.
  /// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_SessionID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_MarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TransferDirection, TransferPositionType and TransferStatus are single-char codes passed
  /// through unchanged. This wrapper does not check which codes are valid.
  /// </summary>
  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public char TransferPositionType {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferPositionType_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The history, BS, PR and SM volumes are separate fields, and no total is summed here.
  /// </summary>
  public int HistoryVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_HistoryVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_HistoryVolume_get(swigCPtr);
    } 
  }

  public int TodayBSVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodayBSVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodayBSVolume_get(swigCPtr);
    } 
  }

  public int TodayPRVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodayPRVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodayPRVolume_get(swigCPtr);
    } 
  }

  public int TodaySMVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodaySMVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodaySMVolume_get(swigCPtr);
    } 
  }

  public string OperatorID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperatorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OperateDate and OperateTime are kept as two separate strings, neither combined nor parsed.
  /// </summary>
  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperateTime_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// StatusMsg is read and written as a plain string, like the other text fields, with no length
  /// check here.
  /// </summary>
  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_StatusMsg_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_MacAddress_get(swigCPtr);
    } 
  }

  public int ExternalNodeID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_ExternalNodeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so disposing or finalizing this wrapper deletes
  /// it.
  /// </summary>
  public CTORATstpPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpPositionTransferDetailField(), true) {
  }

}

}
