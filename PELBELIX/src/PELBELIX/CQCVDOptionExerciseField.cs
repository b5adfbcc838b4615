/*
 * Exposes one native option-exercise record to managed code as a disposable object whose
 * properties read and write the native fields directly through pelbelixPINVOKE. An instance either
 * owns its native memory, when built by the public constructor or with cMemoryOwn true, or only
 * borrows a pointer held elsewhere. getCPtr lends the handle to native calls without changing
 * ownership, while swigRelease gives ownership away and empties the wrapper. Dispose and the
 * finalizer share one cleanup path that deletes an owned native object at most once and then
 * zeroes the handle, after which the wrapper no longer refers to any native record.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionExerciseField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper as its owner, so the wrapper stays reachable for the
  /// length of any native call that receives the handle; it becomes zero after Dispose or
  /// swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; it is cleared
  /// before a delete or a hand-off so that deletion can happen at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer: pass cMemoryOwn true only if this wrapper should delete it,
  /// and false for a pointer whose lifetime is managed elsewhere.
  /// </summary>
  internal CQCVDOptionExerciseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the handle for a native call without transferring ownership; a null wrapper maps to a
  /// zero handle instead of throwing, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionExerciseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. For an owning wrapper w, the flag is cleared first, so the
  /// Dispose that follows skips the native delete and only zeroes w's handle, and the saved
  /// non-zero handle is returned. A borrowing wrapper throws instead, and null yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionExerciseField obj) {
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
  /// Runs only when Dispose was never called, so an owned native record is still freed once the
  /// wrapper is collected.
  /// </summary>
  ~CQCVDOptionExerciseField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already handled here, so finalization is suppressed to avoid a second,
    // redundant cleanup pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls, so two threads cannot both pass
    // the handle check and delete the same object.
    lock(this) {
      // A zero handle means cleanup already ran or ownership was released, which makes any later
      // call a no-op.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated call cannot delete the
          // same object twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionExerciseField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a borrowing
        // wrapper also stops pointing at the native record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property reads or writes the native field through pelbelixPINVOKE on each access, using
  /// the current handle. Nothing is cached in the wrapper, so a value read here reflects any change
  /// native code has made to the record.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char-typed fields such as this one carry a single-character code; the shown code does not
  /// define which codes are valid.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_SecurityID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_SessionID_get(swigCPtr);
    } 
  }

  public int ExerciseRef {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseRef_get(swigCPtr);
    } 
  }

  public string ExerciseSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseSysID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_PbuID_get(swigCPtr);
    } 
  }

  public string ExerciseLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseLocalID_get(swigCPtr);
    } 
  }

  public char ExerciseType {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseType_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume and VolumeCanceled are separate native integers; the wrapper neither relates them nor
  /// checks their range.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_Volume_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_CurrencyID_get(swigCPtr);
    } 
  }

  public char ExerciseStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseStatus_get(swigCPtr);
    } 
  }

  public char ExerciseOperateStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseOperateStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ExerciseOperateStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// StatusMsg and ErrorID are plain fields; the wrapper raises no exception whatever ErrorID
  /// holds.
  /// </summary>
  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_StatusMsg_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ErrorID_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_BranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_BranchID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_InsertTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The millisecond part is kept as its own integer next to the InsertDate and InsertTime strings;
  /// the wrapper does no date parsing or validation.
  /// </summary>
  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string AcceptTime {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_AcceptTime_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_CancelTime_get(swigCPtr);
    } 
  }

  public string CancelUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_CancelUserID_get(swigCPtr);
    } 
  }

  public int StockPositionExerciseSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_StockPositionExerciseSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_StockPositionExerciseSerial_get(swigCPtr);
    } 
  }

  public int StockPositionSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_StockPositionSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_StockPositionSerial_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_RequestID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_TerminalInfo_get(swigCPtr);
    } 
  }

  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_RecordNumber_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_OuterPort_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so the record is deleted by Dispose or, failing
  /// that, by the finalizer.
  /// </summary>
  public CQCVDOptionExerciseField() : this(pelbelixPINVOKE.new_CQCVDOptionExerciseField(), true) {
  }

}

}
