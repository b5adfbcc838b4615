/*
 * Wraps one native vector through a HandleRef, which also keeps this proxy alive during each
 * native call; Dispose or the finalizer frees the vector only when this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class TPXXVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TPXXVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TPXXVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TPXXVector() {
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
          itpdkPINVOKE.delete_TPXXVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an empty native vector owned by this proxy, ready to be passed to SECITPDK_QueryTPXX
  /// for filling.
  /// </summary>
  public TPXXVector() : this(itpdkPINVOKE.new_TPXXVector__SWIG_0(), true) {
  }

}

}
