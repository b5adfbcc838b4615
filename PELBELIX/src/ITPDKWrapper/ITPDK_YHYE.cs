/*
 * Wraps a native ITPDK_YHYE record with one string field, sLSH, and one double field, dFSJE. Each
 * field is read and written through itpdkPINVOKE using the stored handle, and disposal and
 * ownership follow the swigCMemOwn rules of the other wrappers here.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

public class ITPDK_YHYE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_YHYE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_YHYE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller and leaves this wrapper empty. It throws
  /// ApplicationException if the wrapper never owned the pointer, and returns a zero handle for
  /// null.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_YHYE obj) {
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

  ~ITPDK_YHYE() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already zeroed the handle and deleted any owned native object, so
    // finalization is suppressed to avoid a second pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_YHYE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string sLSH {
    set {
      itpdkPINVOKE.ITPDK_YHYE_sLSH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHYE_sLSH_get(swigCPtr);
      return ret;
    } 
  }

  public double dFSJE {
    set {
      itpdkPINVOKE.ITPDK_YHYE_dFSJE_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_YHYE_dFSJE_get(swigCPtr);
      return ret;
    } 
  }

  public ITPDK_YHYE() : this(itpdkPINVOKE.new_ITPDK_YHYE(), true) {
  }

}

}
