/*
 * Provides a disposable managed view of a native CQCVDReqQryShareCalendarField. Each property get
 * or set is a direct pelbelixPINVOKE call on the pointer in swigCPtr. Native memory is released in
 * Dispose(bool) only when swigCMemOwn is true, and explicit disposal, finalization and swigRelease
 * all route there.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqQryShareCalendarField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Borrowed pointers, with cMemoryOwn false, are never deleted by this wrapper.
  /// </summary>
  internal CQCVDReqQryShareCalendarField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryShareCalendarField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with ApplicationException unless this wrapper owns the memory. Otherwise it gives up
  /// ownership and returns the still-valid pointer.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqQryShareCalendarField obj) {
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

  ~CQCVDReqQryShareCalendarField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before calling delete, under the lock, ensures at most one delete per
  /// pointer even if the finalizer and Dispose race.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryShareCalendarField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareCalendarField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareCalendarField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareCalendarField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareCalendarField_EndDate_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareCalendarField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareCalendarField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareCalendarField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareCalendarField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareCalendarField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareCalendarField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native struct and owns it until Dispose, finalization or swigRelease.
  /// </summary>
  public CQCVDReqQryShareCalendarField() : this(pelbelixPINVOKE.new_CQCVDReqQryShareCalendarField(), true) {
  }

}

}
