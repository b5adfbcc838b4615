/*
 * Represents one native holder record reached through swigCPtr. It carries an announcement date,
 * holder name and quantity, an exchange code, a security id and a page index. Each of these is
 * read and written by passing swigCPtr and the value to a pelbelixPINVOKE function, with nothing
 * cached in the managed object. swigCMemOwn tracks memory ownership. Records made by the public
 * constructor are deleted on Dispose or finalization, while adopted ones are only detached from
 * the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDTopTenFloatHoldersDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDTopTenFloatHoldersDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef pairs the pointer with this wrapper, which keeps the wrapper reachable while a
    // call using the handle is in progress.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDTopTenFloatHoldersDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDTopTenFloatHoldersDataField obj) {
    // Null input yields a zero handle. An object that does not own its record throws
    // ApplicationException rather than give away memory it cannot free.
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

  ~CQCVDTopTenFloatHoldersDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDTopTenFloatHoldersDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AnnouncementDate {
    set {
      pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_AnnouncementDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_AnnouncementDate_get(swigCPtr);
    } 
  }

  public string HolderName {
    set {
      pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_HolderName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_HolderName_get(swigCPtr);
    } 
  }

  public double HolderQuantity {
    set {
      pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_HolderQuantity_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_HolderQuantity_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenFloatHoldersDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true because the record comes from
  /// pelbelixPINVOKE.new_CQCVDTopTenFloatHoldersDataField. Dispose or the finalizer will therefore
  /// delete it.
  /// </summary>
  public CQCVDTopTenFloatHoldersDataField() : this(pelbelixPINVOKE.new_CQCVDTopTenFloatHoldersDataField(), true) {
  }

}

}
