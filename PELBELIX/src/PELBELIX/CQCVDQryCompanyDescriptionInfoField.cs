/*
 * Wraps a native record whose ExchangeID, SecurityID, PageCount and PageLocate fields are read and
 * written through pelbelixPINVOKE calls on a stored handle. No copies of these values are kept in
 * managed memory. The public constructor allocates and owns the record, and Dispose or the
 * finalizer frees it once through the shared Dispose(bool) path.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryCompanyDescriptionInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryCompanyDescriptionInfoField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef names this wrapper as its owner, so the garbage collector keeps the wrapper
    // alive while native code uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryCompanyDescriptionInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryCompanyDescriptionInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped first, so the Dispose below clears the handle without deleting the
      // record that ptr now hands over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryCompanyDescriptionInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the native delete avoids a second, pointless trip through
    // Dispose(bool).
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Everything is skipped when the handle is already zero, so repeated Dispose calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryCompanyDescriptionInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryCompanyDescriptionInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryCompanyDescriptionInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryCompanyDescriptionInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCompanyDescriptionInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryCompanyDescriptionInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCompanyDescriptionInfoField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryCompanyDescriptionInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCompanyDescriptionInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryCompanyDescriptionInfoField() : this(pelbelixPINVOKE.new_CQCVDQryCompanyDescriptionInfoField(), true) {
  }

}

}
