/*
 * Exposes the second and third bid levels of a native market-data struct, with each price and
 * volume read or written straight through thosttraderapiPINVOKE. Construction either allocates a
 * fresh owned struct or wraps an existing pointer. Dispose, the finalizer and swigRelease then
 * decide whether that struct is deleted.
 */
namespace FTDC_TraderApi
{
using System;
using System.Runtime.InteropServices;

/// <summary>
///市场行情申买二、三属性
/// </summary>
public class CThostFtdcMarketDataBid23Field : IDisposable {
  /// <summary>
  /// The wrapper reference inside the handle keeps this object alive across each native call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcMarketDataBid23Field(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcMarketDataBid23Field obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace for an owned object: the flag becomes false, and Dispose finds a non-zero handle but
  /// skips the delete. It then zeroes the field, and the original pointer goes back to the caller.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcMarketDataBid23Field obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it still
  /// deletes an owned struct.
  /// </summary>
  ~CThostFtdcMarketDataBid23Field() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcMarketDataBid23Field(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double BidPrice2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBid23Field_BidPrice2_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBid23Field_BidPrice2_get(swigCPtr);
      return ret;
    } 
  }

  public int BidVolume2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBid23Field_BidVolume2_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBid23Field_BidVolume2_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice3 {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBid23Field_BidPrice3_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBid23Field_BidPrice3_get(swigCPtr);
      return ret;
    } 
  }

  public int BidVolume3 {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBid23Field_BidVolume3_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBid23Field_BidVolume3_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the struct it has just allocated.
  /// </summary>
  public CThostFtdcMarketDataBid23Field() : this(thosttraderapiPINVOKE.new_CThostFtdcMarketDataBid23Field(), true) {
  }

}

}
