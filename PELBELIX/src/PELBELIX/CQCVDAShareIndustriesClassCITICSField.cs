/*
 * Wraps one native CQCVDAShareIndustriesClassCITICSField record, forwarding every property get and
 * set through pelbelixPINVOKE using the stored handle. Lifetime handling matches the other field
 * wrappers: an ownership flag decides whether Dispose(bool) deletes the native record, and the
 * handle is zeroed afterwards.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDAShareIndustriesClassCITICSField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Set cMemoryOwn to false when the native record is freed elsewhere, so that disposal leaves it
  /// alone.
  /// </summary>
  internal CQCVDAShareIndustriesClassCITICSField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDAShareIndustriesClassCITICSField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller by clearing the flag before Dispose, then returns the saved
  /// handle; it throws if this wrapper does not own the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareIndustriesClassCITICSField obj) {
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

  ~CQCVDAShareIndustriesClassCITICSField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and guarded by the zero-handle check, so repeated calls do nothing; the delete happens
  /// only while the ownership flag is set.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareIndustriesClassCITICSField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExchangeID is a single char here, while SecurityID below is a string.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string CITICSIndustryCode {
    set {
      pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_CITICSIndustryCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_CITICSIndustryCode_get(swigCPtr);
      return ret;
    } 
  }

  public string CITICSIndustryName {
    set {
      pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_CITICSIndustryName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_CITICSIndustryName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// EntryDate and RemoveDate are plain strings; no date parsing or ordering check happens in
  /// managed code.
  /// </summary>
  public string EntryDate {
    set {
      pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_EntryDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_EntryDate_get(swigCPtr);
      return ret;
    } 
  }

  public string RemoveDate {
    set {
      pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_RemoveDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_RemoveDate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareIndustriesClassCITICSField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native record, which is deleted on Dispose or finalization.
  /// </summary>
  public CQCVDAShareIndustriesClassCITICSField() : this(pelbelixPINVOKE.new_CQCVDAShareIndustriesClassCITICSField(), true) {
  }

}
}
