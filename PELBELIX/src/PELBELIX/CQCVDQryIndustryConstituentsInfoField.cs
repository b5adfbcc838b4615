/*
 * Keeps one native query record, holding an index identifier and two paging numbers, behind a
 * managed handle. Each property get or set calls pelbelixPINVOKE with that handle, so values live
 * only in native memory. When swigCMemOwn is true, Dispose or the finalizer deletes the record
 * once and then zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryIndustryConstituentsInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryIndustryConstituentsInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryIndustryConstituentsInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership on. swigCMemOwn is cleared before Dispose, so Dispose only zeroes the handle
  /// and the returned copy still points at live memory. It throws when nothing is owned, and null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryIndustryConstituentsInfoField obj) {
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

  ~CQCVDQryIndustryConstituentsInfoField() {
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
          pelbelixPINVOKE.delete_CQCVDQryIndustryConstituentsInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryConstituentsInfoField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIndustryConstituentsInfoField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryConstituentsInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryIndustryConstituentsInfoField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryConstituentsInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryIndustryConstituentsInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native record is owned (true), so this wrapper must be disposed or finalized to free
  /// it.
  /// </summary>
  public CQCVDQryIndustryConstituentsInfoField() : this(pelbelixPINVOKE.new_CQCVDQryIndustryConstituentsInfoField(), true) {
  }

}

}
