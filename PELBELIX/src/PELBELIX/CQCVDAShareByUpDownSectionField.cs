/*
 * Wraps one native record holding an exchange code, a security code and a rate; every property is
 * read or written straight through pelbelixPINVOKE on the handle in swigCPtr. Instances made by
 * the public constructor own the native object and free it on Dispose or finalization. Instances
 * built from a raw pointer with cMemoryOwn false only borrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDAShareByUpDownSectionField : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, so the wrapper is not collected while a native
  /// call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDAShareByUpDownSectionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDAShareByUpDownSectionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDAShareByUpDownSectionField obj) {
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

  ~CQCVDAShareByUpDownSectionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle after the first pass makes any later Dispose, including the finalizer's, do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareByUpDownSectionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareByUpDownSectionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareByUpDownSectionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareByUpDownSectionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareByUpDownSectionField_SecurityID_get(swigCPtr);
    } 
  }

  public double UpDownRate {
    set {
      pelbelixPINVOKE.CQCVDAShareByUpDownSectionField_UpDownRate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareByUpDownSectionField_UpDownRate_get(swigCPtr);
    } 
  }

  public CQCVDAShareByUpDownSectionField() : this(pelbelixPINVOKE.new_CQCVDAShareByUpDownSectionField(), true) {
  }

}

}
