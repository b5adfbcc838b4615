/*
 * Manages one native CTORATstpReqInputDeviceSerialField record. The public constructor allocates
 * it, the internal one adopts an existing pointer, and the shared disposal path deletes it, acting
 * only on an owned handle that is still live.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpReqInputDeviceSerialField record; holds the fields its callers use.
/// </summary>
public class CTORATstpReqInputDeviceSerialField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpReqInputDeviceSerialField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpReqInputDeviceSerialField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs when the collector reclaims an undisposed wrapper and frees an owned record; an explicit
  /// Dispose suppresses this run.
  /// </summary>
  ~CTORATstpReqInputDeviceSerialField() {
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
          TSTPPINVOKE.delete_CTORATstpReqInputDeviceSerialField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpReqInputDeviceSerialField() : this(TSTPPINVOKE.new_CTORATstpReqInputDeviceSerialField(), true) {
  }

}

}
