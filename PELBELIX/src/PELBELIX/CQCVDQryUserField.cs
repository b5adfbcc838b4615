/*
 * Wraps a native query record with a string UserID and a single char UserType, accessed through
 * pelbelixPINVOKE calls on the held handle. A record created through the public constructor is
 * owned and deleted once, on Dispose or finalization, while swigRelease passes it to a caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef names this wrapper, which keeps it alive during native calls so the finalizer
  /// cannot delete the record mid-call.
  /// </summary>
  internal CQCVDQryUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryUserField obj) {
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

  ~CQCVDQryUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already freed the record, so finalization is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDQryUserField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryUserField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public char UserType {
    set {
      pelbelixPINVOKE.CQCVDQryUserField_UserType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryUserField_UserType_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryUserField() : this(pelbelixPINVOKE.new_CQCVDQryUserField(), true) {
  }

}

}
