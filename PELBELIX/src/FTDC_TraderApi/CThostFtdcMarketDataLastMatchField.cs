/*
 * Wraps a native struct with the latest trade figures (last price, volume, turnover and open
 * interest), each read or written through thosttraderapiPINVOKE using the stored pointer. A
 * wrapper built by the public constructor owns its struct and eventually deletes it. One built
 * internally with false only borrows it.
 */
namespace FTDC_TraderApi
{
using System;
using System.Runtime.InteropServices;

/// <summary>
///市场行情最新成交属性
/// </summary>
public class CThostFtdcMarketDataLastMatchField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Only the constructor sets this flag; swigRelease and disposal only clear it, so once false it
  /// stays false within this class.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcMarketDataLastMatchField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the live handle rather than a copy of the struct, so the native side works on the same
  /// memory this wrapper reads.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcMarketDataLastMatchField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcMarketDataLastMatchField obj) {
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

  ~CThostFtdcMarketDataLastMatchField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // After disposal the handle is zero, and property accesses then pass a null pointer to the
    // native calls.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcMarketDataLastMatchField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double LastPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataLastMatchField_LastPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataLastMatchField_LastPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is an int while Turnover and OpenInterest are doubles, matching the types the native
  /// accessors take and return.
  /// </summary>
  public int Volume {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataLastMatchField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcMarketDataLastMatchField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataLastMatchField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataLastMatchField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenInterest {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataLastMatchField_OpenInterest_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataLastMatchField_OpenInterest_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcMarketDataLastMatchField() : this(thosttraderapiPINVOKE.new_CThostFtdcMarketDataLastMatchField(), true) {
  }

}

}
