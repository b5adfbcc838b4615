/*
 * Wraps a native query record keyed by an exchange char and a security string, and gets and sets
 * both through pelbelixPINVOKE. The handle and ownership flag are set at construction. Dispose,
 * the finalizer and swigRelease consult them, so the native record is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryBondPutbackInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef ties the pointer to this wrapper so it is not collected mid-call.
  /// </summary>
  internal CQCVDQryBondPutbackInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryBondPutbackInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose runs, so the handle is zeroed but not deleted and the
  /// returned copy is still valid.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryBondPutbackInfoField obj) {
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

  ~CQCVDQryBondPutbackInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The ownership flag is set to false before the delete call, so a repeated call cannot free the
  /// record twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryBondPutbackInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryBondPutbackInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBondPutbackInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryBondPutbackInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBondPutbackInfoField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public CQCVDQryBondPutbackInfoField() : this(pelbelixPINVOKE.new_CQCVDQryBondPutbackInfoField(), true) {
  }

}

}
