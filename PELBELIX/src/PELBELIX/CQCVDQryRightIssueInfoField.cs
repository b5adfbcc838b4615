/*
 * Wraps a native query record with begin and end date strings, an exchange character, a security
 * identifier, and a page count and page position. The wrapper holds nothing but the handle and an
 * ownership flag, and every property access is a call into pelbelixPINVOKE on that handle.
 * Disposal is idempotent: the first call on a live handle zeroes it, and later calls, including
 * the finalizer, find nothing to do.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryRightIssueInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryRightIssueInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryRightIssueInfoField obj) {
    // A null wrapper yields a zero handle, so the native call receives a null pointer instead of
    // the caller getting a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryRightIssueInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is copied before Dispose because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryRightIssueInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization here means the finalizer will not call Dispose(false) again later.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryRightIssueInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryRightIssueInfoField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRightIssueInfoField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryRightIssueInfoField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRightIssueInfoField_EndDate_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryRightIssueInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRightIssueInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryRightIssueInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRightIssueInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryRightIssueInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRightIssueInfoField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryRightIssueInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRightIssueInfoField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The newly allocated record is owned by this wrapper, so disposing the wrapper deletes the
  /// native record.
  /// </summary>
  public CQCVDQryRightIssueInfoField() : this(pelbelixPINVOKE.new_CQCVDQryRightIssueInfoField(), true) {
  }

}

}
