/*
 * Wraps a native query record that exposes no fields here, so it serves only to allocate the
 * record, pass it by handle and release it.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpQryCreditFundQuotaField record; holds the fields its callers use.
/// </summary>
public class CTORATstpQryCreditFundQuotaField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryCreditFundQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryCreditFundQuotaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpQryCreditFundQuotaField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owned record is deleted; borrowed pointers are just detached by the handle reset
        // below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryCreditFundQuotaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates and owns a fresh record, usable as an argument through getCPtr.
  /// </summary>
  public CTORATstpQryCreditFundQuotaField() : this(TSTPPINVOKE.new_CTORATstpQryCreditFundQuotaField(), true) {
  }

}

}
