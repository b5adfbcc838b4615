/*
 * Holds a native request record with two date strings, an index ID and two paging integers. The
 * record is reached through a HandleRef and read or written by per-field pelbelixPINVOKE calls.
 * Cleanup follows one path: Dispose, the finalizer and swigRelease all end in Dispose(bool), which
 * deletes the native object only if this wrapper owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQrySWSIndexDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqQrySWSIndexDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so callers can pass a missing argument; ownership is unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqQrySWSIndexDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQrySWSIndexDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose runs, because Dispose overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDReqQrySWSIndexDataField() {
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
          // The flag is cleared before deleting, so this wrapper issues the delete at most once.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQrySWSIndexDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWSIndexDataField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWSIndexDataField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWSIndexDataField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWSIndexDataField_EndDate_get(swigCPtr);
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWSIndexDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWSIndexDataField_IndexID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each get or set is its own native call with the current handle; nothing is cached on the
  /// managed side.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWSIndexDataField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWSIndexDataField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWSIndexDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWSIndexDataField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDReqQrySWSIndexDataField() : this(pelbelixPINVOKE.new_CQCVDReqQrySWSIndexDataField(), true) {
  }

}

}
