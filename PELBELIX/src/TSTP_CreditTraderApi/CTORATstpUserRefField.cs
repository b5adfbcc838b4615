/*
 * Wraps a native record with a single UserID field; its getter and setter forward to TSTPPINVOKE
 * with the held handle. An owned record is deleted once on Dispose or finalization, after which
 * the handle is zero and further disposal does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpUserRefField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpUserRefField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpUserRefField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Saves the pointer before Dispose zeroes it and clears ownership so Dispose does not delete; a
  /// non-owner throws.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpUserRefField obj) {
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

  ~CTORATstpUserRefField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal so the record is deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpUserRefField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpUserRefField_UserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserRefField_UserID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpUserRefField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Owns the new record it allocates.
  /// </summary>
  public CTORATstpUserRefField() : this(TSTPPINVOKE.new_CTORATstpUserRefField(), true) {
  }

}

}
