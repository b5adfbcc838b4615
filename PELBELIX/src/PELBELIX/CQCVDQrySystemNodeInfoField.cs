/*
 * Wraps a native object with one integer field, NodeID, read and written in native memory on each
 * access. The wrapper deletes the object on Dispose or finalization only while it owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQrySystemNodeInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQrySystemNodeInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle itself, so the native object stays reachable through this wrapper
  /// for the duration of the native call.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQrySystemNodeInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQrySystemNodeInfoField obj) {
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

  ~CQCVDQrySystemNodeInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already happened, so later calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so no later path deletes the same object again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQrySystemNodeInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int NodeID {
    set {
      pelbelixPINVOKE.CQCVDQrySystemNodeInfoField_NodeID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQrySystemNodeInfoField_NodeID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQrySystemNodeInfoField() : this(pelbelixPINVOKE.new_CQCVDQrySystemNodeInfoField(), true) {
  }

}

}
