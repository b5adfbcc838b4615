namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native query record that holds two paging integers and a single-character IndexTypeType
/// value. Its properties pass each read and write straight to pelbelixPINVOKE. Lifetime is governed
/// by the ownership flag, and Dispose, the finalizer and swigRelease keep the native delete to at
/// most one call.
/// </summary>
public class CQCVDQryAShareLeadingIndexField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryAShareLeadingIndexField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryAShareLeadingIndexField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryAShareLeadingIndexField obj) {
    // Detaches the native record from an owning wrapper and returns its pointer. Because the flag
    // is cleared first, the Dispose that follows zeroes the handle but does not delete.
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

  ~CQCVDQryAShareLeadingIndexField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance serializes explicit disposal with finalization. After the first run,
    // the zero handle makes this a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryAShareLeadingIndexField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAShareLeadingIndexField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareLeadingIndexField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareLeadingIndexField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareLeadingIndexField_PageLocate_get(swigCPtr);
    } 
  }

  public char IndexTypeType {
    set {
      pelbelixPINVOKE.CQCVDQryAShareLeadingIndexField_IndexTypeType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareLeadingIndexField_IndexTypeType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native record and claims ownership by passing true.
  /// </summary>
  public CQCVDQryAShareLeadingIndexField() : this(pelbelixPINVOKE.new_CQCVDQryAShareLeadingIndexField(), true) {
  }

}

}
