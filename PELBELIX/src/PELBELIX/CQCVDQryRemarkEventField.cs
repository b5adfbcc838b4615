/*
 * Wraps a native query record made of a sequence number, an investor, start and end dates and
 * times, a security and exchange, and a page count and position. None of the ten properties keeps
 * a managed copy: each getter and setter calls pelbelixPINVOKE against the record at swigCPtr.
 * Whether Dispose deletes that record depends on swigCMemOwn. The flag is true for wrappers made
 * by the public constructor and takes whatever the caller passed for wrappers made from a raw
 * pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryRemarkEventField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryRemarkEventField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryRemarkEventField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryRemarkEventField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first turns the following Dispose into a plain detach: the handle is
      // zeroed, the record survives, and the saved ptr is returned to the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryRemarkEventField() {
    // Runs only if Dispose was never called, since Dispose suppresses finalization.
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
          pelbelixPINVOKE.delete_CQCVDQryRemarkEventField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a borrowed pointer is also
        // dropped from this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SequenceNo {
    set {
      pelbelixPINVOKE.CQCVDQryRemarkEventField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRemarkEventField_SequenceNo_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryRemarkEventField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRemarkEventField_InvestorID_get(swigCPtr);
    } 
  }

  public string EventDateStart {
    set {
      pelbelixPINVOKE.CQCVDQryRemarkEventField_EventDateStart_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRemarkEventField_EventDateStart_get(swigCPtr);
    } 
  }

  public string EventDateEnd {
    set {
      pelbelixPINVOKE.CQCVDQryRemarkEventField_EventDateEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRemarkEventField_EventDateEnd_get(swigCPtr);
    } 
  }

  public string EventTimeStart {
    set {
      pelbelixPINVOKE.CQCVDQryRemarkEventField_EventTimeStart_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRemarkEventField_EventTimeStart_get(swigCPtr);
    } 
  }

  public string EventTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDQryRemarkEventField_EventTimeEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRemarkEventField_EventTimeEnd_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryRemarkEventField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRemarkEventField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryRemarkEventField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRemarkEventField_ExchangeID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryRemarkEventField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRemarkEventField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryRemarkEventField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRemarkEventField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the record it has just allocated
  /// natively.
  /// </summary>
  public CQCVDQryRemarkEventField() : this(pelbelixPINVOKE.new_CQCVDQryRemarkEventField(), true) {
  }

}

}
