/*
 * Wraps one native record so managed code can fill it in or read it. The object itself holds only
 * the native pointer and an ownership flag, and every property reads or writes the native field
 * through a pelbelixPINVOKE call. The public constructor allocates a record and owns it, while the
 * internal constructor can wrap a pointer that other code frees. Ownership decides whether Dispose
 * or the finalizer deletes the record. swigRelease hands the pointer away without deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionQryLockField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper cannot be collected while a call
  /// that uses the pointer is still running. It is reset to a zero handle once the record is
  /// deleted or handed away.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record. It is cleared before deletion or
  /// transfer so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating. Pass cMemoryOwn as false when other code frees
  /// the record; otherwise disposing this wrapper deletes it.
  /// </summary>
  internal CQCVDOptionQryLockField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryLockField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership. For an owned wrapper it returns the live pointer and leaves the wrapper
  /// empty with the record not deleted. A null wrapper yields a zero handle, and a wrapper that
  /// does not own its record throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryLockField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first means the Dispose below only zeroes the handle instead of deleting
      // the record being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDOptionQryLockField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes a finalizer run and an explicit Dispose take turns, so the delete runs once;
    // a second call then finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryLockField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryLockField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryLockField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryLockField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryLockField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryLockField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string LockSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_LockSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryLockField_LockSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryLockField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryLockField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryLockField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char LockType {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_LockType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryLockField_LockType_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryLockField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryLockField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryLockField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionQryLockField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so disposing or finalizing this
  /// object deletes it.
  /// </summary>
  public CQCVDOptionQryLockField() : this(pelbelixPINVOKE.new_CQCVDOptionQryLockField(), true) {
  }

}

}
