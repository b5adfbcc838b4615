/*
 * Wraps one native special-inquiry record by pointer and manages only its lifetime, with no
 * properties for its contents. The public constructor allocates and owns a record, and the
 * internal one adopts a pointer with the given ownership. Dispose or the finalizer deletes an
 * owned record exactly once; a borrowed one is never deleted here.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpInquirySpecialMarketDataField record; holds the fields its callers use.
/// </summary>
public class CTORATstpInquirySpecialMarketDataField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpInquirySpecialMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a null wrapper into a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpInquirySpecialMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpInquirySpecialMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroes the handle even for borrowed records, so neither path runs twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInquirySpecialMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper.
  /// </summary>
  public CTORATstpInquirySpecialMarketDataField() : this(TSTPPINVOKE.new_CTORATstpInquirySpecialMarketDataField(), true) {
  }

}

}
