/*
 * Holds a native vector through a HandleRef and deletes it once, under lock(this), on Dispose or
 * finalization, provided this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class YZYWLSVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal YZYWLSVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef(this, ...) keeps this proxy reachable for the length of each P/Invoke call that
    // uses the handle, so the finalizer cannot free the vector during that call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(YZYWLSVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~YZYWLSVector() {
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
          itpdkPINVOKE.delete_YZYWLSVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public YZYWLSVector() : this(itpdkPINVOKE.new_YZYWLSVector__SWIG_0(), true) {
  }

}

}
