/*
 * Wraps a native record for a notice made of seven strings: serial, insert date and time,
 * investor, business unit, content and operator. Every property forwards to a pelbelixPINVOKE
 * accessor with the stored handle, so a value read back comes from the record, not from a managed
 * field. Ownership decides whether disposal frees the record, and swigRelease can transfer that
 * ownership away before disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqInsTradingNoticeField  : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal construction wraps an existing pointer; the caller states through cMemoryOwn whether
  /// this object must free it.
  /// </summary>
  internal CQCVDReqInsTradingNoticeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqInsTradingNoticeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument yields a zero handle, and a non-null owning wrapper gives up both its handle
  /// and its duty to free the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqInsTradingNoticeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose runs with the flag already cleared, so it zeroes the handle without deleting,
      // leaving the copied handle in ptr valid for the new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDReqInsTradingNoticeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization avoids a second, redundant disposal pass once the record has
    // already been freed and the handle zeroed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle covers an object that was already disposed or whose record was released.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqInsTradingNoticeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Date and time arrive as strings; any format is set by whoever fills the record, not by this
  /// wrapper.
  /// </summary>
  public string NoticeSerial {
    set {
      pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_NoticeSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_NoticeSerial_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_InsertTime_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string Content {
    set {
      pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_Content_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_Content_get(swigCPtr);
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_OperatorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsTradingNoticeField_OperatorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The object owns the new record, so Dispose or swigRelease must follow its use.
  /// </summary>
  public CQCVDReqInsTradingNoticeField() : this(pelbelixPINVOKE.new_CQCVDReqInsTradingNoticeField(), true) {
  }

}

}
