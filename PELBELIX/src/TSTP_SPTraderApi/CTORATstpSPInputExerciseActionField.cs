/*
 * Wraps one native input record as a disposable managed object with the same lifecycle as its
 * sibling record wrappers: the public constructor allocates and owns a record, the internal one
 * adopts an existing pointer, getCPtr hands the pointer to native calls, and Dispose frees an
 * owned record once. Each property forwards to a matching TSTPPINVOKE getter or setter, so values
 * live only in native memory.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPInputExerciseActionField : IDisposable {
  /// <summary>
  /// Kept as a HandleRef so that the wrapper cannot be finalized, and the record freed, while a
  /// native call holding the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the record or only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false this wrapper never deletes the pointer it is given.
  /// </summary>
  internal CTORATstpSPInputExerciseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument gives a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPInputExerciseActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was skipped, as a fallback release of an owned record.
  /// </summary>
  ~CTORATstpSPInputExerciseActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes a user Dispose and the finalizer take turns: whichever runs first frees the
  /// record and zeroes the handle, and the other then finds the zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so that the record cannot be deleted twice.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPInputExerciseActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Setters are independent, so any subset of fields may be set and the rest keep their current
  /// native values; the class enforces no required combination among FrontID, SessionID,
  /// ExerciseRef and ExerciseSysID.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_InvestorID_get(swigCPtr);
    } 
  }

  public int ExerciseActionRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_ExerciseActionRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_ExerciseActionRef_get(swigCPtr);
    } 
  }

  public int ExerciseRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_ExerciseRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_ExerciseRef_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FrontID and SessionID are plain ints with no range check here; a negative value is passed on
  /// unchanged.
  /// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_SessionID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ExerciseSysID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_ExerciseSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_ExerciseSysID_get(swigCPtr);
    } 
  }

  public char ExerciseActionFlag {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_ExerciseActionFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_ExerciseActionFlag_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_SecurityID_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_MacAddress_get(swigCPtr);
    } 
  }

  public string CancelExerciseLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_CancelExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_CancelExerciseLocalID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_HDSerial_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseActionField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned, so disposing this wrapper deletes it.
  /// </summary>
  public CTORATstpSPInputExerciseActionField() : this(TSTPPINVOKE.new_CTORATstpSPInputExerciseActionField(), true) {
  }

}

}
