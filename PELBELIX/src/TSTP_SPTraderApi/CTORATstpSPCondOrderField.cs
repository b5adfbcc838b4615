/*
 * Exposes the fields of a native record, named for a conditional order, through a managed wrapper
 * that stores nothing but a handle and an ownership flag. Each property forwards the handle and
 * value to its own TSTPPINVOKE getter or setter, so reads and writes always hit native memory.
 * Objects built with the public constructor own their record and free it through the delete call
 * on Dispose or finalization. A lock and a zeroed handle ensure that happens at most once. Objects
 * built internally with ownership false only detach from the pointer when disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

public class CTORATstpSPCondOrderField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper's lifetime during each P/Invoke call, so the
  /// GC cannot finalize the wrapper and free the record while a getter or setter is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether this wrapper is responsible for the native record. It is true for the public
  /// constructor and as passed by internal callers otherwise, and it is reset to false just before
  /// deletion.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere without copying the record. Passing false makes this object
  /// a view that never frees the memory.
  /// </summary>
  internal CTORATstpSPCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle rather than a NullReferenceException, so a missing argument reaches
  /// native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPCondOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reaches the shared release path if Dispose was never called, so an owned record is not leaked.
  /// </summary>
  ~CTORATstpSPCondOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Releases native memory now and then removes the object from finalization, since nothing
  /// remains to free.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument does not change behaviour here. Both explicit and finalizer calls take
  /// the same locked path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Guards against Dispose and the finalizer racing on separate threads and issuing two deletes
    // for one pointer.
    lock(this) {
      // Skips everything once the handle is zero, so Dispose is idempotent.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first so that even a re-entry into this method cannot delete the same record
          // again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPCondOrderField(swigCPtr);
        }
        // The handle is dropped in both the owned and non-owned case, leaving this wrapper
        // detached from the native record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// char properties such as ExchangeID, Direction and OrderPriceType carry single-character codes.
  /// The value is written through to the native field unchanged, with no validation in C#.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_Direction_get(swigCPtr);
    } 
  }

  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char OrderVolumeType {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_OrderVolumeType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_OrderVolumeType_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_VolumeCondition_get(swigCPtr);
    } 
  }

  public int MinVolume {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_MinVolume_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_ForceCloseReason_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Prices cross the boundary as double exactly as given. No rounding or tick alignment happens in
  /// this wrapper.
  /// </summary>
  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_LimitPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// int quantities such as VolumeTotalOriginal and MinVolume are forwarded as is, with no range
  /// check, so zero or negative values reach the native record untouched.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CombOffsetFlag and CombHedgeFlag are strings rather than char, so each holds a sequence of
  /// codes. They are marshalled to and from native memory on every access.
  /// </summary>
  public string CombOffsetFlag {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_CombOffsetFlag_get(swigCPtr);
    } 
  }

  public string CombHedgeFlag {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_CombHedgeFlag_get(swigCPtr);
    } 
  }

  public int CondOrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_CondOrderRef_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_AccountID_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_RequestID_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_MacAddress_get(swigCPtr);
    } 
  }

  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_CondOrderID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ContingentCondition, ConditionPrice, PriceTicks, VolumeMultiple and the Relative fields form
  /// one group. Like all properties here, each is stored only on the native side.
  /// </summary>
  public char ContingentCondition {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_ContingentCondition_get(swigCPtr);
    } 
  }

  public double ConditionPrice {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_ConditionPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_ConditionPrice_get(swigCPtr);
    } 
  }

  public int PriceTicks {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_PriceTicks_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_PriceTicks_get(swigCPtr);
    } 
  }

  public int VolumeMultiple {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_VolumeMultiple_get(swigCPtr);
    } 
  }

  public int RelativeFrontID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_RelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_RelativeFrontID_get(swigCPtr);
    } 
  }

  public int RelativeSessionID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_RelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_RelativeSessionID_get(swigCPtr);
    } 
  }

  public string RelativeParam {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_RelativeParam_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_RelativeParam_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The Append fields repeat the ContingentCondition, ConditionPrice, RelativeFrontID,
  /// RelativeSessionID and RelativeParam group with the same types, forming a second, separately
  /// stored set.
  /// </summary>
  public char AppendContingentCondition {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_AppendContingentCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_AppendContingentCondition_get(swigCPtr);
    } 
  }

  public double AppendConditionPrice {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_AppendConditionPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_AppendConditionPrice_get(swigCPtr);
    } 
  }

  public int AppendRelativeFrontID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_AppendRelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_AppendRelativeFrontID_get(swigCPtr);
    } 
  }

  public int AppendRelativeSessionID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_AppendRelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_AppendRelativeSessionID_get(swigCPtr);
    } 
  }

  public string AppendRelativeParam {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_AppendRelativeParam_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_AppendRelativeParam_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_TradingDay_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_SessionID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Reading CondOrderStatus or StatusMsg always returns the current native value, so a record
  /// filled in by native code is seen without any refresh step.
  /// </summary>
  public char CondOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_CondOrderStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_CondOrderStatus_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_StatusMsg_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_InsertUserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Date and time values are plain strings here. No parsing or format check happens in C#, so the
  /// native side receives exactly what is assigned.
  /// </summary>
  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_CancelTime_get(swigCPtr);
    } 
  }

  public string CancelUserID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_CancelUserID_get(swigCPtr);
    } 
  }

  public string ActiveTime {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_ActiveTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_ActiveTime_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_Mobile_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_OuterIPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// As with every setter, this writes immediately through the stored handle, which is zero after
  /// Dispose.
  /// </summary>
  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned, so disposing this object (or letting it be
  /// finalized) frees that record.
  /// </summary>
  public CTORATstpSPCondOrderField() : this(TSTPPINVOKE.new_CTORATstpSPCondOrderField(), true) {
  }

}

}
