/*
 * Wraps a native record holding investor, date range, exchange and security fields in a disposable
 * managed class. Every property get or set hands swigCPtr to a matching pelbelixPINVOKE call, so
 * the values are stored only in native memory and nothing is cached here. The public constructor
 * creates a new native object and owns it, while the internal one adopts a given pointer with
 * whatever ownership it is told. Dispose, or the finalizer if Dispose was never called, deletes
 * the native object only while swigCMemOwn is true, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryHisShareProfitField : IDisposable {
  /// <summary>
  /// The HandleRef also keeps this wrapper reachable during each native call, so the finalizer
  /// cannot delete the object while a call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqQryHisShareProfitField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryHisShareProfitField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryHisShareProfitField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose zero the handle without deleting, so the
      // pointer returned to the new owner stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDReqQryHisShareProfitField() {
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
          pelbelixPINVOKE.delete_CQCVDReqQryHisShareProfitField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHisShareProfitField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHisShareProfitField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHisShareProfitField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHisShareProfitField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHisShareProfitField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHisShareProfitField_EndDate_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHisShareProfitField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHisShareProfitField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHisShareProfitField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHisShareProfitField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passing true means this wrapper owns the new native object and deletes it on dispose.
  /// </summary>
  public CQCVDReqQryHisShareProfitField() : this(pelbelixPINVOKE.new_CQCVDReqQryHisShareProfitField(), true) {
  }

}
}
