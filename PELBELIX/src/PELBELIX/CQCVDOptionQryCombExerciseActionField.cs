/*
 * Wraps one native query record through a pointer. Its eleven properties call pelbelixPINVOKE on
 * each get and set, so the data lives only in native memory. Whether disposing frees that memory
 * depends on swigCMemOwn, which the public constructor sets and swigRelease clears.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryCombExerciseActionField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// The ownership flag is protected, so a derived wrapper can read it. It is cleared before any
  /// delete, so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionQryCombExerciseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives interop calls the raw handle, with null becoming a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionQryCombExerciseActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper, returns its handle, leaves the native record alive and leaves this
  /// wrapper with a zero handle. For a non-owning wrapper it throws before changing anything.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryCombExerciseActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership is already off, so this Dispose only zeroes the handle.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees the record when the wrapper is collected without Dispose, but only if it is still the
  /// owner.
  /// </summary>
  ~CQCVDOptionQryCombExerciseActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal across threads. Together with the zero-handle check, it ensures the
    // native delete runs once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryCombExerciseActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_PbuID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String fields are converted to and from native text by the interop call each time they are
  /// read or written.
  /// </summary>
  public string CancelCombExerciseLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_CancelCombExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_CancelCombExerciseLocalID_get(swigCPtr);
    } 
  }

  public string CombExerciseLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_CombExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_CombExerciseLocalID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_SInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A plain int with no check or conversion in this wrapper.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCombExerciseActionField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks this wrapper as its owner.
  /// </summary>
  public CQCVDOptionQryCombExerciseActionField() : this(pelbelixPINVOKE.new_CQCVDOptionQryCombExerciseActionField(), true) {
  }

}
}
