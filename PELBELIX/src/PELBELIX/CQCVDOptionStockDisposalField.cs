/*
 * Gives .NET code a view of one native record with quantity, status and audit fields; each
 * property getter or setter calls pelbelixPINVOKE with the native handle. A record comes either
 * from the public constructor, which allocates and owns it, or from the internal constructor,
 * which wraps a pointer owned elsewhere when told so. Ownership is tracked in swigCMemOwn: Dispose
 * and the finalizer delete the native record only while that flag is set. swigRelease clears the
 * flag and returns the pointer, so other wrapper code can take over the record without it being
 * freed.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <summary>
/// Disposable wrapper whose lifetime controls the native record's lifetime only when it owns that
/// record.
/// </summary>
public class CQCVDOptionStockDisposalField : IDisposable {
  /// <summary>
  /// Handle to the native record, bound to this wrapper so the wrapper cannot be collected during
  /// an interop call that uses it. After disposal it holds a zero handle, and the properties would
  /// still pass that to native code, so the object must not be touched after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership marker. Once cleared by swigRelease or disposal it is never set again, which caps
  /// native deletion at one per wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts a native pointer as is. With cMemoryOwn false, disposal only forgets the pointer and
  /// does not delete it.
  /// </summary>
  internal CQCVDOptionStockDisposalField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Lets interop code pass this record to native calls; a null argument becomes a zero handle, and
  /// ownership stays where it was.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionStockDisposalField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Transfers ownership out of the wrapper. For example, a wrapper built by the public constructor
  /// starts with the flag true; this method clears it, disposes the wrapper (which now only zeroes
  /// swigCPtr) and returns the untouched native address.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionStockDisposalField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a borrowed record throws here and is left
      // as it was.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Kept aside because the Dispose call below overwrites swigCPtr.
      HandleRef ptr = obj.swigCPtr;
      // With the flag cleared, the next Dispose skips the native delete, so the returned handle
      // still points at a live record.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null in, zero handle out, consistent with getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Collector-driven cleanup for wrappers nobody disposed; an owned native record is still deleted
  /// on this path.
  /// </summary>
  ~CQCVDOptionStockDisposalField() {
    Dispose(false);
  }

  /// <summary>
  /// Safe to repeat, because after the first call the handle is zero and the guarded block is
  /// skipped.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // Nothing is left for the finalizer to release, so it is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock on this instance makes the check-and-delete sequence below atomic with respect to
    // other disposals of the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is turned off first, so no later call can issue a second delete for the same
          // record.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionStockDisposalField(swigCPtr);
        }
        // Runs for owned and borrowed records alike, leaving the wrapper with no reference to
        // native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties keep no managed copy. Each get is a fresh native read and each set a direct native
  /// write, so values seen here always come from the native record itself.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_SecurityID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_SessionID_get(swigCPtr);
    } 
  }

  public int StockDisposalRef {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalRef_get(swigCPtr);
    } 
  }

  public string StockDisposalSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalSysID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_PbuID_get(swigCPtr);
    } 
  }

  public string StockDisposalLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Character-typed fields are forwarded as char in both directions, and no value is validated on
  /// the managed side.
  /// </summary>
  public char StockDisposalType {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalType_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer quantities are plain int values; the managed side does no range check and does not
  /// compare Volume with VolumeCanceled.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_Volume_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This status field and StockDisposalOperateStatus are separate native fields, each read and
  /// written independently through its own entry points.
  /// </summary>
  public char StockDisposalStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalStatus_get(swigCPtr);
    } 
  }

  public char StockDisposalOperateStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalOperateStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_StockDisposalOperateStatus_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_StatusMsg_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_ErrorID_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_BranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_BranchID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string AcceptTime {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_AcceptTime_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_CancelTime_get(swigCPtr);
    } 
  }

  public string CancelUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_CancelUserID_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_RequestID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_TerminalInfo_get(swigCPtr);
    } 
  }

  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_RecordNumber_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Final property of the record; the constructor that follows allocates the native memory these
  /// accessors address.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockDisposalField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionStockDisposalField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record with this wrapper as its owner, so Dispose or finalization deletes
  /// it. Properties can be assigned right away because the native memory already exists.
  /// </summary>
  public CQCVDOptionStockDisposalField() : this(pelbelixPINVOKE.new_CQCVDOptionStockDisposalField(), true) {
  }
}
}
