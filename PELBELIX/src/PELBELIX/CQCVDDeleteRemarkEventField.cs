/*
 * Wraps one unmanaged record with four string fields: SequenceNo, EventDate, EventTime and
 * InvestorID. Getters and setters forward to pelbelixPINVOKE with the stored pointer on every
 * access, so the values live only in the unmanaged record. Disposal deletes that record only when
 * this instance owns it, and swigRelease can pass ownership to another holder.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDDeleteRemarkEventField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDDeleteRemarkEventField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDDeleteRemarkEventField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDDeleteRemarkEventField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // From here the wrapper no longer owns the record, so the Dispose below only clears the
      // handle and the caller takes over deleting it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDDeleteRemarkEventField() {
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
          pelbelixPINVOKE.delete_CQCVDDeleteRemarkEventField(swigCPtr);
        }
        // The handle is cleared for non-owners too, so after Dispose this wrapper passes a zero
        // pointer on any later property call, whether it owned the record or not.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SequenceNo {
    set {
      pelbelixPINVOKE.CQCVDDeleteRemarkEventField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDeleteRemarkEventField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public string EventDate {
    set {
      pelbelixPINVOKE.CQCVDDeleteRemarkEventField_EventDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDeleteRemarkEventField_EventDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EventTime {
    set {
      pelbelixPINVOKE.CQCVDDeleteRemarkEventField_EventTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDeleteRemarkEventField_EventTime_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDDeleteRemarkEventField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDeleteRemarkEventField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new unmanaged record owned by this wrapper, to be freed on Dispose or finalization.
  /// </summary>
  public CQCVDDeleteRemarkEventField() : this(pelbelixPINVOKE.new_CQCVDDeleteRemarkEventField(), true) {
  }

}

}
