/*
 * Wraps one native CThostFtdcInputOptionSelfCloseActionField record for use from managed code. The
 * record can be created by the public constructor or adopted through the internal one, and it is
 * freed by Dispose or the finalizer, under the lock, when owned.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInputOptionSelfCloseActionField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInputOptionSelfCloseActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInputOptionSelfCloseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrapper code pass this record to native calls. A null argument maps to a HandleRef
  /// of IntPtr.Zero instead of throwing, and a disposed object also yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcInputOptionSelfCloseActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInputOptionSelfCloseActionField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcInputOptionSelfCloseActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcInputOptionSelfCloseActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputOptionSelfCloseActionField(), true) {
  }

}

}
