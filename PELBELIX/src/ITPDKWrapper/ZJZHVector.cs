/*
 * Gives read access to a native vector of ITPDK_ZJZH records that SECITPDK_QueryFundInfo fills:
 * Count asks native code for the size on every read and the indexer fetches one record per call.
 * The vector is freed once by Dispose or the finalizer when this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector of ITPDK_ZJZH records.
/// </summary>
public class ZJZHVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ZJZHVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ZJZHVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ZJZHVector() {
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
          itpdkPINVOKE.delete_ZJZHVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITPDK_ZJZH this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // size() is a uint; in the default unchecked context a size above int.MaxValue would come
      // out negative, for example 2147483648 becomes -2147483648.
      return (int)size();
    }
  }

  public ZJZHVector() : this(itpdkPINVOKE.new_ZJZHVector__SWIG_0(), true) {
  }

  private uint size() {
    return itpdkPINVOKE.ZJZHVector_size(swigCPtr);
  }

  private ITPDK_ZJZH getitem(int index) {
    // The record proxy is built with ownership false, so it frees nothing; its memory belongs to
    // this vector, so do not use the record after the vector is disposed.
    ITPDK_ZJZH ret = new ITPDK_ZJZH(itpdkPINVOKE.ZJZHVector_getitem(swigCPtr, index), false);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
