/*
 * Holds a native SPRspInquiryMaxCoverVolume record by pointer and ownership flag and exposes no
 * fields, so it serves only as a handle passed to native calls through getCPtr. A null wrapper
 * gives the zero handle. Dispose deletes the record only if this object owns it and then clears
 * the handle, so a repeat call does nothing.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpSPRspInquiryMaxCoverVolumeField record; holds the fields its callers use.
/// </summary>
public class CTORATstpSPRspInquiryMaxCoverVolumeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPRspInquiryMaxCoverVolumeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPRspInquiryMaxCoverVolumeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPRspInquiryMaxCoverVolumeField() {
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
          TSTPPINVOKE.delete_CTORATstpSPRspInquiryMaxCoverVolumeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpSPRspInquiryMaxCoverVolumeField() : this(TSTPPINVOKE.new_CTORATstpSPRspInquiryMaxCoverVolumeField(), true) {
  }

}

}
