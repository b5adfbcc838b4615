/*
 * Wraps a native object with a single char field, MarketID, read and written directly in native
 * memory. Deletion of that object is tied to Dispose or finalization while the wrapper owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQrySZSEImcParamsField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose and
  /// swigRelease both clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQrySZSEImcParamsField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQrySZSEImcParamsField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQrySZSEImcParamsField obj) {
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
  /// Runs only if Dispose was never called, and frees an owned native object the same way.
  /// </summary>
  ~CQCVDQrySZSEImcParamsField() {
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
          pelbelixPINVOKE.delete_CQCVDQrySZSEImcParamsField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Setter and getter each cross into native code, and no value is kept on the managed side.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDQrySZSEImcParamsField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQrySZSEImcParamsField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQrySZSEImcParamsField() : this(pelbelixPINVOKE.new_CQCVDQrySZSEImcParamsField(), true) {
  }

}

}
