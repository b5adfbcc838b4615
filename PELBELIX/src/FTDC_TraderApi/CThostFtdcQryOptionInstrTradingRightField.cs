namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native query record of BrokerID, InvestorID, reserve1, a char Direction and
/// InstrumentID, all held in native memory behind the stored handle and reached through native get
/// and set calls. Lifetime is governed by the ownership flag. Dispose, the finalizer and
/// swigRelease all run through the same locked Dispose(bool), which deletes an owned record once
/// and then zeroes the handle.
/// </summary>
public class CThostFtdcQryOptionInstrTradingRightField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides who deletes the record later; false means no path in this class ever
  /// deletes it.
  /// </summary>
  internal CThostFtdcQryOptionInstrTradingRightField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryOptionInstrTradingRightField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to a caller that takes over deletion. For example, an owned wrapper returns
  /// its pointer and ends with swigCMemOwn false and a zero handle, while the native record stays
  /// alive.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryOptionInstrTradingRightField obj) {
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

  ~CThostFtdcQryOptionInstrTradingRightField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so the flag check and the delete run as one step.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryOptionInstrTradingRightField(swigCPtr);
        }
        // The handle is cleared for borrowed records too, so any property used afterwards passes a
        // zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradingRightField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradingRightField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradingRightField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradingRightField_InvestorID_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradingRightField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradingRightField_reserve1_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradingRightField_Direction_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradingRightField_Direction_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradingRightField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionInstrTradingRightField_InstrumentID_get(swigCPtr);
    } 
  }

  public CThostFtdcQryOptionInstrTradingRightField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryOptionInstrTradingRightField(), true) {
  }

}
}
