/*
 * Represents one native query record as a managed object: every property getter and setter calls
 * pelbelixPINVOKE with swigCPtr, so the values live in native memory rather than in fields of this
 * class. swigCMemOwn decides whether disposal deletes that memory. swigRelease, Dispose and the
 * finalizer all go through the same lock-guarded Dispose(bool), which clears the flag before
 * deleting and then zeroes the handle.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDQryChinaClosedFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is whatever the caller passes; nothing here checks cPtr for zero.
  /// </summary>
  internal CQCVDQryChinaClosedFundField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryChinaClosedFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryChinaClosedFundField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first keeps Dispose from deleting the record being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryChinaClosedFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already done the finalizer's work, so finalization is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryChinaClosedFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaClosedFundField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaClosedFundField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaClosedFundField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaClosedFundField_EndDate_get(swigCPtr);
    } 
  }

  public string FundID {
    set {
      pelbelixPINVOKE.CQCVDQryChinaClosedFundField_FundID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaClosedFundField_FundID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryChinaClosedFundField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaClosedFundField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryChinaClosedFundField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaClosedFundField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaClosedFundField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaClosedFundField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true, so this wrapper owns the record it allocates and later deletes it.
  /// </summary>
  public CQCVDQryChinaClosedFundField() : this(pelbelixPINVOKE.new_CQCVDQryChinaClosedFundField(), true) {
  }

}

}
