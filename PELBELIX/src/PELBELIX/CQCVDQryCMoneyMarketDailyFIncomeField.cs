/*
 * Exposes a native record through a managed handle. The public constructor has pelbelixPINVOKE
 * allocate the record. BegDate, EndDate, TradeCode, OrderType, PageCount and PageLocate each read
 * or write a field on it through a separate native call, so no value is held on the managed side.
 * The wrapper frees the native record on Dispose or finalization, but only while it owns it.
 * swigRelease lets other wrapper code take that ownership away first.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryCMoneyMarketDailyFIncomeField : IDisposable {
  /// <summary>
  /// Wrapped native pointer; HandleRef keeps this wrapper alive for the length of each native call
  /// that receives it. It becomes a zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record itself; false for records borrowed from
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryCMoneyMarketDailyFIncomeField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryCMoneyMarketDailyFIncomeField obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryCMoneyMarketDailyFIncomeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and does not delete
      // the record. The returned pointer therefore stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryCMoneyMarketDailyFIncomeField() {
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
          pelbelixPINVOKE.delete_CQCVDQryCMoneyMarketDailyFIncomeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeCode {
    set {
      pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCMoneyMarketDailyFIncomeField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryCMoneyMarketDailyFIncomeField() : this(pelbelixPINVOKE.new_CQCVDQryCMoneyMarketDailyFIncomeField(), true) {
  }

}

}
