/*
 * Gives read access to a native vector of ITPDK_ZQGL records that the position queries fill: Count
 * reads the native size each time and the indexer returns one record per native call. Dispose or
 * the finalizer deletes the vector once, only when this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector of ITPDK_ZQGL records.
/// </summary>
public class ZQGLVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ZQGLVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ZQGLVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ZQGLVector() {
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
          itpdkPINVOKE.delete_ZQGLVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITPDK_ZQGL this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The uint size is cast to int; in the default unchecked context 2147483648 would read as
      // -2147483648, so Count is exact only up to int.MaxValue.
      return (int)size();
    }
  }

  public ZQGLVector() : this(itpdkPINVOKE.new_ZQGLVector__SWIG_0(), true) {
  }

  private uint size() {
    return itpdkPINVOKE.ZQGLVector_size(swigCPtr);
  }

  private ITPDK_ZQGL getitem(int index) {
    // index goes to native code unchecked here; a pending native error is rethrown on the next
    // line, and the returned non-owning record must not outlive this vector.
    ITPDK_ZQGL ret = new ITPDK_ZQGL(itpdkPINVOKE.ZQGLVector_getitem(swigCPtr, index), false);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
