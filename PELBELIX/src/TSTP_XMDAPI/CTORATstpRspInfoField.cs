/*
 * Exposes an int ErrorID and a string ErrorMsg as properties over a native object reached through
 * swigCPtr; each get or set is one TSTPPINVOKE accessor call, and the managed object caches
 * nothing. The public constructor makes and owns a new native instance, while the internal one
 * adopts a pointer with caller-chosen ownership. Dispose or the finalizer releases an owned
 * pointer once and then zeroes the handle.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpRspInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpRspInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks the wrapper as already disposed, so repeat calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpRspInfoField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspInfoField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ErrorMsg {
    set {
      TSTPPINVOKE.CTORATstpRspInfoField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspInfoField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpRspInfoField() : this(TSTPPINVOKE.new_CTORATstpRspInfoField(), true) {
  }

}

}
