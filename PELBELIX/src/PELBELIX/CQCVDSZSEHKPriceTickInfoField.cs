/*
 * Wraps a native price-tick record reached through the pointer in swigCPtr. swigCMemOwn decides
 * whether this object deletes that record. The public constructor asks pelbelixPINVOKE for a new
 * record and owns it. The internal constructor adopts an existing pointer with whatever ownership
 * its caller passes. Every property reads or writes through pelbelixPINVOKE on each access, so no
 * field value is kept on the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDSZSEHKPriceTickInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is stored before the handle is built. With false, Dispose only forgets the pointer
  /// and never deletes the record.
  /// </summary>
  internal CQCVDSZSEHKPriceTickInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSZSEHKPriceTickInfoField obj) {
    // A null wrapper maps to a zero handle, so callers get an empty handle rather than a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to a new owner. The flag is cleared before Dispose so no delete runs, and
  /// the returned handle still carries the old pointer while this wrapper is left zeroed. An object
  /// that does not own its record throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDSZSEHKPriceTickInfoField obj) {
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

  ~CQCVDSZSEHKPriceTickInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDSZSEHKPriceTickInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char PriceTickID {
    set {
      pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_PriceTickID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_PriceTickID_get(swigCPtr);
    } 
  }

  public int PriceTickGroupID {
    set {
      pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_PriceTickGroupID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_PriceTickGroupID_get(swigCPtr);
    } 
  }

  public char PriceTickType {
    set {
      pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_PriceTickType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_PriceTickType_get(swigCPtr);
    } 
  }

  public double BeginPrice {
    set {
      pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_BeginPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_BeginPrice_get(swigCPtr);
    } 
  }

  public double EndPrice {
    set {
      pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_EndPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_EndPrice_get(swigCPtr);
    } 
  }

  public double PriceTick {
    set {
      pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_PriceTick_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEHKPriceTickInfoField_PriceTick_get(swigCPtr);
    } 
  }

  public CQCVDSZSEHKPriceTickInfoField() : this(pelbelixPINVOKE.new_CQCVDSZSEHKPriceTickInfoField(), true) {
  }

}

}
