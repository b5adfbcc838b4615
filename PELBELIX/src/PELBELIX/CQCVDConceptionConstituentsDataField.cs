/*
 * Wraps a native record that links a security to an index, with entry and remove dates, an
 * exchange char and a page position. Properties do no work of their own: each get or set crosses
 * to native code through pelbelixPINVOKE using the wrapper's HandleRef. The ownership flag set at
 * construction decides whether Dispose or the finalizer deletes the record, and swigRelease moves
 * that duty to the caller and leaves this wrapper empty.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDConceptionConstituentsDataField : IDisposable {
  /// <summary>
  /// A HandleRef rather than a bare IntPtr, so this wrapper stays alive until each native call that
  /// uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so a derived wrapper can read it; it is false for borrowed records and after
  /// release or delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the flag before the handle; both are read later by Dispose under the instance lock.
  /// </summary>
  internal CQCVDConceptionConstituentsDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDConceptionConstituentsDataField obj) {
    // Gives a zero handle for a null wrapper and does not transfer ownership.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The captured handle is returned after Dispose has zeroed the field, so the caller holds the
  /// only reference to a record that was not deleted.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDConceptionConstituentsDataField obj) {
    if (obj != null) {
      // Throws for a borrowed record, because handing it on would leave two parties expecting to
      // delete it.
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

  ~CQCVDConceptionConstituentsDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running Dispose a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so nothing is done.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDConceptionConstituentsDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string WindSecCode {
    set {
      pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_WindSecCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_WindSecCode_get(swigCPtr);
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_IndexID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates are plain strings; this wrapper does not parse or check their format.
  /// </summary>
  public string EntryDate {
    set {
      pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_EntryDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_EntryDate_get(swigCPtr);
    } 
  }

  public string RemoveDate {
    set {
      pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_RemoveDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_RemoveDate_get(swigCPtr);
    } 
  }

  public string CurSign {
    set {
      pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_CurSign_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_CurSign_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The char is passed through with no check that it is one of any fixed set.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionConstituentsDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true so this wrapper owns the record it creates.
  /// </summary>
  public CQCVDConceptionConstituentsDataField() : this(pelbelixPINVOKE.new_CQCVDConceptionConstituentsDataField(), true) {
  }

}

}
