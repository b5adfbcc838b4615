/*
 * Wraps a native record with an exchange char and a shareholder ID, reading and writing each
 * through pelbelixPINVOKE on the held pointer. The public constructor allocates and owns the
 * record, and the internal one adopts an existing pointer. Dispose, the finalizer or swigRelease
 * end this wrapper's use of the pointer, and only an owning wrapper deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditQryShareholderSpecPrivilegeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryShareholderSpecPrivilegeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryShareholderSpecPrivilegeField obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than the
    // caller having to check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditQryShareholderSpecPrivilegeField obj) {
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

  ~CQCVDCreditQryShareholderSpecPrivilegeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated calls harmless: after the first call the
    // handle is zero, so a second call from user code or the finalizer does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryShareholderSpecPrivilegeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryShareholderSpecPrivilegeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryShareholderSpecPrivilegeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryShareholderSpecPrivilegeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryShareholderSpecPrivilegeField_ShareholderID_get(swigCPtr);
    } 
  }

  public CQCVDCreditQryShareholderSpecPrivilegeField() : this(pelbelixPINVOKE.new_CQCVDCreditQryShareholderSpecPrivilegeField(), true) {
  }

}

}
