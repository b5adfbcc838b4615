/*
 * Wraps one native for-quote response record and exposes no fields, only its lifetime. The public
 * constructor allocates and owns a record, while the internal one adopts or borrows an existing
 * pointer. Dispose or the finalizer deletes an owned record at most once under a lock, then zeroes
 * the handle.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcForQuoteRspField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcForQuoteRspField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcForQuoteRspField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero pointer, so a missing record can still be passed to native calls.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcForQuoteRspField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcForQuoteRspField() {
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
          thostmdapiPINVOKE.delete_CThostFtdcForQuoteRspField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcForQuoteRspField() : this(thostmdapiPINVOKE.new_CThostFtdcForQuoteRspField(), true) {
  }

}

}
