/*
 * Wraps a native query record holding an exchange character, a security identifier and two paging
 * integers. Properties forward each access to pelbelixPINVOKE through the stored handle. Disposal
 * frees the record only when this wrapper owns it; otherwise it just drops the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryIndustryInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native address. cMemoryOwn true makes this object responsible for deleting
  /// it; false leaves that to whoever created it.
  /// </summary>
  internal CQCVDQryIndustryInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryIndustryInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryIndustryInfoField obj) {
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
  /// Finalizer path: if Dispose was never called, an owned record is still deleted here, on the
  /// finalizer thread.
  /// </summary>
  ~CQCVDQryIndustryInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After Dispose has run the cleanup, the finalizer has nothing left to do, so it is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryIndustryInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryIndustryInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIndustryInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageCount and PageLocate are plain ints stored natively, and no range is checked on this side.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryIndustryInfoField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryIndustryInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryIndustryInfoField() : this(pelbelixPINVOKE.new_CQCVDQryIndustryInfoField(), true) {
  }

}

}
