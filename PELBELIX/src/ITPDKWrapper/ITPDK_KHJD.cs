/*
 * Holds a native ITPDK_KHJD record through a handle and exposes its four fields as properties that
 * forward each get and set to itpdkPINVOKE. Disposal deletes the record only while this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_KHJD : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_KHJD(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets internal callers pass a wrapper that may be null to native calls, with null mapped to a
  /// zero handle.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_KHJD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the record survives and the returned handle stays usable by
  /// the new owner; throws when ownership was never held.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_KHJD obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ITPDK_KHJD() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zeroed handle makes later calls skip deletion; a wrapper that does not own the record
      // just drops its pointer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_KHJD(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_KHJD_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_KHJD_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public int SystemType {
    set {
      itpdkPINVOKE.ITPDK_KHJD_SystemType_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_KHJD_SystemType_get(swigCPtr);
      return ret;
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_KHJD_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_KHJD_Market_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID {
    set {
      itpdkPINVOKE.ITPDK_KHJD_NodeID_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_KHJD_NodeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the record it allocates, so disposing this object frees it.
  /// </summary>
  public ITPDK_KHJD() : this(itpdkPINVOKE.new_ITPDK_KHJD(), true) {
  }

}

}
