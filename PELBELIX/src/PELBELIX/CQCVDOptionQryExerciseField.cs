/*
 * Keeps a handle to a native record and exposes its string, char and int fields as properties.
 * Every read and write is forwarded to pelbelixPINVOKE, so the managed object holds no field
 * values of its own. Identifier fields sit alongside a pair of insert-time bounds and three
 * further fields at the end. Disposal is governed by the ownership flag: owned records, such as
 * those from the public constructor, are deleted once by Dispose or the finalizer. swigRelease
 * shifts that duty to the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryExerciseField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryExerciseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing a missing record to native code does not
  /// throw here.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionQryExerciseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDOptionQryExerciseField obj) {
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

  /// <summary>
  /// Reached only when Dispose was not called, so an owned record is still deleted if the caller
  /// never disposes.
  /// </summary>
  ~CQCVDOptionQryExerciseField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Checking and clearing under one lock means concurrent Dispose calls delete the record at
    // most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryExerciseField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so this wrapper no longer points at memory
        // it may not outlive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExerciseSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_ExerciseSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_ExerciseSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The two insert-time bounds are plain strings written separately; no ordering between them is
  /// enforced here.
  /// </summary>
  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The only int property in this record; the value crosses as a C# int without any range check
  /// here.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryExerciseField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionQryExerciseField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record; dispose it when done so the native memory is released
  /// promptly.
  /// </summary>
  public CQCVDOptionQryExerciseField() : this(pelbelixPINVOKE.new_CQCVDOptionQryExerciseField(), true) {
  }

}

}
