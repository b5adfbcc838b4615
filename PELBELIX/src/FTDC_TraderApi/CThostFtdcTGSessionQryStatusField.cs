/*
 * Wraps a native structure carrying a query frequency and a query status, and exposes both as
 * properties backed by native accessors. The public constructor allocates and owns the struct. The
 * internal constructor wraps an existing pointer with an ownership flag chosen by the caller, and
 * that flag decides whether Dispose or the finalizer deletes it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTGSessionQryStatusField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcTGSessionQryStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTGSessionQryStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Clearing the flag before Dispose means Dispose only zeroes the
  /// handle, and the returned handle still points at the live struct. A non-owned object throws
  /// instead.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTGSessionQryStatusField obj) {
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

  ~CThostFtdcTGSessionQryStatusField() {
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
          // Cleared before the delete, so a repeated call cannot delete twice.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTGSessionQryStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values live in the native struct and reads and writes go straight through the handle, so using
  /// this property after Dispose passes a zero handle.
  /// </summary>
  public int LastQryFreq {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGSessionQryStatusField_LastQryFreq_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTGSessionQryStatusField_LastQryFreq_get(swigCPtr);
      return ret;
    } 
  }

  public char QryStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGSessionQryStatusField_QryStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTGSessionQryStatusField_QryStatus_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcTGSessionQryStatusField() : this(thosttraderapiPINVOKE.new_CThostFtdcTGSessionQryStatusField(), true) {
  }

}

}
