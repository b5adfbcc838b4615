/*
 * Wraps a native record of one index's daily quotation so managed code can read and write it. The
 * object holds only a pointer; every property goes through a pelbelixPINVOKE call and keeps no
 * managed copy. The public constructor allocates and owns a new record, and the internal one wraps
 * an existing pointer with the ownership it is given. Dispose, the finalizer and swigRelease share
 * the ownership flag, so the native delete runs at most once.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDIndexDayQuotationField : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper; HandleRef keeps the wrapper from being collected while a
  /// native call uses the pointer, and Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDIndexDayQuotationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDIndexDayQuotationField obj) {
    // A null wrapper becomes a zero pointer, so native code receives a null record instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller ownership of the native record. The pointer is captured before Dispose
  /// replaces swigCPtr, and the flag is cleared first so Dispose skips the delete; the wrapper is
  /// unusable afterwards.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIndexDayQuotationField obj) {
    if (obj != null) {
      // Only an owning wrapper can hand ownership on; a borrowed or already released one throws.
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

  ~CQCVDIndexDayQuotationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal on one object; a second call finds a zero handle and does
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIndexDayQuotationField(swigCPtr);
        }
        // Zeroed even when not owned: a wrapper built with cMemoryOwn false skips the delete but
        // still drops the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexCode {
    set {
      // Each accessor forwards the current swigCPtr to its own native getter or setter, so reads
      // return what native code last stored.
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_IndexCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_IndexCode_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_TradingDay_get(swigCPtr);
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_Currency_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_Currency_get(swigCPtr);
    } 
  }

  public double PreClosePrice {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_PreClosePrice_get(swigCPtr);
    } 
  }

  public double OpenPrice {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_OpenPrice_get(swigCPtr);
    } 
  }

  public double HighPrice {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_HighPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_HighPrice_get(swigCPtr);
    } 
  }

  public double LowPrice {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_LowPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_LowPrice_get(swigCPtr);
    } 
  }

  public double ClosePrice {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_ClosePrice_get(swigCPtr);
    } 
  }

  public double Change {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_Change_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_Change_get(swigCPtr);
    } 
  }

  public double PercentChange {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_PercentChange_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_PercentChange_get(swigCPtr);
    } 
  }

  public double Volume {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_Volume_get(swigCPtr);
    } 
  }

  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_Turnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_Turnover_get(swigCPtr);
    } 
  }

  public string SecID {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_SecID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_SecID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDIndexDayQuotationField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDayQuotationField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDIndexDayQuotationField() : this(pelbelixPINVOKE.new_CQCVDIndexDayQuotationField(), true) {
  }

}

}
