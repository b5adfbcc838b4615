/*
 * Wraps a native query record for historical quotations. Unlike the other history queries, it has
 * no investor field, only a date range, a variety code, an order type and paging values. All
 * properties call pelbelixPINVOKE with swigCPtr and store nothing locally. Ownership chosen at
 * construction controls whether disposal deletes the native record, and swigRelease can move that
 * ownership out.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionQryHistoryQuotationsField : IDisposable {
  /// <summary>
  /// Must be passed to every accessor; after Dispose it is a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryHistoryQuotationsField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryHistoryQuotationsField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership, disposes without deleting, and returns the old pointer. A null argument
  /// gives a zero handle, and an unowned wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryHistoryQuotationsField obj) {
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
  /// Only reached when Dispose was skipped; it reuses the owned-only delete path.
  /// </summary>
  ~CQCVDOptionQryHistoryQuotationsField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, the nonzero-handle test guards against a second delete, and swigCMemOwn
  /// decides whether the native record is deleted or merely dropped.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryHistoryQuotationsField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The date strings go to native code unparsed; an empty or reversed range is not caught here.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_EndDate_get(swigCPtr);
    } 
  }

  public string VarietyCode {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_VarietyCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_VarietyCode_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageCount goes through as a plain int with no range check on the managed side.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryQuotationsField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates through pelbelixPINVOKE and owns the result, so this wrapper is responsible for the
  /// delete.
  /// </summary>
  public CQCVDOptionQryHistoryQuotationsField() : this(pelbelixPINVOKE.new_CQCVDOptionQryHistoryQuotationsField(), true) {
  }

}

}
