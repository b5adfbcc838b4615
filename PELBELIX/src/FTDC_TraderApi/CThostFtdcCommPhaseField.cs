/*
 * Wraps a native communication-phase record, made up of a trading day, a short phase number and a
 * system ID. Each property routes through a thosttraderapiPINVOKE getter or setter on the held
 * pointer. The object owns the record when the public constructor builds it, and borrows one when
 * built through the internal constructor. Only owned records are deleted on disposal.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcCommPhaseField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcCommPhaseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcCommPhaseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcCommPhaseField obj) {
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

  ~CThostFtdcCommPhaseField() {
    // Finalization takes the same path as Dispose, so an owned record left undisposed is still
    // deleted when the wrapper is collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the record is freed the finalizer has nothing left to do, so the object is removed from
    // the finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCommPhaseField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcCommPhaseField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCommPhaseField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public short CommPhaseNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcCommPhaseField_CommPhaseNo_set(swigCPtr, value);
    } 
    get {
      short ret = thosttraderapiPINVOKE.CThostFtdcCommPhaseField_CommPhaseNo_get(swigCPtr);
      return ret;
    } 
  }

  public string SystemID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCommPhaseField_SystemID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCommPhaseField_SystemID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcCommPhaseField() : this(thosttraderapiPINVOKE.new_CThostFtdcCommPhaseField(), true) {
  }

}

}
