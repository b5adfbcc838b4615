/*
 * Wraps a native ITPDK_REQ_XGZQ record: fifteen string fields and two ints, nRowCount and nType,
 * each reached through a matching itpdkPINVOKE accessor using the held handle. The object is
 * filled through its setters and passed to native code through getCPtr. Disposing deletes the
 * record only while this wrapper still owns it, and swigRelease lets other code take over that
 * duty.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_REQ_XGZQ : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set once in the constructor and cleared by Dispose or swigRelease; it is never set back to
  /// true.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_REQ_XGZQ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle; otherwise the stored HandleRef, with this wrapper as its owner
  /// object, is returned.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_REQ_XGZQ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when ownership is absent. On success the caller receives the
  /// handle and must free the record, since this wrapper no longer will.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_REQ_XGZQ obj) {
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

  ~ITPDK_REQ_XGZQ() {
    Dispose(false);
  }

  /// <summary>
  /// Suppresses finalization after cleanup, so the finalizer never reruns the same work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletion needs both a nonzero handle and ownership; both are reset so a later Dispose or
  /// finalizer call finds nothing to do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_REQ_XGZQ(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No managed state is kept: each access crosses into native code through itpdkPINVOKE, and after
  /// disposal it passes the zero handle.
  /// </summary>
  public string lpYybdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpYybdm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpYybdm_get(swigCPtr);
      return ret;
    } 
  }

  public string lpScdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpScdm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpScdm_get(swigCPtr);
      return ret;
    } 
  }

  public string lpKhh {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpKhh_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpKhh_get(swigCPtr);
      return ret;
    } 
  }

  public string lpJymm {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpJymm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpJymm_get(swigCPtr);
      return ret;
    } 
  }

  public string lpZqdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpZqdm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpZqdm_get(swigCPtr);
      return ret;
    } 
  }

  public string lpQsrq {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpQsrq_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpQsrq_get(swigCPtr);
      return ret;
    } 
  }

  public string lpJsrq {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpJsrq_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpJsrq_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// nRowCount and nType are the only int fields; all the others travel as strings.
  /// </summary>
  public int nRowCount {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_nRowCount_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_nRowCount_get(swigCPtr);
      return ret;
    } 
  }

  public string lpSyrq {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpSyrq_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpSyrq_get(swigCPtr);
      return ret;
    } 
  }

  public string lpSyYybdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpSyYybdm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpSyYybdm_get(swigCPtr);
      return ret;
    } 
  }

  public string lpBrowindex {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpBrowindex_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpBrowindex_get(swigCPtr);
      return ret;
    } 
  }

  public string lpWtfs {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpWtfs_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpWtfs_get(swigCPtr);
      return ret;
    } 
  }

  public string sFXFS {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_sFXFS_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_sFXFS_get(swigCPtr);
      return ret;
    } 
  }

  public string lpLoginid {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpLoginid_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpLoginid_get(swigCPtr);
      return ret;
    } 
  }

  public string lpLoginpwd {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_lpLoginpwd_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_lpLoginpwd_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Set and read like the other fields, as a plain int passed through unchanged.
  /// </summary>
  public int nType {
    set {
      itpdkPINVOKE.ITPDK_REQ_XGZQ_nType_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_REQ_XGZQ_nType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns until it is disposed or released.
  /// </summary>
  public ITPDK_REQ_XGZQ() : this(itpdkPINVOKE.new_ITPDK_REQ_XGZQ(), true) {
  }

}

}
