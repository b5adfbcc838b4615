/*
 * Lets managed code read and write one native record of serial numbers, session values, identifier
 * strings, code characters, two volume counts and operator, date, time and message strings. The
 * record lives in native memory at swigCPtr; every property getter and setter calls its own
 * TSTPPINVOKE function with that pointer, so nothing is cached in this object. The public
 * constructor allocates a record owned by this wrapper, while the internal constructor wraps an
 * existing pointer and owns it only when told to. Dispose or the finalizer deletes an owned record
 * exactly once and clears the pointer.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPPositionTransferDetailField : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable during each platform-invoke call that receives the
  /// native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, this wrapper only views the record and never deletes it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is stored as given; the record is not copied.
  /// </summary>
  internal CTORATstpSPPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper for passing to native calls, turning null into a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes an owned record for wrappers that were collected without Dispose being called.
  /// </summary>
  ~CTORATstpSPPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls so only one can see the live handle and delete the
    // record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete so the record cannot be freed a second time.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPPositionTransferDetailField(swigCPtr);
        }
        // Cleared whether or not the record was owned, so a second Dispose finds a zero handle and
        // returns at once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// PositionSerial, ApplySerial, FrontID and SessionID are plain ints; this class does not check
  /// that they are unique or positive.
  /// </summary>
  public int PositionSerial {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_PositionSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_SessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Every property reads from or writes to the native record on each access, so two reads may
  /// differ if native code changes the field in between.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExchangeID, MarketID, PosiDirection and HedgeFlag are single code characters passed through
  /// unchanged.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_MarketID_get(swigCPtr);
    } 
  }

  public char PosiDirection {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_PosiDirection_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_HedgeFlag_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TransferDirection, TransferPositionType and TransferStatus are also single code characters,
  /// with their meanings defined outside this class.
  /// </summary>
  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public char TransferPositionType {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_TransferPositionType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// HistoryVolume and TodayVolume are separate int counts; this class adds them to nothing and
  /// accepts any sign.
  /// </summary>
  public int HistoryVolume {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_HistoryVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_HistoryVolume_get(swigCPtr);
    } 
  }

  public int TodayVolume {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_TodayVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_TodayVolume_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_TransferStatus_get(swigCPtr);
    } 
  }

  public string OperatorID {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_OperatorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OperateDate and OperateTime are plain strings, not parsed or checked for any date or time
  /// format here.
  /// </summary>
  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_OperateTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// StatusMsg is written and read as a string through the native accessor like the other text
  /// fields.
  /// </summary>
  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPPositionTransferDetailField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true so this wrapper owns it and deletes it on
  /// Dispose or finalization.
  /// </summary>
  public CTORATstpSPPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpSPPositionTransferDetailField(), true) {
  }

}

}
