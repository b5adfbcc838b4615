/*
 * Wraps a native query record with StartDate and EndDate strings, a char EsgType, a
 * SecurityCodeList string and two int fields, PageCount and PageLocate, forwarding each property
 * access to pelbelixPINVOKE with the handle in swigCPtr. Ownership comes from the constructor
 * used: the public one creates and owns the native object, while the internal one takes an
 * existing pointer and a flag. All disposal paths meet in the locked Dispose(bool), which deletes
 * owned memory once and leaves a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDQryEsgStockIndexValueField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper. Dispose replaces it with a zero
  /// HandleRef, which is how the class marks itself as disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryEsgStockIndexValueField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers this object's handle for native calls; passing null yields a zero pointer
  /// instead of an exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryEsgStockIndexValueField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryEsgStockIndexValueField obj) {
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

  ~CQCVDQryEsgStockIndexValueField() {
    // Runs only for wrappers never disposed explicitly. The false argument does not change the
    // cleanup, which still deletes the native object if it is owned.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls so the ownership check and the delete happen as
    // one step.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryEsgStockIndexValueField(swigCPtr);
        }
        // Reset whether or not memory was owned, so a wrapper over an unowned pointer also stops
        // referring to it after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string StartDate {
    set {
      pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_StartDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_StartDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_EndDate_get(swigCPtr);
    } 
  }

  public char EsgType {
    set {
      pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_EsgType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_EsgType_get(swigCPtr);
    } 
  }

  public string SecurityCodeList {
    set {
      pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_SecurityCodeList_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_SecurityCodeList_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgStockIndexValueField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The true flag gives this wrapper ownership of the object from
  /// new_CQCVDQryEsgStockIndexValueField until Dispose, finalization or swigRelease.
  /// </summary>
  public CQCVDQryEsgStockIndexValueField() : this(pelbelixPINVOKE.new_CQCVDQryEsgStockIndexValueField(), true) {
  }

}
}
