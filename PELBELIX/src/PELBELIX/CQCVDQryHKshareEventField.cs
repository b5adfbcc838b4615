/*
 * Exposes one native record as a managed object whose properties read and write its fields through
 * pelbelixPINVOKE. It holds a handle to the native struct and a flag for whether it must free it.
 * The public constructor allocates an owned struct. Dispose, the finalizer or swigRelease end that
 * ownership, so this wrapper deletes the struct at most once.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDQryHKshareEventField : IDisposable {
  /// <summary>
  /// Pairing the pointer with this wrapper keeps the wrapper reachable during each native call, so
  /// the finalizer cannot delete the struct mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryHKshareEventField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which lets a native call receive no object instead of
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryHKshareEventField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryHKshareEventField obj) {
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

  ~CQCVDQryHKshareEventField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle afterwards turns later calls into no-ops. The disposing argument is not
      // read, so the finalizer frees the struct the same way an explicit Dispose does.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryHKshareEventField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryHKshareEventField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHKshareEventField_SecurityID_get(swigCPtr);
    } 
  }

  public int EventTypeCode {
    set {
      pelbelixPINVOKE.CQCVDQryHKshareEventField_EventTypeCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHKshareEventField_EventTypeCode_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryHKshareEventField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHKshareEventField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryHKshareEventField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHKshareEventField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryHKshareEventField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHKshareEventField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Takes ownership of the new struct, so disposing this instance deletes it.
  /// </summary>
  public CQCVDQryHKshareEventField() : this(pelbelixPINVOKE.new_CQCVDQryHKshareEventField(), true) {
  }

}

}
