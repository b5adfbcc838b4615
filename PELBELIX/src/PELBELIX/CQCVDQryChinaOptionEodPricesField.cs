/*
 * Backs a native record, created and deleted through pelbelixPINVOKE, with a managed object. Its
 * eight properties (BegDate, EndDate, ExchangeID, ExchangeCode, TradeCode, OrderType, PageCount
 * and PageLocate) each call a matching native getter or setter on the stored handle. The internal
 * constructor wraps an existing pointer with a stated ownership, while the public one allocates a
 * fresh record and owns it. Cleanup runs through Dispose(bool), called from either Dispose or the
 * finalizer, and deletes the record only when it is owned.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryChinaOptionEodPricesField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used by other wrapper code to wrap a pointer it already holds. Pass cMemoryOwn as false when
  /// something else will free the record.
  /// </summary>
  internal CQCVDQryChinaOptionEodPricesField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryChinaOptionEodPricesField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryChinaOptionEodPricesField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose, because Dispose resets the field to a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryChinaOptionEodPricesField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so the whole body is
      // skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated call cannot delete the
          // record twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryChinaOptionEodPricesField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_BegDate_set(swigCPtr, value);
    } 
    // Each read goes to native memory, so it reflects any change made there since the last read.
    get {
      string ret = pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeCode {
    set {
      pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_ExchangeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_ExchangeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeCode {
    set {
      pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_TradeCode_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryChinaOptionEodPricesField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the record it has just allocated.
  /// </summary>
  public CQCVDQryChinaOptionEodPricesField() : this(pelbelixPINVOKE.new_CQCVDQryChinaOptionEodPricesField(), true) {
  }

}

}
