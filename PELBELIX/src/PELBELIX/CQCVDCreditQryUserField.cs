/*
 * Wraps a native record with a user ID string and a user type char, accessed through
 * pelbelixPINVOKE on the held pointer. The public constructor owns the native block it creates,
 * and Dispose or the finalizer deletes it once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditQryUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryUserField(IntPtr cPtr, bool cMemoryOwn) {
    // If the flag is false, this wrapper reads and writes the memory but never deletes it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditQryUserField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is captured here because Dispose below replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditQryUserField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryUserField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryUserField_UserID_get(swigCPtr);
    } 
  }

  public char UserType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryUserField_UserType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryUserField_UserType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The wrapper is created with ownership, so Dispose or the finalizer frees the native block.
  /// </summary>
  public CQCVDCreditQryUserField() : this(pelbelixPINVOKE.new_CQCVDCreditQryUserField(), true) {
  }

}

}
