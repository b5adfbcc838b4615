/*
 * Wraps one native bond conversion-price record so managed code can read and write its fields.
 * Each property forwards its get or set through pelbelixPINVOKE with the stored native handle, so
 * no field value lives on the managed side. The wrapper either owns the record, when the public
 * constructor creates it, or views one owned elsewhere, through the internal constructor. Only an
 * owning wrapper deletes the record, in Dispose or the finalizer, and swigRelease hands ownership
 * to the caller and detaches the wrapper.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCBondConvPriceField : IDisposable {
  /// <summary>
  /// The HandleRef is tied to this object, which keeps the wrapper alive during each interop call,
  /// so the finalizer cannot delete the record in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; it is cleared before any delete,
  /// so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCBondConvPriceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCBondConvPriceField obj) {
    // A null wrapper yields a zero handle, so callers can pass null through to native code;
    // ownership is left unchanged.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCBondConvPriceField obj) {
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

  ~CQCVDCBondConvPriceField() {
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
          pelbelixPINVOKE.delete_CQCVDCBondConvPriceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string announcementDate {
    set {
      pelbelixPINVOKE.CQCVDCBondConvPriceField_announcementDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondConvPriceField_announcementDate_get(swigCPtr);
    } 
  }

  public string changeReason {
    set {
      pelbelixPINVOKE.CQCVDCBondConvPriceField_changeReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondConvPriceField_changeReason_get(swigCPtr);
    } 
  }

  public double convPrice {
    set {
      pelbelixPINVOKE.CQCVDCBondConvPriceField_convPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondConvPriceField_convPrice_get(swigCPtr);
    } 
  }

  public string endDate {
    set {
      pelbelixPINVOKE.CQCVDCBondConvPriceField_endDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondConvPriceField_endDate_get(swigCPtr);
    } 
  }

  public char exchangeID {
    set {
      pelbelixPINVOKE.CQCVDCBondConvPriceField_exchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondConvPriceField_exchangeID_get(swigCPtr);
    } 
  }

  public int pageLocate {
    set {
      pelbelixPINVOKE.CQCVDCBondConvPriceField_pageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondConvPriceField_pageLocate_get(swigCPtr);
    } 
  }

  public int pageTotal {
    set {
      pelbelixPINVOKE.CQCVDCBondConvPriceField_pageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondConvPriceField_pageTotal_get(swigCPtr);
    } 
  }

  public string securityID {
    set {
      pelbelixPINVOKE.CQCVDCBondConvPriceField_securityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondConvPriceField_securityID_get(swigCPtr);
    } 
  }

  public CQCVDCBondConvPriceField() : this(pelbelixPINVOKE.new_CQCVDCBondConvPriceField(), true) {
  }

}

}
