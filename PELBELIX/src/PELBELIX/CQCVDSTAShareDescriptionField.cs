/*
 * Wraps one native record behind a pointer, so each property get or set is its own call into
 * pelbelixPINVOKE that reads or writes the native fields directly, and nothing is cached on the
 * managed side. The swigCMemOwn flag decides whether this object deletes the native record. The
 * public constructor allocates a record and owns it, while the internal constructor wraps an
 * existing pointer with whatever ownership the caller passes. Dispose, the finalizer and
 * swigRelease all end by replacing the handle with a zero one, so any later disposal does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDSTAShareDescriptionField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected, and its
  /// finalizer cannot run, while a native call that uses the pointer is still in progress.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDSTAShareDescriptionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSTAShareDescriptionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to another owner. For an owned instance holding pointer P, it clears
  /// the flag and disposes, which now only zeroes the handle without deleting, then returns P. A
  /// non-owning instance throws, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDSTAShareDescriptionField obj) {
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

  ~CQCVDSTAShareDescriptionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and a racing call from both reaching the native delete.
    // The flag is cleared before deleting for the same reason.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDSTAShareDescriptionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDSTAShareDescriptionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSTAShareDescriptionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDSTAShareDescriptionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSTAShareDescriptionField_SecurityID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDSTAShareDescriptionField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSTAShareDescriptionField_SecurityName_get(swigCPtr);
    } 
  }

  public string ListBoard {
    set {
      pelbelixPINVOKE.CQCVDSTAShareDescriptionField_ListBoard_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSTAShareDescriptionField_ListBoard_get(swigCPtr);
    } 
  }

  public string ListDate {
    set {
      pelbelixPINVOKE.CQCVDSTAShareDescriptionField_ListDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSTAShareDescriptionField_ListDate_get(swigCPtr);
    } 
  }

  public string DeListDate {
    set {
      pelbelixPINVOKE.CQCVDSTAShareDescriptionField_DeListDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSTAShareDescriptionField_DeListDate_get(swigCPtr);
    } 
  }

  public string ListBoardName {
    set {
      pelbelixPINVOKE.CQCVDSTAShareDescriptionField_ListBoardName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSTAShareDescriptionField_ListBoardName_get(swigCPtr);
    } 
  }

  public string SHSC {
    set {
      pelbelixPINVOKE.CQCVDSTAShareDescriptionField_SHSC_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSTAShareDescriptionField_SHSC_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDSTAShareDescriptionField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSTAShareDescriptionField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDSTAShareDescriptionField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSTAShareDescriptionField_PageTotal_get(swigCPtr);
    } 
  }

  public CQCVDSTAShareDescriptionField() : this(pelbelixPINVOKE.new_CQCVDSTAShareDescriptionField(), true) {
  }

} 

}
