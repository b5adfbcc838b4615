/*
 * Gives managed code a disposable handle to one native trading-fee record. The public constructor
 * asks TSTPPINVOKE for a fresh record and owns it, the internal one wraps an existing pointer, and
 * getCPtr hands the handle back to native calls.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpSPTradingFeeField record; holds the fields its callers use.
/// </summary>
public class CTORATstpSPTradingFeeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPTradingFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPTradingFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPTradingFeeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a repeat Dispose or the finalizer never frees
        // the record twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPTradingFeeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpSPTradingFeeField() : this(TSTPPINVOKE.new_CTORATstpSPTradingFeeField(), true) {
  }

}

}
