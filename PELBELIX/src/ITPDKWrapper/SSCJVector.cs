/*
 * Wraps a native vector of ITPDK_SSCJ records for indexed access and foreach. Count and every
 * element read go to the native side each time, and elements come back as new wrappers that do not
 * own their record. Dispose or the finalizer frees the vector only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector of ITPDK_SSCJ records.
/// </summary>
public class SSCJVector : IDisposable, System.Collections.Generic.IEnumerable<ITPDK_SSCJ> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SSCJVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SSCJVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SSCJVector() {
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
          itpdkPINVOKE.delete_SSCJVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITPDK_SSCJ this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public System.Collections.Generic.IEnumerator<ITPDK_SSCJ> GetEnumerator() {
    // Count is re-read on each pass; for a size of 2 the loop yields items 0 and 1 and stops at i
    // = 2. Nothing runs until the enumerator is first advanced.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public SSCJVector() : this(itpdkPINVOKE.new_SSCJVector__SWIG_0(), true) {
  }

  private uint size() {
    return itpdkPINVOKE.SSCJVector_size(swigCPtr);
  }

  private ITPDK_SSCJ getitem(int index) {
    // Built with ownership false, so disposing an element never frees its native record.
    ITPDK_SSCJ ret = new ITPDK_SSCJ(itpdkPINVOKE.SSCJVector_getitem(swigCPtr, index), false);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
