/*
 * Holds one native struct behind a handle and forwards each property read or write straight to
 * pelbelixPINVOKE. The ownership flag decides whether disposal deletes the struct, and once
 * disposed the stored handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDSWSCodeListDataField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Must be true for swigRelease to succeed; it is set false before any delete or release, so this
  /// wrapper frees the struct no more than once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDSWSCodeListDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSWSCodeListDataField obj) {
    // Null becomes a zero handle rather than an exception, so the native call receives a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDSWSCodeListDataField obj) {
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

  ~CQCVDSWSCodeListDataField() {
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
          pelbelixPINVOKE.delete_CQCVDSWSCodeListDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ChineseDfinition {
    set {
      // The value goes directly into the native struct; reading ChineseDfinition afterwards
      // fetches it back from there.
      pelbelixPINVOKE.CQCVDSWSCodeListDataField_ChineseDfinition_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSWSCodeListDataField_ChineseDfinition_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDSWSCodeListDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSWSCodeListDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public double PreClosePoint {
    set {
      pelbelixPINVOKE.CQCVDSWSCodeListDataField_PreClosePoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSCodeListDataField_PreClosePoint_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDSWSCodeListDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSWSCodeListDataField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDSWSCodeListDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSWSCodeListDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct that this wrapper owns.
  /// </summary>
  public CQCVDSWSCodeListDataField() : this(pelbelixPINVOKE.new_CQCVDSWSCodeListDataField(), true) {
  }

}

}
