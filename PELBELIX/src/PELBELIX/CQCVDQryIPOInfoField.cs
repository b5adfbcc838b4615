/*
 * Wraps a native query record that holds an exchange code and a security code. Each property reads
 * or writes that record through pelbelixPINVOKE using the stored handle, and no managed copy is
 * kept. A wrapper either allocates a fresh record that it owns, or adopts an existing pointer with
 * a given ownership flag. Dispose, the finalizer or swigRelease end the link to the record.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryIPOInfoField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable until each
  /// interop call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native record; Dispose and swigRelease both clear
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryIPOInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryIPOInfoField obj) {
    // A null wrapper maps to a zero handle, so callers can pass an absent record without their own
    // null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryIPOInfoField obj) {
    if (obj != null) {
      // A wrapper that does not own its record has no pointer to give away, so the release fails
      // here instead of handing one out.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose zeroes the handle without deleting the
      // record, and the returned pointer stays usable by its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryIPOInfoField() {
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
          pelbelixPINVOKE.delete_CQCVDQryIPOInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryIPOInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryIPOInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryIPOInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIPOInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryIPOInfoField() : this(pelbelixPINVOKE.new_CQCVDQryIPOInfoField(), true) {
  }

}

}
