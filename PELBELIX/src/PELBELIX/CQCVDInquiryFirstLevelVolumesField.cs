/*
 * Wraps a native first-level-volumes inquiry record whose two properties, ExchangeID and
 * SecurityID, read and write native fields through pelbelixPINVOKE. An owned record, created by
 * the public constructor, is deleted once by Dispose(bool), reached from Dispose, the finalizer or
 * swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDInquiryFirstLevelVolumesField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record; swigRelease clears it to hand the record
  /// on.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDInquiryFirstLevelVolumesField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInquiryFirstLevelVolumesField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDInquiryFirstLevelVolumesField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag here keeps Dispose from deleting the record whose handle is returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDInquiryFirstLevelVolumesField() {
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
          pelbelixPINVOKE.delete_CQCVDInquiryFirstLevelVolumesField(swigCPtr);
        }
        // A zero handle makes any later Dispose return without work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInquiryFirstLevelVolumesField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryFirstLevelVolumesField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInquiryFirstLevelVolumesField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryFirstLevelVolumesField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record and owns it.
  /// </summary>
  public CQCVDInquiryFirstLevelVolumesField() : this(pelbelixPINVOKE.new_CQCVDInquiryFirstLevelVolumesField(), true) {
  }

}

}
