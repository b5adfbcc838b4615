/*
 * Gives managed code get and set access to a native convertible bond valuation record, mostly
 * floating-point measures plus an identifier, a trade date string and an integer day count.
 * Property calls pass the stored handle to the matching pelbelixPINVOKE function, so values are
 * never copied into this object. An ownership flag set at construction decides whether Dispose or
 * the finalizer deletes the native record. swigRelease can clear that flag to hand the record to
 * another owner.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCCBondValuationField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each interop call, so the finalizer
  /// cannot free the record while native code is still reading it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper never deletes cPtr; on Dispose it only forgets the pointer.
  /// </summary>
  internal CQCVDCCBondValuationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native callers receive a null pointer instead of a managed
  /// exception being raised.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCCBondValuationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when this wrapper does not hold ownership, so ownership it never
  /// had cannot be passed on; otherwise it returns the handle and leaves the wrapper detached.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCCBondValuationField obj) {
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

  ~CQCVDCCBondValuationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this serializes disposal, so the flag check and the delete happen only once even
    // if two Dispose calls race.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCCBondValuationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings are read from and written to the native record on each access; no caching, trimming or
  /// null check occurs in this class.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_SecurityID_get(swigCPtr);
    } 
  }

  public string TRADE_DT {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_TRADE_DT_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_TRADE_DT_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The only integer measure here; it is passed through as an int with no range check, so this
  /// class does not reject negative values.
  /// </summary>
  public int CB_ANAL_ACCRUEDDAYS {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_ACCRUEDDAYS_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_ACCRUEDDAYS_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each double measure is forwarded unchanged, so values appear here exactly as the native record
  /// holds them.
  /// </summary>
  public double CB_ANAL_ACCRUEDINTEREST {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_ACCRUEDINTEREST_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_ACCRUEDINTEREST_get(swigCPtr);
    } 
  }

  public double CB_ANAL_PTM {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_PTM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_PTM_get(swigCPtr);
    } 
  }

  public double CB_ANAL_CURYIELD {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CURYIELD_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CURYIELD_get(swigCPtr);
    } 
  }

  public double CB_ANAL_YTM {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_YTM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_YTM_get(swigCPtr);
    } 
  }

  public double CB_ANAL_STRBVALUE {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_STRBVALUE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_STRBVALUE_get(swigCPtr);
    } 
  }

  public double CB_ANAL_STRBPREMIUM {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_STRBPREMIUM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_STRBPREMIUM_get(swigCPtr);
    } 
  }

  public double CB_ANAL_STRBPREMIUMRATIO {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_STRBPREMIUMRATIO_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_STRBPREMIUMRATIO_get(swigCPtr);
    } 
  }

  public double CB_ANAL_CONVPRICE {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CONVPRICE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CONVPRICE_get(swigCPtr);
    } 
  }

  public double CB_ANAL_CONVRATIO {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CONVRATIO_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CONVRATIO_get(swigCPtr);
    } 
  }

  public double CB_ANAL_CONVVALUE {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CONVVALUE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CONVVALUE_get(swigCPtr);
    } 
  }

  public double CB_ANAL_CONVPREMIUM {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CONVPREMIUM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CONVPREMIUM_get(swigCPtr);
    } 
  }

  public double CB_ANAL_CONVPREMIUMRATIO {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CONVPREMIUMRATIO_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_CONVPREMIUMRATIO_get(swigCPtr);
    } 
  }

  public double CB_ANAL_PARITYBASEPRICE {
    set {
      pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_PARITYBASEPRICE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCCBondValuationField_CB_ANAL_PARITYBASEPRICE_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a fresh native record and owns it; dispose the instance to release the record at a
  /// known point rather than waiting for the finalizer.
  /// </summary>
  public CQCVDCCBondValuationField() : this(pelbelixPINVOKE.new_CQCVDCCBondValuationField(), true) {
  }

}

}
