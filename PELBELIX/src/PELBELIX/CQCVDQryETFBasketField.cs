/*
 * Wraps a native record with one char and two string fields, passing the handle in swigCPtr to
 * pelbelixPINVOKE on every get and set. An instance from the public constructor owns its native
 * memory. The locked Dispose(bool) frees that memory once and zeroes the handle, and swigRelease
 * can hand the pointer to other code instead.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDQryETFBasketField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryETFBasketField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryETFBasketField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryETFBasketField obj) {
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

  ~CQCVDQryETFBasketField() {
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
          pelbelixPINVOKE.delete_CQCVDQryETFBasketField(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own it, so later property calls on
        // this wrapper pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryETFBasketField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryETFBasketField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ETFSecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryETFBasketField_ETFSecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryETFBasketField_ETFSecurityID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryETFBasketField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryETFBasketField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose or the finalizer will pass the pointer
  /// returned by new_CQCVDQryETFBasketField to delete_CQCVDQryETFBasketField.
  /// </summary>
  public CQCVDQryETFBasketField() : this(pelbelixPINVOKE.new_CQCVDQryETFBasketField(), true) {
  }

}
}
