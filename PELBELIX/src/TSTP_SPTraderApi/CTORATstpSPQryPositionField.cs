/*
 * Wraps a native query record for positions. Its string and single-character fields live in
 * unmanaged memory and are read and written through TSTPPINVOKE on each property access. The
 * object frees the record only if it allocated it through the public constructor, or was told it
 * owns it. The free happens in Dispose, or later in the finalizer if Dispose is never called.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {
public class CTORATstpSPQryPositionField : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as owner, so the garbage collector cannot finalize the
  /// wrapper in the middle of a native call using it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer from other interop code. Ownership follows cMemoryOwn exactly, so passing
  /// true for memory owned elsewhere would make Dispose delete it.
  /// </summary>
  internal CTORATstpSPQryPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so the block is skipped and nothing
      // is freed a second time.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared on the line above before this delete. Even if the delete throws,
          // a later Dispose or finalizer run will not call it again.
          TSTPPINVOKE.delete_CTORATstpSPQryPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryPositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryPositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryPositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Character fields such as PosiDirection and HedgeFlag hold a single char code. No value is
  /// checked here, so any char reaches the native record.
  /// </summary>
  public char PosiDirection {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryPositionField_PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryPositionField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper. Wrap it in using so Dispose frees it
  /// deterministically.
  /// </summary>
  public CTORATstpSPQryPositionField() : this(TSTPPINVOKE.new_CTORATstpSPQryPositionField(), true) {
  }

}

}
