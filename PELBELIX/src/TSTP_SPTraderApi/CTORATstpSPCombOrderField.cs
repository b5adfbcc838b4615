/*
 * Wraps a native record behind a managed class. The object holds a pointer to unmanaged memory,
 * and every property reads or writes one field of that record by passing the pointer to a matching
 * TSTPPINVOKE accessor, so nothing is cached on the managed side. The public constructor asks
 * TSTPPINVOKE for a fresh record and takes ownership of it. The internal constructor wraps a
 * pointer supplied by other code, with ownership stated by the caller. Disposal, whether explicit
 * or through the finalizer, deletes the native record only when this wrapper owns it, then zeroes
 * the handle, so later property access passes a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

/// <summary>
/// Implements IDisposable so callers can release the native record at a known point with using or
/// Dispose instead of waiting for the finalizer.
/// </summary>
public class CTORATstpSPCombOrderField : IDisposable {
  /// <summary>
  /// Pointer to the native record, paired with this wrapper in a HandleRef so the wrapper cannot be
  /// collected while a TSTPPINVOKE call that uses the pointer is still running; it is replaced by a
  /// zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native record; it is cleared before the
  /// delete call so the record is deleted at most once through this object, and it is protected so
  /// subclasses can read or change ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer as given; cMemoryOwn decides whether Dispose will delete it, so pass
  /// false for records whose lifetime belongs to other code.
  /// </summary>
  internal CTORATstpSPCombOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hands other wrapper code the handle to pass to native calls; a null object maps to a zero
  /// pointer rather than throwing, so callers can pass null through without a check.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPCombOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed; it passes false, but Dispose(bool) does
  /// the same work either way.
  /// </summary>
  ~CTORATstpSPCombOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native record now and suppresses the finalizer, since nothing remains for it to
  /// do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The first call deletes the record if owned and zeroes the handle; any later call, from Dispose
  /// or the finalizer, sees a zero handle and returns. Example: new CTORATstpSPCombOrderField()
  /// owns its record, so Dispose deletes it, while a wrapper built with cMemoryOwn false only drops
  /// its pointer and leaves the record in place.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both passing the zero check and
    // deleting the record twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so the flag already reads false even if the
          // native delete call throws.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPCombOrderField(swigCPtr);
        }
        // Zeroing happens whether or not the record was owned, so this wrapper stops referring to
        // a borrowed record as well.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, the getter and setter go straight to the native record on each
  /// access; reading twice calls TSTPPINVOKE twice and returns whatever the record holds at that
  /// moment.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// char properties carry single-character codes; the value is handed to and read from the native
  /// record as is, with no range check on this side.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char CombinationStrategy {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_CombinationStrategy_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombOrderField_CombinationStrategy_get(swigCPtr);
      return ret;
    } 
  }

  public char CombDirection {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_CombDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombOrderField_CombDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// int fields are passed through unchanged; the wrapper does no validation and no overflow check.
  /// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int CombOrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_CombOrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_CombOrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string CombOrderSysID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_CombOrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_CombOrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_CombOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_CombOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The wrapper keeps no relation between Volume and VolumeCanceled; any consistency between them
  /// is left to whoever fills the record.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_VolumeCanceled_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombOrderField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombOrderField_ShareholderIDType_get(swigCPtr);
      return ret;
    } 
  }

  public char CombOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_CombOrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombOrderField_CombOrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char CombOrderOperateStatus {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_CombOrderOperateStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombOrderField_CombOrderOperateStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombOrderField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeCombID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_ExchangeCombID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_ExchangeCombID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_InsertMillisec_get(swigCPtr);
      return ret;
    } 
  }

  public string AcceptTime {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_AcceptTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ErrorID and StatusMsg are plain fields like the rest; the wrapper raises nothing based on
  /// their values.
  /// </summary>
  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_InsertUserID_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelUserID {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_CancelUserID_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int RecordNumber {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_RecordNumber_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BInfo, SInfo and IInfo are forwarded like every other field, as a string, a string and an int
  /// respectively.
  /// </summary>
  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombOrderField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombOrderField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPCombOrderField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombOrderField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Obtains a new native record from TSTPPINVOKE and wraps it with ownership true, so this
  /// object's Dispose or finalizer deletes it.
  /// </summary>
  public CTORATstpSPCombOrderField() : this(TSTPPINVOKE.new_CTORATstpSPCombOrderField(), true) {
  }

}

}
