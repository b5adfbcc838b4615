/*
 * Wraps a native record holding an exchange code, a shareholder identifier and a sub-password, and
 * keeps no copy of those values on the managed side. Every property reads or writes through a
 * pelbelixPINVOKE accessor using the stored handle. The public constructor asks the native layer
 * for a new record, which this wrapper then owns. The ownership flag decides whether Dispose, the
 * finalizer or swigRelease hands the pointer to the delete entry point, and after disposal the
 * handle is zero.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDGuardSubItemField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record. It is cleared before deletion, so
  /// a second Dispose cannot delete the record twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDGuardSubItemField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDGuardSubItemField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose runs, so the record is not
  /// deleted, and the saved handle still carries the live pointer. A null wrapper yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDGuardSubItemField obj) {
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

  ~CQCVDGuardSubItemField() {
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
          pelbelixPINVOKE.delete_CQCVDGuardSubItemField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDGuardSubItemField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDGuardSubItemField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDGuardSubItemField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardSubItemField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SubPassword {
    set {
      pelbelixPINVOKE.CQCVDGuardSubItemField_SubPassword_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardSubItemField_SubPassword_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the record that new_CQCVDGuardSubItemField
  /// returns.
  /// </summary>
  public CQCVDGuardSubItemField() : this(pelbelixPINVOKE.new_CQCVDGuardSubItemField(), true) {
  }

}

}
