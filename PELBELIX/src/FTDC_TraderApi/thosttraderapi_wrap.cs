/*
 * Wraps native structs for use from managed code through P/Invoke. Each wrapper keeps a HandleRef
 * to unmanaged memory and a flag saying whether it owns that memory. Every property get and set
 * calls a thosttraderapiPINVOKE accessor, so field values live only in the native struct and never
 * in a managed copy. The public constructor allocates a new native struct and takes ownership of
 * it. Dispose, the finalizer and swigRelease all end in Dispose(bool), which deletes the struct
 * only when it is owned and then zeroes the handle, so later property calls pass a zero pointer.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcMarketDataUpdateTimeField : IDisposable {
  /// <summary>
  /// Native address of the struct; HandleRef ties it to this wrapper so the object stays alive for
  /// the length of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native struct; when false, the wrapper only drops its pointer
  /// and something else must free the memory.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether this wrapper
  /// becomes responsible for deleting it.
  /// </summary>
  internal CThostFtdcMarketDataUpdateTimeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcMarketDataUpdateTimeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes the
  /// handle and does not delete; the original handle is returned.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcMarketDataUpdateTimeField obj) {
    if (obj != null) {
      // A wrapper that does not own its memory cannot give ownership away, so releasing a borrowed
      // or already released pointer throws.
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

  /// <summary>
  /// Runs only when Dispose was never called; Dispose(bool) ignores its argument, so this path also
  /// frees owned native memory.
  /// </summary>
  ~CThostFtdcMarketDataUpdateTimeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already handled, so the finalizer would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes a Dispose call with another Dispose call on the same object; the zero-handle
    // check makes a second call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so a re-entrant call cannot delete the
          // same struct twice.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcMarketDataUpdateTimeField(swigCPtr);
        }
        // The handle is zeroed even when not owned, so the wrapper stops pointing at memory it
        // does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataUpdateTimeField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMarketDataUpdateTimeField_reserve1_get(swigCPtr);
    } 
  }

  public string UpdateTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataUpdateTimeField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMarketDataUpdateTimeField_UpdateTime_get(swigCPtr);
    } 
  }

  public int UpdateMillisec {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataUpdateTimeField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMarketDataUpdateTimeField_UpdateMillisec_get(swigCPtr);
    } 
  }

  public string ActionDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataUpdateTimeField_ActionDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMarketDataUpdateTimeField_ActionDay_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataUpdateTimeField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMarketDataUpdateTimeField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and passes true, making this wrapper its owner.
  /// </summary>
  public CThostFtdcMarketDataUpdateTimeField() : this(thosttraderapiPINVOKE.new_CThostFtdcMarketDataUpdateTimeField(), true) {
  }

}

/// <summary>
/// Uses the same ownership and disposal pattern as the previous class, wrapping a different native
/// struct.
/// </summary>
public class CThostFtdcMMOptionInstrCommRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcMMOptionInstrCommRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcMMOptionInstrCommRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same transfer as above: it throws if the memory is not owned, and otherwise clears the flag,
  /// disposes without deleting and returns the old handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcMMOptionInstrCommRateField obj) {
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

  ~CThostFtdcMMOptionInstrCommRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes through this struct's own native destructor, and only while the handle is non-zero and
  /// owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcMMOptionInstrCommRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_reserve1_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char crosses to native code here; the accepted values are defined on the native side.
  /// </summary>
  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_InvestorRange_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each double property reads or writes one native field directly, with no validation or caching
  /// on the managed side.
  /// </summary>
  public double OpenRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_OpenRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_OpenRatioByMoney_get(swigCPtr);
    } 
  }

  public double OpenRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_OpenRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_OpenRatioByVolume_get(swigCPtr);
    } 
  }

  public double CloseRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_CloseRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_CloseRatioByMoney_get(swigCPtr);
    } 
  }

  public double CloseRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_CloseRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_CloseRatioByVolume_get(swigCPtr);
    } 
  }

  public double CloseTodayRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_CloseTodayRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_CloseTodayRatioByMoney_get(swigCPtr);
    } 
  }

  public double CloseTodayRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_CloseTodayRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_CloseTodayRatioByVolume_get(swigCPtr);
    } 
  }

  public double StrikeRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_StrikeRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_StrikeRatioByMoney_get(swigCPtr);
    } 
  }

  public double StrikeRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_StrikeRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_StrikeRatioByVolume_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcMMOptionInstrCommRateField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Takes ownership of a newly allocated native struct; disposing this wrapper frees it.
  /// </summary>
  public CThostFtdcMMOptionInstrCommRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcMMOptionInstrCommRateField(), true) {
  }

}

}
