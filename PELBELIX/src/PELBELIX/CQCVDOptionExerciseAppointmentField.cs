/*
 * Wraps a native exercise-appointment record behind a managed object that holds a pointer and an
 * ownership flag. Its property accessors forward reads and writes through pelbelixPINVOKE.
 * Lifetime works as in the action wrapper: owned memory is deleted by Dispose or the finalizer,
 * and swigRelease hands ownership to the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionExerciseAppointmentField : IDisposable {
  /// <summary>
  /// Native pointer, wrapped in a HandleRef so this object stays alive during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native object. It is cleared before deletion so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposal only forgets the pointer.
  /// </summary>
  internal CQCVDOptionExerciseAppointmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, not an exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionExerciseAppointmentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The owned flag is cleared before Dispose, so the memory survives and the returned pointer
  /// belongs to the caller. Throws if this wrapper was not the owner.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionExerciseAppointmentField obj) {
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

  ~CQCVDOptionExerciseAppointmentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized by lock(this). Deletes only a non-zero, owned pointer, then zeroes the pointer so
  /// any repeat call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionExerciseAppointmentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// This and each accessor below forwards one field through swigCPtr. After disposal they pass a
  /// zero handle.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_TradingDay_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ExerciseDay {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ExerciseDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ExerciseDay_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_PbuID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ShareholderID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// char field holding one character. Its allowed codes are not defined here.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_CurrencyID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_SecurityID_get(swigCPtr);
    } 
  }

  public char OptionsType {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_OptionsType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_OptionsType_get(swigCPtr);
    } 
  }

  public int OptionUnit {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_OptionUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_OptionUnit_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public int ExerciseVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ExerciseVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ExerciseVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passed as a double, unlike the int volume fields. No rounding or range check happens on this
  /// side.
  /// </summary>
  public double ExercisePrice {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ExercisePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ExercisePrice_get(swigCPtr);
    } 
  }

  public char ExerciseDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ExerciseDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ExerciseDirection_get(swigCPtr);
    } 
  }

  public char CoverFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_CoverFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_CoverFlag_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionExerciseAppointmentField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native object that this wrapper owns, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDOptionExerciseAppointmentField() : this(pelbelixPINVOKE.new_CQCVDOptionExerciseAppointmentField(), true) {
  }

}

}
