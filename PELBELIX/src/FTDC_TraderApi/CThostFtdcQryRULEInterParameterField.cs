/*
 * Ties a native query record to a disposable wrapper. The public constructor allocates the record
 * and marks it owned. Release happens once, under a lock, through Dispose or the finalizer. After
 * release the handle is zero and getCPtr returns that zero handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryRULEInterParameterField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryRULEInterParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryRULEInterParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryRULEInterParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This runs only if Dispose was never called. It passes false and still frees the owned native
  /// memory.
  /// </summary>
  ~CThostFtdcQryRULEInterParameterField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryRULEInterParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryRULEInterParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRULEInterParameterField(), true) {
  }

}

}
