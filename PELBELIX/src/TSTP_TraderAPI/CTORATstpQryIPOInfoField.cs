/*
 * Wraps a native query record that carries an exchange code and a security ID, so managed code can
 * fill it in and read it back. The public constructor allocates the record and owns it. Dispose or
 * the finalizer deletes it only while it is owned, and each property reads or writes one field
 * through TSTPPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryIPOInfoField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of any native call that receives the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryIPOInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryIPOInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryIPOInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that Dispose does not delete the record, and the
      // returned pointer stays valid for whoever takes it over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpQryIPOInfoField() {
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
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryIPOInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryIPOInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryIPOInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryIPOInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryIPOInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryIPOInfoField() : this(TSTPPINVOKE.new_CTORATstpQryIPOInfoField(), true) {
  }	

}

}
