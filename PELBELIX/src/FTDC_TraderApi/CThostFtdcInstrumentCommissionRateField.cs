/*
 * Wraps a native commission-rate record so managed code can read and write it. Every property
 * forwards to a thosttraderapiPINVOKE accessor with the held handle, so the values live only in
 * native memory. The public constructor allocates a new native struct and owns it. The internal
 * constructor wraps an existing pointer, with ownership given by the caller. Dispose, the
 * finalizer and swigRelease share swigCPtr and swigCMemOwn, delete the native struct only when it
 * is owned, and then zero the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInstrumentCommissionRateField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot free the struct while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native struct. When false, the memory belongs to someone else
  /// and is left alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcInstrumentCommissionRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInstrumentCommissionRateField obj) {
    // A null wrapper becomes a zero handle, so callers pass a null pointer to native code instead
    // of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInstrumentCommissionRateField obj) {
    if (obj != null) {
      // Ownership can only be handed over by a wrapper that holds it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied first because Dispose zeroes swigCPtr.
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so the native struct survives, and the returned pointer
      // stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcInstrumentCommissionRateField() {
    // Passing false means this path only frees owned native memory that Dispose never released.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Native memory is already handled, so finalization would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two disposals from both seeing a live handle and deleting the same struct
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so any later disposal skips the delete.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInstrumentCommissionRateField(swigCPtr);
        }
        // The handle is zeroed even when not owned, so a second Dispose does nothing. Later
        // property access passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This property has no managed field. Each get or set goes straight to native code, so two reads
  /// can differ if native code changes the struct in between.
  /// </summary>
  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_reserve1_get(swigCPtr);
    } 
  }

  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_InvestorRange_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This wrapper passes ratio doubles through without any range or sign check.
  /// </summary>
  public double OpenRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_OpenRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_OpenRatioByMoney_get(swigCPtr);
    } 
  }

  public double OpenRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_OpenRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_OpenRatioByVolume_get(swigCPtr);
    } 
  }

  public double CloseRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_CloseRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_CloseRatioByMoney_get(swigCPtr);
    } 
  }

  public double CloseRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_CloseRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_CloseRatioByVolume_get(swigCPtr);
    } 
  }

  public double CloseTodayRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_CloseTodayRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_CloseTodayRatioByMoney_get(swigCPtr);
    } 
  }

  public double CloseTodayRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_CloseTodayRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_CloseTodayRatioByVolume_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_ExchangeID_get(swigCPtr);
    } 
  }

  public char BizType {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_BizType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_BizType_get(swigCPtr);
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_InvestUnitID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInstrumentCommissionRateField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This wrapper allocates a native struct and passes true, so this instance owns that memory and
  /// frees it on disposal.
  /// </summary>
  public CThostFtdcInstrumentCommissionRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcInstrumentCommissionRateField(), true) {
  }

}

}
