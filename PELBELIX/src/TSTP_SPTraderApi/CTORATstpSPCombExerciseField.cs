/*
 * Wraps one native record, reached through an unmanaged pointer, as a disposable managed object
 * with one property per native field. The constructors either allocate a record or adopt an
 * existing pointer, together with a flag saying whether this wrapper owns it. Every property
 * getter and setter forwards to a TSTPPINVOKE function and passes the stored HandleRef, so no
 * field value is kept on the managed side. Dispose and the finalizer share one cleanup path that
 * deletes the native record only when it is owned, and then clears the pointer. getCPtr lets other
 * wrapper code pass this record to native calls, and it also accepts null.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPCombExerciseField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper. Because it is a HandleRef, the wrapper stays
  /// reachable until a P/Invoke call that uses it returns, so the finalizer cannot run in the
  /// middle of such a call. It is reset to IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on disposal. When false, the memory
  /// belongs elsewhere and disposal only drops the pointer. It is protected, so subclasses can read
  /// the ownership state.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as is, without copying the record. cMemoryOwn decides
  /// whether Dispose will delete it. At most one wrapper per pointer should be given true, because
  /// every owning wrapper issues its own delete.
  /// </summary>
  internal CTORATstpSPCombExerciseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so it can accept a null argument: null yields a HandleRef holding IntPtr.Zero, which
  /// lets a native call receive a null pointer. Otherwise it returns the stored handle, which is
  /// also zero after Dispose.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPCombExerciseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization. It
  /// reaches the same cleanup, so an owned record is still deleted.
  /// </summary>
  ~CTORATstpSPCombExerciseField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both Dispose() and the finalizer end up here. lock(this) serializes them with any other thread
  /// disposing the same object. Trace with ownership true: the handle is non-zero, so the flag
  /// becomes false, delete runs and the handle is zeroed. A second call then sees IntPtr.Zero and
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so the object never reports owning memory
          // it has already handed back for deletion.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPCombExerciseField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so later getCPtr calls and property accesses
        // pass IntPtr.Zero rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor is a native round trip using the current handle. The getter rereads the native
  /// field on every call and nothing is cached here, so a change made through another wrapper of
  /// the same pointer is visible on the next read.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character code fields like this one are passed as a C# char. This class passes any char
  /// through without checking it.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_ExchangeID_get(swigCPtr);
    } 
  }

  public string CallSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_CallSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_CallSecurityID_get(swigCPtr);
    } 
  }

  public string PutSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_PutSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_PutSecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// System.Int32 is the same type as int, so FrontID and SessionID marshal as 32-bit integers just
  /// like CombExerciseRef.
  /// </summary>
  public System.Int32 FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_FrontID_get(swigCPtr);
    } 
  }

  public System.Int32 SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_SessionID_get(swigCPtr);
    } 
  }

  public int CombExerciseRef {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_CombExerciseRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_CombExerciseRef_get(swigCPtr);
    } 
  }

  public string CombExerciseSysID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_CombExerciseSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_CombExerciseSysID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_PbuID_get(swigCPtr);
    } 
  }

  public string CombExerciseLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_CombExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_CombExerciseLocalID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume and VolumeCanceled are separate native fields. Nothing here ties one to the other, so
  /// any consistency between them depends on whoever fills the record.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_Volume_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_CurrencyID_get(swigCPtr);
    } 
  }

  public char ExerciseStatus {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_ExerciseStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_ExerciseStatus_get(swigCPtr);
    } 
  }

  public char ExerciseOperateStatus {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_ExerciseOperateStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_ExerciseOperateStatus_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored independently of StatusMsg. Setting one does not change the other.
  /// </summary>
  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_ErrorID_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_BranchID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_BranchID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_InsertTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// An int held apart from the string InsertTime. Combining the two into one timestamp is left to
  /// the caller.
  /// </summary>
  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string AcceptTime {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_AcceptTime_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_CancelTime_get(swigCPtr);
    } 
  }

  public string CancelUserID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_CancelUserID_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_RequestID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_TerminalInfo_get(swigCPtr);
    } 
  }

  public int RecordNumber {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_RecordNumber_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_Mobile_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_OuterIPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Plain int with no range check here. A value such as 70000 is handed to native code unchanged.
  /// </summary>
  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPCombExerciseField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCombExerciseField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record through TSTPPINVOKE and passes true for ownership, so disposing
  /// or finalizing this wrapper deletes that record.
  /// </summary>
  public CTORATstpSPCombExerciseField() : this(TSTPPINVOKE.new_CTORATstpSPCombExerciseField(), true) {
  }

}

}
