/*
 * Presents a native order-action record, reached through an unmanaged pointer, as a disposable
 * managed object. Each property reads or writes one native field through a TSTPPINVOKE call. The
 * wrapper holds only the pointer and an ownership flag. The public constructor allocates a new
 * record and owns it, while the internal one adopts a pointer under whatever ownership the caller
 * states. Cleanup from Dispose or the finalizer runs through one locked method that deletes the
 * record only when it is owned and then clears the pointer, so an owning wrapper releases it at
 * most once.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPCombOrderActionField : IDisposable {
  /// <summary>
  /// Ties the native address to this object, so the garbage collector keeps the wrapper alive while
  /// a native call using it is in progress. It becomes IntPtr.Zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record. When false, the record's memory is managed
  /// by its owner and is left untouched here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer produced elsewhere without copying the record. Passing false yields a view
  /// that never frees the memory.
  /// </summary>
  internal CTORATstpSPCombOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero HandleRef for null, so callers can pass a missing record to native functions as
  /// a null pointer without checking it first.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPCombOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose() was skipped. It uses the same cleanup path, so an owned record is
  /// still deleted.
  /// </summary>
  ~CTORATstpSPCombOrderActionField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize comes after the cleanup, so the finalizer is cancelled only once
  /// Dispose(true) has returned without throwing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example with cMemoryOwn false: the handle is non-zero, but ownership is false, so no delete
  /// call is made. The handle is set to zero and the native memory stays with its owner. Calling
  /// this again finds a zero handle and returns at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Uses the old handle before the next step replaces it. Swapping the two steps would
          // pass IntPtr.Zero to the delete call.
          TSTPPINVOKE.delete_CTORATstpSPCombOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings go straight to the native setter. No trimming or length checking happens in this
  /// class.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_TradingDay_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_BranchID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_PbuID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A native field distinct from CombOrderLocalID. Setting one leaves the other unchanged.
  /// </summary>
  public string CancelCombOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_CancelCombOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_CancelCombOrderLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ActionFrontID/ActionSessionID and FrontID/SessionID are four separate native fields. Writing
  /// one pair does not copy its values into the other.
  /// </summary>
  public System.Int32 ActionFrontID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_ActionFrontID_get(swigCPtr);
    } 
  }

  public System.Int32 ActionSessionID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_ActionSessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CombOrderActionRef and OrderRef are separate int fields. Neither accessor reads or updates the
  /// other.
  /// </summary>
  public int CombOrderActionRef {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_CombOrderActionRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_CombOrderActionRef_get(swigCPtr);
    } 
  }

  public string CombOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_CombOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_CombOrderLocalID_get(swigCPtr);
    } 
  }

  public string CombOrderSysID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_CombOrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_CombOrderSysID_get(swigCPtr);
    } 
  }

  public System.Int32 FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_FrontID_get(swigCPtr);
    } 
  }

  public System.Int32 SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_SessionID_get(swigCPtr);
    } 
  }

  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_OrderRef_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Any char is forwarded unchecked. Which codes are accepted is not decided in this class.
  /// </summary>
  public char CombOrderActionFlag {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_CombOrderActionFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_CombOrderActionFlag_get(swigCPtr);
    } 
  }

  public char CancelOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_CancelOrderStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Plain int with no range check. A negative value is passed to native code as is.
  /// </summary>
  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Independent of StatusMsg. Setting an error number here leaves the message text as it was.
  /// </summary>
  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_ErrorID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_InsertTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Held as an int separately from the InsertDate and InsertTime strings. Joining them is up to
  /// the caller.
  /// </summary>
  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_RequestID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_OuterIPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// No port range is enforced here. Any int reaches the native field.
  /// </summary>
  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombOrderActionField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Calls TSTPPINVOKE to allocate a fresh native record and passes true for ownership, so this
  /// wrapper deletes it when disposed or finalized.
  /// </summary>
  public CTORATstpSPCombOrderActionField() : this(TSTPPINVOKE.new_CTORATstpSPCombOrderActionField(), true) {
  }

}

}
