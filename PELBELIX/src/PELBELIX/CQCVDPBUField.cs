/*
 * Wraps one native record reached through pelbelixPINVOKE. The public constructor allocates the
 * record and owns it, while the internal constructor adopts an existing pointer. Every property
 * reads or writes a field of that record directly, so nothing is cached in managed memory.
 * Dispose, the finalizer or swigRelease end the wrapper's use of the pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDPBUField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDPBUField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDPBUField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to another owner. It throws when this wrapper does not own the record,
  /// and clears ownership before Dispose so the record is not deleted. It returns the saved handle
  /// and leaves the wrapper itself with a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDPBUField obj) {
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

  ~CQCVDPBUField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle makes repeat calls do nothing, including a finalizer run after swigRelease.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPBUField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDPBUField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPBUField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuName {
    set {
      pelbelixPINVOKE.CQCVDPBUField_PbuName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPBUField_PbuName_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDPBUField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPBUField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDPBUField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPBUField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDPBUField() : this(pelbelixPINVOKE.new_CQCVDPBUField(), true) {
  }

}

}
