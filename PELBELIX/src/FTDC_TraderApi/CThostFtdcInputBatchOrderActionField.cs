/*
 * Wraps one native batch order-action input record for the trader side, with no field accessors,
 * so it only carries the handle. The public constructor allocates a record this wrapper must
 * delete, while the internal one can borrow a pointer it never deletes. Dispose and the finalizer
 * share one locked cleanup that frees an owned record at most once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInputBatchOrderActionField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInputBatchOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInputBatchOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInputBatchOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInputBatchOrderActionField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcInputBatchOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcInputBatchOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputBatchOrderActionField(), true) {
  }

}

}
