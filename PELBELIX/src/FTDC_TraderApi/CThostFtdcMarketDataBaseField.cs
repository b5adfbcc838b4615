/*
 * Wraps a native market-data base struct holding the trading day and previous-session figures, and
 * reads and writes each field through thosttraderapiPINVOKE, so no value is cached on the managed
 * side. The public constructor allocates the struct and owns it. The internal constructor adopts a
 * pointer with an ownership flag chosen by the caller. Only an owning wrapper deletes the struct
 * on disposal.
 */
namespace FTDC_TraderApi
{
using System;
using System.Runtime.InteropServices;

/// <summary>
///市场行情基础属性
/// </summary>
public class CThostFtdcMarketDataBaseField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during each native
  /// call; disposal sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcMarketDataBaseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcMarketDataBaseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned object the flag is cleared before Dispose, so Dispose only zeroes the field and
  /// the saved pointer passes to the caller. A borrowed pointer throws, and null yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcMarketDataBaseField obj) {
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

  ~CThostFtdcMarketDataBaseField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero check makes a second Dispose do nothing. Clearing the flag before the delete means
    // the struct is freed once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcMarketDataBaseField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBaseField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBaseField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No property has a managed backing field; every get or set is a native call on the current
  /// pointer.
  /// </summary>
  public double PreSettlementPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBaseField_PreSettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBaseField_PreSettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PreClosePrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBaseField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBaseField_PreClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PreOpenInterest {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBaseField_PreOpenInterest_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBaseField_PreOpenInterest_get(swigCPtr);
      return ret;
    } 
  }

  public double PreDelta {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBaseField_PreDelta_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBaseField_PreDelta_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcMarketDataBaseField() : this(thosttraderapiPINVOKE.new_CThostFtdcMarketDataBaseField(), true) {
  }

}

}
