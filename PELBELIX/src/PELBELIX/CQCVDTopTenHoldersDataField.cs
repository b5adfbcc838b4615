/*
 * Wraps a native record with the same six fields as the float-holders record, all accessed live
 * through pelbelixPINVOKE using swigCPtr. A caller either owns one made by the public constructor
 * or receives one built on an existing pointer. When finished, the caller calls Dispose to free an
 * owned record, or swigRelease to pass the pointer on without freeing it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDTopTenHoldersDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDTopTenHoldersDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDTopTenHoldersDataField obj) {
    // Turns a wrapper into the handle argument of a native call; a null wrapper becomes a zero
    // handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDTopTenHoldersDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is copied out before Dispose zeroes swigCPtr, which is why it survives to be
      // returned.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDTopTenHoldersDataField() {
    Dispose(false);
  }

  public void Dispose() {
    // This is the explicit release path. After it, swigCPtr is zero and any property access passes
    // a zero handle to pelbelixPINVOKE.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDTopTenHoldersDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AnnouncementDate {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDataField_AnnouncementDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDataField_AnnouncementDate_get(swigCPtr);
    } 
  }

  public string HolderName {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDataField_HolderName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDataField_HolderName_get(swigCPtr);
    } 
  }

  public double HolderQuantity {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDataField_HolderQuantity_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDataField_HolderQuantity_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDataField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDTopTenHoldersDataField() : this(pelbelixPINVOKE.new_CQCVDTopTenHoldersDataField(), true) {
  }

}

}
