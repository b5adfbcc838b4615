/*
 * Wraps a native query record holding one CombProductID string, read and written through
 * thosttraderapiPINVOKE on each access. The wrapper either owns the record, deleting it once on
 * Dispose or finalization, or borrows it and only drops its handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryRCAMSIntraParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryRCAMSIntraParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a native
    // call is using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryRCAMSIntraParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryRCAMSIntraParameterField obj) {
    // A null wrapper yields a zero handle instead of throwing, so callers can pass an absent
    // record straight to native code.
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

  ~CThostFtdcQryRCAMSIntraParameterField() {
    Dispose(false);
  }

  /// <summary>
  /// Public cleanup entry. It frees an owned record now and removes this object from the finalizer
  /// queue.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryRCAMSIntraParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string CombProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSIntraParameterField_CombProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSIntraParameterField_CombProductID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryRCAMSIntraParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRCAMSIntraParameterField(), true) {
  }

}

}
