/*
 * Holds a disposable handle to one native Fens user-info record and has no managed properties. The
 * public constructor creates and owns the record, while the internal constructor wraps a pointer
 * under whatever ownership its caller states.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpFensUserInfoField record; holds the fields its callers use.
/// </summary>
public class CTORATstpFensUserInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpFensUserInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpFensUserInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpFensUserInfoField() {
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
          TSTPPINVOKE.delete_CTORATstpFensUserInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the internal constructor with ownership true, so Dispose or the finalizer later
  /// deletes what TSTPPINVOKE allocated here.
  /// </summary>
  public CTORATstpFensUserInfoField() : this(TSTPPINVOKE.new_CTORATstpFensUserInfoField(), true) {
  }

}

}
