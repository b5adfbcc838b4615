/*
 * Represents one native CTORATstpQryTradingNoticeField record in managed code. The wrapper owns
 * the record when built by the public constructor and borrows it when built from a pointer.
 * getCPtr hands the pointer to native calls, and disposal releases owned memory once.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpQryTradingNoticeField record; holds the fields its callers use.
/// </summary>
public class CTORATstpQryTradingNoticeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryTradingNoticeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryTradingNoticeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: deletes an owned record if Dispose was skipped. After an explicit Dispose it
  /// never runs, because finalization is suppressed.
  /// </summary>
  ~CTORATstpQryTradingNoticeField() {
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
          TSTPPINVOKE.delete_CTORATstpQryTradingNoticeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpQryTradingNoticeField() : this(TSTPPINVOKE.new_CTORATstpQryTradingNoticeField(), true) {
  }

}

}
