/*
 * Wraps one native CTORATstpQryCreditTransferField record so that it can be handed to native calls
 * through getCPtr. The ownership flag fixed at construction decides whether disposal frees the
 * record, and after disposal the wrapper keeps only a zero handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpQryCreditTransferField record; holds the fields its callers use.
/// </summary>
public class CTORATstpQryCreditTransferField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the pointer: Dispose zeroes the handle but
  /// leaves the native record to its owner.
  /// </summary>
  internal CTORATstpQryCreditTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryCreditTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpQryCreditTransferField() {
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
          TSTPPINVOKE.delete_CTORATstpQryCreditTransferField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpQryCreditTransferField() : this(TSTPPINVOKE.new_CTORATstpQryCreditTransferField(), true) {
  }

}

}
