/*
 * Wraps a native record with investor, date range, exchange, security, order type and paging
 * fields, giving it a managed lifetime through IDisposable. The accessors hold no managed data;
 * each calls the matching pelbelixPINVOKE getter or setter with swigCPtr. getCPtr lends the
 * pointer and keeps ownership here, while swigRelease moves ownership out and leaves the wrapper
 * disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryHistoryTradeEXField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; Dispose deletes the native object only while this is true.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDReqQryHistoryTradeEXField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryHistoryTradeEXField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryHistoryTradeEXField obj) {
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

  ~CQCVDReqQryHistoryTradeEXField() {
    // disposing is false here, but the cleanup does not depend on it: an owned native object is
    // deleted on this path too.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle is skipped, so Dispose after swigRelease, or twice in a row, makes no native
      // call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryHistoryTradeEXField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_EndDate_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryTradeEXField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Calls the native constructor and takes ownership with true; for example, new
  /// CQCVDReqQryHistoryTradeEXField() followed by Dispose() deletes the native object exactly once.
  /// </summary>
  public CQCVDReqQryHistoryTradeEXField() : this(pelbelixPINVOKE.new_CQCVDReqQryHistoryTradeEXField(), true) {
  }

}
}
