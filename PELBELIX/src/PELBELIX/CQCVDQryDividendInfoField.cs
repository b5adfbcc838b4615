/*
 * Wraps a native query record that has string, char and int fields; every property round-trips
 * through pelbelixPINVOKE using the handle in swigCPtr, and nothing is cached in managed fields.
 * Construction decides ownership. Disposal, whether called directly, run by the finalizer or
 * triggered by swigRelease, always passes through one locked method that frees owned memory once
 * and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDQryDividendInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryDividendInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryDividendInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryDividendInfoField obj) {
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
  /// The finalizer passes false and runs only when Dispose() was never called, because Dispose()
  /// suppresses finalization.
  /// </summary>
  ~CQCVDQryDividendInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper stops two Dispose calls on the same object from interleaving between
    // the handle check and the reset.
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeat calls do
      // nothing. If Dispose is called twice on an owned object, only the first call deletes the
      // native memory.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryDividendInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryDividendInfoField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDividendInfoField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryDividendInfoField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDividendInfoField_EndDate_get(swigCPtr);
    } 
  }

  public string Progress {
    set {
      pelbelixPINVOKE.CQCVDQryDividendInfoField_Progress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDividendInfoField_Progress_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryDividendInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDividendInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryDividendInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDividendInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryDividendInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDividendInfoField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryDividendInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDividendInfoField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryDividendInfoField() : this(pelbelixPINVOKE.new_CQCVDQryDividendInfoField(), true) {
  }

}
}
