/*
 * Gives managed access to a native record holding ChineseDfinition, TradingDay, PreClosePoint,
 * IndexID and PageLocate. Every property accessor calls pelbelixPINVOKE with swigCPtr and keeps
 * nothing on the managed side. Whether the native memory is freed here follows swigCMemOwn.
 * Cleanup runs through Dispose(bool), whether it is started by Dispose, the finalizer or
 * swigRelease.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDIndustryCodeListDataField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDIndustryCodeListDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDIndustryCodeListDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record over to other code. The flag is cleared before Dispose, so the record
  /// is not deleted, and the old handle is returned. A second swigRelease on the same object
  /// throws, because the flag is already false.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIndustryCodeListDataField obj) {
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

  ~CQCVDIndustryCodeListDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed whether or not the record was owned, so the wrapper never refers to it
  /// again after disposal.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIndustryCodeListDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ChineseDfinition {
    set {
      pelbelixPINVOKE.CQCVDIndustryCodeListDataField_ChineseDfinition_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryCodeListDataField_ChineseDfinition_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDIndustryCodeListDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryCodeListDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each read calls into native code and returns the value stored there at that moment; nothing is
  /// cached in the wrapper.
  /// </summary>
  public double PreClosePoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryCodeListDataField_PreClosePoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDIndustryCodeListDataField_PreClosePoint_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDIndustryCodeListDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryCodeListDataField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDIndustryCodeListDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryCodeListDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDIndustryCodeListDataField() : this(pelbelixPINVOKE.new_CQCVDIndustryCodeListDataField(), true) {
  }

}

}
