/*
 * Wraps a native record reached through a pointer. The wrapper either creates and owns a fresh
 * record through TSTPPINVOKE, or adopts one made elsewhere without owning it, and that ownership
 * decides whether Dispose deletes it. Every property is a pass-through to a pair of TSTPPINVOKE
 * accessors. Values therefore live only in native memory, each read is fresh, and no check or
 * default is applied on the managed side. The properties are meant to be used between construction
 * and Dispose, which replaces the pointer with a zero handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPExerciseActionField : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, keeping the wrapper reachable while each
  /// TSTPPINVOKE call runs so the finalizer cannot release the record mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the record; adopted records can come
  /// in with false, and Dispose sets it false before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; with cMemoryOwn false the record is never deleted by this wrapper,
  /// and Dispose merely forgets it.
  /// </summary>
  internal CTORATstpSPExerciseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing this record into other TSTPPINVOKE calls; null maps to a
  /// zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPExerciseActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it takes the
  /// same release path.
  /// </summary>
  ~CTORATstpSPExerciseActionField() {
    Dispose(false);
  }

  public void Dispose() {
    // Release first, then SuppressFinalize, so the finalizer never repeats work already done.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper makes the handle check, delete and reset one step, so two threads
    // disposing at once cannot both pass the non-zero test.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPExerciseActionField(swigCPtr);
        }
        // The reset happens for owned and non-owned records alike, so the wrapper stops pointing
        // at the record either way and a second Dispose finds a zero handle and does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property here, TradingDay is read and written straight through TSTPPINVOKE using
  /// this wrapper's handle, with no managed copy kept between calls.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_TradingDay_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_BranchID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_PbuID_get(swigCPtr);
    } 
  }

  public string CancelExerciseLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_CancelExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_CancelExerciseLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ActionFrontID, ActionSessionID and ExerciseActionRef go through their own accessors, distinct
  /// from those behind FrontID, SessionID and ExerciseRef further down.
  /// </summary>
  public int ActionFrontID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_ActionFrontID_get(swigCPtr);
    } 
  }

  public int ActionSessionID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_ActionSessionID_get(swigCPtr);
    } 
  }

  public int ExerciseActionRef {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_ExerciseActionRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_ExerciseActionRef_get(swigCPtr);
    } 
  }

  public string ExerciseLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_ExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_ExerciseLocalID_get(swigCPtr);
    } 
  }

  public string ExerciseSysID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_ExerciseSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_ExerciseSysID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_SessionID_get(swigCPtr);
    } 
  }

  public int ExerciseRef {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_ExerciseRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_ExerciseRef_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MarketID, ExchangeID, ExerciseActionFlag, CancelOrderStatus and Operway are single char
  /// values, not strings, so each holds exactly one character code.
  /// </summary>
  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExerciseActionFlag {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_ExerciseActionFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_ExerciseActionFlag_get(swigCPtr);
    } 
  }

  public char CancelOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_CancelOrderStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// VolumeCanceled is a plain int; whatever the native field holds is returned unchecked, zero or
  /// negative included.
  /// </summary>
  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ErrorID and StatusMsg are independent fields; reading one does not fetch the other.
  /// </summary>
  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_ErrorID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_InsertTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Milliseconds are a separate int beside the string InsertTime; a full timestamp needs both.
  /// </summary>
  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_RequestID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_SInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BInfo, SInfo and IInfo are passed through as they are; the wrapper puts no meaning or format
  /// on them.
  /// </summary>
  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_OuterIPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The port is an int held apart from the string OuterIPAddress.
  /// </summary>
  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseActionField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and Dispose, or else
  /// the finalizer, deletes it.
  /// </summary>
  public CTORATstpSPExerciseActionField() : this(TSTPPINVOKE.new_CTORATstpSPExerciseActionField(), true) {
  }

}

}
