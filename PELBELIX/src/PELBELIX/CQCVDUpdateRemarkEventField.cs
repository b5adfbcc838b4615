/*
 * Wraps a handle to an unmanaged record of remark-update event values. It exposes sequence number,
 * event date, event time, exchange, security, remark and investor as properties. Each property get
 * and set is a call through pelbelixPINVOKE with the held handle, so no value is cached on the
 * managed side. The public constructor obtains a new record and owns it, while the internal
 * constructor wraps an existing pointer with ownership chosen by the caller. Dispose, the
 * finalizer and swigRelease each end this wrapper's use of the handle, and only an owning wrapper
 * reaches the delete call.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDUpdateRemarkEventField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDUpdateRemarkEventField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDUpdateRemarkEventField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to a new owner. The ownership flag is cleared before Dispose, so Dispose
  /// zeroes this wrapper's handle without deleting, and the copy taken beforehand is returned. A
  /// null argument yields a zero handle, and a wrapper that does not own its memory throws instead
  /// of giving away memory it cannot free.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDUpdateRemarkEventField obj) {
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

  ~CQCVDUpdateRemarkEventField() {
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
          pelbelixPINVOKE.delete_CQCVDUpdateRemarkEventField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SequenceNo {
    set {
      pelbelixPINVOKE.CQCVDUpdateRemarkEventField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUpdateRemarkEventField_SequenceNo_get(swigCPtr);
    } 
  }

  public string EventDate {
    set {
      pelbelixPINVOKE.CQCVDUpdateRemarkEventField_EventDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUpdateRemarkEventField_EventDate_get(swigCPtr);
    } 
  }

  public string EventTime {
    set {
      pelbelixPINVOKE.CQCVDUpdateRemarkEventField_EventTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUpdateRemarkEventField_EventTime_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDUpdateRemarkEventField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUpdateRemarkEventField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDUpdateRemarkEventField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUpdateRemarkEventField_SecurityID_get(swigCPtr);
    } 
  }

  public string Remark {
    set {
      pelbelixPINVOKE.CQCVDUpdateRemarkEventField_Remark_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUpdateRemarkEventField_Remark_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDUpdateRemarkEventField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUpdateRemarkEventField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owns the record from new_CQCVDUpdateRemarkEventField, so Dispose or the finalizer will pass it
  /// to the delete call.
  /// </summary>
  public CQCVDUpdateRemarkEventField() : this(pelbelixPINVOKE.new_CQCVDUpdateRemarkEventField(), true) {
  }

}

}
