/*
 * Exposes a native record holding investor, date range, security, order type and paging fields
 * through a managed class whose lifetime the caller ends with Dispose. Every accessor forwards to
 * pelbelixPINVOKE with swigCPtr, so the native object is the only store of these values. The
 * handle and the swigCMemOwn flag are the only state; swigRelease, Dispose and the finalizer all
 * change them, and once the handle is zero the wrapper no longer refers to any native object.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryHistoryHoldField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqQryHistoryHoldField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the pointer for a single call without touching ownership; a null argument gives a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqQryHistoryHoldField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryHistoryHoldField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper releases nothing and yields a zero handle.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDReqQryHistoryHoldField() {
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
          pelbelixPINVOKE.delete_CQCVDReqQryHistoryHoldField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings are handed to and returned from the native field by pelbelixPINVOKE; this class does
  /// no length or format check.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_EndDate_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryHoldField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new native object belongs to this wrapper, so it must be disposed or left to the finalizer
  /// to be freed.
  /// </summary>
  public CQCVDReqQryHistoryHoldField() : this(pelbelixPINVOKE.new_CQCVDReqQryHistoryHoldField(), true) {
  }

}
}
