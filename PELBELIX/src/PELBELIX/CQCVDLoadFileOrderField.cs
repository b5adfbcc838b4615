/*
 * Wraps a two-field native record, InvestorID and bReview, that is reached through a handle and
 * freed on Dispose or finalization when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDLoadFileOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDLoadFileOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used wherever this wrapper is passed to a native call; a null argument becomes a zero handle
  /// rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDLoadFileOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDLoadFileOrderField obj) {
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

  ~CQCVDLoadFileOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDLoadFileOrderField(swigCPtr);
        }
        // The handle is zeroed even for a borrowed pointer, so the wrapper drops its reference
        // without deleting memory it does not own.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDLoadFileOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDLoadFileOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Kept as int rather than bool; whatever integer is set is passed to the native side without
  /// mapping.
  /// </summary>
  public int bReview {
    set {
      pelbelixPINVOKE.CQCVDLoadFileOrderField_bReview_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDLoadFileOrderField_bReview_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record and owns it from the start.
  /// </summary>
  public CQCVDLoadFileOrderField() : this(pelbelixPINVOKE.new_CQCVDLoadFileOrderField(), true) {
  }

}

}
