/*
 * Manages the lifetime of one native vector through its pointer; no element access is offered, so
 * it only travels by handle into native calls until Dispose or the finalizer frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class JDJZJHBMXVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal JDJZJHBMXVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(JDJZJHBMXVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JDJZJHBMXVector() {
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
          itpdkPINVOKE.delete_JDJZJHBMXVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native vector that this wrapper owns and so frees.
  /// </summary>
  public JDJZJHBMXVector() : this(itpdkPINVOKE.new_JDJZJHBMXVector__SWIG_0(), true) {
  }

}

}
