/*
 * Wraps a native query record with one char field, MarketID, forwarded to TSTPPINVOKE on swigCPtr.
 * Cleanup depends on swigCMemOwn: an owned record is deleted once by Dispose or the finalizer, and
 * swigRelease hands it out without deleting.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryImcParamsField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CTORATstpQryImcParamsField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryImcParamsField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryImcParamsField obj) {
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

  ~CTORATstpQryImcParamsField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed after cleanup, so the finalizer never runs for an explicitly
    // disposed object.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryImcParamsField(swigCPtr);
        }
        // Zeroed whether or not a delete happened.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryImcParamsField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryImcParamsField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryImcParamsField() : this(TSTPPINVOKE.new_CTORATstpQryImcParamsField(), true) {
  }

}

}
