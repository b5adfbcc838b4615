/*
 * Wraps a native two-field record, a request ID and a user ID, behind properties that forward each
 * read and write to TSTPPINVOKE with the held handle. The ownership flag controls disposal: an
 * owned record is deleted once, then the handle is zeroed so later Dispose calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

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

  /// <summary>
  /// Returns the pointer and gives up ownership. The pointer is copied first because Dispose zeroes
  /// swigCPtr, and the flag is cleared first so Dispose does not delete; a non-owner throws.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpUserLogoutField obj) {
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

  ~CTORATstpUserLogoutField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Instance lock plus the zero-handle check make Dispose safe to repeat or call from two
    // threads.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpUserLogoutField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpUserLogoutField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserLogoutField_UserRequestID_get(swigCPtr);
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

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpUserLogoutField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Owns the record it allocates, so disposal deletes it.
  /// </summary>
  public CTORATstpUserLogoutField() : this(TSTPPINVOKE.new_CTORATstpUserLogoutField(), true) {
  }

}

}
