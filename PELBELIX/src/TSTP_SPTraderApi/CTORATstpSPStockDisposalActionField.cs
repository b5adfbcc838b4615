/*
 * Wraps a native stock disposal action record in a managed IDisposable object. The object holds
 * only a native pointer and an ownership flag. Every property getter and setter forwards to a
 * matching TSTPPINVOKE entry point along with that pointer, so no field value is kept on the
 * managed side. An instance either owns its native record (public constructor) or only views one
 * passed in through the internal constructor. Dispose or the finalizer releases an owned record
 * once and then zeroes the pointer, so all property access must happen before disposal.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPStockDisposalActionField : IDisposable {
  /// <summary>
  /// Native record pointer, wrapped in a HandleRef tied to this object. This keeps the garbage
  /// collector from reclaiming the wrapper while a platform invoke call that uses the pointer is
  /// still running. It is replaced with a zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native record itself. False means it only views memory
  /// held elsewhere, and disposal then just forgets the pointer. It is protected so derived
  /// wrappers can take or give up ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn as false when the record belongs to someone
  /// else, or true to hand its release to this object.
  /// </summary>
  internal CTORATstpSPStockDisposalActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a wrapper that may be null into native calls. Null maps to a zero handle;
  /// otherwise the wrapper's own HandleRef is returned as is.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPStockDisposalActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same release path as Dispose when the object was never disposed explicitly, so an
  /// owned record still reaches the delete entry point at collection time.
  /// </summary>
  ~CTORATstpSPStockDisposalActionField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the release avoids a second, empty pass through Dispose(false)
  /// on the finalizer thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Disposing and finalizing take the same steps, and the lock keeps two concurrent calls from
  /// both reaching the delete entry point. Trace: after the public constructor, swigCMemOwn is
  /// true. The first call clears it, deletes, and zeroes the handle. A second call sees a zero
  /// handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so if the release throws, a later call skips the
          // delete and only zeroes the handle.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPStockDisposalActionField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so a viewing wrapper also stops pointing at
        // memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No property keeps a managed copy. The setter passes the value and handle to the matching _set
  /// entry point, and the getter calls the _get entry point on every read, so a read reflects what
  /// the native record holds at that moment.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_TradingDay_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_BranchID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_PbuID_get(swigCPtr);
    } 
  }

  public string CancelStockDisposalLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_CancelStockDisposalLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_CancelStockDisposalLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer properties cross as plain int values in both directions with no range check here, so
  /// zero, negatives or any other int are forwarded as given.
  /// </summary>
  public int ActionFrontID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_ActionFrontID_get(swigCPtr);
    } 
  }

  public int ActionSessionID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_ActionSessionID_get(swigCPtr);
    } 
  }

  public int StockDisposalActionRef {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StockDisposalActionRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StockDisposalActionRef_get(swigCPtr);
    } 
  }

  public string StockDisposalLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StockDisposalLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StockDisposalLocalID_get(swigCPtr);
    } 
  }

  public string StockDisposalSysID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StockDisposalSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StockDisposalSysID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_SessionID_get(swigCPtr);
    } 
  }

  public int StockDisposalRef {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StockDisposalRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StockDisposalRef_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each char property carries a single character. The wrapper does not compare it against any set
  /// of allowed codes.
  /// </summary>
  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_SecurityID_get(swigCPtr);
    } 
  }

  public char StockDisposalActionFlag {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StockDisposalActionFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StockDisposalActionFlag_get(swigCPtr);
    } 
  }

  public char CancelStockDisposalStatus {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_CancelStockDisposalStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_CancelStockDisposalStatus_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_VolumeCanceled_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String properties hand the value to the setter unchanged; this wrapper adds no null or length
  /// check of its own.
  /// </summary>
  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_StatusMsg_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_ErrorID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_RequestID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalActionField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record through the new_ entry point and passes true for ownership, so
  /// this wrapper releases it on Dispose or finalization.
  /// </summary>
  public CTORATstpSPStockDisposalActionField() : this(TSTPPINVOKE.new_CTORATstpSPStockDisposalActionField(), true) {
  }

}

}
