/*
 * Exposes one native action record to .NET code as an object whose properties read and write the
 * native fields directly. The public constructor creates a new native instance, and the internal
 * one adopts an existing pointer; either way the address lives in swigCPtr. Every getter and
 * setter passes that handle to a matching pelbelixPINVOKE entry point, so the managed object keeps
 * no copy of the data. The swigCMemOwn flag decides whether Dispose or the finalizer frees the
 * native instance, and swigRelease lets other wrapper code take that ownership before disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <summary>
/// Implements IDisposable so callers can free the native instance at a known point; a using block
/// around a constructed instance releases it when the block ends.
/// </summary>
public class CQCVDOptionStockDisposalActionField : IDisposable {
  /// <summary>
  /// Native address of the wrapped record, paired with this wrapper so the garbage collector keeps
  /// the wrapper reachable while a P/Invoke call uses the pointer. It becomes a zero handle after
  /// disposal, and every property passes it to native code unchanged, so properties must not be
  /// used after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record. It is set at construction and
  /// cleared by swigRelease or by the first disposal, so this wrapper runs the native delete at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Wraps an existing native pointer without allocating. Passing cMemoryOwn as false marks a
  /// borrowed record, so disposing this wrapper leaves that memory alone.
  /// </summary>
  internal CQCVDOptionStockDisposalActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Supplies the raw handle for native calls and returns a zero handle for a null wrapper instead
  /// of throwing. Ownership is unchanged, so the wrapper may still free the record later.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionStockDisposalActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Hands ownership of the native record to the caller and returns the original address, while
  /// this wrapper ends up disposed and frees nothing. Example: after new
  /// CQCVDOptionStockDisposalActionField() the flag is true; swigRelease clears it, Dispose then
  /// only zeroes swigCPtr, and the caller gets the still-live pointer.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionStockDisposalActionField obj) {
    if (obj != null) {
      // Refuses to release a borrowed record, because handing out ownership the wrapper never had
      // could leave two parties deleting the same record.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, which replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete, so the
      // returned pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper yields a zero handle, the same result getCPtr gives.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed; Dispose(false) still deletes an owned native
  /// record.
  /// </summary>
  ~CQCVDOptionStockDisposalActionField() {
    Dispose(false);
  }

  /// <summary>
  /// Calling this twice is harmless: the second call finds a zero handle and does nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // The native side is already released, so the finalizer is suppressed to spare the collector a
    // pointless second pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper itself so that concurrent disposals of one instance cannot both see a
    // live handle and delete the record twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so that a repeated or re-entered disposal cannot
          // reach the delete again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionStockDisposalActionField(swigCPtr);
        }
        // The reset happens whether or not the record was owned, so a borrowed wrapper also stops
        // pointing at memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property here, this has no managed backing field. The setter writes straight into
  /// the native record, and each read calls native code again, so a read reflects any change made
  /// on the native side.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_TradingDay_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_BranchID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_PbuID_get(swigCPtr);
    } 
  }

  public string CancelStockDisposalLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_CancelStockDisposalLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_CancelStockDisposalLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer fields follow the same pattern as the strings. An int crosses the interop boundary,
  /// and the managed side does no range check.
  /// </summary>
  public int ActionFrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ActionFrontID_get(swigCPtr);
    } 
  }

  public int ActionSessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ActionSessionID_get(swigCPtr);
    } 
  }

  public int StockDisposalActionRef {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StockDisposalActionRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StockDisposalActionRef_get(swigCPtr);
    } 
  }

  public string StockDisposalLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StockDisposalLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StockDisposalLocalID_get(swigCPtr);
    } 
  }

  public string StockDisposalSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StockDisposalSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StockDisposalSysID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_SessionID_get(swigCPtr);
    } 
  }

  public int StockDisposalRef {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StockDisposalRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StockDisposalRef_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character fields are exposed as char, and the setter forwards any char value without
  /// checking it first.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_SecurityID_get(swigCPtr);
    } 
  }

  public char StockDisposalActionFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StockDisposalActionFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StockDisposalActionFlag_get(swigCPtr);
    } 
  }

  public char CancelStockDisposalStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_CancelStockDisposalStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_CancelStockDisposalStatus_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_StatusMsg_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ErrorID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_RequestID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_IInfo_get(swigCPtr);
    } 
  }

  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_RecordNumber_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Last field of the record. The constructor below allocates the record that all of these
  /// properties address.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalActionField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so disposing or finalizing this
  /// wrapper deletes that record. Properties can be set right after construction because the native
  /// memory already exists.
  /// </summary>
  public CQCVDOptionStockDisposalActionField() : this(pelbelixPINVOKE.new_CQCVDOptionStockDisposalActionField(), true) {
  }
}
}
