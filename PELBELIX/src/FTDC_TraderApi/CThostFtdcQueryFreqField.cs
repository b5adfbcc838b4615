/*
 * Wraps a native structure with two integer fields, QueryFreq and FTDPkgFreq, which are read and
 * written through thosttraderapiPINVOKE using the stored handle. The public constructor allocates
 * and owns the native instance, and Dispose or the finalizer deletes it once. An instance built
 * from an existing pointer without ownership is only detached.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQueryFreqField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQueryFreqField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQueryFreqField obj) {
    // A null argument maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQueryFreqField obj) {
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

  ~CThostFtdcQueryFreqField() {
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
          // Ownership is cleared just before this delete, so a second Dispose, a finalizer run or
          // swigRelease cannot free the same memory again.
          thosttraderapiPINVOKE.delete_CThostFtdcQueryFreqField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values pass through unchanged, and no range check happens on the managed side.
  /// </summary>
  public int QueryFreq {
    set {
      thosttraderapiPINVOKE.CThostFtdcQueryFreqField_QueryFreq_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcQueryFreqField_QueryFreq_get(swigCPtr);
      return ret;
    } 
  }

  public int FTDPkgFreq {
    set {
      thosttraderapiPINVOKE.CThostFtdcQueryFreqField_FTDPkgFreq_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcQueryFreqField_FTDPkgFreq_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQueryFreqField() : this(thosttraderapiPINVOKE.new_CThostFtdcQueryFreqField(), true) {
  }

}

}
