/*
 * Wraps one native struct behind a managed object, keeping its address in a HandleRef plus a flag
 * that says whether this object must free it. The public constructor has the native side allocate
 * a struct and takes ownership of it. The internal constructor wraps an address that already
 * exists, with ownership chosen by the caller. Each property call goes straight through
 * thosttraderapiPINVOKE to that address, so field values live only in native memory. Dispose or
 * the finalizer frees the struct, and only when this object owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcOptionInstrDeltaField : IDisposable {
  /// <summary>
  /// Pairing the address with this wrapper keeps the wrapper reachable during each native call, so
  /// the finalizer cannot free the struct in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcOptionInstrDeltaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcOptionInstrDeltaField obj) {
    // A null wrapper becomes a zero handle, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the address, and the duty to free it, to the caller. Ownership is cleared before Dispose
  /// runs, so Dispose only zeroes this wrapper's handle and leaves the struct alive.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcOptionInstrDeltaField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcOptionInstrDeltaField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check and the delete one step, so a Dispose call that races the finalizer
    // cannot free the struct twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcOptionInstrDeltaField(swigCPtr);
        }
        // A zeroed handle makes any later Dispose call do nothing, whether or not the struct was
        // owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_reserve1_set(swigCPtr, value);
    } 
    get {
      // Each read copies the field out of native memory, and nothing is cached on the managed
      // side.
      string ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public double Delta {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_Delta_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_Delta_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrDeltaField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The allocation result is passed with ownership true, so disposing this wrapper deletes the
  /// struct.
  /// </summary>
  public CThostFtdcOptionInstrDeltaField() : this(thosttraderapiPINVOKE.new_CThostFtdcOptionInstrDeltaField(), true) {
  }

}

}
