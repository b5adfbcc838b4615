/*
 * Holds a native record naming one instrument, with a reserve1 string alongside InstrumentID. Both
 * fields are read and written through thostmdapiPINVOKE calls on a HandleRef. The object may own
 * the native memory, in which case Dispose or the finalizer deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcSpecificInstrumentField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSpecificInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSpecificInstrumentField obj) {
    // Null maps to a zero handle, so callers can pass an absent record to native code without a
    // check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSpecificInstrumentField obj) {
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

  ~CThostFtdcSpecificInstrumentField() {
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
          thostmdapiPINVOKE.delete_CThostFtdcSpecificInstrumentField(swigCPtr);
        }
        // Zeroed even when the memory was borrowed, so this wrapper stops referring to a record it
        // never owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thostmdapiPINVOKE.CThostFtdcSpecificInstrumentField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSpecificInstrumentField_reserve1_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSpecificInstrumentField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSpecificInstrumentField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. Dispose it to release the native memory promptly rather
  /// than waiting for finalization.
  /// </summary>
  public CThostFtdcSpecificInstrumentField() : this(thostmdapiPINVOKE.new_CThostFtdcSpecificInstrumentField(), true) {
  }

}

}
