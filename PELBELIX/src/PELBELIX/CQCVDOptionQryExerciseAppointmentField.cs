/*
 * Maps a native record of string fields plus one single-character field onto C# properties, each
 * get and set going straight to pelbelixPINVOKE with the wrapped handle. The wrapper's lifetime is
 * tied to the native record only when it owns it. The public constructor allocates and owns the
 * record, and Dispose or the finalizer deletes it exactly once. swigRelease hands the pointer and
 * the delete duty to the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryExerciseAppointmentField : IDisposable {
  /// <summary>
  /// Becomes a zero handle after Dispose or swigRelease, which is how Dispose knows there is
  /// nothing left to release.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryExerciseAppointmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryExerciseAppointmentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws instead of returning when obj is not the owner, since it cannot transfer a delete it
  /// never had.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryExerciseAppointmentField obj) {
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

  ~CQCVDOptionQryExerciseAppointmentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from both seeing the non-zero handle and deleting
    // the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryExerciseAppointmentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExerciseDay is held as a string; no date parsing or validation happens on the managed side.
  /// </summary>
  public string ExerciseDay {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_ExerciseDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_ExerciseDay_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseAppointmentField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Native allocation plus ownership true: this wrapper must be disposed, or left to the
  /// finalizer, to free it.
  /// </summary>
  public CQCVDOptionQryExerciseAppointmentField() : this(pelbelixPINVOKE.new_CQCVDOptionQryExerciseAppointmentField(), true) {
  }

}

}
