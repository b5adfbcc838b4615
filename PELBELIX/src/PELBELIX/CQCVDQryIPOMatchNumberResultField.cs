/*
 * Wraps a native result record carrying security, exchange, shareholder and match-number codes,
 * and every property read or write goes straight to that record through pelbelixPINVOKE. The
 * parameterless constructor creates a record that the wrapper owns. The internal constructor wraps
 * a pointer from elsewhere, and cMemoryOwn decides whether Dispose frees it. swigRelease can hand
 * ownership off once, and after that this wrapper holds a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryIPOMatchNumberResultField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryIPOMatchNumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    // Passing false for cMemoryOwn leaves freeing the record to whoever supplied cPtr; Dispose
    // then only forgets the pointer.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryIPOMatchNumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryIPOMatchNumberResultField obj) {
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

  ~CQCVDQryIPOMatchNumberResultField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a finalizer-thread call and an explicit Dispose from both seeing a nonzero
    // handle and deleting the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even a repeated pass through this block
          // cannot free the record a second time.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryIPOMatchNumberResultField(swigCPtr);
        }
        // The handle is zeroed for owned and borrowed records alike, which turns any later Dispose
        // into a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryIPOMatchNumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIPOMatchNumberResultField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryIPOMatchNumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryIPOMatchNumberResultField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryIPOMatchNumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIPOMatchNumberResultField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like the other string fields, this value lives only in the native record; the getter builds a
  /// new string from it on each read.
  /// </summary>
  public string MatchNumberID {
    set {
      pelbelixPINVOKE.CQCVDQryIPOMatchNumberResultField_MatchNumberID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIPOMatchNumberResultField_MatchNumberID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryIPOMatchNumberResultField() : this(pelbelixPINVOKE.new_CQCVDQryIPOMatchNumberResultField(), true) {
  }

}

}
