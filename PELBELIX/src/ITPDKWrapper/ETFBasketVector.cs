/*
 * Holds a pointer to one native vector and manages its lifetime; it offers no element access, so
 * it can only be passed by handle to native calls and then freed by Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class ETFBasketVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ETFBasketVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ETFBasketVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ETFBasketVector() {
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
          itpdkPINVOKE.delete_ETFBasketVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native vector that this wrapper owns, and so frees on disposal.
  /// </summary>
  public ETFBasketVector() : this(itpdkPINVOKE.new_ETFBasketVector__SWIG_0(), true) {
  }

}

}
