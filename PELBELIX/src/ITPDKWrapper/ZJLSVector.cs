/*
 * Keeps one native vector behind a HandleRef and deletes it once, on Dispose or finalization, only
 * when this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class ZJLSVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ZJLSVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ZJLSVector obj) {
    // A null proxy becomes a zero pointer here rather than an exception, so the native side
    // decides what an absent output vector means.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ZJLSVector() {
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
          itpdkPINVOKE.delete_ZJLSVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ZJLSVector() : this(itpdkPINVOKE.new_ZJLSVector__SWIG_0(), true) {
  }

}

}
