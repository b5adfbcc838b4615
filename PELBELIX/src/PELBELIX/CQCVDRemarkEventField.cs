/*
 * Wraps a native record for a remark event: sequence number, event date and time, exchange and
 * security IDs, remark text, investor ID and page position. Each property calls straight into the
 * native field on every access. A wrapper built by the public constructor owns its record. One
 * built by the internal constructor may borrow it, and only an owning wrapper deletes the record
 * in Dispose(bool).
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDRemarkEventField : IDisposable {
  /// <summary>
  /// Native pointer together with this wrapper, keeping the wrapper reachable during native calls.
  /// It is zeroed after dispose or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set while this wrapper must delete the native record, and cleared before deletion or release.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDRemarkEventField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRemarkEventField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership. The copied handle is returned after Dispose has zeroed this wrapper's own
  /// copy, and borrowed wrappers throw.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRemarkEventField obj) {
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

  /// <summary>
  /// Frees a still-owned record when the wrapper is collected without Dispose.
  /// </summary>
  ~CQCVDRemarkEventField() {
    Dispose(false);
  }

  /// <summary>
  /// After this call, properties pass a zero handle to native code.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRemarkEventField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The sequence number is a string and is passed through unchanged.
  /// </summary>
  public string SequenceNo {
    set {
      pelbelixPINVOKE.CQCVDRemarkEventField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRemarkEventField_SequenceNo_get(swigCPtr);
    } 
  }

  public string EventDate {
    set {
      pelbelixPINVOKE.CQCVDRemarkEventField_EventDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRemarkEventField_EventDate_get(swigCPtr);
    } 
  }

  public string EventTime {
    set {
      pelbelixPINVOKE.CQCVDRemarkEventField_EventTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRemarkEventField_EventTime_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRemarkEventField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRemarkEventField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRemarkEventField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRemarkEventField_SecurityID_get(swigCPtr);
    } 
  }

  public string Remark {
    set {
      pelbelixPINVOKE.CQCVDRemarkEventField_Remark_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRemarkEventField_Remark_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDRemarkEventField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRemarkEventField_InvestorID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDRemarkEventField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRemarkEventField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates an owned native record.
  /// </summary>
  public CQCVDRemarkEventField() : this(pelbelixPINVOKE.new_CQCVDRemarkEventField(), true) {
  }

}

}
