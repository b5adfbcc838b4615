/*
 * Wraps a native record used as a filter of investor, security, exchange, shareholder, order
 * number, insert-time bounds, business unit and info fields. The class stores only a pointer and
 * an ownership flag. Each property forwards to a matching pelbelixPINVOKE getter or setter on
 * swigCPtr. Ownership decides who deletes the record. Dispose, the finalizer and swigRelease
 * coordinate through swigCMemOwn so the delete happens at most once through this wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryCondOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef is built with this wrapper as its wrapper object, which keeps the wrapper alive
  /// for the duration of each native call.
  /// </summary>
  internal CQCVDQryCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this record to native calls. A null object maps to a zero pointer
  /// instead of a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryCondOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The order matters. The flag is cleared before Dispose, so Dispose zeroes this wrapper's handle
  /// without deleting, and the saved ptr still holds the live address that is returned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryCondOrderField obj) {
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

  ~CQCVDQryCondOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance. The delete happens only for a non-zero, owned handle, and
  /// the handle is then set to zero, so repeated disposal has no further effect.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryCondOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Travels as a single char in both directions.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryCondOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An int passed by value in both directions.
  /// </summary>
  public int CondOrderID {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCondOrderField_CondOrderID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCondOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string StrInfo {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderField_StrInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderField_StrInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, which Dispose or the finalizer later deletes.
  /// </summary>
  public CQCVDQryCondOrderField() : this(pelbelixPINVOKE.new_CQCVDQryCondOrderField(), true) {
  }

}

}
