/*
 * Wraps a native margin-rate adjustment record: broker, instrument and hedge flag, plus twelve
 * double ratios. The ratios are by money and by volume, for the long and short sides, in three
 * groups (unprefixed, Exch and No). No value is stored in managed memory; each property calls a
 * thosttraderapiPINVOKE getter or setter on the wrapped handle. The public constructor allocates
 * and owns the record, the internal constructor adopts a pointer with the given ownership, and
 * disposal deletes only owned records before zeroing the handle.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcExchangeMarginRateAdjustField : IDisposable {
  /// <summary>
  /// Holds this wrapper as the HandleRef owner so it is not collected while a native call is still
  /// using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposal leaves the native record to whoever allocated it.
  /// </summary>
  internal CThostFtdcExchangeMarginRateAdjustField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcExchangeMarginRateAdjustField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native record to the caller: throws if not owned, clears ownership, then
  /// disposes so the wrapper's handle becomes zero, and returns the pointer saved first. A null
  /// wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeMarginRateAdjustField obj) {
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
  /// Backstop for wrappers that are never disposed; it frees the record only if still owned.
  /// </summary>
  ~CThostFtdcExchangeMarginRateAdjustField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on this object, a zero handle means already disposed or released, so nothing
  /// happens. Otherwise the record is deleted only if owned, with the flag cleared first, and the
  /// handle is zeroed in either case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeMarginRateAdjustField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_BrokerID_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_reserve1_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_HedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The ratio properties pass doubles through unchanged with no range check, so a value such as
  /// 0.12 or -1 reaches the native field exactly as given.
  /// </summary>
  public double LongMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_LongMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_LongMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double LongMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_LongMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_LongMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public double ShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ShortMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double ShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ShortMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public double ExchLongMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ExchLongMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ExchLongMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double ExchLongMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ExchLongMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ExchLongMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public double ExchShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ExchShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ExchShortMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double ExchShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ExchShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_ExchShortMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public double NoLongMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_NoLongMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_NoLongMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double NoLongMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_NoLongMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_NoLongMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public double NoShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_NoShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_NoShortMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double NoShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_NoShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_NoShortMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeMarginRateAdjustField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns; call Dispose to free it promptly instead
  /// of waiting for the finalizer.
  /// </summary>
  public CThostFtdcExchangeMarginRateAdjustField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeMarginRateAdjustField(), true) {
  }

}

}
