/*
 * Manages the lifetime of one native CTORATstpQryCreditRepaymentField record. Construction either
 * allocates and owns a record or borrows an existing pointer. Disposal deletes owned memory once,
 * clearing the ownership flag first, and leaves the wrapper holding a zero handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpQryCreditRepaymentField record; holds the fields its callers use.
/// </summary>
public class CTORATstpQryCreditRepaymentField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryCreditRepaymentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryCreditRepaymentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, because Dispose suppresses finalization; it frees
  /// an owned record through the same path.
  /// </summary>
  ~CTORATstpQryCreditRepaymentField() {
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
          TSTPPINVOKE.delete_CTORATstpQryCreditRepaymentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpQryCreditRepaymentField() : this(TSTPPINVOKE.new_CTORATstpQryCreditRepaymentField(), true) {
  }

}

}
