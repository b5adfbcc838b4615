/*
 * Holds a native query record behind a handle and frees it once when this wrapper owns it. The
 * public constructor allocates and owns the record. The internal constructor can wrap memory owned
 * elsewhere. Dispose and the finalizer share one locked release path that ends with a zero handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryMMInstrumentCommissionRateField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryMMInstrumentCommissionRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryMMInstrumentCommissionRateField(IntPtr cPtr, bool cMemoryOwn) {
    // When cMemoryOwn is false, freeing is left to whoever supplied the pointer, and Dispose only
    // forgets it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryMMInstrumentCommissionRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryMMInstrumentCommissionRateField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryMMInstrumentCommissionRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryMMInstrumentCommissionRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryMMInstrumentCommissionRateField(), true) {
  }

}

}
