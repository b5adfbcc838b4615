/*
 * Wraps a native structure holding a broker identifier, a one-character parameter identifier, its
 * value and a memo, all reached through native getters and setters on the held handle. Memory
 * ownership follows a flag set by whichever constructor created the wrapper. Owned structs are
 * deleted once, by Dispose or by the finalizer, and swigRelease transfers them to the caller
 * without deleting.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTradeParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcTradeParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTradeParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper this returns the original handle and leaves this object with a zero
  /// handle and no ownership; a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTradeParamField obj) {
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

  ~CThostFtdcTradeParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is skipped, since Dispose(true) has already deleted or disowned the native
    // struct.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTradeParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeParamField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public char TradeParamID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeParamField_TradeParamID_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTradeParamField_TradeParamID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeParamValue {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeParamField_TradeParamValue_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeParamField_TradeParamValue_get(swigCPtr);
      return ret;
    } 
  }

  public string Memo {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradeParamField_Memo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradeParamField_Memo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native struct is owned, so it is freed when this wrapper is disposed or collected.
  /// </summary>
  public CThostFtdcTradeParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcTradeParamField(), true) {
  }

}

}
