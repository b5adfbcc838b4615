/*
 * Wraps a native ITPDK_JGDM record with two string fields, OrgCode and OrgName, each read and
 * written straight through itpdkPINVOKE on the held pointer. Whether the wrapper owns the native
 * record decides whether Dispose or the finalizer deletes it, and swigRelease passes that
 * ownership to a caller.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_JGDM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_JGDM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_JGDM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_JGDM obj) {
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

  ~ITPDK_JGDM() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Dispose runs under a lock on this instance and then zeroes the handle, so repeated calls
    // delete the record at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_JGDM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string OrgCode {
    set {
      itpdkPINVOKE.ITPDK_JGDM_OrgCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGDM_OrgCode_get(swigCPtr);
      return ret;
    } 
  }

  public string OrgName {
    set {
      itpdkPINVOKE.ITPDK_JGDM_OrgName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGDM_OrgName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A record created here is owned by the wrapper, so calling Dispose frees it without waiting for
  /// the finalizer.
  /// </summary>
  public ITPDK_JGDM() : this(itpdkPINVOKE.new_ITPDK_JGDM(), true) {
  }

}

}
