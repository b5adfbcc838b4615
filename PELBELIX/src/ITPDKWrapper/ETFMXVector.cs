/*
 * Gives read-only indexed access to a native vector of ITPDK_ETFMX records. Count asks the native
 * side for the size on every call. The indexer builds a new, non-owning record wrapper on each
 * access and throws any error the native call recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

/// <summary>
/// Managed view of a native vector of ITPDK_ETFMX records.
/// </summary>
public class ETFMXVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ETFMXVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ETFMXVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ETFMXVector() {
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
          itpdkPINVOKE.delete_ETFMXVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITPDK_ETFMX this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned size is cast to int; in an unchecked context a size above int.MaxValue would
      // come out negative.
      return (int)size();
    }
  }

  public ETFMXVector() : this(itpdkPINVOKE.new_ETFMXVector__SWIG_0(), true) {
  }

  private uint size() {
    return itpdkPINVOKE.ETFMXVector_size(swigCPtr);
  }

  private ITPDK_ETFMX getitem(int index) {
    // Ownership is false, so disposing or finalizing the returned item never frees the native
    // record it points at.
    ITPDK_ETFMX ret = new ITPDK_ETFMX(itpdkPINVOKE.ETFMXVector_getitem(swigCPtr, index), false);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
