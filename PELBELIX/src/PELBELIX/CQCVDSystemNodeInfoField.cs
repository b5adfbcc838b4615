/*
 * Wraps a native struct with NodeID, NodeInfo and bCurrent fields, forwarding each access to
 * pelbelixPINVOKE and deleting the struct on disposal only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDSystemNodeInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership comes from the caller here, unlike the public constructor, which passes true for
  /// what it allocates.
  /// </summary>
  internal CQCVDSystemNodeInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSystemNodeInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDSystemNodeInfoField obj) {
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

  ~CQCVDSystemNodeInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Checking the handle first means a second Dispose, or one after swigRelease, finds zero and
      // does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDSystemNodeInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int NodeID {
    set {
      pelbelixPINVOKE.CQCVDSystemNodeInfoField_NodeID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSystemNodeInfoField_NodeID_get(swigCPtr);
      return ret;
    } 
  }

  public string NodeInfo {
    set {
      pelbelixPINVOKE.CQCVDSystemNodeInfoField_NodeInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSystemNodeInfoField_NodeInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An int rather than a bool; the value is passed through as given.
  /// </summary>
  public int bCurrent {
    set {
      pelbelixPINVOKE.CQCVDSystemNodeInfoField_bCurrent_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSystemNodeInfoField_bCurrent_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native struct and takes ownership of it.
  /// </summary>
  public CQCVDSystemNodeInfoField() : this(pelbelixPINVOKE.new_CQCVDSystemNodeInfoField(), true) {
  }

}

}
