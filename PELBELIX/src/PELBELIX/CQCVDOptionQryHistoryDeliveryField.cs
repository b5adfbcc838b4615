/*
 * Wraps a native query record for history deliveries, with investor, date range, variety code,
 * order type and paging fields. Each property forwards straight to a pelbelixPINVOKE getter or
 * setter with swigCPtr, so reads always reflect the native state. A wrapper built by the public
 * constructor creates and owns its native instance. One built through the internal constructor
 * owns a pointer only if told to. Teardown takes a lock on the instance, deletes only while
 * swigCMemOwn is set, and then zeroes the handle, so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionQryHistoryDeliveryField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryHistoryDeliveryField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a missing record can be passed to a native call
  /// without a separate null check.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionQryHistoryDeliveryField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws rather than hand over a pointer this wrapper never owned; a null argument returns a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryHistoryDeliveryField obj) {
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

  ~CQCVDOptionQryHistoryDeliveryField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace for an owned wrapper: the first call sees a nonzero handle and the flag set, clears the
  /// flag, deletes, and zeroes the handle. A second call sees the zero handle and returns. The
  /// disposing argument is never read, so the finalizer does the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryHistoryDeliveryField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BegDate and EndDate are forwarded as strings with no format or ordering check here.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_EndDate_get(swigCPtr);
    } 
  }

  public string VarietyCode {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_VarietyCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_VarietyCode_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The int is passed through unchanged, so zero or negative values reach the native field as
  /// given.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryDeliveryField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true for ownership, so disposing this wrapper deletes the instance it created.
  /// </summary>
  public CQCVDOptionQryHistoryDeliveryField() : this(pelbelixPINVOKE.new_CQCVDOptionQryHistoryDeliveryField(), true) {
  }

}

}
