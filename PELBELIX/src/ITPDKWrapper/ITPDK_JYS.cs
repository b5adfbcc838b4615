/*
 * Wraps a native ITPDK_JYS record with three string fields, Market, MarketName and MarketFullName,
 * each forwarded to itpdkPINVOKE on every get and set. The ownership set at construction decides
 * whether disposal deletes the record, and swigRelease can move that ownership away.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_JYS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_JYS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_JYS obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_JYS obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees the record only if Dispose never ran and the wrapper still owns it.
  /// </summary>
  ~ITPDK_JYS() {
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
          itpdkPINVOKE.delete_ITPDK_JYS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_JYS_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JYS_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string MarketName {
    set {
      itpdkPINVOKE.ITPDK_JYS_MarketName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JYS_MarketName_get(swigCPtr);
      return ret;
    } 
  }

  public string MarketFullName {
    set {
      itpdkPINVOKE.ITPDK_JYS_MarketFullName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JYS_MarketFullName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record and takes ownership, so Dispose deletes it.
  /// </summary>
  public ITPDK_JYS() : this(itpdkPINVOKE.new_ITPDK_JYS(), true) {
  }

}

}
