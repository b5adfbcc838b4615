/*
 * Wraps a native query record with a user identifier and a one-character user type. The public
 * constructor allocates and owns the record, each property reads or writes it on every access, and
 * disposal deletes it only if owned.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

public class CTORATstpQryUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only views memory that something else frees, and Dispose
  /// will just zero its handle.
  /// </summary>
  internal CTORATstpQryUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryUserField obj) {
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

  ~CTORATstpQryUserField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize follows Dispose(true) so the finalizer is not queued for a wrapper that has
  /// already been released.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpQryUserField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryUserField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public char UserType {
    set {
      TSTPPINVOKE.CTORATstpQryUserField_UserType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryUserField_UserType_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryUserField() : this(TSTPPINVOKE.new_CTORATstpQryUserField(), true) {
  }

}

}
