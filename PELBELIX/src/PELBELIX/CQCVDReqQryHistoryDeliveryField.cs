/*
 * Carries a native query record with investor, date range, security, entrust type, order type and
 * paging fields, wrapped in a disposable class. Each property is a pass-through: the getter and
 * setter call pelbelixPINVOKE with swigCPtr and keep no managed copy. swigCMemOwn decides who
 * frees the native object; it starts true from the public constructor, and swigRelease or Dispose
 * clears it before any delete, so this code deletes the object at most once. getCPtr lends the
 * pointer and keeps ownership here, whereas swigRelease gives ownership away.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryHistoryDeliveryField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqQryHistoryDeliveryField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryHistoryDeliveryField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryHistoryDeliveryField obj) {
    if (obj != null) {
      // Only an owner can hand over ownership; a wrapper made with cMemoryOwn false throws
      // ApplicationException here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose resets swigCPtr, so the returned HandleRef still
      // carries the original pointer. Trace: owner true, then flag set false, then Dispose zeroes
      // swigCPtr without deleting, then the caller gets the old pointer.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDReqQryHistoryDeliveryField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes this cleanup with another Dispose call on the same
    // wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryHistoryDeliveryField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_EndDate_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_SecurityID_get(swigCPtr);
    } 
  }

  public string EntrustType {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_EntrustType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_EntrustType_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryDeliveryField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDReqQryHistoryDeliveryField() : this(pelbelixPINVOKE.new_CQCVDReqQryHistoryDeliveryField(), true) {
  }

}
}
