/*
 * Wraps a native record that carries only an exchange code and a shareholder identifier, read and
 * written through pelbelixPINVOKE accessors on the stored handle. It uses the same rule as the
 * other records: only an owning wrapper deletes its record, and Dispose always leaves the handle
 * zero.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDGuardUnSubItemField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDGuardUnSubItemField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDGuardUnSubItemField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDGuardUnSubItemField obj) {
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
  /// Covers wrappers that are never disposed; Dispose(false) still deletes an owned record.
  /// </summary>
  ~CQCVDGuardUnSubItemField() {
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
          pelbelixPINVOKE.delete_CQCVDGuardUnSubItemField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDGuardUnSubItemField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDGuardUnSubItemField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDGuardUnSubItemField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardUnSubItemField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned record, so the caller should dispose the wrapper when finished with it.
  /// </summary>
  public CQCVDGuardUnSubItemField() : this(pelbelixPINVOKE.new_CQCVDGuardUnSubItemField(), true) {
  }

}

}
