/*
 * Wraps a native settlement reference made of a trading day and a settlement id, storing only a
 * handle and an ownership flag in managed code. Both properties call thosttraderapiPINVOKE with
 * that handle. Dispose(bool) deletes the record once when it is owned and then empties the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSettlementRefField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSettlementRefField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSettlementRefField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Refuses to give away memory it does not own. Otherwise it clears ownership, disposes without
  /// deleting, and returns the pointer.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSettlementRefField obj) {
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

  ~CThostFtdcSettlementRefField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The handle is checked inside the lock so that two Dispose calls cannot both delete the
      // same record.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSettlementRefField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementRefField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementRefField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementRefField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSettlementRefField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true marks the newly created record as owned, so disposing this wrapper deletes it.
  /// </summary>
  public CThostFtdcSettlementRefField() : this(thosttraderapiPINVOKE.new_CThostFtdcSettlementRefField(), true) {
  }

}

}
