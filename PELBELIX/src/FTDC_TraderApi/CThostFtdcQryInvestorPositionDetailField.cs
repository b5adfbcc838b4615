/*
 * Manages the lifetime of a native query record reached through a handle. Instances made with the
 * public constructor own their native memory. getCPtr passes the handle to native calls and gives
 * a zero handle for a null wrapper. Dispose releases owned memory once and suppresses
 * finalization, and the finalizer covers wrappers that are never disposed.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorPositionDetailField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorPositionDetailField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This is true only while this wrapper must delete the native record, and it is cleared just
  /// before deletion.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryInvestorPositionDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestorPositionDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorPositionDetailField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorPositionDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryInvestorPositionDetailField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorPositionDetailField(), true) {
  }

}

}
