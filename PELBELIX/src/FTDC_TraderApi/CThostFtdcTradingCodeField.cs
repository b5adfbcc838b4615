/*
 * Wraps a native trading-code record so it can be created, read and written from C#. The record
 * combines investor, broker, exchange and client identifiers with several flag-like values. Every
 * property calls a thosttraderapiPINVOKE getter or setter with swigCPtr, so a read returns
 * whatever the native struct holds at that moment, including changes made there by native code.
 * Lifetime follows the dispose pattern: an explicit Dispose call or finalization ends in
 * Dispose(bool), which frees the struct only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcTradingCodeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcTradingCodeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTradingCodeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership so another owner can take the pointer. This object ends disposed with a
  /// zero pointer, and the struct itself stays allocated.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTradingCodeField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It releases an
  /// owned struct that would otherwise never be freed.
  /// </summary>
  ~CThostFtdcTradingCodeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after cleanup avoids an extra pass through Dispose(bool) from the
    // finalizer thread.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTradingCodeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingCodeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingCodeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingCodeField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingCodeField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingCodeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingCodeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingCodeField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingCodeField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exposed as an int rather than a bool, so callers test it against numbers instead of true or
  /// false.
  /// </summary>
  public int IsActive {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingCodeField_IsActive_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTradingCodeField_IsActive_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char code passed through as it is; this wrapper does not check which characters are
  /// allowed.
  /// </summary>
  public char ClientIDType {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingCodeField_ClientIDType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTradingCodeField_ClientIDType_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingCodeField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingCodeField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Also a single char, passed through with no mapping or validation in this wrapper.
  /// </summary>
  public char BizType {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingCodeField_BizType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTradingCodeField_BizType_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingCodeField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingCodeField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and passes true, so this wrapper owns it and later deletes it.
  /// </summary>
  public CThostFtdcTradingCodeField() : this(thosttraderapiPINVOKE.new_CThostFtdcTradingCodeField(), true) {
  }

}

}
