/*
 * Manages one native vector through a HandleRef; the first Dispose or finalizer run deletes it if
 * owned, and every later call finds a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector.
/// </summary>
public class YHDMVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal YHDMVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(YHDMVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~YHDMVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a disposed proxy, so repeat Dispose calls skip the delete, and passing
      // a disposed proxy to a query sends a zero pointer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_YHDMVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public YHDMVector() : this(itpdkPINVOKE.new_YHDMVector__SWIG_0(), true) {
  }

}

}
