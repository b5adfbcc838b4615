/*
 * Wraps one native multicast-instrument query record with no field accessors, so it only carries a
 * handle for native calls. Ownership decides cleanup: a record from the public constructor is
 * deleted on Dispose or finalization. A record passed in with cMemoryOwn false is only released by
 * zeroing the handle.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryMulticastInstrumentField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryMulticastInstrumentField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryMulticastInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryMulticastInstrumentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryMulticastInstrumentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, together with the zeroed handle, makes repeat Dispose calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcQryMulticastInstrumentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryMulticastInstrumentField() : this(thostmdapiPINVOKE.new_CThostFtdcQryMulticastInstrumentField(), true) {
  }

}

}
