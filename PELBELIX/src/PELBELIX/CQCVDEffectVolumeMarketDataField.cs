/*
 * Wraps a native record so managed code can read and write its fields, holding only a pointer to
 * that record and an ownership flag. Each property getter and setter passes the pointer to a
 * pelbelixPINVOKE function, so every access reaches native memory and nothing is cached here.
 * Whether the native record is deleted depends on ownership: Dispose or the finalizer deletes it
 * only while this wrapper owns it, and swigRelease hands that ownership to the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDEffectVolumeMarketDataField : IDisposable {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper, which keeps the wrapper from being
  /// collected while a native call that uses it is still running; it is zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; the internal constructor can wrap a
  /// borrowed pointer with false.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDEffectVolumeMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDEffectVolumeMarketDataField obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDEffectVolumeMarketDataField obj) {
    if (obj != null) {
      // Ownership can only be handed on by a wrapper that holds it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below only zero the handle without deleting,
      // leaving the returned pointer to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDEffectVolumeMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated or concurrent Dispose calls harmless: after
    // the first call the handle is zero and nothing runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so the record cannot be freed a second time.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDEffectVolumeMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_SecurityID_get(swigCPtr);
    } 
  }

  public double LastPrice {
    set {
      pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_LastPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_LastPrice_get(swigCPtr);
    } 
  }

  public long TradeVol {
    set {
      pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_TradeVol_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_TradeVol_get(swigCPtr);
    } 
  }

  public double TradeTurnover {
    set {
      pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_TradeTurnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_TradeTurnover_get(swigCPtr);
    } 
  }

  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_UpdateTime_get(swigCPtr);
    } 
  }

  public int UpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEffectVolumeMarketDataField_UpdateMillisec_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it.
  /// </summary>
  public CQCVDEffectVolumeMarketDataField() : this(pelbelixPINVOKE.new_CQCVDEffectVolumeMarketDataField(), true) {
  }

}

}
