/*
 * Wraps one native stock position transfer detail record so that C# code can read and write its
 * fields. Each property calls a TSTPPINVOKE function with the stored native pointer, so the native
 * record is the only copy of the data. The wrapper frees the record only when it allocated it or
 * was given ownership. Dispose or the finalizer releases the record once and then zeroes the
 * pointer. From then on, every property passes a zero handle to native code.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Besides the plain investor, business unit and shareholder IDs, the record carries a separate
/// Outer set of the same three IDs. It also holds three volume counts, status and operator fields,
/// and several serial numbers, all stored in native memory.
/// </summary>
public class CTORATstpSPStockPositionTransferDetailField : IDisposable {
  /// <summary>
  /// Holds the native address together with this wrapper, so the wrapper stays reachable until each
  /// native call that uses it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: true means Dispose must delete the native record, and false means some other
  /// party frees it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, the wrapper can read and write the
  /// record, but Dispose leaves it allocated.
  /// </summary>
  internal CTORATstpSPStockPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so native calls can receive an
  /// absent record.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPStockPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, and goes through the same owned-only release logic.
  /// </summary>
  ~CTORATstpSPStockPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is never consulted, so explicit disposal and finalizer disposal take
  /// identical steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper serialises Dispose calls on the same instance, so only one call can see
    // a non-zero handle and delete the record.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call. If the delete throws, a later Dispose
          // finds the flag false and only zeroes the handle.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPStockPositionTransferDetailField(swigCPtr);
        }
        // Example with an owned wrapper: the first Dispose finds a non-zero handle and ownership
        // true, deletes the record and zeroes the handle. A second Dispose sees Zero and does
        // nothing. For a borrowed wrapper, only the zeroing happens.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Serial values are plain ints fetched from and stored to the native record on each access. The
  /// wrapper does not relate this serial to ApplySerial, StockPositionSerial or
  /// OriginPositionSerial.
  /// </summary>
  public int PositionSerial {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_PositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String values cross the native boundary on every get and set. Nothing is cached here, so a
  /// change made by native code shows up on the next read.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Outer ID fields are separate native fields, so setting OuterInvestorID leaves InvestorID
  /// unchanged.
  /// </summary>
  public string OuterInvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OuterInvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OuterInvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterBusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OuterBusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OuterBusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OuterShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OuterShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character code fields travel as a C# char, and this wrapper does not check which codes
  /// are valid.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Reason, position type, status and source codes are each stored independently; the wrapper
  /// enforces no combination between them.
  /// </summary>
  public char SPStockTransferReason {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_SPStockTransferReason_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_SPStockTransferReason_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferPositionType {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_TransferPositionType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// History, today BS and today PR volumes are set and read one by one, and no total is computed
  /// here.
  /// </summary>
  public int HistoryVolume {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_HistoryVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_HistoryVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBSVolume {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_TodayBSVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_TodayBSVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRVolume {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_TodayPRVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_TodayPRVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored like the other strings, through a native setter and getter, with no length check in
  /// this wrapper.
  /// </summary>
  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public int StockPositionSerial {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_StockPositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_StockPositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// bRepeal is exposed as an int rather than a bool, so any integer passes through unchanged.
  /// </summary>
  public int bRepeal {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_bRepeal_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_bRepeal_get(swigCPtr);
      return ret;
    } 
  }

  public int OriginPositionSerial {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OriginPositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OriginPositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public char OperateSource {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OperateSource_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_OperateSource_get(swigCPtr);
      return ret;
    } 
  }

  public string BizRef {
    set {
      TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_BizRef_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPStockPositionTransferDetailField_BizRef_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and must be disposed
  /// to free it.
  /// </summary>
  public CTORATstpSPStockPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpSPStockPositionTransferDetailField(), true) {
  }

}

}
