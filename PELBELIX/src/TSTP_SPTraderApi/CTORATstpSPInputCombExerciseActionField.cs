/*
 * Wraps an unmanaged record whose fields hold references to a combined exercise (CombExerciseRef,
 * CombExerciseSysID, FrontID, SessionID), an action flag, the call and put security IDs, and
 * terminal details. The class stores only swigCPtr and swigCMemOwn, and every property is a direct
 * TSTPPINVOKE read or write of the unmanaged field with no managed copy. The public constructor
 * creates and owns the record, and Dispose or the finalizer frees an owned record once, then
 * zeroes swigCPtr so later releases do nothing.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPInputCombExerciseActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer without copying the record; cMemoryOwn decides only whether Dispose calls
  /// delete.
  /// </summary>
  internal CTORATstpSPInputCombExerciseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so the call receives a null pointer
  /// rather than throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPInputCombExerciseActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose() was never called, since Dispose() suppresses finalization, and then
  /// takes the same release path.
  /// </summary>
  ~CTORATstpSPInputCombExerciseActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace: an owning wrapper with a nonzero handle clears swigCMemOwn, deletes the record, then
  /// zeroes swigCPtr; any later call sees IntPtr.Zero and skips everything. A non-owning wrapper
  /// only zeroes the handle. The lock stops two threads from both deleting.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPInputCombExerciseActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CombExerciseActionRef and CombExerciseRef are two separate ints; setting one leaves the other
  /// untouched.
  /// </summary>
  public int CombExerciseActionRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_CombExerciseActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_CombExerciseActionRef_get(swigCPtr);
      return ret;
    } 
  }

  public int CombExerciseRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_CombExerciseRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_CombExerciseRef_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CombExerciseSysID is a string while CombExerciseRef is an int; the wrapper does not check that
  /// they agree.
  /// </summary>
  public string CombExerciseSysID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_CombExerciseSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_CombExerciseSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExerciseActionFlag takes any char; the wrapper does not restrict it to known codes.
  /// </summary>
  public char ExerciseActionFlag {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_ExerciseActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_ExerciseActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CallSecurityID and PutSecurityID are independent strings, with no length or pairing check
  /// here.
  /// </summary>
  public string CallSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_CallSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_CallSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string PutSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_PutSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_PutSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InnerIPAddress, MacAddress and the other terminal strings below are written exactly as given.
  /// </summary>
  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CancelCombExerciseLocalID is plain text passed straight to the unmanaged field.
  /// </summary>
  public string CancelCombExerciseLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_CancelCombExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_CancelCombExerciseLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OuterIPAddress and OuterPort are stored as given, with no address parsing and no range check
  /// on the int port.
  /// </summary>
  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputCombExerciseActionField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates through TSTPPINVOKE.new_CTORATstpSPInputCombExerciseActionField and chains with
  /// ownership true, so this wrapper must free the record through Dispose or the finalizer.
  /// </summary>
  public CTORATstpSPInputCombExerciseActionField() : this(TSTPPINVOKE.new_CTORATstpSPInputCombExerciseActionField(), true) {
  }

}

}
