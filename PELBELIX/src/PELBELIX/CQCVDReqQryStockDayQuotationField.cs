/*
 * Wraps a native query record with a date range, exchange and security identifiers, an order type
 * and paging values. Each property forwards to a pelbelixPINVOKE accessor with the stored handle.
 * The wrapper deletes the native object only while swigCMemOwn is true, and Dispose, the finalizer
 * and swigRelease all pass through Dispose(bool), which leaves a zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryStockDayQuotationField : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper so the wrapper stays reachable during each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqQryStockDayQuotationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets internal callers pass this object, or null as a zero handle, to native calls without
  /// changing ownership.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqQryStockDayQuotationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryStockDayQuotationField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose zero the handle without deleting the
      // object just handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDReqQryStockDayQuotationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Without this call the finalizer would stay queued and run Dispose(false) later, where it
    // would find a zero handle.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryStockDayQuotationField(swigCPtr);
        }
        // Reached whether or not this wrapper owned the object, so a disposed wrapper never keeps
        // a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_EndDate_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockDayQuotationField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owns the native record from the start; a wrapper made through the internal constructor may
  /// not.
  /// </summary>
  public CQCVDReqQryStockDayQuotationField() : this(pelbelixPINVOKE.new_CQCVDReqQryStockDayQuotationField(), true) {
  }

}

}
