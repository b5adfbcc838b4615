/*
 * Wraps a native user-logout record behind a handle: the public constructor has TSTPPINVOKE
 * allocate the record and takes ownership of it. UserID reads and writes the record's field
 * through native calls. Dispose or the finalizer deletes the record once, and getCPtr hands the
 * handle to other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_XMDAPI {
public class CTORATstpUserLogoutField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpUserLogoutField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpUserLogoutField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpUserLogoutField() {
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
          // The flag is cleared before the delete call, and the handle is then zeroed, so a second
          // Dispose finds a zero handle and does nothing.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpUserLogoutField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpUserLogoutField_UserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserLogoutField_UserID_get(swigCPtr);
    } 
  }

  public CTORATstpUserLogoutField() : this(TSTPPINVOKE.new_CTORATstpUserLogoutField(), true) {
  }

}

}
