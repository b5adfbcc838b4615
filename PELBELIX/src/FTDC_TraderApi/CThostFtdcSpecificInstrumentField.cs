/*
 * Wraps a native record with two string fields, reserve1 and InstrumentID, each read and written
 * through thosttraderapiPINVOKE on every access. Native memory is deleted on Dispose or
 * finalization only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSpecificInstrumentField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will delete the struct; false wraps a pointer whose memory
  /// this object must not free.
  /// </summary>
  internal CThostFtdcSpecificInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSpecificInstrumentField obj) {
    // Lets other wrapper code pass this record to native calls; null maps to a zero pointer.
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
    // Finalization is suppressed because the handle is already zeroed and there is nothing left to
    // free.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSpecificInstrumentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcSpecificInstrumentField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSpecificInstrumentField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSpecificInstrumentField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSpecificInstrumentField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native struct.
  /// </summary>
  public CThostFtdcSpecificInstrumentField() : this(thosttraderapiPINVOKE.new_CThostFtdcSpecificInstrumentField(), true) {
  }

}

}
