/*
 * Represents a native query record with an index identifier, a page count and a page position. It
 * owns or borrows that record depending on the flag given at construction. Property accessors
 * forward every value to pelbelixPINVOKE against the stored handle. Ownership can be handed off
 * once through swigRelease, after which this wrapper no longer refers to the record.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryRegionConstituentsInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryRegionConstituentsInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryRegionConstituentsInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryRegionConstituentsInfoField obj) {
    if (obj != null) {
      // Releasing a borrowed pointer is refused with an exception, since this wrapper has no
      // ownership to transfer.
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

  ~CQCVDQryRegionConstituentsInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is skipped after an explicit dispose because the native record has already been
    // dealt with.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps a finalizer run and an explicit Dispose from both deleting the
    // record, and the zero-handle check makes a second call do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryRegionConstituentsInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDQryRegionConstituentsInfoField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRegionConstituentsInfoField_IndexID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryRegionConstituentsInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRegionConstituentsInfoField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryRegionConstituentsInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRegionConstituentsInfoField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryRegionConstituentsInfoField() : this(pelbelixPINVOKE.new_CQCVDQryRegionConstituentsInfoField(), true) {
  }

}

}
