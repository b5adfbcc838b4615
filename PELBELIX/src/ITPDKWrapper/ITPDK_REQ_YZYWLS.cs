/*
 * Wraps one native ITPDK_REQ_YZYWLS struct. Its fields are reached only through itpdkPINVOKE
 * accessors, one get and one set per property, each called with the current handle. Construction
 * either allocates and owns a new struct or adopts an existing pointer with a given ownership.
 * getCPtr and swigRelease let other wrapper code pass the pointer to native functions, and
 * swigRelease also gives up ownership. Dispose and the finalizer share one cleanup path that does
 * nothing when repeated.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_REQ_YZYWLS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_REQ_YZYWLS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call built from getCPtr receives a null
  /// pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_REQ_YZYWLS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_REQ_YZYWLS obj) {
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

  ~ITPDK_REQ_YZYWLS() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native struct is already gone, so the finalizer has nothing left to do and is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_REQ_YZYWLS(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the struct, so an unowned wrapper
        // simply drops its reference.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string lpKhh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpKhh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpKhh_get(swigCPtr);
    } 
  }

  public string lpZjzh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpZjzh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpZjzh_get(swigCPtr);
    } 
  }

  public string lpJymm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpJymm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpJymm_get(swigCPtr);
    } 
  }

  public string lpScdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpScdm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpScdm_get(swigCPtr);
    } 
  }

  public string lpYyb {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpYyb_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpYyb_get(swigCPtr);
    } 
  }

  public string lpBz {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpBz_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpBz_get(swigCPtr);
    } 
  }

  public string lpSqh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpSqh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpSqh_get(swigCPtr);
    } 
  }

  public string lpYhdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpYhdm_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpYhdm_get(swigCPtr);
    } 
  }

  public string lpYhzh {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpYhzh_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpYhzh_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The int and string properties all follow the same pattern; the C# type of each one matches the
  /// signature of its itpdkPINVOKE accessor.
  /// </summary>
  public int nRowCount {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_nRowCount_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_nRowCount_get(swigCPtr);
    } 
  }

  public string lpBrowindex {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpBrowindex_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_lpBrowindex_get(swigCPtr);
    } 
  }

  public int nExFlag {
    set {
      itpdkPINVOKE.ITPDK_REQ_YZYWLS_nExFlag_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_REQ_YZYWLS_nExFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true for ownership, which pairs this allocation with the delete in Dispose.
  /// </summary>
  public ITPDK_REQ_YZYWLS() : this(itpdkPINVOKE.new_ITPDK_REQ_YZYWLS(), true) {
  }

}

}
