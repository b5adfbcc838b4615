namespace PELBELIX {
using global::System;
using global::System.Runtime.InteropServices;

public class CQCVDEffectPriceMarketDataField : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object, so the object stays reachable while a native call
  /// uses it. It becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDEffectPriceMarketDataField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDEffectPriceMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDEffectPriceMarketDataField obj) {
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

  /// <summary>
  /// Reached only when Dispose was skipped; it frees the struct if it is still owned.
  /// </summary>
  ~CQCVDEffectPriceMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeat calls harmless. Clearing the flag before the delete, under
  /// the lock, keeps the struct from being freed twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDEffectPriceMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public double LastPrice {
    set {
      pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_LastPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_LastPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A 64-bit integer, while turnover below is a double; each passes through unchanged.
  /// </summary>
  public long TradeVol {
    set {
      pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_TradeVol_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_TradeVol_get(swigCPtr);
      return ret;
    } 
  }

  public double TradeTurnover {
    set {
      pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_TradeTurnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_TradeTurnover_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain string with no format check. Milliseconds live in the separate UpdateMillisec field.
  /// </summary>
  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public int UpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectPriceMarketDataField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native struct, freed on Dispose or finalization.
  /// </summary>
  public CQCVDEffectPriceMarketDataField() : this(pelbelixPINVOKE.new_CQCVDEffectPriceMarketDataField(), true) {
  }

}

}
