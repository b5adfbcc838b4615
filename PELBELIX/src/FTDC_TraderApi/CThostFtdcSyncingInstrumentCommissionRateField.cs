/*
 * Wraps a native commission-rate record reached through an unmanaged pointer. Every property
 * getter and setter forwards to a thosttraderapiPINVOKE entry point with the stored handle, so no
 * field values are kept on the managed side. The public constructor obtains a new native instance
 * and owns it, while the internal one wraps an existing pointer with the ownership the caller
 * chooses. Dispose, the finalizer and swigRelease share the handle and the ownership flag, and
 * together decide whether the delete entry point is called or the pointer is only detached.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncingInstrumentCommissionRateField : IDisposable {
  /// <summary>
  /// Handle to the native instance. HandleRef also keeps this wrapper reachable until each native
  /// call that receives it returns. It is replaced by a zero handle once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must call the delete entry point. It is cleared before that call or
  /// when ownership is handed off.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without copying it. With cMemoryOwn false, Dispose only detaches the
  /// pointer and leaves its lifetime to whoever supplied it.
  /// </summary>
  internal CThostFtdcSyncingInstrumentCommissionRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncingInstrumentCommissionRateField obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native instance to the caller and retires this wrapper. For example, an owned
  /// wrapper holding handle H returns H; afterwards its own handle is zero and a later Dispose does
  /// nothing.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncingInstrumentCommissionRateField obj) {
    if (obj != null) {
      // Only an owner can give ownership away, so a borrowed pointer throws here instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured first, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the delete call, so the returned
      // pointer stays usable.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, as a fallback release of an owned instance.
  /// </summary>
  ~CThostFtdcSyncingInstrumentCommissionRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup has already run, so the finalizer is no longer needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose with the finalizer or another thread, so the delete entry point is
    // reached at most once.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, which makes repeated
      // calls no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncingInstrumentCommissionRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor reads or writes the native instance on every call, and nothing is cached here.
  /// </summary>
  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_reserve1_get(swigCPtr);
    } 
  }

  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_InvestorRange_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_InvestorID_get(swigCPtr);
    } 
  }

  public double OpenRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_OpenRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_OpenRatioByMoney_get(swigCPtr);
    } 
  }

  public double OpenRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_OpenRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_OpenRatioByVolume_get(swigCPtr);
    } 
  }

  public double CloseRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_CloseRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_CloseRatioByMoney_get(swigCPtr);
    } 
  }

  public double CloseRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_CloseRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_CloseRatioByVolume_get(swigCPtr);
    } 
  }

  public double CloseTodayRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_CloseTodayRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_CloseTodayRatioByMoney_get(swigCPtr);
    } 
  }

  public double CloseTodayRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_CloseTodayRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_CloseTodayRatioByVolume_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInstrumentCommissionRateField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a fresh native instance and owns it, so Dispose or the finalizer will call the delete
  /// entry point.
  /// </summary>
  public CThostFtdcSyncingInstrumentCommissionRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncingInstrumentCommissionRateField(), true) {
  }

}
}
