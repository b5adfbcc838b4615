/*
 * Gives managed access to a native record with three fields, each property reading or writing the
 * native field directly through pelbelixPINVOKE so no managed copy can fall out of step. An owning
 * wrapper deletes the record once on Dispose or finalization, while a non-owning one only drops
 * its pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryCombSecurityField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryCombSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryCombSecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDOptionQryCombSecurityField obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it still frees
  /// an owned record left behind.
  /// </summary>
  ~CQCVDOptionQryCombSecurityField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing the flag before the delete and zeroing the handle afterwards mean repeated Dispose
    // calls, or a finalizer after Dispose, do nothing further.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryCombSecurityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string CombSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombSecurityField_CombSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombSecurityField_CombSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombSecurityField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char CombinationStrategy {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombSecurityField_CombinationStrategy_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombSecurityField_CombinationStrategy_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The returned pointer comes with ownership set to true, so this wrapper is responsible for
  /// deleting it.
  /// </summary>
  public CQCVDOptionQryCombSecurityField() : this(pelbelixPINVOKE.new_CQCVDOptionQryCombSecurityField(), true) {
  }

}

}
