/*
 * Wraps a native vector whose lifetime follows swigCMemOwn: owned vectors are deleted once on
 * Dispose or finalization, borrowed ones are only forgotten.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class XGZQVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal XGZQVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XGZQVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XGZQVector() {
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
          itpdkPINVOKE.delete_XGZQVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owned from creation (true), so dispose this vector after SECITPDK_QueryXGZQ has filled it;
  /// otherwise it is freed only when the finalizer runs.
  /// </summary>
  public XGZQVector() : this(itpdkPINVOKE.new_XGZQVector__SWIG_0(), true) {
  }

}

}
