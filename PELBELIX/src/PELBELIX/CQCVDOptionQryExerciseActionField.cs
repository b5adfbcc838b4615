/*
 * Holds a native record and exposes each of its fields as a property whose getter and setter call
 * the matching pelbelixPINVOKE function with the stored handle, so the record itself is the only
 * copy of the data. The class keeps two pieces of state, the handle and an ownership flag, and its
 * disposal logic reads both. With the flag set the record is deleted once; without it the handle
 * is simply cleared. Callers that need the raw pointer use getCPtr, or swigRelease when they take
 * over deleting it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryExerciseActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryExerciseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryExerciseActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owner can give ownership away, hence the throw. The pointer is captured before Dispose
  /// clears swigCPtr, which is why it can still be returned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryExerciseActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first turns the following Dispose into a handle reset with no native
      // delete.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDOptionQryExerciseActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means there is no record left to release, so the whole block is skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryExerciseActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID and MarketID are single chars, so each holds one code rather than a string.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelExerciseLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_CancelExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_CancelExerciseLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExerciseLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_ExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_ExerciseLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IInfo is the only int field in this record, passed through as a plain C# int.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionQryExerciseActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The record is created by native code and owned here, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDOptionQryExerciseActionField() : this(pelbelixPINVOKE.new_CQCVDOptionQryExerciseActionField(), true) {
  }

}

}
