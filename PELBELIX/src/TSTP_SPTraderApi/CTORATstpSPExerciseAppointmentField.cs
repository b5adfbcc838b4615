/*
 * Wraps a native record reached through a pointer, with the same lifetime handling as the other
 * record wrappers. A public constructor owns a new TSTPPINVOKE allocation, and an internal one may
 * adopt memory held elsewhere. A locked Dispose deletes only owned records and then zeroes the
 * handle. Each property forwards a single field to TSTPPINVOKE on every access, with no managed
 * copy.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPExerciseAppointmentField : IDisposable {
  /// <summary>
  /// Kept as a HandleRef so this wrapper cannot be collected while a TSTPPINVOKE call is using its
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPExerciseAppointmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other code pass this record, or null as a zero handle, into TSTPPINVOKE calls.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPExerciseAppointmentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPExerciseAppointmentField() {
    // Reached only when Dispose was skipped; it releases an owned record the same way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; clearing the flag first means the delete runs at most
        // once per wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPExerciseAppointmentField(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ExerciseDay {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ExerciseDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ExerciseDay_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_PbuID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ShareholderID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CurrencyID, like ExchangeID, OptionsType, ExerciseDirection and CoverFlag, is a single char
  /// code rather than a string.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_CurrencyID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_SecurityID_get(swigCPtr);
    } 
  }

  public char OptionsType {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_OptionsType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_OptionsType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OptionUnit and ExerciseVolume are plain ints read from the native record each time; the
  /// wrapper does not multiply or relate them.
  /// </summary>
  public int OptionUnit {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_OptionUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_OptionUnit_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public int ExerciseVolume {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ExerciseVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ExerciseVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExercisePrice is the only double here, so it carries binary floating-point rounding and is
  /// best compared with a tolerance rather than exact equality.
  /// </summary>
  public double ExercisePrice {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ExercisePrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ExercisePrice_get(swigCPtr);
    } 
  }

  public char ExerciseDirection {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ExerciseDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_ExerciseDirection_get(swigCPtr);
    } 
  }

  public char CoverFlag {
    set {
      TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_CoverFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExerciseAppointmentField_CoverFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record; pair it with Dispose or a using block to free it
  /// promptly instead of waiting for the finalizer.
  /// </summary>
  public CTORATstpSPExerciseAppointmentField() : this(TSTPPINVOKE.new_CTORATstpSPExerciseAppointmentField(), true) {
  }

}

}
