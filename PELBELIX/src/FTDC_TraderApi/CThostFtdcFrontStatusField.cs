/*
 * Wraps a native record that holds an integer identifier, two text fields and an integer IsActive
 * value, and reads and writes each field straight through the native library. Instances made by
 * the public constructor own the native record and later delete it, while those built from an
 * existing pointer may not. Calling Dispose or swigRelease, or finalization, zeroes the handle.
 * The ownership flag is cleared before any delete, so the delete is never repeated.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcFrontStatusField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcFrontStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcFrontStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcFrontStatusField obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcFrontStatusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so nothing is done.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcFrontStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcFrontStatusField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcFrontStatusField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public string LastReportDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcFrontStatusField_LastReportDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcFrontStatusField_LastReportDate_get(swigCPtr);
      return ret;
    } 
  }

  public string LastReportTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcFrontStatusField_LastReportTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcFrontStatusField_LastReportTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IsActive is a plain int passed through unchanged, with no conversion to bool here.
  /// </summary>
  public int IsActive {
    set {
      thosttraderapiPINVOKE.CThostFtdcFrontStatusField_IsActive_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcFrontStatusField_IsActive_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record and marks it as owned, so that Dispose or the finalizer frees it.
  /// </summary>
  public CThostFtdcFrontStatusField() : this(thosttraderapiPINVOKE.new_CThostFtdcFrontStatusField(), true) {
  }

}

}
