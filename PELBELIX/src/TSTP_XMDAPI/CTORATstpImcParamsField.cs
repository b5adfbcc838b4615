/*
 * Wraps one native parameter record by pointer and manages only its lifetime, with no properties
 * for its contents. The public constructor creates and owns a record, and the internal one adopts
 * a pointer with an ownership flag. Dispose or the finalizer deletes an owned record once.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpImcParamsField record; holds the fields its callers use.
/// </summary>
public class CTORATstpImcParamsField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Only a true flag lets Dispose delete the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpImcParamsField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpImcParamsField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpImcParamsField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle zeroed after it, so a repeat call from
  /// the finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpImcParamsField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public CTORATstpImcParamsField() : this(TSTPPINVOKE.new_CTORATstpImcParamsField(), true) {
  }

}

}
