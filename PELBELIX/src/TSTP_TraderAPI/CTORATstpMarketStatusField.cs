/*
 * Wraps a native record of two char fields, each property forwarding to a TSTPPINVOKE getter or
 * setter on swigCPtr. Deleting the record is tied to swigCMemOwn, which Dispose, the finalizer and
 * swigRelease all clear so the delete happens once.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpMarketStatusField : IDisposable {
  /// <summary>
  /// This holds the native pointer and becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpMarketStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpMarketStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper, this returns its pointer and leaves the wrapper empty. For a borrowed
  /// one, it throws.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpMarketStatusField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Because the flag is already false, this Dispose does not delete the record now owned by
      // the caller.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpMarketStatusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises cleanup across threads, including the finalizer thread.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpMarketStatusField(swigCPtr);
        }
        // The handle is cleared even for a borrowed record, so the wrapper stops pointing at it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpMarketStatusField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpMarketStatusField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketStatus {
    set {
      TSTPPINVOKE.CTORATstpMarketStatusField_MarketStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpMarketStatusField_MarketStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates an owned native record.
  /// </summary>
  public CTORATstpMarketStatusField() : this(TSTPPINVOKE.new_CTORATstpMarketStatusField(), true) {
  }

}

}
