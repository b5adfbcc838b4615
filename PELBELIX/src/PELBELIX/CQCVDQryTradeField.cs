/*
 * Wraps a native trade query object with twelve fields: investor, security, shareholder, trade and
 * business-unit IDs, a start and end trade time, ExchangeID, MarketID and OrderType chars, and
 * PageCount and PageLocate integers. Each property getter and setter calls into native code with
 * the stored handle, so the managed object holds no copies of the values. The public constructor
 * allocates and owns the object, and the internal constructor adopts a pointer with the given
 * ownership. Dispose, the finalizer and swigRelease end that ownership.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryTradeField : IDisposable {
  /// <summary>
  /// Handle to the native object; it becomes a zero handle after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle of a wrapper to code making native calls; null yields a zero handle, so a
  /// null pointer is passed.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryTradeField obj) {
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
  /// Runs on the finalizer thread only when Dispose was not called, and deletes an owned object.
  /// </summary>
  ~CQCVDQryTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper makes check, delete and reset one step, so two threads disposing
    // together cannot delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryTradeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryTradeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryTradeField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradeField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradeField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradeTimeStart and TradeTimeEnd are plain strings; their format is not checked here before
  /// they reach native memory.
  /// </summary>
  public string TradeTimeStart {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_TradeTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradeField_TradeTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_TradeTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradeField_TradeTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradeField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryTradeField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryTradeField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryTradeField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryTradeField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so leaving it undisposed relies on the finalizer to
  /// free the native object.
  /// </summary>
  public CQCVDQryTradeField() : this(pelbelixPINVOKE.new_CQCVDQryTradeField(), true) {
  }

}

}
