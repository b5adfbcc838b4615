/*
 * Wraps one native input record as a disposable managed object and exposes each of its fields as a
 * property that calls a matching TSTPPINVOKE getter or setter with the stored handle. A record
 * comes either from the public constructor, which allocates and owns it, or from the internal
 * constructor, which adopts a pointer with caller-chosen ownership. getCPtr lends the pointer to
 * native calls, and Dispose or the finalizer deletes an owned record once and zeroes the handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPInputExerciseField : IDisposable {
  /// <summary>
  /// A HandleRef so that the garbage collector keeps this wrapper, and hence the record, alive
  /// until a native call using the handle returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; true means Dispose must delete the record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used to wrap a pointer that already exists; ownership follows cMemoryOwn rather than being
  /// assumed.
  /// </summary>
  internal CTORATstpSPInputExerciseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so callers can pass an absent record without a null check.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPInputExerciseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback release that runs only when Dispose was not called.
  /// </summary>
  ~CTORATstpSPInputExerciseField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Each step is guarded: a zero handle skips everything, and the ownership flag is cleared before
  /// the delete, so repeated or concurrent calls free the record at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPInputExerciseField(swigCPtr);
        }
        // Zeroing the handle marks the wrapper empty; properties should not be used after this.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property reads or writes the native field on each access, so no value is cached here.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_SecurityID_get(swigCPtr);
    } 
  }

  public int ExerciseRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_ExerciseRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_ExerciseRef_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume is an int, so zero or negative counts are accepted here and passed through unchecked.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_Volume_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExerciseType and ExchangeID are single char codes; this class gives them no meaning and checks
  /// no value.
  /// </summary>
  public char ExerciseType {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_ExerciseType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_ExerciseType_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_ShareholderID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_AccountID_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_MacAddress_get(swigCPtr);
    } 
  }

  public string ExerciseSysID {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_ExerciseSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_ExerciseSysID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_HDSerial_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPInputExerciseField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputExerciseField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper, to be deleted by Dispose or the finalizer.
  /// </summary>
  public CTORATstpSPInputExerciseField() : this(TSTPPINVOKE.new_CTORATstpSPInputExerciseField(), true) {
  }

}

}
