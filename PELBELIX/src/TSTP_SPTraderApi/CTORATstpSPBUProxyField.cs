/*
 * Holds a native SPBUProxy record for the SP trading API through a pointer and an ownership flag.
 * It exposes no field properties, so it can only be created, passed to native calls through
 * getCPtr, and disposed. Dispose or the finalizer frees the record only when this object owns it,
 * then zeroes the handle so later calls do nothing.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpSPBUProxyField record; holds the fields its callers use.
/// </summary>
public class CTORATstpSPBUProxyField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPBUProxyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPBUProxyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPBUProxyField() {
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
          TSTPPINVOKE.delete_CTORATstpSPBUProxyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpSPBUProxyField() : this(TSTPPINVOKE.new_CTORATstpSPBUProxyField(), true) {
  }

}

}
