/*
 * Gives managed access to an unmanaged remark-event record: sequence number, event date and time,
 * exchange, security, remark text and investor. Each property reads or writes the record through
 * pelbelixPINVOKE using the stored handle. The record's lifetime follows the same ownership rule
 * as the other record wrappers: delete only when owned, otherwise just forget the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <exclude/>
public class CQCVDRspUpdateRemarkEventField : IDisposable {
  /// <summary>
  /// Zero after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructor and cleared by Dispose or swigRelease before any delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <exclude/>
  internal CQCVDRspUpdateRemarkEventField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  internal static HandleRef getCPtr(CQCVDRspUpdateRemarkEventField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude/>
  internal static HandleRef swigRelease(CQCVDRspUpdateRemarkEventField obj) {
    // A null argument yields a zero handle instead of an exception.
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Dropping ownership before Dispose keeps the returned pointer alive for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDRspUpdateRemarkEventField() {
    // Deletes the record only if it is still owned and not yet disposed.
    Dispose(false);
  }

  /// <exclude/>
  public void Dispose() {
    Dispose(true);
    // Dispose has already cleaned up, so finalization is skipped.
    System.GC.SuppressFinalize(this);
  }

  /// <exclude/>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed record is left in place; only its handle is cleared.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRspUpdateRemarkEventField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SequenceNo {
    set {
      pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_SequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// EventDate and EventTime are plain strings; the wrapper applies no date parsing or checks.
  /// </summary>
  public string EventDate {
    set {
      pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_EventDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_EventDate_get(swigCPtr);
    } 
  }

  public string EventTime {
    set {
      pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_EventTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_EventTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// One character, unlike the string identifiers around it.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_SecurityID_get(swigCPtr);
    } 
  }

  public string Remark {
    set {
      pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_Remark_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_Remark_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUpdateRemarkEventField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new record is owned by this wrapper.
  /// </summary>
  public CQCVDRspUpdateRemarkEventField() : this(pelbelixPINVOKE.new_CQCVDRspUpdateRemarkEventField(), true) {
  }

}

}
