/*
 * Wraps one native record behind a disposable .NET object: a sequence number, event date and time,
 * a one-character exchange code, a security, a remark and an investor. The public constructor
 * creates the record through pelbelixPINVOKE and owns it. The internal constructor adopts an
 * existing pointer with whatever ownership the caller passes. Every property forwards to
 * pelbelixPINVOKE with the held handle, so after Dispose or swigRelease each access is made with a
 * zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRspInputRemarkEventField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a native call that uses it is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native record; Dispose and swigRelease clear it before
  /// going further, so these paths delete the record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDRspInputRemarkEventField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRspInputRemarkEventField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to the caller. It clears ownership first, so the following Dispose
  /// only zeroes the handle without deleting, then returns the saved handle. It throws if this
  /// wrapper does not own the memory, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRspInputRemarkEventField obj) {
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

  ~CQCVDRspInputRemarkEventField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRspInputRemarkEventField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SequenceNo {
    set {
      pelbelixPINVOKE.CQCVDRspInputRemarkEventField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInputRemarkEventField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public string EventDate {
    set {
      pelbelixPINVOKE.CQCVDRspInputRemarkEventField_EventDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInputRemarkEventField_EventDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EventTime {
    set {
      pelbelixPINVOKE.CQCVDRspInputRemarkEventField_EventTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInputRemarkEventField_EventTime_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRspInputRemarkEventField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRspInputRemarkEventField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRspInputRemarkEventField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInputRemarkEventField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string Remark {
    set {
      pelbelixPINVOKE.CQCVDRspInputRemarkEventField_Remark_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInputRemarkEventField_Remark_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDRspInputRemarkEventField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInputRemarkEventField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDRspInputRemarkEventField() : this(pelbelixPINVOKE.new_CQCVDRspInputRemarkEventField(), true) {
  }

}

}
