/*
 * Mirrors a native record through a HandleRef. Reading or writing BegDate, EndDate, ExchangeID,
 * ExchangeCode, TradeCode, OrderType, PageCount or PageLocate is a direct pelbelixPINVOKE call on
 * that handle, and nothing is cached in managed fields. Objects made with the public constructor
 * own the record they allocate; objects built internally own it only if told so. Callers should
 * dispose the object when they are done, or the native record stays allocated until the finalizer
 * runs.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryCindexfutureseodPricesField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryCindexfutureseodPricesField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets wrapper code turn an optional object into a handle in one step. A null object yields a
  /// zero handle with no owning wrapper.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryCindexfutureseodPricesField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryCindexfutureseodPricesField obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its record. Otherwise an ApplicationException is thrown
      // and nothing changes.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose now sees no ownership, so it drops the handle but leaves the native record alive
      // for whoever receives ptr.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryCindexfutureseodPricesField() {
    Dispose(false);
  }

  public void Dispose() {
    // This is the public path: it frees the native record now rather than waiting for the garbage
    // collector.
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed records are never deleted here; only the handle is cleared.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryCindexfutureseodPricesField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeCode {
    set {
      pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_ExchangeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_ExchangeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeCode {
    set {
      pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No range check is applied on this side before a value is stored natively. Which PageCount or
  /// PageLocate values are accepted is left to the native code.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCindexfutureseodPricesField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryCindexfutureseodPricesField() : this(pelbelixPINVOKE.new_CQCVDQryCindexfutureseodPricesField(), true) {
  }

}

}
