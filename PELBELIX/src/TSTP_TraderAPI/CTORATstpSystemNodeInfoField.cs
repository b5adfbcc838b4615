/*
 * Wraps one native system-node record whose three fields are read and written through TSTPPINVOKE
 * on a stored handle. An ownership flag controls whether Dispose or the finalizer deletes the
 * native object, and swigRelease can hand that object off without deleting it.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSystemNodeInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSystemNodeInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSystemNodeInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpSystemNodeInfoField obj) {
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

  ~CTORATstpSystemNodeInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only owned objects are deleted; the handle is zeroed afterwards, so any later call is a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSystemNodeInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int NodeID {
    set {
      TSTPPINVOKE.CTORATstpSystemNodeInfoField_NodeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSystemNodeInfoField_NodeID_get(swigCPtr);
    } 
  }

  public string NodeInfo {
    set {
      TSTPPINVOKE.CTORATstpSystemNodeInfoField_NodeInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSystemNodeInfoField_NodeInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Exposed as an int rather than a bool, so callers test it numerically.
  /// </summary>
  public int bCurrent {
    set {
      TSTPPINVOKE.CTORATstpSystemNodeInfoField_bCurrent_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSystemNodeInfoField_bCurrent_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native record and takes ownership of it.
  /// </summary>
  public CTORATstpSystemNodeInfoField() : this(TSTPPINVOKE.new_CTORATstpSystemNodeInfoField(), true) {
  }

}

}
