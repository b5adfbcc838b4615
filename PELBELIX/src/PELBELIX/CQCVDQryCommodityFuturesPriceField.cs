/*
 * Holds a pointer to a native record and presents its fields (BegDate, EndDate, ExchangeID,
 * ExchangeCode, TradeCode, OrderType, PageCount and PageLocate) as properties. Each accessor
 * forwards to a pelbelixPINVOKE function with the stored handle. Ownership decides cleanup: an
 * owned record is deleted once, on either Dispose or finalization. swigRelease can move ownership
 * out so that neither path deletes it. Properties are only meaningful before disposal, because
 * disposal replaces the handle with a zero one, and later accessor calls still pass that zero
 * handle to native code.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryCommodityFuturesPriceField : IDisposable {
  /// <summary>
  /// After release or disposal this holds IntPtr.Zero with no wrapper attached, which is how
  /// Dispose(bool) tells that it has already run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set at construction and only ever cleared afterwards, by swigRelease or Dispose(bool).
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryCommodityFuturesPriceField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryCommodityFuturesPriceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryCommodityFuturesPriceField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Releasing null is allowed and yields a zero handle, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryCommodityFuturesPriceField() {
    // This is the finalizer path, which runs only if Dispose was never called, because Dispose
    // suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Native deletion happens inside the lock, so no other thread can touch the flag or the
          // handle midway.
          pelbelixPINVOKE.delete_CQCVDQryCommodityFuturesPriceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeCode {
    set {
      pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_ExchangeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_ExchangeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeCode {
    set {
      pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCommodityFuturesPriceField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryCommodityFuturesPriceField() : this(pelbelixPINVOKE.new_CQCVDQryCommodityFuturesPriceField(), true) {
  }

}

}
