/*
 * Wraps a native SPBM parameter-end record whose only field is TradingDay, read and written
 * through thostmdapiPINVOKE accessors on the pointer in swigCPtr. The public constructor allocates
 * and owns the struct; Dispose, the finalizer or swigRelease free it or hand it off, and each
 * leaves the handle at zero.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncSPBMParameterEndField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSyncSPBMParameterEndField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncSPBMParameterEndField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncSPBMParameterEndField obj) {
    if (obj != null) {
      // Only an owning wrapper can give its memory away; a borrowed one throws, so a pointer it
      // does not own is never passed on as if it could be freed.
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

  ~CThostFtdcSyncSPBMParameterEndField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncSPBMParameterEndField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A plain string, not a date type; no format is checked before the value reaches native code.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncSPBMParameterEndField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncSPBMParameterEndField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcSyncSPBMParameterEndField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncSPBMParameterEndField(), true) {
  }

}

}
