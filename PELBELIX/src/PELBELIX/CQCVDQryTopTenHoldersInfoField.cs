/*
 * Wraps a native query object with ExchangeID, SecurityID, PageCount and PageLocate fields, each
 * read and written in native memory on every access. The wrapper deletes the native object on
 * Dispose or finalization only while it owns it, and swigRelease lets a caller take that ownership
 * instead.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryTopTenHoldersInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Example: a pointer adopted with cMemoryOwn true is deleted on Dispose; with false, Dispose
  /// only zeroes the handle and the native memory stays alive.
  /// </summary>
  internal CQCVDQryTopTenHoldersInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryTopTenHoldersInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryTopTenHoldersInfoField obj) {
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

  ~CQCVDQryTopTenHoldersInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the finalizer is suppressed, so cleanup runs once per wrapper.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryTopTenHoldersInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryTopTenHoldersInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryTopTenHoldersInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryTopTenHoldersInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTopTenHoldersInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer paging fields go straight to native memory; reading after Dispose uses a zero handle.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryTopTenHoldersInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryTopTenHoldersInfoField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryTopTenHoldersInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryTopTenHoldersInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object and passes true so this wrapper owns and later deletes it.
  /// </summary>
  public CQCVDQryTopTenHoldersInfoField() : this(pelbelixPINVOKE.new_CQCVDQryTopTenHoldersInfoField(), true) {
  }

}

}
