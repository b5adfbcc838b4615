/*
 * Gives managed code access to a native request record with a date range, exchange and security
 * identifiers, an order type and paging integers. Properties forward each read and write to
 * pelbelixPINVOKE using swigCPtr. Disposal goes through Dispose(bool), which deletes the native
 * object only when swigCMemOwn is set.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryStockAssessIndicatorField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. It becomes false after release or disposal, and after that
  /// no delete is issued.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDReqQryStockAssessIndicatorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryStockAssessIndicatorField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After this returns, the caller holds the only live handle; this wrapper is empty and will not
  /// delete the object.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqQryStockAssessIndicatorField obj) {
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

  ~CQCVDReqQryStockAssessIndicatorField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: an owned wrapper disposed twice deletes on the first call; the second call sees a
  /// zero handle and returns without deleting.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryStockAssessIndicatorField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_EndDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExchangeID and OrderType each take one char, passed straight to the char-typed native setter.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageCount and PageLocate are plain ints passed to the native record unchanged.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryStockAssessIndicatorField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The native record created here is owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDReqQryStockAssessIndicatorField() : this(pelbelixPINVOKE.new_CQCVDReqQryStockAssessIndicatorField(), true) {
  }

}

}
