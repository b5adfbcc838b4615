/*
 * Wraps one native ITPDK_REQ_YHYE struct; its nine properties call the matching itpdkPINVOKE get
 * or set function with the wrapped handle. Lifetime follows the ownership flag. An owned struct is
 * deleted by Dispose or, if Dispose is never called, by the finalizer. An unowned struct is only
 * forgotten.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_REQ_YHYE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_REQ_YHYE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_REQ_YHYE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native struct to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes the handle, and the returned copy still points at live memory. Releasing
  /// an unowned wrapper throws, and a null wrapper gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_REQ_YHYE obj) {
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
  /// Runs only if Dispose was not called, because Dispose suppresses finalization. It frees an
  /// owned struct that would otherwise stay allocated.
  /// </summary>
  ~ITPDK_REQ_YHYE() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper serializes this cleanup with any other thread disposing the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_REQ_YHYE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string lpKhh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHYE_lpKhh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHYE_lpKhh_get(swigCPtr);
    } 
  }

  public string lpJymm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHYE_lpJymm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHYE_lpJymm_get(swigCPtr);
    } 
  }

  public string lpZjzh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHYE_lpZjzh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHYE_lpZjzh_get(swigCPtr);
    } 
  }

  public string lpZjmm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHYE_lpZjmm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHYE_lpZjmm_get(swigCPtr);
    } 
  }

  public string lpBz {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHYE_lpBz_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHYE_lpBz_get(swigCPtr);
    } 
  }

  public string lpYhzh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHYE_lpYhzh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHYE_lpYhzh_get(swigCPtr);
    } 
  }

  public string lpYhdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHYE_lpYhdm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHYE_lpYhdm_get(swigCPtr);
    } 
  }

  public string lpYhmm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHYE_lpYhmm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHYE_lpYhmm_get(swigCPtr);
    } 
  }

  public string lpWbzhmm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YHYE_lpWbzhmm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YHYE_lpWbzhmm_get(swigCPtr);
    } 
  }

  public ITPDK_REQ_YHYE() : this(itpdkPINVOKE.new_ITPDK_REQ_YHYE(), true) {
  }

}

}
