namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native query record whose only field is the integer PageCount, which is read and written
/// through pelbelixPINVOKE. An ownership flag decides whether disposal deletes the record, and the
/// lock plus the zero-handle check limit that delete to one call.
/// </summary>
public class CQCVDQryAShareMDStatField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryAShareMDStatField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryAShareMDStatField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a non-owning wrapper. For an owning one, it clears ownership before Dispose, so the
  /// returned pointer remains valid for the caller.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryAShareMDStatField obj) {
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

  ~CQCVDQryAShareMDStatField() {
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
          pelbelixPINVOKE.delete_CQCVDQryAShareMDStatField(swigCPtr);
        }
        // Zeroed even when the record is not owned, so later Dispose calls skip all work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAShareMDStatField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareMDStatField_PageCount_get(swigCPtr);
    } 
  }

  public CQCVDQryAShareMDStatField() : this(pelbelixPINVOKE.new_CQCVDQryAShareMDStatField(), true) {
  }

}

}
