/*
 * Wraps a native record holding one UserID string, read and written through TSTPPINVOKE on the
 * held pointer. The public constructor allocates and owns the record, and the internal one adopts
 * an existing pointer.
 */
namespace TSTP_SPTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpSPUserRefField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPUserRefField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPUserRefField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPUserRefField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the check, delete and zeroing together, so concurrent Dispose calls delete an
    // owned record at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPUserRefField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpSPUserRefField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPUserRefField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpSPUserRefField() : this(TSTPPINVOKE.new_CTORATstpSPUserRefField(), true) {
  }

}

}
