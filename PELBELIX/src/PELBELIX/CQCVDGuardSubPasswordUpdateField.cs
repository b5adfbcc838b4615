/*
 * Holds the exchange code, shareholder identifier, and old and new passwords for a password change
 * in a native record. Each of these is exposed as a property that calls a pelbelixPINVOKE accessor
 * with the stored handle. A record created through the public constructor is owned and is deleted
 * on Dispose or finalization. A record wrapped through the internal constructor with cMemoryOwn
 * false is only forgotten, never deleted.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDGuardSubPasswordUpdateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDGuardSubPasswordUpdateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a caller can pass a missing record as a null pointer instead of
  /// dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDGuardSubPasswordUpdateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDGuardSubPasswordUpdateField obj) {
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

  ~CQCVDGuardSubPasswordUpdateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once Dispose has run there is nothing left for the finalizer to do, so finalization is
    // suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads that call Dispose together from both seeing a live handle and
    // both reaching the delete call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDGuardSubPasswordUpdateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDGuardSubPasswordUpdateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDGuardSubPasswordUpdateField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDGuardSubPasswordUpdateField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardSubPasswordUpdateField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string OldPassword {
    set {
      pelbelixPINVOKE.CQCVDGuardSubPasswordUpdateField_OldPassword_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardSubPasswordUpdateField_OldPassword_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// NewPassword goes straight into the native record on set and is read back from it on get; the
  /// managed object holds nothing in between.
  /// </summary>
  public string NewPassword {
    set {
      pelbelixPINVOKE.CQCVDGuardSubPasswordUpdateField_NewPassword_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardSubPasswordUpdateField_NewPassword_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This wrapper owns the new record, so it is deleted when the wrapper is disposed or finalized.
  /// </summary>
  public CQCVDGuardSubPasswordUpdateField() : this(pelbelixPINVOKE.new_CQCVDGuardSubPasswordUpdateField(), true) {
  }

}

}
