/*
 * Lets managed code create and pass around one native CTORATstpQryCreditRatingInfoField record.
 * getCPtr hands the record to native calls, and the ownership flag set at construction decides
 * whether Dispose or the finalizer deletes the native memory.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpQryCreditRatingInfoField record; holds the fields its callers use.
/// </summary>
public class CTORATstpQryCreditRatingInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryCreditRatingInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero pointer, so native calls receive a null record instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryCreditRatingInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpQryCreditRatingInfoField() {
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
          TSTPPINVOKE.delete_CTORATstpQryCreditRatingInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpQryCreditRatingInfoField() : this(TSTPPINVOKE.new_CTORATstpQryCreditRatingInfoField(), true) {
  }

}

}
