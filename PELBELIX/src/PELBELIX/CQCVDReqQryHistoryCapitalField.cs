/*
 * Holds a native record of investor, date range, an order type character and two paging integers,
 * exposed through a disposable managed class. Properties forward each read and write to
 * pelbelixPINVOKE with swigCPtr, so they reflect the native values at the time of the call.
 * Ownership is tracked by swigCMemOwn: the public constructor sets it, swigRelease hands it away,
 * and Dispose or the finalizer deletes the native object only while it is still set.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryHistoryCapitalField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper deletes the native object later; false leaves freeing
  /// the pointer to whoever supplied it.
  /// </summary>
  internal CQCVDReqQryHistoryCapitalField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, and ownership is not changed.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqQryHistoryCapitalField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryHistoryCapitalField obj) {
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

  ~CQCVDReqQryHistoryCapitalField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryHistoryCapitalField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_EndDate_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The integer goes to the native field unchanged; no range check is done on this side.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryCapitalField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDReqQryHistoryCapitalField() : this(pelbelixPINVOKE.new_CQCVDReqQryHistoryCapitalField(), true) {
  }

}
}
