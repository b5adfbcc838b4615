/*
 * Wraps a native record with a definition string, an index ID and a page position, and each
 * property reads or writes the native field on every access. The native memory is owned or
 * borrowed according to swigCMemOwn. The public constructor owns it, the internal constructor may
 * borrow it, and swigRelease hands it to native code.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDRegionCodeListDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDRegionCodeListDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero pointer for native calls.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDRegionCodeListDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the record is borrowed, because only an owning wrapper can give ownership away.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRegionCodeListDataField obj) {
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
  /// Fallback that frees an owned record that was never disposed.
  /// </summary>
  ~CQCVDRegionCodeListDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so the finalizer and an explicit Dispose cannot both delete the record.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRegionCodeListDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ChineseDfinition {
    set {
      pelbelixPINVOKE.CQCVDRegionCodeListDataField_ChineseDfinition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionCodeListDataField_ChineseDfinition_get(swigCPtr);
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDRegionCodeListDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionCodeListDataField_IndexID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDRegionCodeListDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionCodeListDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new native record is owned, so it is freed by Dispose or by the finalizer.
  /// </summary>
  public CQCVDRegionCodeListDataField() : this(pelbelixPINVOKE.new_CQCVDRegionCodeListDataField(), true) {
  }

}

}
