/*
 * Wraps a native response-info record with an error ID, an error message and two int fields,
 * bPageEnd and bResultEnd, all read and written through pelbelixPINVOKE on every access. Lifetime
 * follows one owned-or-borrowed flag: owned structs are deleted on the first Dispose or
 * finalization, while borrowed ones are only detached.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDQryHistoryRspInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper never deletes the struct, so whoever supplied cPtr must keep
  /// it alive while this object is used.
  /// </summary>
  internal CQCVDQryHistoryRspInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryHistoryRspInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryHistoryRspInfoField obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~CQCVDQryHistoryRspInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryHistoryRspInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryRspInfoField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryRspInfoField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryRspInfoField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryRspInfoField_ErrorMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Held as an int, not a bool, and passed to native code unchanged.
  /// </summary>
  public int bPageEnd {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryRspInfoField_bPageEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryRspInfoField_bPageEnd_get(swigCPtr);
    } 
  }

  public int bResultEnd {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryRspInfoField_bResultEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryRspInfoField_bResultEnd_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native struct owned by this wrapper.
  /// </summary>
  public CQCVDQryHistoryRspInfoField() : this(pelbelixPINVOKE.new_CQCVDQryHistoryRspInfoField(), true) {
  }

}

}
