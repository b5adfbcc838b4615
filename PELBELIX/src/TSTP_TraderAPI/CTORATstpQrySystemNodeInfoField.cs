/*
 * Wraps a native system node query record whose only field is an integer node ID, set and read
 * through TSTPPINVOKE on the handle in swigCPtr. The public constructor allocates and owns the
 * record. Dispose, the finalizer and swigRelease share Dispose(bool), which deletes the record
 * only while swigCMemOwn is true.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQrySystemNodeInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQrySystemNodeInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQrySystemNodeInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQrySystemNodeInfoField obj) {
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

  ~CTORATstpQrySystemNodeInfoField() {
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
          TSTPPINVOKE.delete_CTORATstpQrySystemNodeInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The int is passed to and returned from native code on each access. Nothing is cached here, so
  /// a value set before disposal is gone once the record is deleted.
  /// </summary>
  public int NodeID {
    set {
      TSTPPINVOKE.CTORATstpQrySystemNodeInfoField_NodeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySystemNodeInfoField_NodeID_get(swigCPtr);
    } 
  }

  public CTORATstpQrySystemNodeInfoField() : this(TSTPPINVOKE.new_CTORATstpQrySystemNodeInfoField(), true) {
  }

}

}
