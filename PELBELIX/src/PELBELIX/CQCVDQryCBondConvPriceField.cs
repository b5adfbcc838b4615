/*
 * Wraps one native query record in a managed object whose properties read and write its fields
 * through pelbelixPINVOKE, passing swigCPtr each time. The public constructor allocates a record
 * this wrapper owns, and the internal one wraps an existing pointer with the ownership the caller
 * states. Dispose, the finalizer and swigRelease each leave swigCPtr zero, and only an owning
 * wrapper deletes the record, at most once.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDQryCBondConvPriceField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; it is cleared before deleting or
  /// handing the record away.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryCBondConvPriceField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryCBondConvPriceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the record to the caller: clearing the flag first makes Dispose zero swigCPtr
  /// without deleting, and the saved pointer is returned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryCBondConvPriceField obj) {
    if (obj != null) {
      // A borrowed record cannot be handed on, so this throws and leaves the wrapper unchanged.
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

  ~CQCVDQryCBondConvPriceField() {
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
          // Cleared before the delete call so that a second Dispose, or the finalizer, cannot
          // delete the record twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryCBondConvPriceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryCBondConvPriceField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondConvPriceField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryCBondConvPriceField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondConvPriceField_EndDate_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryCBondConvPriceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondConvPriceField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryCBondConvPriceField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondConvPriceField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryCBondConvPriceField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondConvPriceField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryCBondConvPriceField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondConvPriceField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryCBondConvPriceField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondConvPriceField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owns the new record, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDQryCBondConvPriceField() : this(pelbelixPINVOKE.new_CQCVDQryCBondConvPriceField(), true) {
  }

}

}
