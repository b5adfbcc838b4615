/*
 * Wraps one native ITPDK_REQ_YZZZ struct and exposes its fields as properties: mostly strings,
 * plus the int nYwlb and the double lfZzje. Each access calls the matching itpdkPINVOKE function
 * with the stored handle, so setting a property writes to the native struct at once. The ownership
 * flag, swigRelease and Dispose work together so that this wrapper deletes the struct at most
 * once, and only while it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_REQ_YZZZ : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Visible to subclasses. Dispose and swigRelease read and clear it, and only a true value leads
  /// to deletion.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_REQ_YZZZ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_REQ_YZZZ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Afterwards this object holds a zero handle, and the pointer belongs to whoever receives the
  /// returned HandleRef.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_REQ_YZZZ obj) {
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

  ~ITPDK_REQ_YZZZ() {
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
          itpdkPINVOKE.delete_ITPDK_REQ_YZZZ(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string lpKhh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZZZ_lpKhh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZZZ_lpKhh_get(swigCPtr);
    } 
  }

  public int nYwlb {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZZZ_nYwlb_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZZZ_nYwlb_get(swigCPtr);
    } 
  }

  public string lpZjzh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZZZ_lpZjzh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZZZ_lpZjzh_get(swigCPtr);
    } 
  }

  public string lpJymm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZZZ_lpJymm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZZZ_lpJymm_get(swigCPtr);
    } 
  }

  public string lpZjmm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZZZ_lpZjmm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZZZ_lpZjmm_get(swigCPtr);
    } 
  }

  public string lpBz {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZZZ_lpBz_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZZZ_lpBz_get(swigCPtr);
    } 
  }

  public string lpYhzh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZZZ_lpYhzh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZZZ_lpYhzh_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Get and set pass a double across the native boundary with no rounding or range check on the
  /// managed side.
  /// </summary>
  public double lfZzje {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZZZ_lfZzje_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZZZ_lfZzje_get(swigCPtr);
    } 
  }

  public string lpYhdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZZZ_lpYhdm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZZZ_lpYhdm_get(swigCPtr);
    } 
  }

  public string lpYhmm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZZZ_lpYhmm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZZZ_lpYhmm_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The default constructor chains to the internal one with a newly allocated struct and ownership
  /// set to true.
  /// </summary>
  public ITPDK_REQ_YZZZ() : this(itpdkPINVOKE.new_ITPDK_REQ_YZZZ(), true) {
  }

}

}
