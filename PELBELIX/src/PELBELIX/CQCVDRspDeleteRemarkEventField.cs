/*
 * Wraps a native record with a single string field, SequenceNo, read and written in unmanaged
 * memory on each access. The memory is owned when the record is made by the public constructor.
 * Dispose(bool) deletes only owned memory and zeroes the handle, so repeat disposal does nothing.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRspDeleteRemarkEventField : IDisposable {
  /// <summary>
  /// Keeps the wrapper alive during native calls that use this pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDRspDeleteRemarkEventField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRspDeleteRemarkEventField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDRspDeleteRemarkEventField obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its pointer to a caller.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose, which replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDRspDeleteRemarkEventField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The delete happens only for owned memory. A borrowed record is merely detached.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRspDeleteRemarkEventField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The value goes straight to the native field each time, and nothing is cached.
  /// </summary>
  public string SequenceNo {
    set {
      pelbelixPINVOKE.CQCVDRspDeleteRemarkEventField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspDeleteRemarkEventField_SequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native record and owns it.
  /// </summary>
  public CQCVDRspDeleteRemarkEventField() : this(pelbelixPINVOKE.new_CQCVDRspDeleteRemarkEventField(), true) {
  }

}

}
