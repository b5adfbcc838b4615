/*
 * Holds one native vector by HandleRef and frees it at most once, under lock(this), through
 * Dispose or the finalizer, and only if this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class XGSGVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal XGSGVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XGSGVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XGSGVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A borrowed vector, with swigCMemOwn false, is never deleted here; only the handle is
      // zeroed, after which getCPtr hands out a zero pointer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_XGSGVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public XGSGVector() : this(itpdkPINVOKE.new_XGSGVector__SWIG_0(), true) {
  }

}

}
