/*
 * Wraps one native vector; ownership decides whether Dispose or the finalizer deletes it, and
 * after the first run the handle is zero so nothing is freed twice.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class ZJHBCLVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ZJHBCLVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ZJHBCLVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ZJHBCLVector() {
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
          // The flag is set false before the native delete, so if Dispose is entered again, even
          // from the finalizer, the vector is not deleted a second time.
          itpdkPINVOKE.delete_ZJHBCLVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ZJHBCLVector() : this(itpdkPINVOKE.new_ZJHBCLVector__SWIG_0(), true) {
  }

}

}
