/*
 * Wraps a native query record with a single ProductID string. The string is stored only in native
 * memory and accessed through thosttraderapiPINVOKE on every get and set. Lifetime follows the
 * ownership flag: owned records are deleted by Dispose or the finalizer, and borrowed ones are
 * only detached.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryRCAMSInstrParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryRCAMSInstrParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryRCAMSInstrParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryRCAMSInstrParameterField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // The flag is already false, so this Dispose skips the native delete and just zeroes the
      // handle. The record stays alive for its new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcQryRCAMSInstrParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryRCAMSInstrParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSInstrParameterField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSInstrParameterField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Calls the native allocator first, then the internal constructor with ownership set to true.
  /// </summary>
  public CThostFtdcQryRCAMSInstrParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRCAMSInstrParameterField(), true) {
  }

}

}
