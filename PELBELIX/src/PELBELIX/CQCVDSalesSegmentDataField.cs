/*
 * Wraps a native object behind a handle and exposes its text, int, double and char fields as
 * properties that each forward to one pelbelixPINVOKE call. Ownership follows the same pattern as
 * the other field wrappers: only an owning instance deletes the native object, and only once, and
 * any disposal or release leaves a zero handle.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDSalesSegmentDataField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; it is cleared before the delete so a second
  /// Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDSalesSegmentDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSalesSegmentDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer and leaves the caller to free it. The owning flag is cleared before
  /// Dispose, so Dispose zeroes the handle without deleting. Null gives a zero handle, and a
  /// borrowed instance throws.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDSalesSegmentDataField obj) {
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

  ~CQCVDSalesSegmentDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Guarded by a lock and by the zero-handle check, so concurrent or repeated calls delete at most
  /// once; a borrowing instance just drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDSalesSegmentDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every accessor here calls the native side directly and caches nothing, so reading a property
  /// twice may give different results if the native object changed between reads.
  /// </summary>
  public string ReportPeriod {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_ReportPeriod_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_ReportPeriod_get(swigCPtr);
    } 
  }

  public string CrncyCode {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_CrncyCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_CrncyCode_get(swigCPtr);
    } 
  }

  public int ItemCode {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_ItemCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_ItemCode_get(swigCPtr);
    } 
  }

  public string Item {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_Item_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_Item_get(swigCPtr);
    } 
  }

  public double Sales {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_Sales_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_Sales_get(swigCPtr);
    } 
  }

  public double Profit {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_Profit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_Profit_get(swigCPtr);
    } 
  }

  public double Cost {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_Cost_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_Cost_get(swigCPtr);
    } 
  }

  public int IsPublishedValue {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_IsPublishedValue_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_IsPublishedValue_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDSalesSegmentDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSalesSegmentDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it.
  /// </summary>
  public CQCVDSalesSegmentDataField() : this(pelbelixPINVOKE.new_CQCVDSalesSegmentDataField(), true) {
  }
}

}
