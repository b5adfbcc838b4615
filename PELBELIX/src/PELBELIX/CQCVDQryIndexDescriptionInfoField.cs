/*
 * Wraps a native record with an index ID and the paging values PageCount and PageLocate, exposing
 * them as properties backed by pelbelixPINVOKE getters and setters. A handle and an ownership flag
 * govern its lifetime. Dispose deletes the struct when owned and then detaches, while swigRelease
 * gives the pointer away without deleting it.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDQryIndexDescriptionInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryIndexDescriptionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Native wrappers use this to obtain the raw pointer, and a null object gives a zero handle
  /// rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryIndexDescriptionInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryIndexDescriptionInfoField obj) {
    if (obj != null) {
      // Releasing a borrowed struct is refused, since the caller would end up owning memory this
      // wrapper never owned.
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

  ~CQCVDQryIndexDescriptionInfoField() {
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
          pelbelixPINVOKE.delete_CQCVDQryIndexDescriptionInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get or set crosses into native code, and nothing is cached here.
  /// </summary>
  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDQryIndexDescriptionInfoField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndexDescriptionInfoField_IndexID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryIndexDescriptionInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndexDescriptionInfoField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryIndexDescriptionInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndexDescriptionInfoField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryIndexDescriptionInfoField() : this(pelbelixPINVOKE.new_CQCVDQryIndexDescriptionInfoField(), true) {
  }

}

}
