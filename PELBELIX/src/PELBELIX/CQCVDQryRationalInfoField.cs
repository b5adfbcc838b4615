/*
 * Wraps one native query record holding an exchange character and a security identifier, and
 * tracks whether the wrapper must free that record. Each property read or write goes straight
 * through pelbelixPINVOKE to the native object at swigCPtr, so nothing is cached on the managed
 * side. The public constructor allocates and owns a new record, while the internal one adopts an
 * existing pointer with the ownership it is given.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryRationalInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryRationalInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryRationalInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryRationalInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The ownership flag is cleared before Dispose, so Dispose only zeroes the handle and leaves
      // the native record alive for the caller that receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryRationalInfoField() {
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
          pelbelixPINVOKE.delete_CQCVDQryRationalInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryRationalInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRationalInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryRationalInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRationalInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public CQCVDQryRationalInfoField() : this(pelbelixPINVOKE.new_CQCVDQryRationalInfoField(), true) {
  }

}

}
