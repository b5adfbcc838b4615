/*
 * Wraps one native record held in unmanaged memory and reached only through pelbelixPINVOKE calls,
 * with its fields exposed as properties. A wrapper either owns its record, when built by the
 * public constructor, or borrows one from an address given to the internal constructor;
 * swigCMemOwn records which. Every getter and setter forwards straight to a native accessor using
 * swigCPtr, so no value is cached in a managed field and each read sees the record's current
 * contents. Dispose, the finalizer and swigRelease share swigCPtr and swigCMemOwn, so the native
 * record is deleted at most once and only by an owning wrapper.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionCombExerciseField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper as the HandleRef owner, so the wrapper stays reachable
  /// while a P/Invoke call is using the address; it is replaced by a zero handle once disposed or
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record; Dispose and
  /// swigRelease both clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native address without copying it; cMemoryOwn decides whether disposing
  /// this wrapper deletes the record.
  /// </summary>
  internal CQCVDOptionCombExerciseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle to pass; a null wrapper maps to a zero handle instead of
  /// throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionCombExerciseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller by clearing the owned flag before calling Dispose, so Dispose
  /// zeroes swigCPtr without deleting anything. Example: an owned wrapper at address A returns a
  /// handle to A, the record at A is still live, and the wrapper's own swigCPtr is now zero.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionCombExerciseField obj) {
    if (obj != null) {
      // A borrowed wrapper has no ownership to give away, so this throws rather than handing out
      // an address it does not own.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null input yields a zero handle, the same result getCPtr gives.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDOptionCombExerciseField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once disposal has run explicitly, the finalizer is not needed, because swigCPtr is already
    // zero.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both seeing a nonzero handle and deleting
    // the same record twice.
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later pass through this method can delete
          // the same record again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionCombExerciseField(swigCPtr);
        }
        // The handle is zeroed for borrowed records too, so the wrapper stops referring to memory
        // it never owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property follows this shape: the setter writes the value into the native record and the
  /// getter reads it back through a fresh native call, with no range or format checks on the
  /// managed side.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_TradingDay_set(swigCPtr, value);
    } 
    get {
      // Each access is a new native call, so two reads can differ if native code changed the
      // record in between.
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Properties typed char carry a single character each way, and nothing here restricts which
  /// characters are accepted.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string CallSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_CallSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_CallSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string PutSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_PutSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_PutSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Properties typed int pass the 32-bit value through unchanged.
  /// </summary>
  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int CombExerciseRef {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_CombExerciseRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_CombExerciseRef_get(swigCPtr);
      return ret;
    } 
  }

  public string CombExerciseSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_CombExerciseSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_CombExerciseSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombExerciseLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_CombExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_CombExerciseLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume and VolumeCanceled are independent native fields; nothing in this wrapper keeps one no
  /// larger than the other.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_VolumeCanceled_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char ShareholderIDType {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_ShareholderIDType_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExerciseStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_ExerciseStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_ExerciseStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char ExerciseOperateStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_ExerciseOperateStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_ExerciseOperateStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ErrorID is an ordinary int field; nothing in this wrapper ties its value to StatusMsg.
  /// </summary>
  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_InsertUserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InsertDate, InsertTime and the int InsertMillisec are stored as separate fields; the strings
  /// are neither parsed nor validated here.
  /// </summary>
  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_InsertMillisec_get(swigCPtr);
      return ret;
    } 
  }

  public string AcceptTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_AcceptTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_CancelUserID_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_RecordNumber_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OuterPort is a plain int, with no port-range check on this side.
  /// </summary>
  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it as owned, so Dispose, or failing that the
  /// finalizer, deletes it.
  /// </summary>
  public CQCVDOptionCombExerciseField() : this(pelbelixPINVOKE.new_CQCVDOptionCombExerciseField(), true) {
  }

}

}
