/*
 * Wraps a native market-status record in a disposable .NET object that holds only a handle to the
 * record and a flag saying whether it must delete it. Both char properties call TSTPPINVOKE with
 * that handle on every get and set, so no value is cached on the managed side. The public
 * constructor allocates and owns a record; Dispose, or the finalizer if Dispose is skipped,
 * deletes it only when owned.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

public class CTORATstpSPMarketStatusField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPMarketStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPMarketStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPMarketStatusField() {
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
          TSTPPINVOKE.delete_CTORATstpSPMarketStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPMarketStatusField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketStatusField_MarketID_get(swigCPtr);
    } 
  }

  public char MarketStatus {
    set {
      TSTPPINVOKE.CTORATstpSPMarketStatusField_MarketStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPMarketStatusField_MarketStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true for ownership, so the record allocated here is deleted when this object is
  /// disposed or finalized.
  /// </summary>
  public CTORATstpSPMarketStatusField() : this(TSTPPINVOKE.new_CTORATstpSPMarketStatusField(), true) {
  }

}

}
