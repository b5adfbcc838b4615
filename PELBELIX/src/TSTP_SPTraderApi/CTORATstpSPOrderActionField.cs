/*
 * Wraps a native order-action record in a disposable .NET object whose only managed state is a
 * HandleRef to the record and a flag saying whether this wrapper must delete it. Every property
 * getter and setter calls its own TSTPPINVOKE accessor with that handle, so no field value is
 * cached in managed memory and each access reaches the native record. The public constructor
 * allocates and owns a record, while internal code can wrap an existing pointer with or without
 * ownership. Dispose, or the finalizer if Dispose is never called, deletes the record only when
 * owned.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

public class CTORATstpSPOrderActionField : IDisposable {
  /// <summary>
  /// Handle to the native record, zeroed by Dispose(bool), after which the wrapper refers to no
  /// record. HandleRef also keeps this wrapper reachable for the length of each native call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; cleared before the delete so that
  /// the delete is made at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false the wrapper never deletes it, so the
  /// record must outlive this object; with true, Dispose deletes it.
  /// </summary>
  internal CTORATstpSPOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrapper code pass this object to native calls; a null object maps to a zero handle
  /// rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization; it takes the
  /// same release path.
  /// </summary>
  ~CTORATstpSPOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Release logic shared by Dispose and the finalizer. Example: for an object from the public
  /// constructor, the first call sees a non-zero handle and an owned record, so it clears the flag,
  /// deletes the record and zeroes the handle; a second call finds the zero handle and does
  /// nothing. For a non-owning wrapper the handle is zeroed but nothing is deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the instance stops two threads calling Dispose at once from both passing the checks
    // and deleting the same record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each setter forwards the value straight to the native setter with no check in this class, so
  /// null, empty or over-long strings get only whatever handling that call gives them.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_TradingDay_get(swigCPtr);
    } 
  }

  public string CancelOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_CancelOrderLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ActionFrontID, ActionSessionID and OrderActionRef are separate native fields from FrontID,
  /// SessionID and OrderRef further down; each property uses its own accessor pair, so setting one
  /// group leaves the other unchanged.
  /// </summary>
  public int ActionFrontID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_ActionFrontID_get(swigCPtr);
    } 
  }

  public int ActionSessionID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_ActionSessionID_get(swigCPtr);
    } 
  }

  public int OrderActionRef {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_OrderActionRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_OrderActionRef_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_OrderSysID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_SessionID_get(swigCPtr);
    } 
  }

  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_OrderRef_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char properties carry a single character code; the accepted values are not defined in this
  /// class, and any char is passed through.
  /// </summary>
  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderActionFlag {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_OrderActionFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_OrderActionFlag_get(swigCPtr);
    } 
  }

  public char CancelOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_CancelOrderStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Plain int with no range check here; a negative count is passed to the native field as is.
  /// </summary>
  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The getter reads the native field on each call rather than a cached copy, so if two wrappers
  /// share one pointer, a set through either is seen by the other.
  /// </summary>
  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_ErrorID_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_BranchID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_PbuID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_RequestID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPOrderActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderActionField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true for ownership, so this object deletes it on
  /// Dispose or finalization; fields hold whatever the native constructor leaves until they are
  /// set.
  /// </summary>
  public CTORATstpSPOrderActionField() : this(TSTPPINVOKE.new_CTORATstpSPOrderActionField(), true) {
  }
}

}
