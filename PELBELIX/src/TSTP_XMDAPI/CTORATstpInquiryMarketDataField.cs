/*
 * Holds one native inquiry record by pointer and manages only its creation and deletion; it
 * exposes no fields. The internal constructor lets other wrapper code adopt a native pointer
 * without taking ownership. Dispose or the finalizer deletes the record once, and only when this
 * wrapper owns it.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpInquiryMarketDataField record; holds the fields its callers use.
/// </summary>
public class CTORATstpInquiryMarketDataField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for records this wrapper must delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpInquiryMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null is passed to native code as a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpInquiryMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpInquiryMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace: with an owned record, the first call clears the flag, deletes the record and zeroes the
  /// handle, and later calls find a zero handle. The lock serializes the finalizer with a user
  /// call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInquiryMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a native record and takes ownership of it.
  /// </summary>
  public CTORATstpInquiryMarketDataField() : this(TSTPPINVOKE.new_CTORATstpInquiryMarketDataField(), true) {
  }

}

}
