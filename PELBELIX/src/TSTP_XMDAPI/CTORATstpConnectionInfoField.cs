/*
 * Holds one native connection-info record through a HandleRef pointer and manages only its
 * lifetime. There are no field properties, so managed code can create, pass, adopt and delete the
 * record but cannot read or write its contents. Dispose or the finalizer deletes it once, and only
 * when this wrapper owns it.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpConnectionInfoField record; holds the fields its callers use.
/// </summary>
public class CTORATstpConnectionInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record; the internal constructor lets callers pass false
  /// for memory they keep.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpConnectionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpConnectionInfoField obj) {
    // A null wrapper becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpConnectionInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears ownership before the delete and zeroes the handle afterwards, so repeated calls do
  /// nothing. The lock serializes a user call with the finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpConnectionInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public CTORATstpConnectionInfoField() : this(TSTPPINVOKE.new_CTORATstpConnectionInfoField(), true) {
  }

}

}
