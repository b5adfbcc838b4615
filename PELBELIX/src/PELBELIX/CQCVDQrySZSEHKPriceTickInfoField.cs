/*
 * Wraps a native object holding one char field, PriceTickID, which the property reads and writes
 * in native memory on every access.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQrySZSEHKPriceTickInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQrySZSEHKPriceTickInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQrySZSEHKPriceTickInfoField obj) {
    // A null argument yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQrySZSEHKPriceTickInfoField obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its object; a non-owning one throws because it has no
      // ownership to hand over.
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

  ~CQCVDQrySZSEHKPriceTickInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the explicit dispose stops the finalizer from running the
    // cleanup a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQrySZSEHKPriceTickInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char PriceTickID {
    set {
      pelbelixPINVOKE.CQCVDQrySZSEHKPriceTickInfoField_PriceTickID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQrySZSEHKPriceTickInfoField_PriceTickID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true so this wrapper owns the new native object and deletes it on Dispose or
  /// finalization.
  /// </summary>
  public CQCVDQrySZSEHKPriceTickInfoField() : this(pelbelixPINVOKE.new_CQCVDQrySZSEHKPriceTickInfoField(), true) {
  }

}

}
