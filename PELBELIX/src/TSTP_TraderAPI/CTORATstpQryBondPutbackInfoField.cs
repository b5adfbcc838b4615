/*
 * Wraps a native query record for bond putback info, with an exchange identifier and a security
 * identifier that are read and written in native memory. Ownership of the native struct decides
 * whether disposal deletes it. Dispose(bool) performs that delete at most once, under a lock, and
 * then zeroes the handle.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryBondPutbackInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, the native struct is borrowed, and disposal only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryBondPutbackInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryBondPutbackInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryBondPutbackInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Because the flag is already false, this call detaches the wrapper without deleting the
      // struct now owned by the caller.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpQryBondPutbackInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryBondPutbackInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryBondPutbackInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryBondPutbackInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryBondPutbackInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryBondPutbackInfoField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native struct and owns it, so Dispose or the finalizer frees it.
  /// </summary>
  public CTORATstpQryBondPutbackInfoField() : this(TSTPPINVOKE.new_CTORATstpQryBondPutbackInfoField(), true) {
  }

}

}
