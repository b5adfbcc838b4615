/*
 * Wraps a record held in unmanaged memory whose fields (investor, exchange, market, shareholder,
 * order identifiers and paging values) appear as properties. The managed object stores only a
 * handle and an ownership flag, and every property access calls into pelbelixPINVOKE. The public
 * constructor allocates a record this wrapper owns, while the internal one wraps an existing
 * pointer. Dispose, the finalizer and swigRelease all end in Dispose(bool), which deletes the
 * record only while the flag is set.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDCreditQryOrderActionField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable until a native
  /// call receiving it returns, so the finalizer cannot free the record mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on disposal; false for borrowed pointers
  /// or once ownership is handed away.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditQryOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers can pass null without a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditQryOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native record to the caller: ownership is dropped, the wrapper is emptied and the
  /// original pointer is returned; a wrapper that does not own its record throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditQryOrderActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied first, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so that call skips the native delete.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditQryOrderActionField() {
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
          // The flag is cleared before deleting so no later path can free the same record again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryOrderActionField(swigCPtr);
        }
        // Zeroed even when the record was borrowed, so a second Dispose finds a zero handle and
        // does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property forwards to its native getter or setter; the value is not stored on the managed
  /// side.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_PbuID_get(swigCPtr);
    } 
  }

  public string CancelOrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_CancelOrderLocalID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryOrderActionField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryOrderActionField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so disposing this wrapper deletes it.
  /// </summary>
  public CQCVDCreditQryOrderActionField() : this(pelbelixPINVOKE.new_CQCVDCreditQryOrderActionField(), true) {
  }

}

}
