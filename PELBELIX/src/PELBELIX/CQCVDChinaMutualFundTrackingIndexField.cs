/*
 * Exposes a native record that links a fund, identified by exchange and security ID, to an index
 * code, along with page position fields. The managed object holds only the native pointer and
 * whether it owns it. Reads and writes go to pelbelixPINVOKE on every access, so no field value is
 * cached here.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDChinaMutualFundTrackingIndexField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDChinaMutualFundTrackingIndexField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDChinaMutualFundTrackingIndexField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDChinaMutualFundTrackingIndexField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose is what keeps the record alive. Dispose then only zeroes
      // this wrapper's handle, and the returned handle is the caller's to delete.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDChinaMutualFundTrackingIndexField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check and the delete one step, so two threads disposing the same wrapper
    // cannot both pass the handle to delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is dropped before the delete call, so a re-entry while the handle is still
          // set cannot attempt a second delete.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDChinaMutualFundTrackingIndexField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundTrackingIndexField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundTrackingIndexField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundTrackingIndexField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundTrackingIndexField_SecurityID_get(swigCPtr);
    } 
  }

  public string IndexCode {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundTrackingIndexField_IndexCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundTrackingIndexField_IndexCode_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundTrackingIndexField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundTrackingIndexField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundTrackingIndexField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundTrackingIndexField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record and takes ownership, so the caller is responsible for disposing
  /// it.
  /// </summary>
  public CQCVDChinaMutualFundTrackingIndexField() : this(pelbelixPINVOKE.new_CQCVDChinaMutualFundTrackingIndexField(), true) {
  }

}

}
