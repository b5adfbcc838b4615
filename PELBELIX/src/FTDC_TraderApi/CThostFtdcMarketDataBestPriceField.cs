/*
 * Gives managed access to a native best-price struct holding the first bid and ask price and
 * volume; every getter and setter calls into thosttraderapiPINVOKE on the stored pointer. The
 * wrapper either allocates and owns the struct or adopts a pointer from elsewhere. Its disposal
 * path deletes the struct only while the wrapper still owns it.
 */
namespace FTDC_TraderApi
{
using System;
using System.Runtime.InteropServices;

/// <summary>
///最优行情价格属性
/// </summary>
public class CThostFtdcMarketDataBestPriceField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native struct; an object built through the internal
  /// constructor with false never deletes it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcMarketDataBestPriceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a native call receive a null pointer when a null wrapper is passed, rather than failing
  /// on the null reference.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcMarketDataBestPriceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcMarketDataBestPriceField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is saved before Dispose zeroes the field. Ownership is dropped first, so
      // Dispose skips the delete and the native struct survives for its new owner.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcMarketDataBestPriceField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcMarketDataBestPriceField(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so any later Dispose or finalizer
        // call does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double BidPrice1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBestPriceField_BidPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBestPriceField_BidPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public int BidVolume1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBestPriceField_BidVolume1_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBestPriceField_BidVolume1_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBestPriceField_AskPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBestPriceField_AskPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public int AskVolume1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataBestPriceField_AskVolume1_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcMarketDataBestPriceField_AskVolume1_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcMarketDataBestPriceField() : this(thosttraderapiPINVOKE.new_CThostFtdcMarketDataBestPriceField(), true) {
  }

}

}
