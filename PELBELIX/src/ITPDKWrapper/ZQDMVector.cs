/*
 * Wraps one native vector, filled by SECITPDK_QueryZQDMInfo, and deletes it once on Dispose or
 * finalization when this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class ZQDMVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ZQDMVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ZQDMVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ZQDMVector() {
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
          itpdkPINVOKE.delete_ZQDMVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new vector is owned (true), so each one made for a query must be disposed, or its native
  /// memory waits for the finalizer.
  /// </summary>
  public ZQDMVector() : this(itpdkPINVOKE.new_ZQDMVector__SWIG_0(), true) {
  }

}

}
