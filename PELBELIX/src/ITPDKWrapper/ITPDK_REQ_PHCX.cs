/*
 * Wraps a native ITPDK_REQ_PHCX record: eleven string fields and the int nRowCount, each read or
 * written through a matching itpdkPINVOKE accessor on the held handle. Code builds one of these,
 * sets its fields and hands the handle on through getCPtr. Disposal deletes the record only while
 * swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_REQ_PHCX : IDisposable {
  /// <summary>
  /// Handle to the native record; zero after disposal or after ownership is released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_REQ_PHCX(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for passing to native calls; a null request becomes a zero handle rather
  /// than an exception.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_REQ_PHCX obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The original handle is captured, ownership is cleared, and Dispose then only zeroes this
  /// wrapper's copy, so the native record lives on under the caller's control.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_REQ_PHCX obj) {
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

  ~ITPDK_REQ_PHCX() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock guards the check and the reset together; an owned record is deleted once and then
  /// forgotten.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_REQ_PHCX(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string setter passes the value unchanged to the native setter, and each getter returns
  /// what the native getter yields at that moment.
  /// </summary>
  public string lpYybdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpYybdm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpYybdm_get(swigCPtr);
      return ret;
    } 
  }

  public string lpScdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpScdm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpScdm_get(swigCPtr);
      return ret;
    } 
  }

  public string lpKhh {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpKhh_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpKhh_get(swigCPtr);
      return ret;
    } 
  }

  public string lpJymm {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpJymm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpJymm_get(swigCPtr);
      return ret;
    } 
  }

  public string lpGddm {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpGddm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpGddm_get(swigCPtr);
      return ret;
    } 
  }

  public string lpPhdm {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpPhdm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpPhdm_get(swigCPtr);
      return ret;
    } 
  }

  public string lpQsrq {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpQsrq_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpQsrq_get(swigCPtr);
      return ret;
    } 
  }

  public string lpJsrq {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpJsrq_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpJsrq_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// nRowCount is the one int field in this record.
  /// </summary>
  public int nRowCount {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_nRowCount_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_REQ_PHCX_nRowCount_get(swigCPtr);
      return ret;
    } 
  }

  public string lpBrowindex {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpBrowindex_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpBrowindex_get(swigCPtr);
      return ret;
    } 
  }

  public string lpWtfs {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpWtfs_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpWtfs_get(swigCPtr);
      return ret;
    } 
  }

  public string lpZjzh {
    set {
      itpdkPINVOKE.ITPDK_REQ_PHCX_lpZjzh_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_REQ_PHCX_lpZjzh_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record; this wrapper owns and later deletes it.
  /// </summary>
  public ITPDK_REQ_PHCX() : this(itpdkPINVOKE.new_ITPDK_REQ_PHCX(), true) {
  }

}

}
