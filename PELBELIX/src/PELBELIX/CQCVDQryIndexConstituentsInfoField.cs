/*
 * Wraps a native record holding an index ID and two paging values, PageCount and PageLocate, each
 * read or written through pelbelixPINVOKE whenever the property is used. The object either owns
 * its native struct or borrows it. It owns the struct when built by the public constructor or with
 * cMemoryOwn true. Only an owned struct is deleted, on Dispose or finalization, unless swigRelease
 * has handed it off.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDQryIndexConstituentsInfoField : IDisposable {
  /// <summary>
  /// Holds the native pointer and is replaced by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryIndexConstituentsInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryIndexConstituentsInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryIndexConstituentsInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Because the flag was cleared just above, this call only zeroes the handle.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryIndexConstituentsInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a re-entrant or later Dispose cannot
        // delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryIndexConstituentsInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDQryIndexConstituentsInfoField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndexConstituentsInfoField_IndexID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryIndexConstituentsInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndexConstituentsInfoField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryIndexConstituentsInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndexConstituentsInfoField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryIndexConstituentsInfoField() : this(pelbelixPINVOKE.new_CQCVDQryIndexConstituentsInfoField(), true) {
  }

}

}
