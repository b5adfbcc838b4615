/*
 * Managed view of a native query record: the class stores just the record's pointer and an
 * ownership flag, and each property forwards its get or set to pelbelixPINVOKE with swigCPtr. The
 * ownership set at construction decides whether Dispose or the finalizer deletes the record, and
 * swigRelease can move that duty to a caller.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDQryCCBondValuationField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the record and never deletes it.
  /// </summary>
  internal CQCVDQryCCBondValuationField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryCCBondValuationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper this returns the old pointer and leaves swigCMemOwn false and swigCPtr
  /// zero, so a later Dispose deletes nothing; for null it returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryCCBondValuationField obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~CQCVDQryCCBondValuationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryCCBondValuationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both accessors pass swigCPtr and the value straight through; no value is checked on the
  /// managed side.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryCCBondValuationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCCBondValuationField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryCCBondValuationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCCBondValuationField_SecurityID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryCCBondValuationField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCCBondValuationField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryCCBondValuationField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCCBondValuationField_EndDate_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryCCBondValuationField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCCBondValuationField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryCCBondValuationField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCCBondValuationField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it as owned.
  /// </summary>
  public CQCVDQryCCBondValuationField() : this(pelbelixPINVOKE.new_CQCVDQryCCBondValuationField(), true) {
  }

}

}
