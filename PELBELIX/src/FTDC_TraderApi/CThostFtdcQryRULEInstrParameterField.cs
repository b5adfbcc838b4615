/*
 * Wraps a pointer to a native record and exposes its ExchangeID and InstrumentID fields as string
 * properties, each of whose getters and setters passes the stored handle to a
 * thosttraderapiPINVOKE call. The public constructor allocates the native record and marks the
 * wrapper as its owner. Dispose, the finalizer or swigRelease later drop the handle, and only an
 * owning wrapper hands it to the native delete call.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQryRULEInstrParameterField : IDisposable {
  /// <summary>
  /// HandleRef ties this wrapper to the pointer, so the wrapper stays reachable while a native call
  /// that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryRULEInstrParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryRULEInstrParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native record away: the owner flag is cleared before Dispose, so Dispose only zeroes
  /// swigCPtr and skips the delete. The HandleRef copied just before still carries the pointer back
  /// to the caller. A wrapper that never owned its memory throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryRULEInstrParameterField obj) {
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

  ~CThostFtdcQryRULEInstrParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both reaching the delete call.
    // Once swigCPtr is zeroed, every later call skips the whole block.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryRULEInstrParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRULEInstrParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRULEInstrParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRULEInstrParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRULEInstrParameterField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryRULEInstrParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRULEInstrParameterField(), true) {
  }

}

}
