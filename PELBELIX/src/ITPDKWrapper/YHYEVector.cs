/*
 * Wraps one native vector and releases it exactly once, through Dispose or the finalizer, deleting
 * it only when this proxy was created as its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class YHYEVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal YHYEVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(YHYEVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~YHYEVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // SuppressFinalize after the explicit dispose keeps the finalizer from running; without it the
    // finalizer would still run later, though it would only find a zero handle.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_YHYEVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public YHYEVector() : this(itpdkPINVOKE.new_YHYEVector__SWIG_0(), true) {
  }

}

}
