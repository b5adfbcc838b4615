/*
 * Exposes a native result record with security, exchange and shareholder codes through properties
 * that read and write it via pelbelixPINVOKE. Lifetime follows the ownership flag set at
 * construction. A wrapper built by the parameterless constructor owns its record and deletes it on
 * Dispose or finalization. A wrapper built from a supplied pointer deletes it only when told it
 * owns it. swigRelease passes an owned pointer on and leaves this wrapper empty.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryIPONumberResultField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The wrapper is passed into HandleRef so the garbage collector cannot reclaim it while a native
  /// call that received swigCPtr is still running.
  /// </summary>
  internal CQCVDQryIPONumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryIPONumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryIPONumberResultField obj) {
    // Example: for an owned wrapper, swigRelease sets swigCMemOwn to false and returns the
    // original handle. Dispose then skips the native delete but still zeroes swigCPtr. A second
    // swigRelease on the same object throws, because the flag is now false.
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

  ~CQCVDQryIPONumberResultField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already dealt with the native record, so finalization is suppressed to avoid a
    // redundant Dispose(false) pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryIPONumberResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryIPONumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIPONumberResultField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryIPONumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryIPONumberResultField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryIPONumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIPONumberResultField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native allocator's result is adopted with ownership true, which makes this wrapper
  /// responsible for deleting it.
  /// </summary>
  public CQCVDQryIPONumberResultField() : this(pelbelixPINVOKE.new_CQCVDQryIPONumberResultField(), true) {
  }

}

}
