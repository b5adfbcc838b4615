/*
 * Wraps one native stock-position lock record in a managed object, and every property reads or
 * writes one field of that record through a matching TSTPPINVOKE call, so no field value is kept
 * on the managed side. The wrapper holds only a native handle and an ownership flag. The public
 * constructor allocates a new native record and owns it. The internal constructor adopts an
 * existing pointer and frees it only when told it owns it. Dispose, or the finalizer if Dispose is
 * never called, frees an owned record once and then zeroes the handle, so any accessor used
 * afterwards passes a zero handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPLockField : IDisposable {
  /// <summary>
  /// Native address of the record, paired with this wrapper; HandleRef keeps the wrapper from being
  /// collected while a platform-invoke call that receives it is still running. It becomes a zero
  /// handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native record; it is set by the constructor and
  /// cleared by Dispose before the delete call, so one wrapper deletes its record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer created elsewhere; with cMemoryOwn false, Dispose only forgets the pointer
  /// and leaves freeing it to whoever allocated it.
  /// </summary>
  internal CTORATstpSPLockField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives TSTPPINVOKE callers the raw handle of a wrapper; a null wrapper maps to a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPLockField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; the cleanup
  /// below does the same work whichever flag it gets.
  /// </summary>
  ~CTORATstpSPLockField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after cleanup stops the finalizer from repeating work that has already been
  /// done.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both release paths end here. The lock keeps an explicit Dispose and the finalizer thread from
  /// running this block at the same time, and the zero-handle check makes repeat calls no-ops:
  /// calling Dispose twice deletes and zeroes the first time, and the second call sees IntPtr.Zero
  /// and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so the flag never still claims a record that is being
          // freed.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPLockField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so a borrowed pointer is forgotten too and
        // later calls see a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property from here down is a pass-through: the setter hands the value to the matching
  /// TSTPPINVOKE setter, and the getter calls the matching getter on each access. Nothing is
  /// cached, so two reads can differ if the native record changes between them.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character code fields such as this one are exposed as char; this wrapper gives their
  /// values no meaning of its own.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FrontID, SessionID and LockRef are plain ints here; any link between them is kept by the
  /// native side, not by this class.
  /// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_SessionID_get(swigCPtr);
    } 
  }

  public int LockRef {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_LockRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_LockRef_get(swigCPtr);
    } 
  }

  public string LockSysID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_LockSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_LockSysID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_PbuID_get(swigCPtr);
    } 
  }

  public string LockLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_LockLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_LockLocalID_get(swigCPtr);
    } 
  }

  public char LockType {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_LockType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_LockType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume and VolumeCanceled are 32-bit ints in this record, while the market-data wrapper uses
  /// long for its volumes.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_Volume_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_RequestID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public char LockStatus {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_LockStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_LockStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates and times are carried as strings and passed through unparsed, so any format check
  /// belongs to the caller.
  /// </summary>
  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_InsertTime_get(swigCPtr);
    } 
  }

  public string AcceptTime {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_AcceptTime_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_CancelTime_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_BranchID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_BranchID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ErrorID and StatusMsg are ordinary read/write fields here; no property checks them or throws
  /// because of them.
  /// </summary>
  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_ErrorID_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_StatusMsg_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_InsertUserID_get(swigCPtr);
    } 
  }

  public string CancelUserID {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_CancelUserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The two serial numbers are separate int fields; this class keeps no relation between them.
  /// </summary>
  public int StockPositionLockSerial {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_StockPositionLockSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_StockPositionLockSerial_get(swigCPtr);
    } 
  }

  public int StockPositionSerial {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_StockPositionSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_StockPositionSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The address, terminal and device fields from here through OuterPort are also untouched
  /// pass-throughs; only OuterPort is numeric.
  /// </summary>
  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_MacAddress_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_IInfo_get(swigCPtr);
    } 
  }

  public int RecordNumber {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_RecordNumber_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_Mobile_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPLockField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record through TSTPPINVOKE and takes ownership of it, so Dispose or
  /// the finalizer frees it.
  /// </summary>
  public CTORATstpSPLockField() : this(TSTPPINVOKE.new_CTORATstpSPLockField(), true) {
  }

}

}
