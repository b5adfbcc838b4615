/*
 * Wraps one native ITPDK_REQ_YHDM struct so managed code can fill in its fields before passing it
 * to native calls. Each property reads or writes the native field through an itpdkPINVOKE accessor
 * on the stored handle, so nothing is cached on the managed side. An ownership flag decides
 * whether Dispose or the finalizer deletes the struct. swigRelease gives that ownership away, and
 * getCPtr exposes the handle to other wrapper code.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_REQ_YHDM : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native struct. The public
  /// constructor sets it to true; the internal constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_REQ_YHDM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_REQ_YHDM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_REQ_YHDM obj) {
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

  ~ITPDK_REQ_YHDM() {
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
          // Clearing the flag before the delete stops a later Dispose or the finalizer from
          // deleting the same struct a second time.
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_REQ_YHDM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get crosses into native code and returns the field's current value, so a write made
  /// through the same pointer elsewhere shows up here.
  /// </summary>
  public string lpKhh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHDM_lpKhh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHDM_lpKhh_get(swigCPtr);
    } 
  }

  public string lpJymm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHDM_lpJymm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHDM_lpJymm_get(swigCPtr);
    } 
  }

  public string lpScdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHDM_lpScdm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHDM_lpScdm_get(swigCPtr);
    } 
  }

  public string lpYyb {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHDM_lpYyb_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHDM_lpYyb_get(swigCPtr);
    } 
  }

  public int nYHLB {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHDM_nYHLB_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHDM_nYHLB_get(swigCPtr);
    } 
  }

  public int nExFlag {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHDM_nExFlag_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHDM_nExFlag_get(swigCPtr);
    } 
  }

  public string lpWtfs {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHDM_lpWtfs_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHDM_lpWtfs_get(swigCPtr);
    } 
  }

  public string lpBz {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHDM_lpBz_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHDM_lpBz_get(swigCPtr);
    } 
  }

  public string lpYhdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHDM_lpYhdm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHDM_lpYhdm_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and passes true, so this object owns it and Dispose frees it.
  /// </summary>
  public ITPDK_REQ_YHDM() : this(itpdkPINVOKE.new_ITPDK_REQ_YHDM(), true) {
  }

}

}
