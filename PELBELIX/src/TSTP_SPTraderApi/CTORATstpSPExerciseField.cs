/*
 * Wraps one unmanaged exercise record behind a managed class that holds only a HandleRef to it in
 * swigCPtr and an ownership flag in swigCMemOwn. Every property reads or writes the unmanaged
 * field directly through a TSTPPINVOKE call, so nothing is cached on the managed side and each get
 * sees the latest write. The public constructor allocates a new record with
 * TSTPPINVOKE.new_CTORATstpSPExerciseField and owns it, while the internal constructor adopts an
 * existing pointer with or without ownership. Dispose, or the finalizer when Dispose was never
 * called, deletes an owned record once and then zeroes the handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so a caller can free an owned record at a known point, for example with a
/// using block, instead of waiting for the finalizer.
/// </summary>
public class CTORATstpSPExerciseField : IDisposable {
  /// <summary>
  /// HandleRef pairs the unmanaged pointer with this wrapper, which keeps the wrapper from being
  /// collected while a TSTPPINVOKE call is still using the pointer; it is reset to IntPtr.Zero once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the record on release; being protected, a subclass can read
  /// or change it. Dispose clears it before calling delete, so the wrapper stops claiming the
  /// record before it is freed.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts cPtr as it is, without copying the record: with cMemoryOwn true the record is deleted
  /// on Dispose, and with false Dispose only forgets the pointer and never frees it.
  /// </summary>
  internal CTORATstpSPExerciseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a wrapper for a TSTPPINVOKE call; a null argument becomes a HandleRef holding
  /// IntPtr.Zero instead of throwing, so the null travels on as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPExerciseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization; it
  /// passes false but otherwise follows the same release path.
  /// </summary>
  ~CTORATstpSPExerciseField() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the record now, then tells the GC to skip the finalizer, since there is nothing left
  /// for it to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Worked case: an owning wrapper on its first call sees a nonzero handle and swigCMemOwn true,
  /// clears the flag, deletes the record and zeroes the handle; a second call, or a later
  /// finalizer, finds IntPtr.Zero and does nothing. A non-owning wrapper skips the delete but still
  /// zeroes the handle. Locking on this keeps two threads from both passing the handle check at
  /// once and deleting twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPExerciseField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property is a pass-through: the setter writes value into the unmanaged field and the
  /// getter fetches it again on every read, so reading twice costs two TSTPPINVOKE calls. After
  /// Dispose, swigCPtr holds IntPtr.Zero and these calls receive a zero handle, so use properties
  /// only while the wrapper is live. TradingDay and the other date and time fields are plain
  /// strings, with no parsing here.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// char fields such as ExchangeID hold single-character codes; the setter passes any char
  /// straight through with no check against allowed values.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPExerciseField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int ExerciseRef {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseRef_get(swigCPtr);
      return ret;
    } 
  }

  public string ExerciseSysID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExerciseLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExerciseType {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseType_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume and VolumeCanceled are separate int fields; nothing in this class keeps one in step
  /// with the other or rejects negative values.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_VolumeCanceled_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPExerciseField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPExerciseField_ShareholderIDType_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPExerciseField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExerciseStatus {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char ExerciseOperateStatus {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseOperateStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPExerciseField_ExerciseOperateStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_InsertUserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InsertDate, InsertTime and InsertMillisec are three independent fields, so a caller who wants
  /// one full insert timestamp must read all three and join them itself.
  /// </summary>
  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_InsertMillisec_get(swigCPtr);
      return ret;
    } 
  }

  public string AcceptTime {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_AcceptTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelUserID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_CancelUserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StockPositionExerciseSerial and StockPositionSerial are plain ints read on demand; this
  /// wrapper assigns neither of them.
  /// </summary>
  public int StockPositionExerciseSerial {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_StockPositionExerciseSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_StockPositionExerciseSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int StockPositionSerial {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_StockPositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_StockPositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InnerIPAddress, MacAddress and the other terminal fields below are stored exactly as given; no
  /// address format is validated in this class.
  /// </summary>
  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int RecordNumber {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_RecordNumber_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BInfo, SInfo and IInfo are passed through unchanged, and this class gives them no meaning of
  /// its own.
  /// </summary>
  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPExerciseField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPExerciseField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OuterPort is a plain int, so the wrapper does not limit it to any port range.
  /// </summary>
  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPExerciseField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh record with TSTPPINVOKE.new_CTORATstpSPExerciseField and chains to the
  /// internal constructor with ownership true, so this wrapper is responsible for freeing it
  /// through Dispose or the finalizer.
  /// </summary>
  public CTORATstpSPExerciseField() : this(TSTPPINVOKE.new_CTORATstpSPExerciseField(), true) {
  }

}

}
