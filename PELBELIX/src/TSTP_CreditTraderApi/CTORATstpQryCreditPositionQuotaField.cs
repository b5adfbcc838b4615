/*
 * Holds one native CTORATstpQryCreditPositionQuotaField record behind a HandleRef. The public
 * constructor allocates the record natively and owns it, while the internal one adopts a pointer
 * with whatever ownership its caller states. Dispose and the finalizer share one path that deletes
 * only an owned record and then zeroes the handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpQryCreditPositionQuotaField record; holds the fields its callers use.
/// </summary>
public class CTORATstpQryCreditPositionQuotaField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryCreditPositionQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryCreditPositionQuotaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpQryCreditPositionQuotaField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call finds a zero handle and does nothing, so Dispose may run any number of times
  /// without a second delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryCreditPositionQuotaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpQryCreditPositionQuotaField() : this(TSTPPINVOKE.new_CTORATstpQryCreditPositionQuotaField(), true) {
  }

}

}
