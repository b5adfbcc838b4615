/*
 * Wraps a native exercise-action record in a managed object that holds only a pointer to it. Every
 * property get and set is forwarded through pelbelixPINVOKE together with that pointer, so no
 * field values are kept on the managed side. The public constructor allocates a fresh native
 * object and owns it. The internal constructor adopts an existing pointer, either owned or
 * borrowed. Ownership decides whether Dispose, the finalizer or swigRelease deletes the native
 * memory, and after disposal the pointer is zero.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionExerciseActionField : IDisposable {
  /// <summary>
  /// Pointer to the native object. Pairing it with this wrapper in a HandleRef keeps the wrapper
  /// reachable for the length of each native call, so the finalizer cannot delete the memory while
  /// a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. It is cleared
  /// before deletion and by swigRelease, so the same memory is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer created elsewhere. With cMemoryOwn false, disposing this wrapper only forgets
  /// the pointer and leaves the memory to its other owner.
  /// </summary>
  internal CQCVDOptionExerciseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hands the raw pointer to native calls. A null wrapper maps to a zero handle instead of
  /// throwing, so callers can pass null where native code takes a pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionExerciseActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. The owned flag is cleared before Dispose runs, so Dispose
  /// only zeroes the stored pointer and does not delete. The returned handle still carries the old
  /// pointer, and the caller becomes responsible for freeing it. A non-owning wrapper throws here,
  /// and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionExerciseActionField obj) {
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
  /// Runs only when Dispose was never called, because the public Dispose suppresses finalization
  /// after its own cleanup.
  /// </summary>
  ~CQCVDOptionExerciseActionField() {
    Dispose(false);
  }

  /// <summary>
  /// Deletes the native object without waiting for the garbage collector. A second call does
  /// nothing, because the first one leaves the pointer at zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) serializes disposal, so two threads, or a thread and the finalizer, cannot both
  /// delete. The delete happens only when the pointer is non-zero and owned. The pointer is reset
  /// in either case, so every later call takes the empty path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so any further pass through this method
          // sees the object as not owned.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionExerciseActionField(swigCPtr);
        }
        // The pointer is reset even for borrowed memory, so the wrapper no longer refers to an
        // object it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// This and each property below reads or writes one field of the native object through swigCPtr.
  /// Once the wrapper has been disposed, they pass a zero handle.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_TradingDay_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_BranchID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_PbuID_get(swigCPtr);
    } 
  }

  public string CancelExerciseLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_CancelExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_CancelExerciseLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// int properties cross the native boundary as 32-bit signed values, so only values between
  /// -2147483648 and 2147483647 fit.
  /// </summary>
  public int ActionFrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ActionFrontID_get(swigCPtr);
    } 
  }

  public int ActionSessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ActionSessionID_get(swigCPtr);
    } 
  }

  public int ExerciseActionRef {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExerciseActionRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExerciseActionRef_get(swigCPtr);
    } 
  }

  public string ExerciseLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExerciseLocalID_get(swigCPtr);
    } 
  }

  public string ExerciseSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExerciseSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExerciseSysID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_SessionID_get(swigCPtr);
    } 
  }

  public int ExerciseRef {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExerciseRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExerciseRef_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// char properties such as this one carry a single character per field. The codes they may hold
  /// are not defined in this class.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character field like MarketID. Nothing here checks the character before it is passed to
  /// native code.
  /// </summary>
  public char ExerciseActionFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExerciseActionFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ExerciseActionFlag_get(swigCPtr);
    } 
  }

  public char CancelOrderStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_CancelOrderStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// 32-bit int field, read and written directly with no range check on the managed side.
  /// </summary>
  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_StatusMsg_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ErrorID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_InsertTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored as its own int field, separate from the InsertDate and InsertTime strings. Code that
  /// needs a full timestamp must read all three.
  /// </summary>
  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_RequestID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String fields such as this one are passed straight through to native code. Their length is not
  /// checked here.
  /// </summary>
  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_OuterPort_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_TerminalInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// int field forwarded like the others, with no validation in this class.
  /// </summary>
  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_RecordNumber_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Last field accessor. All accessors share swigCPtr, so every one of them depends on the object
  /// not having been disposed.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseActionField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseActionField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it (true). For example, after new
  /// CQCVDOptionExerciseActionField() followed by Dispose(), the memory is deleted once and a
  /// second Dispose() does nothing.
  /// </summary>
  public CQCVDOptionExerciseActionField() : this(pelbelixPINVOKE.new_CQCVDOptionExerciseActionField(), true) {
  }

}

}
