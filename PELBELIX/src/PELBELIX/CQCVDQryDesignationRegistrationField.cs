/*
 * Gives managed code read and write access to six string fields of a native record; each property
 * getter and setter calls a pelbelixPINVOKE function with the stored handle, and no value is kept
 * on the managed side. Lifetime follows the swigCMemOwn flag: memory made by the public
 * constructor is owned and freed on Dispose or finalization. A pointer wrapped by the internal
 * constructor is freed only if that constructor was told to own it. swigRelease hands an owned
 * pointer to other code, which then becomes responsible for it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDQryDesignationRegistrationField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; protected, so subclasses can read or
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryDesignationRegistrationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used to pass this object into native calls; a null wrapper becomes a zero
  /// pointer instead of throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryDesignationRegistrationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. For an owned object holding pointer P, the flag is cleared, Dispose
  /// then only zeroes swigCPtr, and the HandleRef to P captured beforehand is returned. An unowned
  /// object throws ApplicationException, since it has nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryDesignationRegistrationField obj) {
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

  ~CQCVDQryDesignationRegistrationField() {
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
          pelbelixPINVOKE.delete_CQCVDQryDesignationRegistrationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_InvestorID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_ShareholderID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_OrderSysID_get(swigCPtr);
    } 
  }

  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_InsertTimeStart_get(swigCPtr);
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_InsertTimeEnd_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryDesignationRegistrationField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public CQCVDQryDesignationRegistrationField() : this(pelbelixPINVOKE.new_CQCVDQryDesignationRegistrationField(), true) {
  }

}
}
