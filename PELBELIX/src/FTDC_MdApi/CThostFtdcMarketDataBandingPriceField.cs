/*
 * Wraps a native record holding two double prices, an upper and a lower banding price. Each read
 * or write calls the native accessor. Once Dispose has zeroed the handle, the wrapper no longer
 * refers to any record.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcMarketDataBandingPriceField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcMarketDataBandingPriceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcMarketDataBandingPriceField obj) {
    // A null wrapper yields a zero handle rather than a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcMarketDataBandingPriceField obj) {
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

  ~CThostFtdcMarketDataBandingPriceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // After the first Dispose the handle is zero, so later calls, including the finalizer's, do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcMarketDataBandingPriceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double BandingUpperPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcMarketDataBandingPriceField_BandingUpperPrice_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcMarketDataBandingPriceField_BandingUpperPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Read from and written to the native record on every access; nothing is cached on the managed
  /// side.
  /// </summary>
  public double BandingLowerPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcMarketDataBandingPriceField_BandingLowerPrice_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcMarketDataBandingPriceField_BandingLowerPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper and deleted when it is disposed.
  /// </summary>
  public CThostFtdcMarketDataBandingPriceField() : this(thostmdapiPINVOKE.new_CThostFtdcMarketDataBandingPriceField(), true) {
  }

}

}
