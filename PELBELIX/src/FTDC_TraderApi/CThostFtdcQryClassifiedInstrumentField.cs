/*
 * Holds one native record through a handle and exposes no fields. Its whole life cycle is the
 * public constructor, which creates and owns the record, followed by Dispose or the finalizer,
 * which deletes it once and zeroes the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryClassifiedInstrumentField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryClassifiedInstrumentField : IDisposable {
  /// <summary>
  /// Zeroed by Dispose(bool). HandleRef keeps the wrapper alive during a native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryClassifiedInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryClassifiedInstrumentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryClassifiedInstrumentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock, together with the zero-handle check, makes a second Dispose a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryClassifiedInstrumentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryClassifiedInstrumentField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryClassifiedInstrumentField(), true) {
  }

}

}
